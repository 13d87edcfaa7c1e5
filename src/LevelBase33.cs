/*
 * Gives level 33 a set of static handles to named scene elements, taken from
 * CameraControls.registerElement, plus arrays that group related handles for indexed use.
 * initLevel is the only code here that assigns anything. It registers each element by a string,
 * where a dotted string such as "ballD.ballDCenter" begins with the string of an element
 * registered earlier. It then packs the stored results into fixed-order arrays. Other code reads
 * these fields directly, so initLevel has to run before any of them is touched, and each array
 * must be built after the fields it copies.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state, since every member is static. The handles are shared by all code that
/// names LevelBase33, and they are replaced in place each time initLevel runs.
/// </summary>
public class LevelBase33 : LevelBase
{
    /// <summary>
    /// Static fields start at their default value, so reading any of these before initLevel has run
    /// gives that default rather than a registered element.
    /// </summary>
    public static Element item_wheelTriPlace;
    /// <summary>
    /// Filled with ballMiddleframe1 to ballMiddleframe4 in that order, so index 0 is
    /// ballMiddleframe1 and index 3 is ballMiddleframe4, although the four are registered from 4
    /// down to 1.
    /// </summary>
    public static Element[] ballMiddleframeList;
    public static Element[] waterfallGOList;
    /// <summary>
    /// Its four entries are registered under the three-step prefix
    /// "empDoorYard.doorYard.empTriTutorial". The array orders them midPuzzle1 to midPuzzle4, even
    /// though they are registered in the order 2, 4, 3, 1.
    /// </summary>
    public static Element[] midPuzzleList;
    /// <summary>
    /// Ordered ballMiddleHit1 to ballMiddleHit4. Registration runs from 4 down to 1, but the array
    /// is built afterwards, so the registration order has no effect on the indices.
    /// </summary>
    public static Element[] ballMiddleHitList;
    public static Element hitter2;
    public static Element item_laserKey2;
    public static Element item_laserKeyPlaced4;
    public static Element item_laserKeyPlaced3;
    public static Element item_laserKeyPlaced1;
    public static Element item_laserKeyPlaced2;
    public static Element note2;
    public static Element note1;
    /// <summary>
    /// pot15 is registered before its three children, and pot15_List takes the children as 1, 2, 3
    /// even though they are registered as 3, 2, 1.
    /// </summary>
    public static Element pot15;
    public static Element pot15_3;
    public static Element pot15_2;
    public static Element pot15_1;
    public static Element ballAHit;
    public static Element note3Lid;
    public static Element waterfallGO1;
    public static Element laserZoom;
    public static Element camMain;
    public static Element item_wheelTriPickup;
    public static Element item_wheelSquarePickup;
    public static Element goBackStartZoom;
    public static Element empDoorYard;
    public static Element doorYard;
    public static Element empTriTutorial;
    public static Element midPuzzle2;
    public static Element midPuzzle4;
    public static Element midPuzzle3;
    public static Element midPuzzle1;
    public static Element Circle;
    public static Element camPortalFinish;
    public static Element camTempleDoorMiddleAction;
    public static Element camLeftLaserVia;
    public static Element camBallCVia;
    public static Element Cube;
    public static Element Plane;
    public static Element camTempleDoorRightAction;
    public static Element camTempleDoorLeftAction;
    public static Element[] hitterList;
    public static Element ballDHitframe2;
    public static Element ballDHitframe1;
    public static Element ballCHitframe2;
    public static Element ballCHitframe1;
    public static Element ballMiddleframe4;
    public static Element ballMiddleframe3;
    public static Element ballMiddleframe2;
    public static Element ballMiddleframe1;
    public static Element ballbhitframe1;
    public static Element[] ballDHitframeList;
    /// <summary>
    /// Registered under its own string "ballBHitframe", which differs from the string
    /// "ballbhitframe1". ballbhitframeList holds only the latter, so this field is not reachable
    /// through that array.
    /// </summary>
    public static Element ballBHitframe;
    public static Element empballMiddleLid;
    public static Element ballMiddleLid;
    public static Element empballBLid;
    public static Element ballBLid;
    public static Element empballCLid;
    public static Element ballCLid;
    public static Element empballDLid;
    public static Element ballDLid;
    public static Element empballALid;
    public static Element ballALid;
    public static Element laserKeySlot2;
    public static Element laserKeySlot1;
    public static Element laserKeySlot3;
    public static Element laserKeySlot4;
    public static Element empRightInsideBox;
    public static Element rightInsideBoxLid;
    public static Element item_laserKey3;
    public static Element empLeftInsideBox;
    public static Element item_keyPlaced;
    public static Element item_keyPlace;
    public static Element leftInsideBoxLid;
    public static Element ballD;
    public static Element ballDCenter;
    public static Element camBallD;
    public static Element ballDLaser;
    public static Element ballDcollider;
    public static Element ballMiddleFrontZoom;
    public static Element ballDFrontZoom;
    public static Element ballCFrontZoom;
    public static Element ballBFrontZoom;
    public static Element ballAFrontZoom;
    public static Element camBallMiddleFront;
    public static Element ballMiddleHit4;
    public static Element ballMiddleHit3;
    public static Element ballMiddleHit2;
    public static Element ballMiddleHit1;
    public static Element camBallDFront;
    public static Element camBallCFront;
    public static Element camBallBFront;
    public static Element ballDHitRight;
    public static Element ballDHitLeft;
    public static Element ballCHitLeft;
    public static Element ballCHitRight;
    public static Element ballBHitRight;
    public static Element ballBHitLeft;
    public static Element ballaframe;
    public static Element camBallAFront;
    public static Element item_gateKeyPickup;
    public static Element templeDoorLeftInsideZoom;
    public static Element templeDoorRightInsideZoom;
    public static Element item_keyPickup;
    public static Element item_laserKey4;
    public static Element item_laserKey1;
    public static Element camTempleDoorRightInside;
    public static Element camTempleDoorLeftInside;
    public static Element camGate;
    public static Element gateZoom;
    public static Element camTempleDoorMiddle;
    public static Element camTempleDoorRight;
    public static Element camTempleDoorLeft;
    public static Element templeDoorMiddleZoom;
    public static Element templeDoorRightZoom;
    public static Element templeDoorLeftZoom;
    public static Element camTempleEnter;
    public static Element templeEnterZoom;
    public static Element camTempleFront;
    public static Element templeFrontZoom;
    public static Element ballBZoom;
    public static Element ballAZoom;
    public static Element ballCZoom;
    public static Element ballDZoom;
    public static Element ballA;
    public static Element ballAcollider;
    public static Element ballACenter;
    public static Element ballALaser;
    public static Element camBallA;
    public static Element ballC;
    public static Element ballCCenter;
    public static Element ballCLaser;
    public static Element camBallC;
    public static Element ballCcollider;
    public static Element Puzzle;
    public static Element empCenterGate;
    public static Element CenterGate;
    public static Element empTempleMirror;
    public static Element empRightGate;
    public static Element RightGate;
    public static Element empTriPuzzleHard;
    public static Element RightPuzzle7;
    public static Element RightPuzzle4;
    public static Element RightPuzzle2;
    public static Element RightPuzzle8;
    public static Element RightPuzzle9;
    public static Element RightPuzzle6;
    public static Element RightPuzzle5;
    public static Element RightPuzzle3;
    public static Element RightPuzzle1;
    public static Element empLeftGate;
    public static Element LeftGate;
    public static Element empTriPuzzleEasy;
    public static Element LeftPuzzle1;
    public static Element LeftPuzzle3;
    public static Element LeftPuzzle5;
    public static Element LeftPuzzle6;
    public static Element LeftPuzzle9;
    public static Element LeftPuzzle8;
    public static Element LeftPuzzle2;
    public static Element LeftPuzzle4;
    public static Element LeftPuzzle7;
    public static Element waterfallLeft;
    public static Element ballB;
    public static Element ballBcollider;
    public static Element ballBCenter;
    public static Element ballBLaser;
    public static Element camBallB;
    public static Element item_portalKeyPlaced;
    public static Element Portal;
    public static Element portalKeyHit;
    public static Element prednji;
    public static Element zadnji;
    public static Element item_wheelSquarePlace;
    public static Element note3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot88;
    public static Element pot88_1;
    public static Element pot88_2;
    public static Element pot88_3;
    public static Element pot29;
    public static Element pot29_1;
    public static Element pot29_2;
    public static Element pot29_3;
    public static Element pot33;
    public static Element pot33_1;
    public static Element pot33_2;
    public static Element pot33_3;
    public static Element pot35;
    public static Element pot35_1;
    public static Element pot35_2;
    public static Element pot35_3;
    public static Element pot45;
    public static Element pot45_1;
    public static Element pot45_2;
    public static Element pot45_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot48;
    public static Element pot48_1;
    public static Element pot48_2;
    public static Element pot48_3;
    public static Element pot14;
    public static Element pot14_1;
    public static Element pot14_2;
    public static Element pot14_3;
    public static Element pot14_4;
    public static Element pot36;
    public static Element pot36_1;
    public static Element pot36_2;
    public static Element pot36_3;
    public static Element pot35_4;
    public static Element hitter1;
    /// <summary>
    /// Each potNN_List holds that pot's numbered children in ascending suffix order. Most have
    /// three entries; pot14_List and pot35_List have four, so code that assumes a fixed length of
    /// three would miss the last entry of those two.
    /// </summary>
    public static Element[] pot48_List;
    /// <summary>
    /// item_laserKeyList, item_laserKeyPlacedList and laserKeySlotList each hold four entries in
    /// suffix order 1 to 4. The same index therefore selects matching members; for example, index 2
    /// gives item_laserKey3, item_laserKeyPlaced3 and laserKeySlot3.
    /// </summary>
    public static Element[] item_laserKeyList;
    public static Element[] pot14_List;
    public static Element[] pot12_List;
    public static Element[] LeftPuzzleList;
    public static Element[] item_laserKeyPlacedList;
    public static Element[] pot36_List;
    public static Element[] pot3_List;
    public static Element[] pot88_List;
    public static Element[] ballCHitframeList;
    public static Element[] RightPuzzleList;
    public static Element[] laserKeySlotList;
    public static Element[] pot29_List;
    public static Element[] pot45_List;
    public static Element[] pot15_List;
    /// <summary>
    /// Holds note1, note2, note3 in that order, although note2 is registered before note1 and note3
    /// much later. note3Lid is registered on its own and is not part of this array.
    /// </summary>
    public static Element[] noteList;
    public static Element[] potList;
    public static Element[] pot33_List;
    public static Element[] pot35_List;
    public static Element[] ballbhitframeList;

    /// <summary>
    /// Registers each element declared above, then builds the grouping arrays. Each array copies
    /// whatever its member fields hold at the moment it is built, so an array created before its
    /// members were registered would keep their default values. Here every array statement comes
    /// after all registrations of its members, and that order must be kept when adding a new
    /// element or list. Calling this again reassigns the fields and allocates new arrays, while
    /// callers holding an old array keep its old contents.
    /// </summary>
    public static void initLevel() {
        // Nothing in this method inspects a returned value before storing it or placing it in an
        // array, so whatever registerElement gives back for a name is carried into the field and
        // every array that includes it.
        item_wheelTriPlace = CameraControls.registerElement("item_wheelTriPlace");
        hitter2 = CameraControls.registerElement("hitter2");
        item_laserKey2 = CameraControls.registerElement("item_laserKey2");
        item_laserKeyPlaced4 = CameraControls.registerElement("item_laserKeyPlaced4");
        item_laserKeyPlaced3 = CameraControls.registerElement("item_laserKeyPlaced3");
        item_laserKeyPlaced1 = CameraControls.registerElement("item_laserKeyPlaced1");
        item_laserKeyPlaced2 = CameraControls.registerElement("item_laserKeyPlaced2");
        note2 = CameraControls.registerElement("note2");
        note1 = CameraControls.registerElement("note1");
        pot15 = CameraControls.registerElement("pot15");
        // Children are registered with their parent's string as a prefix, here "pot15." followed
        // by the child name. Throughout this method, each parent string is registered before any
        // string that extends it.
        pot15_3 = CameraControls.registerElement("pot15.pot15_3");
        pot15_2 = CameraControls.registerElement("pot15.pot15_2");
        pot15_1 = CameraControls.registerElement("pot15.pot15_1");
        ballAHit = CameraControls.registerElement("ballAHit");
        note3Lid = CameraControls.registerElement("note3Lid");
        waterfallGO1 = CameraControls.registerElement("waterfallGO1");
        laserZoom = CameraControls.registerElement("laserZoom");
        camMain = CameraControls.registerElement("camMain");
        item_wheelTriPickup = CameraControls.registerElement("item_wheelTriPickup");
        item_wheelSquarePickup = CameraControls.registerElement("item_wheelSquarePickup");
        goBackStartZoom = CameraControls.registerElement("goBackStartZoom");
        empDoorYard = CameraControls.registerElement("empDoorYard");
        doorYard = CameraControls.registerElement("empDoorYard.doorYard");
        // Paths nest up to four names deep here. Renaming any step of the
        // "empDoorYard.doorYard.empTriTutorial" chain means editing every string that contains
        // that step, down to the four midPuzzle registrations.
        empTriTutorial = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial");
        midPuzzle2 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle2");
        midPuzzle4 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle4");
        midPuzzle3 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle3");
        midPuzzle1 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle1");
        Circle = CameraControls.registerElement("Circle");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        camTempleDoorMiddleAction = CameraControls.registerElement("camTempleDoorMiddleAction");
        camLeftLaserVia = CameraControls.registerElement("camLeftLaserVia");
        camBallCVia = CameraControls.registerElement("camBallCVia");
        Cube = CameraControls.registerElement("Cube");
        Plane = CameraControls.registerElement("Plane");
        camTempleDoorRightAction = CameraControls.registerElement("camTempleDoorRightAction");
        camTempleDoorLeftAction = CameraControls.registerElement("camTempleDoorLeftAction");
        ballDHitframe2 = CameraControls.registerElement("ballDHitframe2");
        ballDHitframe1 = CameraControls.registerElement("ballDHitframe1");
        ballCHitframe2 = CameraControls.registerElement("ballCHitframe2");
        ballCHitframe1 = CameraControls.registerElement("ballCHitframe1");
        ballMiddleframe4 = CameraControls.registerElement("ballMiddleframe4");
        ballMiddleframe3 = CameraControls.registerElement("ballMiddleframe3");
        ballMiddleframe2 = CameraControls.registerElement("ballMiddleframe2");
        ballMiddleframe1 = CameraControls.registerElement("ballMiddleframe1");
        ballbhitframe1 = CameraControls.registerElement("ballbhitframe1");
        // These two arrays are built mid-method because ballDHitframe1/2 and ballCHitframe1/2 are
        // registered just above. Each holds two entries, with frame 1 at index 0 and frame 2 at
        // index 1.
        ballDHitframeList = new Element[] {ballDHitframe1, ballDHitframe2};
        ballCHitframeList = new Element[] {ballCHitframe1, ballCHitframe2};
        ballBHitframe = CameraControls.registerElement("ballBHitframe");
        empballMiddleLid = CameraControls.registerElement("empballMiddleLid");
        ballMiddleLid = CameraControls.registerElement("empballMiddleLid.ballMiddleLid");
        empballBLid = CameraControls.registerElement("empballBLid");
        ballBLid = CameraControls.registerElement("empballBLid.ballBLid");
        empballCLid = CameraControls.registerElement("empballCLid");
        ballCLid = CameraControls.registerElement("empballCLid.ballCLid");
        empballDLid = CameraControls.registerElement("empballDLid");
        ballDLid = CameraControls.registerElement("empballDLid.ballDLid");
        empballALid = CameraControls.registerElement("empballALid");
        ballALid = CameraControls.registerElement("empballALid.ballALid");
        laserKeySlot2 = CameraControls.registerElement("laserKeySlot2");
        laserKeySlot1 = CameraControls.registerElement("laserKeySlot1");
        laserKeySlot3 = CameraControls.registerElement("laserKeySlot3");
        laserKeySlot4 = CameraControls.registerElement("laserKeySlot4");
        empRightInsideBox = CameraControls.registerElement("empRightInsideBox");
        rightInsideBoxLid = CameraControls.registerElement("empRightInsideBox.rightInsideBoxLid");
        item_laserKey3 = CameraControls.registerElement("item_laserKey3");
        empLeftInsideBox = CameraControls.registerElement("empLeftInsideBox");
        // item_keyPlaced and item_keyPlace differ only by a trailing "d". Both sit under the
        // "empLeftInsideBox." prefix, so they must be told apart by the exact string.
        item_keyPlaced = CameraControls.registerElement("empLeftInsideBox.item_keyPlaced");
        item_keyPlace = CameraControls.registerElement("empLeftInsideBox.item_keyPlace");
        leftInsideBoxLid = CameraControls.registerElement("empLeftInsideBox.leftInsideBoxLid");
        ballD = CameraControls.registerElement("ballD");
        ballDCenter = CameraControls.registerElement("ballD.ballDCenter");
        camBallD = CameraControls.registerElement("ballD.camBallD");
        ballDLaser = CameraControls.registerElement("ballD.ballDLaser");
        ballDcollider = CameraControls.registerElement("ballD.ballDcollider");
        ballMiddleFrontZoom = CameraControls.registerElement("ballMiddleFrontZoom");
        ballDFrontZoom = CameraControls.registerElement("ballDFrontZoom");
        ballCFrontZoom = CameraControls.registerElement("ballCFrontZoom");
        ballBFrontZoom = CameraControls.registerElement("ballBFrontZoom");
        ballAFrontZoom = CameraControls.registerElement("ballAFrontZoom");
        camBallMiddleFront = CameraControls.registerElement("camBallMiddleFront");
        ballMiddleHit4 = CameraControls.registerElement("ballMiddleHit4");
        ballMiddleHit3 = CameraControls.registerElement("ballMiddleHit3");
        ballMiddleHit2 = CameraControls.registerElement("ballMiddleHit2");
        ballMiddleHit1 = CameraControls.registerElement("ballMiddleHit1");
        camBallDFront = CameraControls.registerElement("camBallDFront");
        camBallCFront = CameraControls.registerElement("camBallCFront");
        camBallBFront = CameraControls.registerElement("camBallBFront");
        ballDHitRight = CameraControls.registerElement("ballDHitRight");
        ballDHitLeft = CameraControls.registerElement("ballDHitLeft");
        ballCHitLeft = CameraControls.registerElement("ballCHitLeft");
        ballCHitRight = CameraControls.registerElement("ballCHitRight");
        ballBHitRight = CameraControls.registerElement("ballBHitRight");
        ballBHitLeft = CameraControls.registerElement("ballBHitLeft");
        ballaframe = CameraControls.registerElement("ballaframe");
        camBallAFront = CameraControls.registerElement("camBallAFront");
        item_gateKeyPickup = CameraControls.registerElement("item_gateKeyPickup");
        templeDoorLeftInsideZoom = CameraControls.registerElement("templeDoorLeftInsideZoom");
        templeDoorRightInsideZoom = CameraControls.registerElement("templeDoorRightInsideZoom");
        item_keyPickup = CameraControls.registerElement("item_keyPickup");
        item_laserKey4 = CameraControls.registerElement("item_laserKey4");
        item_laserKey1 = CameraControls.registerElement("item_laserKey1");
        camTempleDoorRightInside = CameraControls.registerElement("camTempleDoorRightInside");
        camTempleDoorLeftInside = CameraControls.registerElement("camTempleDoorLeftInside");
        camGate = CameraControls.registerElement("camGate");
        gateZoom = CameraControls.registerElement("gateZoom");
        camTempleDoorMiddle = CameraControls.registerElement("camTempleDoorMiddle");
        camTempleDoorRight = CameraControls.registerElement("camTempleDoorRight");
        camTempleDoorLeft = CameraControls.registerElement("camTempleDoorLeft");
        templeDoorMiddleZoom = CameraControls.registerElement("templeDoorMiddleZoom");
        templeDoorRightZoom = CameraControls.registerElement("templeDoorRightZoom");
        templeDoorLeftZoom = CameraControls.registerElement("templeDoorLeftZoom");
        camTempleEnter = CameraControls.registerElement("camTempleEnter");
        templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
        camTempleFront = CameraControls.registerElement("camTempleFront");
        templeFrontZoom = CameraControls.registerElement("templeFrontZoom");
        ballBZoom = CameraControls.registerElement("ballBZoom");
        ballAZoom = CameraControls.registerElement("ballAZoom");
        ballCZoom = CameraControls.registerElement("ballCZoom");
        ballDZoom = CameraControls.registerElement("ballDZoom");
        ballA = CameraControls.registerElement("ballA");
        ballAcollider = CameraControls.registerElement("ballA.ballAcollider");
        ballACenter = CameraControls.registerElement("ballA.ballACenter");
        ballALaser = CameraControls.registerElement("ballA.ballALaser");
        camBallA = CameraControls.registerElement("ballA.camBallA");
        ballC = CameraControls.registerElement("ballC");
        ballCCenter = CameraControls.registerElement("ballC.ballCCenter");
        ballCLaser = CameraControls.registerElement("ballC.ballCLaser");
        camBallC = CameraControls.registerElement("ballC.camBallC");
        ballCcollider = CameraControls.registerElement("ballC.ballCcollider");
        Puzzle = CameraControls.registerElement("Puzzle");
        empCenterGate = CameraControls.registerElement("empCenterGate");
        CenterGate = CameraControls.registerElement("empCenterGate.CenterGate");
        empTempleMirror = CameraControls.registerElement("empTempleMirror");
        empRightGate = CameraControls.registerElement("empRightGate");
        RightGate = CameraControls.registerElement("empRightGate.RightGate");
        // The nine RightPuzzle pieces are registered in a scattered order (7, 4, 2, 8, 9, 6, 5, 3,
        // 1) under "empRightGate.RightGate.empTriPuzzleHard". RightPuzzleList below puts them back
        // in numeric order.
        empTriPuzzleHard = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard");
        RightPuzzle7 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle7");
        RightPuzzle4 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle4");
        RightPuzzle2 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle2");
        RightPuzzle8 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle8");
        RightPuzzle9 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle9");
        RightPuzzle6 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle6");
        RightPuzzle5 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle5");
        RightPuzzle3 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle3");
        RightPuzzle1 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle1");
        empLeftGate = CameraControls.registerElement("empLeftGate");
        LeftGate = CameraControls.registerElement("empLeftGate.LeftGate");
        // The left set follows the same pattern under "empLeftGate.LeftGate.empTriPuzzleEasy",
        // registered as 1, 3, 5, 6, 9, 8, 2, 4, 7.
        empTriPuzzleEasy = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy");
        LeftPuzzle1 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle1");
        LeftPuzzle3 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle3");
        LeftPuzzle5 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle5");
        LeftPuzzle6 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle6");
        LeftPuzzle9 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle9");
        LeftPuzzle8 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle8");
        LeftPuzzle2 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle2");
        LeftPuzzle4 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle4");
        LeftPuzzle7 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle7");
        waterfallLeft = CameraControls.registerElement("waterfallLeft");
        ballB = CameraControls.registerElement("ballB");
        ballBcollider = CameraControls.registerElement("ballB.ballBcollider");
        ballBCenter = CameraControls.registerElement("ballB.ballBCenter");
        ballBLaser = CameraControls.registerElement("ballB.ballBLaser");
        camBallB = CameraControls.registerElement("ballB.camBallB");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        item_wheelSquarePlace = CameraControls.registerElement("item_wheelSquarePlace");
        note3 = CameraControls.registerElement("note3");
        // Index i holds LeftPuzzle(i+1) regardless of registration order; for example, index 4 is
        // LeftPuzzle5. All nine are registered above this point, so none is left at its default
        // value.
        LeftPuzzleList = new Element[] {
            LeftPuzzle1, LeftPuzzle2, LeftPuzzle3, LeftPuzzle4, LeftPuzzle5, LeftPuzzle6,
            LeftPuzzle7, LeftPuzzle8, LeftPuzzle9};
        item_laserKeyList = new Element[] {item_laserKey1, item_laserKey2, item_laserKey3, item_laserKey4};
        item_laserKeyPlacedList = new Element[] {
            item_laserKeyPlaced1, item_laserKeyPlaced2, item_laserKeyPlaced3, item_laserKeyPlaced4};
        // Same layout as LeftPuzzleList, so both arrays have nine entries and the same index picks
        // the same-numbered piece on each side, for example index 0 gives LeftPuzzle1 and
        // RightPuzzle1.
        RightPuzzleList = new Element[] {
            RightPuzzle1, RightPuzzle2, RightPuzzle3, RightPuzzle4, RightPuzzle5, RightPuzzle6,
            RightPuzzle7, RightPuzzle8, RightPuzzle9};
        laserKeySlotList = new Element[] {laserKeySlot1, laserKeySlot2, laserKeySlot3, laserKeySlot4};
        // Each pot parent is registered first, then its children under "potNN." paths. pot14 is
        // the one group here with a fourth child, pot14_4.
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot88 = CameraControls.registerElement("pot88");
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot33 = CameraControls.registerElement("pot33");
        pot33_1 = CameraControls.registerElement("pot33.pot33_1");
        pot33_2 = CameraControls.registerElement("pot33.pot33_2");
        pot33_3 = CameraControls.registerElement("pot33.pot33_3");
        pot35 = CameraControls.registerElement("pot35");
        pot35_1 = CameraControls.registerElement("pot35.pot35_1");
        pot35_2 = CameraControls.registerElement("pot35.pot35_2");
        pot35_3 = CameraControls.registerElement("pot35.pot35_3");
        pot45 = CameraControls.registerElement("pot45");
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot48 = CameraControls.registerElement("pot48");
        pot48_1 = CameraControls.registerElement("pot48.pot48_1");
        pot48_2 = CameraControls.registerElement("pot48.pot48_2");
        pot48_3 = CameraControls.registerElement("pot48.pot48_3");
        pot14 = CameraControls.registerElement("pot14");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        pot36 = CameraControls.registerElement("pot36");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        // Registered under the pot36 prefix, yet it is placed in pot35_List as that array's fourth
        // entry. Moving or renaming this node under pot36 therefore changes what pot35_List holds.
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        hitter1 = CameraControls.registerElement("hitter1");
        // The final block of arrays runs after every registration, so each member field is already
        // assigned here. The order inside each array is what callers index by.
        ballMiddleframeList = new Element[] {ballMiddleframe1, ballMiddleframe2, ballMiddleframe3, ballMiddleframe4};
        // Holds a single entry, waterfallGO1, so a loop over it runs once and any index above 0 is
        // out of range.
        waterfallGOList = new Element[] {waterfallGO1};
        midPuzzleList = new Element[] {midPuzzle1, midPuzzle2, midPuzzle3, midPuzzle4};
        ballMiddleHitList = new Element[] {ballMiddleHit1, ballMiddleHit2, ballMiddleHit3, ballMiddleHit4};
        // Puts hitter1 at index 0 and hitter2 at index 1. hitter2 is registered near the start of
        // the method and hitter1 near the end, which is why this array waits until here.
        hitterList = new Element[] {hitter1, hitter2};
        pot48_List = new Element[] {pot48_1, pot48_2, pot48_3};
        pot14_List = new Element[] {pot14_1, pot14_2, pot14_3, pot14_4};
        pot12_List = new Element[] {pot12_1, pot12_2, pot12_3};
        pot36_List = new Element[] {pot36_1, pot36_2, pot36_3};
        pot3_List = new Element[] {pot3_1, pot3_2, pot3_3};
        pot88_List = new Element[] {pot88_1, pot88_2, pot88_3};
        pot29_List = new Element[] {pot29_1, pot29_2, pot29_3};
        pot45_List = new Element[] {pot45_1, pot45_2, pot45_3};
        pot15_List = new Element[] {pot15_1, pot15_2, pot15_3};
        noteList = new Element[] {note1, note2, note3};
        // Holds the eleven parent pots sorted by numeric suffix: index 0 is pot3, index 3 is pot15
        // and index 10 is pot88. Only the parents are included; their children are reached through
        // the separate potNN_List arrays.
        potList = new Element[] {pot3, pot12, pot14, pot15, pot29, pot33, pot35, pot36, pot45, pot48, pot88};
        pot33_List = new Element[] {pot33_1, pot33_2, pot33_3};
        // Four entries: pot35_1 to pot35_3 come from "pot35." paths, and the last comes from the
        // "pot36." path registered above.
        pot35_List = new Element[] {pot35_1, pot35_2, pot35_3, pot35_4};
        // Holds only ballbhitframe1, so it has length 1. The separately registered ballBHitframe
        // is not included.
        ballbhitframeList = new Element[] {ballbhitframe1};
    }
}
