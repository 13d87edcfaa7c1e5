/*
 * Looks up each named scene element for one level through CameraControls.registerElement, keeps
 * each returned Element in a static field, and then groups related fields into static arrays. All
 * of this happens in initLevel, which must run before any field or array is read, because until
 * then every one of them is null. The single fields are filled first and the arrays are built from
 * them afterwards, so each array holds the references that were in the fields at that moment.
 * Because the state is static, every caller and every instance of the class sees the same set.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class adds only static state and one static method to LevelBase, so nothing here depends on
/// an instance and the members are reached through the class name.
/// </summary>
public class LevelBase31 : LevelBase {

    /// <summary>
    /// Each field stays null until initLevel assigns it the Element returned for the string that
    /// matches its name. Reading a field before that call gives null, and any member access on it
    /// throws NullReferenceException.
    /// </summary>
    public static Element camActionRightColumn;
    public static Element camActionLeftColumn;
    public static Element l2;
    public static Element note2;
    public static Element camBridgeVia;
    public static Element camActionNote3;
    public static Element note1;
    public static Element item_portalKeyPlaced;
    public static Element note3Lid;
    public static Element camVia;
    public static Element camBridgeCon1ActionCam;
    public static Element stairL1;
    public static Element stairR1;
    public static Element Empty8;
    public static Element LRotation4;
    public static Element LRotation6;
    public static Element LRotation5;
    public static Element Empty4;
    public static Element LRotation3;
    public static Element LRotation1;
    public static Element LRotation2;
    public static Element item_portalKey;
    public static Element Empty10;
    public static Element LeftLift;
    public static Element camBottomRightVia;
    public static Element camBottomLeftVia;
    public static Element empL2;
    public static Element L2Rotation5;
    public static Element L2Rotation6;
    public static Element L2Rotation2;
    public static Element L2Rotation1;
    public static Element L2Rotation3;
    public static Element L2Rotation4;
    public static Element SlidingDoorLeft;
    public static Element SlidingDoorRight;
    public static Element item_Key2;
    public static Element item_Key1;
    public static Element empStairsRight;
    public static Element empStairsLeft;
    public static Element keyArea3;
    public static Element item_keyPlaced3;
    public static Element item_keyPlaced2;
    public static Element keyArea2;
    public static Element keyDoors;
    public static Element empty17;
    public static Element bridge;
    public static Element empRightLift;
    public static Element RightLift;
    public static Element empFirstLid;
    public static Element FirstLid;
    public static Element camGate;
    public static Element portalZoom;
    public static Element camGateOutside;
    public static Element button;
    public static Element l1;
    public static Element keyArea1;
    public static Element camBottomRightUp;
    public static Element gateZoomRightStairs;
    public static Element gateZoomTempleFront;
    public static Element gateZoomLeftStairs;
    public static Element gateZoomTempleRight;
    public static Element gateZoomTempleLeft;
    public static Element gateZoomBridgeLeftPuzzle;
    public static Element camBridgeCon1;
    public static Element gateZoomBridge;
    public static Element gateZoomFirstRight;
    public static Element gateZoomMain;
    public static Element door;
    public static Element empButtons;
    public static Element g2;
    public static Element g3;
    public static Element g0;
    public static Element g4;
    public static Element g1;
    public static Element camBottomLeftUp;
    public static Element camBottomRight;
    public static Element camBottomLeft;
    public static Element camBottom;
    public static Element camBridgeCon2;
    public static Element camBridge2;
    public static Element camMain;
    public static Element waterFall3;
    public static Element waterFall1;
    public static Element waterFall2;
    public static Element Cube;
    public static Element Plane;
    public static Element doorZoomTemple;
    public static Element symbolsZoom;
    public static Element camWallRight;
    public static Element camWallLeft;
    public static Element camMenu;
    public static Element camPortalFinish;
    public static Element item_keyPlaced1;
    public static Element Portal;
    public static Element portalKeyHit;
    public static Element prednji;
    public static Element zadnji;
    public static Element note3;
    public static Element pot88;
    public static Element pot88_1;
    public static Element pot88_2;
    public static Element pot88_3;
    public static Element pot33_1;
    public static Element pot33_2;
    public static Element pot33_3;
    public static Element pot45_1;
    public static Element pot45_2;
    public static Element pot45_3;
    public static Element pot29;
    public static Element pot29_1;
    public static Element pot29_2;
    public static Element pot29_3;
    public static Element pot14;
    public static Element pot14_1;
    public static Element pot14_2;
    public static Element pot14_3;
    public static Element pot14_4;
    public static Element pot36;
    public static Element pot35_4;
    public static Element pot36_1;
    public static Element pot36_2;
    public static Element pot36_3;

    /// <summary>
    /// initLevel creates these arrays fresh, filling them with the field references as they stand
    /// at that point. If a single field is assigned a new Element afterwards, no array changes to
    /// match it.
    /// </summary>
    public static Element[] noteList;
    public static Element[] waterFallList;
    /// <summary>
    /// EmptyList and emptyList, below, are separate fields because C# names are case-sensitive.
    /// EmptyList holds Empty4, Empty8 and Empty10, while emptyList holds only empty17.
    /// </summary>
    public static Element[] EmptyList;
    public static Element[] item_keyPlacedList;
    public static Element[] lList;
    public static Element[] camBridgeList;
    public static Element[] pot45_List;
    public static Element[] emptyList;
    public static Element[] camBridgeConList;
    public static Element[] empLList;
    public static Element[] item_KeyList;
    public static Element[] stairRList;
    public static Element[] pot33_List;
    public static Element[] camActionNoteList;
    public static Element[] pot14_List;
    public static Element[] pot36_List;
    public static Element[] L2RotationList;
    public static Element[] keyAreaList;
    public static Element[] pot35_List;
    public static Element[] pot29_List;
    public static Element[] potList;
    public static Element[] LRotationList;
    public static Element[] gList;
    public static Element[] stairLList;
    public static Element[] pot88_List;

    /// <summary>
    /// Registers every element by name first and builds the grouped arrays second. The order
    /// matters: an array built before its members were registered would hold null entries. Calling
    /// this again replaces every field and array with the results of new lookups, so any array a
    /// caller kept from an earlier call still points at the earlier Elements.
    /// </summary>
    public static void initLevel()
    {
        camActionRightColumn = CameraControls.registerElement("camActionRightColumn");
        camActionLeftColumn = CameraControls.registerElement("camActionLeftColumn");
        l2 = CameraControls.registerElement("l2");
        note2 = CameraControls.registerElement("note2");
        camBridgeVia = CameraControls.registerElement("camBridgeVia");
        camActionNote3 = CameraControls.registerElement("camActionNote3");
        note1 = CameraControls.registerElement("note1");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        note3Lid = CameraControls.registerElement("note3Lid");
        camVia = CameraControls.registerElement("camVia");
        camBridgeCon1ActionCam = CameraControls.registerElement("camBridgeCon1ActionCam");
        stairL1 = CameraControls.registerElement("stairL1");
        stairR1 = CameraControls.registerElement("stairR1");
        Empty8 = CameraControls.registerElement("Empty8");
        // A name with a dot starts with the name of an element registered earlier. For example,
        // "Empty8.LRotation4" follows "Empty8". LRotation4 to 6 carry the Empty8 prefix and
        // LRotation1 to 3 carry Empty4, which is why the six are registered out of numeric order.
        LRotation4 = CameraControls.registerElement("Empty8.LRotation4");
        LRotation6 = CameraControls.registerElement("Empty8.LRotation6");
        LRotation5 = CameraControls.registerElement("Empty8.LRotation5");
        Empty4 = CameraControls.registerElement("Empty4");
        LRotation3 = CameraControls.registerElement("Empty4.LRotation3");
        LRotation1 = CameraControls.registerElement("Empty4.LRotation1");
        LRotation2 = CameraControls.registerElement("Empty4.LRotation2");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        Empty10 = CameraControls.registerElement("Empty10");
        LeftLift = CameraControls.registerElement("Empty10.LeftLift");
        camBottomRightVia = CameraControls.registerElement("camBottomRightVia");
        camBottomLeftVia = CameraControls.registerElement("camBottomLeftVia");
        empL2 = CameraControls.registerElement("empL2");
        L2Rotation5 = CameraControls.registerElement("empL2.L2Rotation5");
        L2Rotation6 = CameraControls.registerElement("empL2.L2Rotation6");
        L2Rotation2 = CameraControls.registerElement("empL2.L2Rotation2");
        L2Rotation1 = CameraControls.registerElement("empL2.L2Rotation1");
        L2Rotation3 = CameraControls.registerElement("empL2.L2Rotation3");
        L2Rotation4 = CameraControls.registerElement("empL2.L2Rotation4");
        SlidingDoorLeft = CameraControls.registerElement("SlidingDoorLeft");
        SlidingDoorRight = CameraControls.registerElement("SlidingDoorRight");
        item_Key2 = CameraControls.registerElement("item_Key2");
        item_Key1 = CameraControls.registerElement("item_Key1");
        empStairsRight = CameraControls.registerElement("empStairsRight");
        empStairsLeft = CameraControls.registerElement("empStairsLeft");
        keyArea3 = CameraControls.registerElement("keyArea3");
        item_keyPlaced3 = CameraControls.registerElement("item_keyPlaced3");
        item_keyPlaced2 = CameraControls.registerElement("item_keyPlaced2");
        keyArea2 = CameraControls.registerElement("keyArea2");
        keyDoors = CameraControls.registerElement("keyDoors");
        empty17 = CameraControls.registerElement("empty17");
        bridge = CameraControls.registerElement("bridge");
        empRightLift = CameraControls.registerElement("empRightLift");
        RightLift = CameraControls.registerElement("empRightLift.RightLift");
        empFirstLid = CameraControls.registerElement("empFirstLid");
        FirstLid = CameraControls.registerElement("empFirstLid.FirstLid");
        // camGate, camMain and the other cam fields are in no array, apart from the four listed in
        // camBridgeList, camBridgeConList and camActionNoteList. Those four are camBridge2,
        // camBridgeCon1, camBridgeCon2 and camActionNote3, so every other cam field is reachable
        // only through its own name.
        camGate = CameraControls.registerElement("camGate");
        portalZoom = CameraControls.registerElement("portalZoom");
        camGateOutside = CameraControls.registerElement("camGateOutside");
        button = CameraControls.registerElement("button");
        l1 = CameraControls.registerElement("l1");
        keyArea1 = CameraControls.registerElement("keyArea1");
        camBottomRightUp = CameraControls.registerElement("camBottomRightUp");
        gateZoomRightStairs = CameraControls.registerElement("gateZoomRightStairs");
        gateZoomTempleFront = CameraControls.registerElement("gateZoomTempleFront");
        gateZoomLeftStairs = CameraControls.registerElement("gateZoomLeftStairs");
        gateZoomTempleRight = CameraControls.registerElement("gateZoomTempleRight");
        gateZoomTempleLeft = CameraControls.registerElement("gateZoomTempleLeft");
        gateZoomBridgeLeftPuzzle = CameraControls.registerElement("gateZoomBridgeLeftPuzzle");
        camBridgeCon1 = CameraControls.registerElement("camBridgeCon1");
        gateZoomBridge = CameraControls.registerElement("gateZoomBridge");
        gateZoomFirstRight = CameraControls.registerElement("gateZoomFirstRight");
        gateZoomMain = CameraControls.registerElement("gateZoomMain");
        door = CameraControls.registerElement("door");
        // The button entries are two prefixes deep: "door.empButtons.g2" repeats both door and
        // empButtons. They are registered in the order g2, g3, g0, g4, g1, and gList later puts
        // them back into numeric order.
        empButtons = CameraControls.registerElement("door.empButtons");
        g2 = CameraControls.registerElement("door.empButtons.g2");
        g3 = CameraControls.registerElement("door.empButtons.g3");
        g0 = CameraControls.registerElement("door.empButtons.g0");
        g4 = CameraControls.registerElement("door.empButtons.g4");
        g1 = CameraControls.registerElement("door.empButtons.g1");
        camBottomLeftUp = CameraControls.registerElement("camBottomLeftUp");
        camBottomRight = CameraControls.registerElement("camBottomRight");
        camBottomLeft = CameraControls.registerElement("camBottomLeft");
        camBottom = CameraControls.registerElement("camBottom");
        camBridgeCon2 = CameraControls.registerElement("camBridgeCon2");
        camBridge2 = CameraControls.registerElement("camBridge2");
        camMain = CameraControls.registerElement("camMain");
        waterFall3 = CameraControls.registerElement("waterFall3");
        waterFall1 = CameraControls.registerElement("waterFall1");
        waterFall2 = CameraControls.registerElement("waterFall2");
        Cube = CameraControls.registerElement("Cube");
        Plane = CameraControls.registerElement("Plane");
        doorZoomTemple = CameraControls.registerElement("doorZoomTemple");
        symbolsZoom = CameraControls.registerElement("symbolsZoom");
        camWallRight = CameraControls.registerElement("camWallRight");
        camWallLeft = CameraControls.registerElement("camWallLeft");
        camMenu = CameraControls.registerElement("camMenu");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        item_keyPlaced1 = CameraControls.registerElement("item_keyPlaced1");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        note3 = CameraControls.registerElement("note3");
        pot88 = CameraControls.registerElement("pot88");
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        // Unlike pot88, pot29, pot14 and pot36, the pot33 and pot45 entries are registered without
        // a prefix and have no field of their own. For that reason potList has no entry for them.
        pot33_1 = CameraControls.registerElement("pot33_1");
        pot33_2 = CameraControls.registerElement("pot33_2");
        pot33_3 = CameraControls.registerElement("pot33_3");
        pot45_1 = CameraControls.registerElement("pot45_1");
        pot45_2 = CameraControls.registerElement("pot45_2");
        pot45_3 = CameraControls.registerElement("pot45_3");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot14 = CameraControls.registerElement("pot14");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        pot36 = CameraControls.registerElement("pot36");
        // pot35_4 is registered with the pot36 prefix, yet it goes into pot35_List rather than
        // pot36_List. pot36_List holds only pot36_1 to pot36_3.
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        // Most arrays list their members in ascending order of their number suffix, whatever order
        // they were registered in, so index i holds suffix i+1. For example, noteList[2] is note3
        // and waterFallList[0] is waterFall1.
        noteList = new Element[]{ note1, note2, note3 };
        waterFallList = new Element[]{ waterFall1, waterFall2, waterFall3 };
        EmptyList = new Element[]{ Empty4, Empty8, Empty10 };
        // keyArea3 and keyArea2 are registered well before keyArea1, but keyAreaList below still
        // puts keyArea1 at index 0. item_portalKeyPlaced is not part of item_keyPlacedList and is
        // reachable only through its own field.
        item_keyPlacedList = new Element[]{ item_keyPlaced1, item_keyPlaced2, item_keyPlaced3 };
        // l2 is registered before l1, yet lList[0] is l1 and lList[1] is l2.
        lList = new Element[]{ l1, l2 };
        // Several arrays have a single member. camBridgeList holds only camBridge2, so
        // camBridgeList[0] is camBridge2 and camBridgeList[1] throws IndexOutOfRangeException.
        // emptyList, empLList, stairRList, stairLList, camActionNoteList and pot35_List have the
        // same single-member shape.
        camBridgeList = new Element[]{ camBridge2 };
        pot45_List = new Element[]{ pot45_1, pot45_2, pot45_3 };
        emptyList = new Element[]{ empty17 };
        // camBridgeCon1ActionCam shares the camBridgeCon1 prefix in its name but is not in
        // camBridgeConList, which holds only camBridgeCon1 at index 0 and camBridgeCon2 at index
        // 1.
        camBridgeConList = new Element[]{ camBridgeCon1, camBridgeCon2 };
        empLList = new Element[]{ empL2 };
        // item_KeyList holds item_Key1 and item_Key2 in that order, even though item_Key2 is
        // registered first. item_portalKey stays outside the array.
        item_KeyList = new Element[]{ item_Key1, item_Key2 };
        stairRList = new Element[]{ stairR1 };
        pot33_List = new Element[]{ pot33_1, pot33_2, pot33_3 };
        camActionNoteList = new Element[]{ camActionNote3 };
        pot14_List = new Element[]{ pot14_1, pot14_2, pot14_3, pot14_4 };
        pot36_List = new Element[]{ pot36_1, pot36_2, pot36_3 };
        // Indexes run from 0 for suffix 1 to 5 for suffix 6. For example, L2RotationList[3] is
        // L2Rotation4, which was registered as "empL2.L2Rotation4". All six members carry the
        // empL2 prefix.
        L2RotationList = new Element[]{ L2Rotation1, L2Rotation2, L2Rotation3, L2Rotation4, L2Rotation5, L2Rotation6 };
        keyAreaList = new Element[]{ keyArea1, keyArea2, keyArea3 };
        pot35_List = new Element[]{ pot35_4 };
        pot29_List = new Element[]{ pot29_1, pot29_2, pot29_3 };
        // potList holds the four prefix pots in numeric order, so potList[0] is pot14 and
        // potList[3] is pot88. Their numbered parts are kept separately in pot14_List, pot29_List,
        // pot36_List and pot88_List.
        potList = new Element[]{ pot14, pot29, pot36, pot88 };
        // This array mixes entries with two prefixes. Indexes 0 to 2 are LRotation1 to 3,
        // registered under Empty4, and indexes 3 to 5 are LRotation4 to 6, registered under
        // Empty8. For example, LRotationList[4] is LRotation5 from "Empty8.LRotation5".
        LRotationList = new Element[]{ LRotation1, LRotation2, LRotation3, LRotation4, LRotation5, LRotation6 };
        // gList starts at g0, so unlike the arrays that start at suffix 1, the index equals the
        // suffix. gList[3] is g3, even though g3 was the second button registered.
        gList = new Element[]{ g0, g1, g2, g3, g4 };
        stairLList = new Element[]{ stairL1 };
        // pot88_List holds only the three parts. pot88 itself is reached through its own field or
        // through potList[3].
        pot88_List = new Element[]{ pot88_1, pot88_2, pot88_3 };
    }
}
