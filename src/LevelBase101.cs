/*
 * Registers the same elements as LevelBase100 plus note1 through CameraControls.registerElement,
 * keeps each in a public static field, then gathers the notes into the noteList array.
 */
using UnityEngine;

public class LevelBase101 : LevelBase {

    public static Element Plane;
    public static Element Lamp;
    public static Element Camera;
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKey;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element camChest;
    public static Element note1;
    public static Element[] noteList;


    /// <summary>
    /// Uses new to hide LevelBase.initLevel, so this body runs only when called as
    /// LevelBase101.initLevel.
    /// </summary>
    new public static void initLevel (){
        Plane = CameraControls.registerElement ("Plane");
        Lamp = CameraControls.registerElement ("Lamp");
        Camera = CameraControls.registerElement ("Camera");
        portalGate = CameraControls.registerElement ("portalGate");
        camThroughPortal = CameraControls.registerElement ("portalGate.camThroughPortal");
        chestKey = CameraControls.registerElement ("portalGate.chestKey");
        placeKey = CameraControls.registerElement ("portalGate.placeKey");
        portal = CameraControls.registerElement ("portalGate.portal");
        portalEnergy = CameraControls.registerElement ("portalGate.portalEnergy");
        camChest = CameraControls.registerElement ("camChest");
        note1 = CameraControls.registerElement ("note1");
        // Must follow the note1 assignment, because the array copies note1's value when it is
        // created and building it earlier would store the default; each call makes a fresh
        // one-entry array.
        noteList = new Element[]{ note1 };
    }
}
