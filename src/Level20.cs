/*
 * Registers the level's cameras, zoom areas and lantern objects by name into static fields, then
 * starts on the main camera. A click on a zoom area switches to the lantern or grave camera. init
 * must run before processEvent, since the static fields stay null until initLevel fills them.
 */
using UnityEngine;

// Klasse, die alle registrierten gameObjects speichert
public class LevelBase20 : LevelBase
{
	/*
	 * YOUR CAMERAS & ELEMENTS
	 */
	public static Element camGrave;
	public static Element camLanterns;
	public static Element camMain;
	public static Element camTests;
	public static Element camThroughPortal;

	public static Element graveZoom;
	public static Element lanternZoom;

	public static Element lanterns;
	public static Element lantern;
	public static Element light;

	/// <summary>
	/// Each field is reassigned on every call, replacing the earlier registration results.
	/// </summary>
	public static void initLevel()
	{
		camGrave = CameraControls.registerElement("camGrave");
		camLanterns = CameraControls.registerElement("camLanterns");
		camMain = CameraControls.registerElement("camMain");
		camTests = CameraControls.registerElement("camTests");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");

		graveZoom = CameraControls.registerElement("graveZoom");
		lanternZoom = CameraControls.registerElement("lanternZoom");

		lanterns = CameraControls.registerElement("lanterns");
		lantern = CameraControls.registerElement("lanterns.lantern");
		light = CameraControls.registerElement("lanterns.lantern.light");
	}
}

public class Level20 : LevelBase20
{
	public static void init()
	{

		LevelBase20.initLevel();

		// initLevel must come first, otherwise camMain is still null here.
		CameraControls.pushCamera(LevelBase20.camMain, (Element)null);
	}

	/// <summary>
	/// A click on a zoom area pushes its own camera; drags and other events push nothing.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		// ZOOM (return or zoomclick)
		if (type == InteractionEventType.Up && LevelBase20.lanternZoom.focused)
		{
			CameraControls.pushCamera(LevelBase20.camLanterns, (Element)null);
		}
		
		// The two checks are independent, so if both zoom areas are focused on the same Up event,
		// camLanterns is pushed and then camGrave.
		if (type == InteractionEventType.Up && LevelBase20.graveZoom.focused)
		{
			CameraControls.pushCamera(LevelBase20.camGrave, (Element)null);
		}
	}
}
