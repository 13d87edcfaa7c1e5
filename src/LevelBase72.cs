/*
 * Looks up the scene elements of one level by string key, keeps each handle in a static field, and
 * then groups related handles into arrays ordered by number so other code can walk, say, all
 * puzzle lights or all pots by index. initLevel is the only method. It calls
 * CameraControls.registerElement once per field, in the order the fields are declared, and builds
 * the arrays only after every field is set. Because everything is static, all code that reads
 * LevelBase72 shares the same handles and arrays, and they stay at their default values until
 * initLevel has run.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member here is static and the class adds no instance state, so callers reach the handles
/// through the type, as LevelBase72.Portal, rather than through a LevelBase instance.
/// </summary>
public class LevelBase72 : LevelBase {
    
    /// <summary>
    /// Each field holds one element handle returned for one key in initLevel. The key usually
    /// equals the field name. A nested element's key instead carries its parent's name and a dot,
    /// as "stairs3.camSecret" for camSecret, so the key is what must match the lookup, not the
    /// field name.
    /// </summary>
    public static Element note2;
    public static Element alignmentEmpty;
    public static Element camViaMid;
    public static Element yardEntranceZoom;
    public static Element goUpStairsZoom;
    /// <summary>
    /// camSecret through camStairs2 are looked up under keys that start with "stairs3.". camStairs2
    /// thus comes from the stairs3 prefix, while camStairs1, its partner in camStairsList, comes
    /// from "stairs1.".
    /// </summary>
    public static Element stairs3;
    public static Element camSecret;
    public static Element goSZoom;
    public static Element note3;
    public static Element sRight;
    public static Element sLeft;
    public static Element camStairs2;
    public static Element stairs2;
    /// <summary>
    /// Each lever holder comes as a triple: the holder, its levN and a handleFw. All three handleFw
    /// keys read the same after the dot ("lHold1.handleFw", "lHold2.handleFw", "lHold3.handleFw"),
    /// so only the prefix tells them apart. The C# field names add the holder for the same reason.
    /// </summary>
    public static Element lHold3;
    public static Element lev3;
    public static Element lHold3_handleFw;
    public static Element lHold1;
    public static Element lHold1_handleFw;
    public static Element lev1;
    public static Element item_pKey;
    public static Element goWheelZoom;
    /// <summary>
    /// doorMid is the prefix for the eight dontLeave3_N and eight int3_N keys that follow. They are
    /// declared in mixed order, and initLevel rebuilds them into dontLeave3_List and int3_List
    /// sorted by number.
    /// </summary>
    public static Element doorMid;
    public static Element dontLeave3_3;
    public static Element dontLeave3_2;
    public static Element dontLeave3_1;
    public static Element dontLeave3_8;
    public static Element int3_1;
    public static Element int3_2;
    public static Element int3_8;
    public static Element int3_5;
    public static Element int3_6;
    public static Element int3_7;
    public static Element int3_4;
    public static Element int3_3;
    public static Element dontLeave3_7;
    public static Element dontLeave3_6;
    public static Element dontLeave3_5;
    public static Element dontLeave3_4;
    public static Element camWheel;
    public static Element camWheelVia;
    /// <summary>
    /// portalHolder is the prefix for the eight keys after it, from camPortalVia to
    /// item_portalKeyPlaced. None of these nine fields goes into any array, so they are reachable
    /// only by field.
    /// </summary>
    public static Element portalHolder;
    public static Element camPortalVia;
    public static Element camPortal;
    public static Element camPortalFinish;
    public static Element Portal;
    public static Element portalKeyHit;
    public static Element prednji;
    public static Element zadnji;
    public static Element item_portalKeyPlaced;
    public static Element p3Hider;
    public static Element camViaRight;
    public static Element camViaLeft;
    /// <summary>
    /// dontLeave1 to dontLeave4 are declared as 2, 3, 4, 1, yet dontLeaveList puts dontLeave1 at
    /// index 0. Array position follows the number, not the declaration order.
    /// </summary>
    public static Element dontLeave2;
    public static Element dontLeave3;
    public static Element dontLeave4;
    public static Element dontLeave1;
    public static Element camPuzzle3;
    /// <summary>
    /// p3Holder prefixes p3Background, 24 p3LightN keys and 6 p3BlockN keys. p3LightList and
    /// p3BlockList restore numeric order for the lights and blocks, and p3Background stays out of
    /// both.
    /// </summary>
    public static Element p3Holder;
    public static Element p3Background;
    public static Element p3Light17;
    public static Element p3Light22;
    public static Element p3Light24;
    public static Element p3Block6;
    public static Element p3Light23;
    public static Element p3Block5;
    public static Element p3Light2;
    public static Element p3Block1;
    public static Element p3Light10;
    public static Element p3Block3;
    public static Element p3Light18;
    public static Element p3Light3;
    public static Element p3Light7;
    public static Element p3Light11;
    public static Element p3Light15;
    public static Element p3Light19;
    public static Element p3Light4;
    public static Element p3Block2;
    public static Element p3Light12;
    public static Element p3Block4;
    public static Element p3Light20;
    public static Element p3Light5;
    public static Element p3Light8;
    public static Element p3Light13;
    public static Element p3Light16;
    public static Element p3Light21;
    public static Element p3Light1;
    public static Element p3Light6;
    public static Element p3Light9;
    public static Element p3Light14;
    /// <summary>
    /// Camera and zoom handles with no prefix. Of the two camActionStairs fields, only
    /// camActionStairs1 enters camActionStairsList. camKey3 is the sole entry of camKeyList and
    /// sits at index 0 despite its number.
    /// </summary>
    public static Element camActionStairsRight;
    public static Element camKey3;
    public static Element camStairsBottomRight;
    public static Element downRightUpZoom;
    public static Element stairsHider2;
    public static Element downLeftUpZoom;
    public static Element placeKey3Zoom;
    public static Element p2Zoom;
    public static Element goDownZoom;
    public static Element camRightVia2;
    public static Element camRightVia1;
    public static Element camDoorRightYard;
    public static Element goP1Zoom;
    public static Element camYardLeft;
    public static Element yardMidZoom;
    public static Element yardRightZoom;
    public static Element yardLeftZoom;
    /// <summary>
    /// item_pickup3 and camItem3 each form a one-entry array (item_pickupList and camItemList) at
    /// index 0. item3Placed joins no array.
    /// </summary>
    public static Element item_pickup3;
    public static Element item3Placed;
    public static Element camItem3;
    public static Element camStairsBottomLeft;
    public static Element camActionStairs1;
    public static Element camPuzzle2;
    /// <summary>
    /// p2Holder prefixes p2Background, 23 p2LightN keys and 7 p2BlockN keys. As with puzzle 3, only
    /// the lights and blocks are gathered into arrays.
    /// </summary>
    public static Element p2Holder;
    public static Element p2Background;
    public static Element p2Light12;
    public static Element p2Light9;
    public static Element p2Light6;
    public static Element p2Light1;
    public static Element p2Light18;
    public static Element p2Light14;
    public static Element p2Light11;
    public static Element p2Light8;
    public static Element p2Light5;
    public static Element p2Light17;
    public static Element p2Block6;
    public static Element p2Block4;
    public static Element p2Block2;
    public static Element p2Light4;
    public static Element p2Block7;
    public static Element p2Light13;
    public static Element p2Light10;
    public static Element p2Light7;
    public static Element p2Light3;
    public static Element p2Light16;
    public static Element p2Block5;
    public static Element p2Block3;
    public static Element p2Block1;
    public static Element p2Light2;
    public static Element p2Light20;
    public static Element p2Light21;
    public static Element p2Light22;
    public static Element p2Light23;
    public static Element p2Light19;
    public static Element p2Light15;
    /// <summary>
    /// stairsHider1 and stairsHider2 are declared far apart but are paired as indices 0 and 1 of
    /// stairsHiderList. stairsRight, stairsLeft, sRight and sLeft are all outside stairsList, which
    /// holds only stairs1 to stairs3.
    /// </summary>
    public static Element stairsHider1;
    public static Element stairsRight;
    public static Element stairsLeft;
    public static Element camMiddleDown;
    public static Element Cube;
    /// <summary>
    /// doorYardRight prefixes item2Placed and placeKeyDoor2. placeKeyDoorList holds only
    /// placeKeyDoor2, while placeKeyDoor, under doorBig1, is in no array.
    /// </summary>
    public static Element doorYardRight;
    public static Element item2Placed;
    public static Element placeKeyDoor2;
    public static Element placeKey3;
    public static Element camPuzzle1;
    /// <summary>
    /// p1Holder prefixes p1Background and 16 p1LightN keys. There are no p1 blocks, so p1LightList
    /// is the only array built from this group.
    /// </summary>
    public static Element p1Holder;
    public static Element p1Background;
    public static Element p1Light8;
    public static Element p1Light5;
    public static Element p1Light6;
    public static Element p1Light7;
    public static Element p1Light4;
    public static Element p1Light3;
    public static Element p1Light2;
    public static Element p1Light1;
    public static Element p1Light9;
    public static Element p1Light10;
    public static Element p1Light11;
    public static Element p1Light12;
    public static Element p1Light16;
    public static Element p1Light15;
    public static Element p1Light14;
    public static Element p1Light13;
    public static Element item_2;
    public static Element p1Hider;
    /// <summary>
    /// camInt2_List holds camInt2_2 at index 0 and camInt2_3 at index 1. camInt2 itself is not in
    /// that array; it sits in camIntList after camInt1.
    /// </summary>
    public static Element camInt2_3;
    public static Element camInt2_2;
    public static Element Cylinder;
    public static Element goEntranceZoom;
    public static Element bottomInt1Zoom;
    public static Element camDoorBig;
    public static Element camInt2;
    /// <summary>
    /// doorBig2 prefixes four dontLeave2_N keys and five int2_N keys, which are gathered into
    /// dontLeave2_List and int2_List in numeric order.
    /// </summary>
    public static Element doorBig2;
    public static Element dontLeave2_4;
    public static Element dontLeave2_3;
    public static Element dontLeave2_2;
    public static Element dontLeave2_1;
    public static Element int2_5;
    public static Element int2_4;
    public static Element int2_1;
    public static Element int2_2;
    public static Element int2_3;
    public static Element i1Hider;
    public static Element item_1;
    /// <summary>
    /// doorBig1 prefixes placeKeyDoor and item1Placed. The int1_N fields below have no prefix, even
    /// though int2_N and int3_N sit under door keys.
    /// </summary>
    public static Element doorBig1;
    public static Element placeKeyDoor;
    public static Element item1Placed;
    public static Element int1_3;
    public static Element int1_4;
    public static Element int1_1;
    public static Element int1_2;
    public static Element camInt1;
    public static Element rightHintBottomZoom;
    public static Element camMain;
    public static Element dooryLeft;
    public static Element lHold2;
    public static Element lev2;
    public static Element lHold2_handleFw;
    public static Element stairs1;
    public static Element camStairs1;
    public static Element note1;
    /// <summary>
    /// Ten pots, each declared as the parent followed by three children keyed potN.potN_1 to
    /// potN.potN_3. The pots are declared in the string order of their keys (pot1, pot39, … pot8),
    /// while potList orders them by number.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot39;
    public static Element pot39_1;
    public static Element pot39_2;
    public static Element pot39_3;
    public static Element pot42;
    public static Element pot42_1;
    public static Element pot42_2;
    public static Element pot42_3;
    public static Element pot43;
    public static Element pot43_1;
    public static Element pot43_2;
    public static Element pot43_3;
    public static Element pot47;
    public static Element pot47_1;
    public static Element pot47_2;
    public static Element pot47_3;
    public static Element pot49;
    public static Element pot49_1;
    public static Element pot49_2;
    public static Element pot49_3;
    public static Element pot54;
    public static Element pot54_1;
    public static Element pot54_2;
    public static Element pot54_3;
    public static Element pot64;
    public static Element pot64_1;
    public static Element pot64_2;
    public static Element pot64_3;
    public static Element pot67;
    public static Element pot67_1;
    public static Element pot67_2;
    public static Element pot67_3;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;

    /// <summary>
    /// Groupings of the handles above, filled only at the end of initLevel. Each array holds the
    /// field values as they were when it was built, so p1LightList[0] is p1Light1. Some arrays hold
    /// one element whose number is not 1.
    /// </summary>
    public static Element[] placeKeyDoorList;
    public static Element[] pot39_List;
    public static Element[] p3LightList;
    public static Element[] camKeyList;
    public static Element[] dontLeave2_List;
    public static Element[] p2BlockList;
    public static Element[] pot1_List;
    public static Element[] camStairsList;
    public static Element[] levList;
    public static Element[] pot54_List;
    public static Element[] camActionStairsList;
    public static Element[] camRightViaList;
    public static Element[] p1LightList;
    public static Element[] camItemList;
    public static Element[] dontLeave3_List;
    public static Element[] potList;
    public static Element[] int3_List;
    public static Element[] p2LightList;
    public static Element[] camPuzzleList;
    public static Element[] pot8_List;
    public static Element[] pot64_List;
    public static Element[] int2_List;
    public static Element[] pot49_List;
    public static Element[] placeKeyList;
    public static Element[] int1_List;
    public static Element[] pot43_List;
    public static Element[] p3BlockList;
    public static Element[] item_List;
    public static Element[] camIntList;
    public static Element[] pot67_List;
    public static Element[] noteList;
    public static Element[] pot47_List;
    public static Element[] lHoldList;
    public static Element[] dontLeaveList;
    public static Element[] stairsList;
    public static Element[] item_pickupList;
    public static Element[] doorBigList;
    public static Element[] pot42_List;
    public static Element[] camInt2_List;
    public static Element[] stairsHiderList;

    /// <summary>
    /// Performs every lookup for the level and then builds the arrays. Its result is the set of
    /// static fields, not a return value. Calling it again repeats all lookups and assigns new
    /// arrays, so code still holding an earlier array sees the earlier contents.
    /// </summary>
    public static void initLevel()
    {
        // Each result is stored straight into its field and no line here reads another field. Only
        // the array block at the end depends on these lines having run first.
        note2 = CameraControls.registerElement("note2");
        alignmentEmpty = CameraControls.registerElement("alignmentEmpty");
        camViaMid = CameraControls.registerElement("camViaMid");
        yardEntranceZoom = CameraControls.registerElement("yardEntranceZoom");
        goUpStairsZoom = CameraControls.registerElement("goUpStairsZoom");
        stairs3 = CameraControls.registerElement("stairs3");
        // The full "stairs3." prefix is part of the key; passing just "camSecret" would be a
        // different string.
        camSecret = CameraControls.registerElement("stairs3.camSecret");
        goSZoom = CameraControls.registerElement("stairs3.goSZoom");
        note3 = CameraControls.registerElement("stairs3.note3");
        sRight = CameraControls.registerElement("stairs3.sRight");
        sLeft = CameraControls.registerElement("stairs3.sLeft");
        camStairs2 = CameraControls.registerElement("stairs3.camStairs2");
        stairs2 = CameraControls.registerElement("stairs2");
        lHold3 = CameraControls.registerElement("lHold3");
        lev3 = CameraControls.registerElement("lHold3.lev3");
        // handleFw is the same suffix under lHold3, lHold1 and lHold2, so each of the three keys
        // must keep its holder prefix.
        lHold3_handleFw = CameraControls.registerElement("lHold3.handleFw");
        lHold1 = CameraControls.registerElement("lHold1");
        lHold1_handleFw = CameraControls.registerElement("lHold1.handleFw");
        lev1 = CameraControls.registerElement("lHold1.lev1");
        item_pKey = CameraControls.registerElement("item_pKey");
        goWheelZoom = CameraControls.registerElement("goWheelZoom");
        doorMid = CameraControls.registerElement("doorMid");
        // doorMid's children are listed here as dontLeave3 3, 2, 1, 8, then int3 in mixed order.
        // The arrays below sort them back by number.
        dontLeave3_3 = CameraControls.registerElement("doorMid.dontLeave3_3");
        dontLeave3_2 = CameraControls.registerElement("doorMid.dontLeave3_2");
        dontLeave3_1 = CameraControls.registerElement("doorMid.dontLeave3_1");
        dontLeave3_8 = CameraControls.registerElement("doorMid.dontLeave3_8");
        int3_1 = CameraControls.registerElement("doorMid.int3_1");
        int3_2 = CameraControls.registerElement("doorMid.int3_2");
        int3_8 = CameraControls.registerElement("doorMid.int3_8");
        int3_5 = CameraControls.registerElement("doorMid.int3_5");
        int3_6 = CameraControls.registerElement("doorMid.int3_6");
        int3_7 = CameraControls.registerElement("doorMid.int3_7");
        int3_4 = CameraControls.registerElement("doorMid.int3_4");
        int3_3 = CameraControls.registerElement("doorMid.int3_3");
        dontLeave3_7 = CameraControls.registerElement("doorMid.dontLeave3_7");
        dontLeave3_6 = CameraControls.registerElement("doorMid.dontLeave3_6");
        dontLeave3_5 = CameraControls.registerElement("doorMid.dontLeave3_5");
        dontLeave3_4 = CameraControls.registerElement("doorMid.dontLeave3_4");
        camWheel = CameraControls.registerElement("camWheel");
        camWheelVia = CameraControls.registerElement("camWheelVia");
        portalHolder = CameraControls.registerElement("portalHolder");
        camPortalVia = CameraControls.registerElement("portalHolder.camPortalVia");
        camPortal = CameraControls.registerElement("portalHolder.camPortal");
        camPortalFinish = CameraControls.registerElement("portalHolder.camPortalFinish");
        // Portal and the other portalHolder children are assigned here and used only through their
        // fields; no array below includes them.
        Portal = CameraControls.registerElement("portalHolder.Portal");
        portalKeyHit = CameraControls.registerElement("portalHolder.portalKeyHit");
        prednji = CameraControls.registerElement("portalHolder.prednji");
        zadnji = CameraControls.registerElement("portalHolder.zadnji");
        item_portalKeyPlaced = CameraControls.registerElement("portalHolder.item_portalKeyPlaced");
        p3Hider = CameraControls.registerElement("p3Hider");
        camViaRight = CameraControls.registerElement("camViaRight");
        camViaLeft = CameraControls.registerElement("camViaLeft");
        dontLeave2 = CameraControls.registerElement("dontLeave2");
        dontLeave3 = CameraControls.registerElement("dontLeave3");
        dontLeave4 = CameraControls.registerElement("dontLeave4");
        dontLeave1 = CameraControls.registerElement("dontLeave1");
        camPuzzle3 = CameraControls.registerElement("camPuzzle3");
        p3Holder = CameraControls.registerElement("p3Holder");
        p3Background = CameraControls.registerElement("p3Holder.p3Background");
        // p3 lights and blocks are interleaved here. Each light goes to p3LightList at its number
        // minus one, so p3Light17 lands at index 16, and blocks do the same in p3BlockList.
        p3Light17 = CameraControls.registerElement("p3Holder.p3Light17");
        p3Light22 = CameraControls.registerElement("p3Holder.p3Light22");
        p3Light24 = CameraControls.registerElement("p3Holder.p3Light24");
        p3Block6 = CameraControls.registerElement("p3Holder.p3Block6");
        p3Light23 = CameraControls.registerElement("p3Holder.p3Light23");
        p3Block5 = CameraControls.registerElement("p3Holder.p3Block5");
        p3Light2 = CameraControls.registerElement("p3Holder.p3Light2");
        p3Block1 = CameraControls.registerElement("p3Holder.p3Block1");
        p3Light10 = CameraControls.registerElement("p3Holder.p3Light10");
        p3Block3 = CameraControls.registerElement("p3Holder.p3Block3");
        p3Light18 = CameraControls.registerElement("p3Holder.p3Light18");
        p3Light3 = CameraControls.registerElement("p3Holder.p3Light3");
        p3Light7 = CameraControls.registerElement("p3Holder.p3Light7");
        p3Light11 = CameraControls.registerElement("p3Holder.p3Light11");
        p3Light15 = CameraControls.registerElement("p3Holder.p3Light15");
        p3Light19 = CameraControls.registerElement("p3Holder.p3Light19");
        p3Light4 = CameraControls.registerElement("p3Holder.p3Light4");
        p3Block2 = CameraControls.registerElement("p3Holder.p3Block2");
        p3Light12 = CameraControls.registerElement("p3Holder.p3Light12");
        p3Block4 = CameraControls.registerElement("p3Holder.p3Block4");
        p3Light20 = CameraControls.registerElement("p3Holder.p3Light20");
        p3Light5 = CameraControls.registerElement("p3Holder.p3Light5");
        p3Light8 = CameraControls.registerElement("p3Holder.p3Light8");
        p3Light13 = CameraControls.registerElement("p3Holder.p3Light13");
        p3Light16 = CameraControls.registerElement("p3Holder.p3Light16");
        p3Light21 = CameraControls.registerElement("p3Holder.p3Light21");
        p3Light1 = CameraControls.registerElement("p3Holder.p3Light1");
        p3Light6 = CameraControls.registerElement("p3Holder.p3Light6");
        p3Light9 = CameraControls.registerElement("p3Holder.p3Light9");
        p3Light14 = CameraControls.registerElement("p3Holder.p3Light14");
        camActionStairsRight = CameraControls.registerElement("camActionStairsRight");
        camKey3 = CameraControls.registerElement("camKey3");
        camStairsBottomRight = CameraControls.registerElement("camStairsBottomRight");
        downRightUpZoom = CameraControls.registerElement("downRightUpZoom");
        stairsHider2 = CameraControls.registerElement("stairsHider2");
        downLeftUpZoom = CameraControls.registerElement("downLeftUpZoom");
        placeKey3Zoom = CameraControls.registerElement("placeKey3Zoom");
        p2Zoom = CameraControls.registerElement("p2Zoom");
        goDownZoom = CameraControls.registerElement("goDownZoom");
        camRightVia2 = CameraControls.registerElement("camRightVia2");
        camRightVia1 = CameraControls.registerElement("camRightVia1");
        camDoorRightYard = CameraControls.registerElement("camDoorRightYard");
        goP1Zoom = CameraControls.registerElement("goP1Zoom");
        camYardLeft = CameraControls.registerElement("camYardLeft");
        yardMidZoom = CameraControls.registerElement("yardMidZoom");
        yardRightZoom = CameraControls.registerElement("yardRightZoom");
        yardLeftZoom = CameraControls.registerElement("yardLeftZoom");
        item_pickup3 = CameraControls.registerElement("item_pickup3");
        item3Placed = CameraControls.registerElement("item3Placed");
        camItem3 = CameraControls.registerElement("camItem3");
        camStairsBottomLeft = CameraControls.registerElement("camStairsBottomLeft");
        camActionStairs1 = CameraControls.registerElement("camActionStairs1");
        camPuzzle2 = CameraControls.registerElement("camPuzzle2");
        p2Holder = CameraControls.registerElement("p2Holder");
        p2Background = CameraControls.registerElement("p2Holder.p2Background");
        // Same scheme for puzzle 2: p2Light12 ends up at p2LightList[11] and p2Block6 at
        // p2BlockList[5].
        p2Light12 = CameraControls.registerElement("p2Holder.p2Light12");
        p2Light9 = CameraControls.registerElement("p2Holder.p2Light9");
        p2Light6 = CameraControls.registerElement("p2Holder.p2Light6");
        p2Light1 = CameraControls.registerElement("p2Holder.p2Light1");
        p2Light18 = CameraControls.registerElement("p2Holder.p2Light18");
        p2Light14 = CameraControls.registerElement("p2Holder.p2Light14");
        p2Light11 = CameraControls.registerElement("p2Holder.p2Light11");
        p2Light8 = CameraControls.registerElement("p2Holder.p2Light8");
        p2Light5 = CameraControls.registerElement("p2Holder.p2Light5");
        p2Light17 = CameraControls.registerElement("p2Holder.p2Light17");
        p2Block6 = CameraControls.registerElement("p2Holder.p2Block6");
        p2Block4 = CameraControls.registerElement("p2Holder.p2Block4");
        p2Block2 = CameraControls.registerElement("p2Holder.p2Block2");
        p2Light4 = CameraControls.registerElement("p2Holder.p2Light4");
        p2Block7 = CameraControls.registerElement("p2Holder.p2Block7");
        p2Light13 = CameraControls.registerElement("p2Holder.p2Light13");
        p2Light10 = CameraControls.registerElement("p2Holder.p2Light10");
        p2Light7 = CameraControls.registerElement("p2Holder.p2Light7");
        p2Light3 = CameraControls.registerElement("p2Holder.p2Light3");
        p2Light16 = CameraControls.registerElement("p2Holder.p2Light16");
        p2Block5 = CameraControls.registerElement("p2Holder.p2Block5");
        p2Block3 = CameraControls.registerElement("p2Holder.p2Block3");
        p2Block1 = CameraControls.registerElement("p2Holder.p2Block1");
        p2Light2 = CameraControls.registerElement("p2Holder.p2Light2");
        p2Light20 = CameraControls.registerElement("p2Holder.p2Light20");
        p2Light21 = CameraControls.registerElement("p2Holder.p2Light21");
        p2Light22 = CameraControls.registerElement("p2Holder.p2Light22");
        p2Light23 = CameraControls.registerElement("p2Holder.p2Light23");
        p2Light19 = CameraControls.registerElement("p2Holder.p2Light19");
        p2Light15 = CameraControls.registerElement("p2Holder.p2Light15");
        stairsHider1 = CameraControls.registerElement("stairsHider1");
        stairsRight = CameraControls.registerElement("stairsRight");
        stairsLeft = CameraControls.registerElement("stairsLeft");
        camMiddleDown = CameraControls.registerElement("camMiddleDown");
        // Cube and Cylinder are registered under their own names and belong to no array.
        Cube = CameraControls.registerElement("Cube");
        doorYardRight = CameraControls.registerElement("doorYardRight");
        item2Placed = CameraControls.registerElement("doorYardRight.item2Placed");
        placeKeyDoor2 = CameraControls.registerElement("doorYardRight.placeKeyDoor2");
        placeKey3 = CameraControls.registerElement("placeKey3");
        camPuzzle1 = CameraControls.registerElement("camPuzzle1");
        p1Holder = CameraControls.registerElement("p1Holder");
        p1Background = CameraControls.registerElement("p1Holder.p1Background");
        // The 16 p1 lights are listed as 8, 5, 6, 7, 4, 3, 2, 1, 9–12, then 16–13. p1LightList
        // ignores this order, so p1Light8 becomes index 7.
        p1Light8 = CameraControls.registerElement("p1Holder.p1Light8");
        p1Light5 = CameraControls.registerElement("p1Holder.p1Light5");
        p1Light6 = CameraControls.registerElement("p1Holder.p1Light6");
        p1Light7 = CameraControls.registerElement("p1Holder.p1Light7");
        p1Light4 = CameraControls.registerElement("p1Holder.p1Light4");
        p1Light3 = CameraControls.registerElement("p1Holder.p1Light3");
        p1Light2 = CameraControls.registerElement("p1Holder.p1Light2");
        p1Light1 = CameraControls.registerElement("p1Holder.p1Light1");
        p1Light9 = CameraControls.registerElement("p1Holder.p1Light9");
        p1Light10 = CameraControls.registerElement("p1Holder.p1Light10");
        p1Light11 = CameraControls.registerElement("p1Holder.p1Light11");
        p1Light12 = CameraControls.registerElement("p1Holder.p1Light12");
        p1Light16 = CameraControls.registerElement("p1Holder.p1Light16");
        p1Light15 = CameraControls.registerElement("p1Holder.p1Light15");
        p1Light14 = CameraControls.registerElement("p1Holder.p1Light14");
        p1Light13 = CameraControls.registerElement("p1Holder.p1Light13");
        item_2 = CameraControls.registerElement("item_2");
        p1Hider = CameraControls.registerElement("p1Hider");
        camInt2_3 = CameraControls.registerElement("camInt2_3");
        camInt2_2 = CameraControls.registerElement("camInt2_2");
        Cylinder = CameraControls.registerElement("Cylinder");
        goEntranceZoom = CameraControls.registerElement("goEntranceZoom");
        bottomInt1Zoom = CameraControls.registerElement("bottomInt1Zoom");
        camDoorBig = CameraControls.registerElement("camDoorBig");
        camInt2 = CameraControls.registerElement("camInt2");
        doorBig2 = CameraControls.registerElement("doorBig2");
        dontLeave2_4 = CameraControls.registerElement("doorBig2.dontLeave2_4");
        dontLeave2_3 = CameraControls.registerElement("doorBig2.dontLeave2_3");
        dontLeave2_2 = CameraControls.registerElement("doorBig2.dontLeave2_2");
        dontLeave2_1 = CameraControls.registerElement("doorBig2.dontLeave2_1");
        int2_5 = CameraControls.registerElement("doorBig2.int2_5");
        int2_4 = CameraControls.registerElement("doorBig2.int2_4");
        int2_1 = CameraControls.registerElement("doorBig2.int2_1");
        int2_2 = CameraControls.registerElement("doorBig2.int2_2");
        int2_3 = CameraControls.registerElement("doorBig2.int2_3");
        i1Hider = CameraControls.registerElement("i1Hider");
        item_1 = CameraControls.registerElement("item_1");
        doorBig1 = CameraControls.registerElement("doorBig1");
        placeKeyDoor = CameraControls.registerElement("doorBig1.placeKeyDoor");
        item1Placed = CameraControls.registerElement("doorBig1.item1Placed");
        // int1_N keys carry no door prefix, unlike int2_N under doorBig2 and int3_N under doorMid.
        int1_3 = CameraControls.registerElement("int1_3");
        int1_4 = CameraControls.registerElement("int1_4");
        int1_1 = CameraControls.registerElement("int1_1");
        int1_2 = CameraControls.registerElement("int1_2");
        camInt1 = CameraControls.registerElement("camInt1");
        rightHintBottomZoom = CameraControls.registerElement("rightHintBottomZoom");
        camMain = CameraControls.registerElement("camMain");
        dooryLeft = CameraControls.registerElement("dooryLeft");
        lHold2 = CameraControls.registerElement("lHold2");
        lev2 = CameraControls.registerElement("lHold2.lev2");
        lHold2_handleFw = CameraControls.registerElement("lHold2.handleFw");
        stairs1 = CameraControls.registerElement("stairs1");
        camStairs1 = CameraControls.registerElement("stairs1.camStairs1");
        note1 = CameraControls.registerElement("note1");
        // Each pot key is followed by its three child keys. pot8 comes last here, though potList
        // places it at index 1.
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot39 = CameraControls.registerElement("pot39");
        pot39_1 = CameraControls.registerElement("pot39.pot39_1");
        pot39_2 = CameraControls.registerElement("pot39.pot39_2");
        pot39_3 = CameraControls.registerElement("pot39.pot39_3");
        pot42 = CameraControls.registerElement("pot42");
        pot42_1 = CameraControls.registerElement("pot42.pot42_1");
        pot42_2 = CameraControls.registerElement("pot42.pot42_2");
        pot42_3 = CameraControls.registerElement("pot42.pot42_3");
        pot43 = CameraControls.registerElement("pot43");
        pot43_1 = CameraControls.registerElement("pot43.pot43_1");
        pot43_2 = CameraControls.registerElement("pot43.pot43_2");
        pot43_3 = CameraControls.registerElement("pot43.pot43_3");
        pot47 = CameraControls.registerElement("pot47");
        pot47_1 = CameraControls.registerElement("pot47.pot47_1");
        pot47_2 = CameraControls.registerElement("pot47.pot47_2");
        pot47_3 = CameraControls.registerElement("pot47.pot47_3");
        pot49 = CameraControls.registerElement("pot49");
        pot49_1 = CameraControls.registerElement("pot49.pot49_1");
        pot49_2 = CameraControls.registerElement("pot49.pot49_2");
        pot49_3 = CameraControls.registerElement("pot49.pot49_3");
        pot54 = CameraControls.registerElement("pot54");
        pot54_1 = CameraControls.registerElement("pot54.pot54_1");
        pot54_2 = CameraControls.registerElement("pot54.pot54_2");
        pot54_3 = CameraControls.registerElement("pot54.pot54_3");
        pot64 = CameraControls.registerElement("pot64");
        pot64_1 = CameraControls.registerElement("pot64.pot64_1");
        pot64_2 = CameraControls.registerElement("pot64.pot64_2");
        pot64_3 = CameraControls.registerElement("pot64.pot64_3");
        pot67 = CameraControls.registerElement("pot67");
        pot67_1 = CameraControls.registerElement("pot67.pot67_1");
        pot67_2 = CameraControls.registerElement("pot67.pot67_2");
        pot67_3 = CameraControls.registerElement("pot67.pot67_3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");


        
        // The array block must stay after every registerElement call, because each initializer
        // copies the fields' current values. If it moved above the lookups, the arrays would hold
        // default values. placeKeyDoorList has length 1, and its index 0 is the doorYardRight
        // child.
        placeKeyDoorList = new Element []{ placeKeyDoor2 };
        pot39_List = new Element []{ pot39_1, pot39_2, pot39_3 };
        // 24 entries where index i holds p3Light(i+1): index 0 is p3Light1 and index 23 is
        // p3Light24, whatever order they were registered in.
        p3LightList = new Element []{ p3Light1, p3Light2, p3Light3, p3Light4, p3Light5, p3Light6, p3Light7, p3Light8, p3Light9, p3Light10, p3Light11, p3Light12, p3Light13, p3Light14, p3Light15, p3Light16, p3Light17, p3Light18, p3Light19, p3Light20, p3Light21, p3Light22, p3Light23, p3Light24 };
        // camKeyList, like placeKeyList, camItemList, item_pickupList and camActionStairsList,
        // contains exactly one element, so a loop over it runs once.
        camKeyList = new Element []{ camKey3 };
        dontLeave2_List = new Element []{ dontLeave2_1, dontLeave2_2, dontLeave2_3, dontLeave2_4 };
        // p2BlockList has 7 entries and p3BlockList has 6, so index 6 is valid only in
        // p2BlockList.
        p2BlockList = new Element []{ p2Block1, p2Block2, p2Block3, p2Block4, p2Block5, p2Block6, p2Block7 };
        pot1_List = new Element []{ pot1_1, pot1_2, pot1_3 };
        // Index 0 comes from the "stairs1." prefix and index 1 from "stairs3."; nothing here comes
        // from stairs2.
        camStairsList = new Element []{ camStairs1, camStairs2 };
        // levList, lHoldList and stairsList each have three entries in matching number order. For
        // example, levList[1] is lev2, keyed under lHold2, which is lHoldList[1].
        levList = new Element []{ lev1, lev2, lev3 };
        pot54_List = new Element []{ pot54_1, pot54_2, pot54_3 };
        camActionStairsList = new Element []{ camActionStairs1 };
        // camRightVia1 is index 0 and camRightVia2 is index 1, the reverse of their registration
        // order.
        camRightViaList = new Element []{ camRightVia1, camRightVia2 };
        p1LightList = new Element []{ p1Light1, p1Light2, p1Light3, p1Light4, p1Light5, p1Light6, p1Light7, p1Light8, p1Light9, p1Light10, p1Light11, p1Light12, p1Light13, p1Light14, p1Light15, p1Light16 };
        camItemList = new Element []{ camItem3 };
        // Eight entries in numeric order, with dontLeave3_8 at index 7, matching the length of
        // int3_List.
        dontLeave3_List = new Element []{ dontLeave3_1, dontLeave3_2, dontLeave3_3, dontLeave3_4, dontLeave3_5, dontLeave3_6, dontLeave3_7, dontLeave3_8 };
        // Ten pots in numeric order: pot1, pot8, pot39, pot42, pot43, pot47, pot49, pot54, pot64,
        // pot67. So index 1 is pot8 and index 9 is pot67. A pot's children live in the separate
        // potN_List of the same number, e.g. potList[2] is pot39 and its children are in
        // pot39_List.
        potList = new Element []{ pot1, pot8, pot39, pot42, pot43, pot47, pot49, pot54, pot64, pot67 };
        int3_List = new Element []{ int3_1, int3_2, int3_3, int3_4, int3_5, int3_6, int3_7, int3_8 };
        // 23 entries, one fewer than p3LightList: index 22 is p2Light23.
        p2LightList = new Element []{ p2Light1, p2Light2, p2Light3, p2Light4, p2Light5, p2Light6, p2Light7, p2Light8, p2Light9, p2Light10, p2Light11, p2Light12, p2Light13, p2Light14, p2Light15, p2Light16, p2Light17, p2Light18, p2Light19, p2Light20, p2Light21, p2Light22, p2Light23 };
        // Three cameras numbered to match puzzles 1 to 3. The holders p1Holder, p2Holder and
        // p3Holder themselves are in no array.
        camPuzzleList = new Element []{ camPuzzle1, camPuzzle2, camPuzzle3 };
        pot8_List = new Element []{ pot8_1, pot8_2, pot8_3 };
        pot64_List = new Element []{ pot64_1, pot64_2, pot64_3 };
        // int2_List has 5 entries, against 4 in int1_List and 8 in int3_List, so the three lists
        // cannot share one index range.
        int2_List = new Element []{ int2_1, int2_2, int2_3, int2_4, int2_5 };
        pot49_List = new Element []{ pot49_1, pot49_2, pot49_3 };
        placeKeyList = new Element []{ placeKey3 };
        int1_List = new Element []{ int1_1, int1_2, int1_3, int1_4 };
        pot43_List = new Element []{ pot43_1, pot43_2, pot43_3 };
        p3BlockList = new Element []{ p3Block1, p3Block2, p3Block3, p3Block4, p3Block5, p3Block6 };
        // Only item_1 and item_2. item_pKey and item_pickup3 are kept elsewhere, the latter in
        // item_pickupList.
        item_List = new Element []{ item_1, item_2 };
        camIntList = new Element []{ camInt1, camInt2 };
        pot67_List = new Element []{ pot67_1, pot67_2, pot67_3 };
        // note1 and note2 have unprefixed keys while note3 comes from "stairs3.", yet they are
        // indexed 0 to 2 together.
        noteList = new Element []{ note1, note2, note3 };
        pot47_List = new Element []{ pot47_1, pot47_2, pot47_3 };
        lHoldList = new Element []{ lHold1, lHold2, lHold3 };
        // dontLeave2 at index 1 is a separate handle from the four doorBig2 children in
        // dontLeave2_List.
        dontLeaveList = new Element []{ dontLeave1, dontLeave2, dontLeave3, dontLeave4 };
        stairsList = new Element []{ stairs1, stairs2, stairs3 };
        item_pickupList = new Element []{ item_pickup3 };
        // doorBig1 at index 0 owns placeKeyDoor and item1Placed; doorBig2 at index 1 owns the
        // dontLeave2_N and int2_N children.
        doorBigList = new Element []{ doorBig1, doorBig2 };
        pot42_List = new Element []{ pot42_1, pot42_2, pot42_3 };
        // The numbering starts at 2 here: index 0 is camInt2_2 and index 1 is camInt2_3, so index
        // equals the suffix minus 2.
        camInt2_List = new Element []{ camInt2_2, camInt2_3 };
        // stairsHider1 is index 0 and stairsHider2 is index 1, matching their numbers though they
        // were registered in the opposite order.
        stairsHiderList = new Element []{ stairsHider1, stairsHider2 };
    }
}
