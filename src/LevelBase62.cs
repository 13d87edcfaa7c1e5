/*
 * Stores five scene elements in static fields by calling CameraControls.registerElement with each
 * field's name when initLevel runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
 
using UnityEngine.Analytics;

public class LevelBase62 : LevelBase
{
	/************************************************************/ /*_AUTO_REFERENCES_*/
public static Element f3KeyNew;
public static Element portalKeyPlace;
/// <summary>
/// This field is distinct from LevelBase61.portalGate, even though both are registered with the
/// same name.
/// </summary>
public static Element portalGate;
public static Element zadnji;
public static Element f3KeyOld;

    public static void initLevel()
    {
		/*_AUTO_INIT_*/ f3KeyNew = CameraControls.registerElement("f3KeyNew"); portalKeyPlace = CameraControls.registerElement("portalKeyPlace"); portalGate = CameraControls.registerElement("portalGate"); zadnji = CameraControls.registerElement("zadnji"); f3KeyOld = CameraControls.registerElement("f3KeyOld");
    }
}
