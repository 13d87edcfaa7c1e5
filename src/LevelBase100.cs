/*
 * Looks up the level's named elements through CameraControls.registerElement and keeps each result
 * in a public static field for other code to read; every field holds its default value until
 * initLevel runs.
 */
using UnityEngine;

public class LevelBase100 : LevelBase {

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

    /// <summary>
    /// Declared new, so it hides LevelBase.initLevel instead of overriding it; callers must name
    /// LevelBase100.initLevel for this body to run.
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
    }
}
