/*
 * Gets one Element per field from CameraControls.registerElement, keyed by a name string, and then
 * gathers related fields into arrays. A name with dots, such as "doorFirst.empBell1.bell1", starts
 * with the name of an element registered earlier in the same method, so the strings spell a
 * nesting of up to four levels. initLevel does all the work in two phases. First every single
 * field is assigned. Then each array is built from those fields, so other code can reach an
 * element either by its own field or by index within its group. Every member is static and none
 * has an initializer, so all fields and arrays are null until initLevel has run.
 */
using UnityEngine;


/// <summary>
/// Adds only static members to LevelBase. Callers therefore use LevelBase47.initLevel() and
/// LevelBase47.fieldName without creating an instance.
/// </summary>
public class LevelBase47 : LevelBase
{

    /// <summary>
    /// Each field holds the value CameraControls.registerElement returned for the string spelled
    /// the same as the field, plus any dotted prefix. The field names are used exactly as written,
    /// including capitals such as LeftTriangleOn, Cube and belLLeft. What a field refers to depends
    /// only on its string in initLevel, not on where it is declared, though the declarations follow
    /// the same order as the registrations.
    /// </summary>
    public static Element bellPlaced;
    public static Element iceCrack;
    public static Element empIceDoor;
    public static Element iceFall4;
    public static Element iceFall2;
    public static Element iceFall3;
    public static Element iceFall1;
    public static Element iceCrack2;
    public static Element ice3;
    public static Element iceCrack1;
    public static Element ice2;
    public static Element iceStart;
    public static Element ice1;
    public static Element rightTriangleOn;
    public static Element LeftTriangleOn;
    public static Element note2;
    public static Element pot8;
    public static Element pot8_4;
    public static Element pot8_3;
    public static Element pot8_2;
    public static Element pot8_1;
    public static Element empBellHolder;
    public static Element bellBody;
    public static Element bellLevel1;
    public static Element bellLevel2;
    public static Element bellLevel3;
    public static Element bellLevel4;
    public static Element empRope;
    public static Element ropeBell;
    public static Element ballsBell;
    public static Element goThirdGateZoom;
    public static Element camFirstMid;
    public static Element camDoorAction2;
    public static Element camFirstVia;
    public static Element doorFirst;
    public static Element hStart4;
    public static Element hStart3;
    public static Element hStart2;
    public static Element hStart1;
    public static Element empBell2;
    public static Element empBell1;
    public static Element bell1;
    public static Element buttonHolderStart;
    public static Element doorStartRight;
    public static Element doorStartLeft;
    public static Element Cube;
    public static Element camPlatform1;
    public static Element camMain;
    public static Element bellMoversHolder;
    public static Element bellLevel4Mover;
    public static Element bellLevel3Mover;
    public static Element bellLevel1Mover;
    public static Element bellLevel2Mover;
    public static Element camThroughPortal;
    public static Element empBellPuzzle;
    public static Element bellPassiveInside;
    public static Element bellRight;
    public static Element onOffHolder;
    public static Element circleOn2;
    public static Element squareOn2;
    public static Element squareOff2;
    public static Element triOff2;
    public static Element circleOff2;
    public static Element triOn2;
    public static Element portalKeyHolder;
    public static Element item_portalKeyPickup;
    public static Element bellControlerHolder;
    public static Element note3;
    public static Element bellGoRight;
    public static Element bellGoLeft;
    public static Element note3Hider;
    public static Element belLLeft;
    public static Element portalKeyPlaced;
    public static Element topPlatformZoom;
    public static Element leftButtonHint;
    public static Element hintPlacement;
    public static Element rightButtonHint;
    public static Element camRightTempleHint;
    public static Element rightTempleRightZoom;
    public static Element squarePlacedTopHint;
    public static Element triPlacedTopHint;
    public static Element circlePlacedTopHint;
    public static Element rightTempleLeftZoom;
    public static Element camRightTempleInsidePuzzle;
    public static Element portalKeyPlace;
    public static Element camBigGatePuzzle;
    public static Element bigBellGate;
    public static Element empBigRotator;
    public static Element chain2Puzzle1;
    public static Element chain2Puzzle10;
    public static Element chain2Puzzle2;
    public static Element chain2Puzzle3;
    public static Element chain2Puzzle4;
    public static Element chain2Puzzle5;
    public static Element chain2Puzzle6;
    public static Element chain2Puzzle7;
    public static Element chain2Puzzle8;
    public static Element chain2Puzzle9;
    public static Element goInsideRightTempleZoom;
    public static Element iceBreak;
    public static Element rightRotatorHolder;
    public static Element camRightTempleInside;
    public static Element camRightGateTemple;
    public static Element camLeftbellRotator;
    public static Element camLaddersUp;
    public static Element camLaddersDown;
    public static Element leftTempleInsideZoom;
    public static Element camLeftGateTemple;
    public static Element rightTempleZoom;
    public static Element leftTempleZoom;
    public static Element portalZoom;
    public static Element bellRingZoom;
    public static Element camPortal;
    public static Element camPortalVia;
    public static Element camRingBell;
    public static Element snowBell2;
    public static Element snowBell4;
    public static Element snowBell1;
    public static Element snowBell3;
    public static Element snowBell5;
    public static Element upPlatformZoom;
    public static Element camTopPlatform;
    public static Element camBigDoor;
    public static Element camBigDoorVia1;
    public static Element door2Zoom;
    public static Element item_SquarePickup;
    public static Element item_TriPickup;
    public static Element item_CirclePickup;
    public static Element placeKey2;
    public static Element circlePlaced;
    public static Element trianglePlaced;
    public static Element doorSecond;
    public static Element circleHint;
    public static Element squareHint;
    public static Element triangleHint;
    public static Element bellDoor2Off;
    public static Element buttonHolder2;
    public static Element triangleOn;
    public static Element circleOn;
    public static Element circleOff;
    public static Element triangleOff;
    public static Element buttonDoor2;
    public static Element buttonDoor1;
    public static Element door2Left;
    public static Element door2Right;
    public static Element camGate1;
    public static Element camInsideTemple2;
    public static Element triHintButton;
    public static Element bells1Zoom;
    public static Element camBells;
    public static Element platform1LeftZoom;
    public static Element platform1RightZoom;
    public static Element bigDoor1;
    public static Element leverBig1;
    public static Element bigDoor2;
    public static Element leverBig2;
    public static Element doorLeftTemple;
    public static Element lever1Gate2;
    public static Element lever2Gate2;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    public static Element portalGate;
    /// <summary>
    /// Its registration string nests it under portalGate. It goes into no array, so this field is
    /// the only way the code here exposes it.
    /// </summary>
    public static Element zadnji;
    public static Element note1;

    /// <summary>
    /// The arrays below are filled at the very end of initLevel. Each one holds the Element
    /// references its fields had at that moment, so reassigning a single field afterwards leaves
    /// the array unchanged. Until initLevel runs, every array is null, and reading Length or an
    /// index on one throws NullReferenceException.
    /// </summary>
    public static Element[] lever2GateList;
    public static Element[] iceFallList;
    public static Element[] lever1GateList;
    public static Element[] pot1_List;
    public static Element[] pot5_List;
    public static Element[] iceList;
    public static Element[] pot8_List;
    public static Element[] camDoorActionList;
    public static Element[] potList;
    public static Element[] squareOnList;
    public static Element[] leverBigList;
    public static Element[] camInsideTempleList;
    public static Element[] noteList;
    public static Element[] buttonDoorList;
    public static Element[] triOnList;
    public static Element[] bellList;
    public static Element[] camPlatformList;
    public static Element[] circleOffList;
    public static Element[] pot2_List;
    public static Element[] buttonHolderList;
    public static Element[] snowBellList;
    public static Element[] bellLevelList;
    public static Element[] bigDoorList;
    public static Element[] chain2PuzzleList;
    public static Element[] pot3_List;
    public static Element[] circleOnList;
    public static Element[] camBigDoorViaList;
    public static Element[] hStartList;
    public static Element[] iceCrackList;
    public static Element[] camGateList;
    public static Element[] placeKeyList;
    public static Element[] squareOffList;
    public static Element[] triOffList;
    public static Element[] pot6_List;
    public static Element[] empBellList;

    /// <summary>
    /// Must run before any other code reads these fields. All registrations come first and all
    /// arrays second, because an array initializer copies each field's value at that instant.
    /// Building an array before its members were registered would store null in it. Calling the
    /// method again calls registerElement again for every name and replaces each array with a new
    /// one; any code still holding an old array keeps the old references.
    /// </summary>
    public static void initLevel()
    {

        // Top-level names have no dot. A dotted name, like the next ones, repeats a name
        // registered earlier in this sequence as its prefix. Throughout the method, each parent
        // appears before any of its children.
        bellPlaced = CameraControls.registerElement("bellPlaced");
        iceCrack = CameraControls.registerElement("iceCrack");
        empIceDoor = CameraControls.registerElement("empIceDoor");
        // The four iceFall parts under empIceDoor are registered in the order 4, 2, 3, 1.
        // iceFallList later lists them as 1 to 4, so registration order never decides array order.
        iceFall4 = CameraControls.registerElement("empIceDoor.iceFall4");
        iceFall2 = CameraControls.registerElement("empIceDoor.iceFall2");
        iceFall3 = CameraControls.registerElement("empIceDoor.iceFall3");
        iceFall1 = CameraControls.registerElement("empIceDoor.iceFall1");
        iceCrack2 = CameraControls.registerElement("iceCrack2");
        ice3 = CameraControls.registerElement("ice3");
        iceCrack1 = CameraControls.registerElement("iceCrack1");
        ice2 = CameraControls.registerElement("ice2");
        iceStart = CameraControls.registerElement("iceStart");
        ice1 = CameraControls.registerElement("ice1");
        rightTriangleOn = CameraControls.registerElement("rightTriangleOn");
        LeftTriangleOn = CameraControls.registerElement("LeftTriangleOn");
        note2 = CameraControls.registerElement("note2");
        pot8 = CameraControls.registerElement("pot8");
        // pot8's four children are registered here, near the top, while the other pots and their
        // children come near the end. pot8 still joins potList last, after pot6.
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        empBellHolder = CameraControls.registerElement("empBellHolder");
        bellBody = CameraControls.registerElement("empBellHolder.bellBody");
        // These are three-level paths: bellLevel1 to bellLevel4 sit under bellBody, which sits
        // under empBellHolder. bellLevelList collects all four further down.
        bellLevel1 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel1");
        bellLevel2 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel2");
        bellLevel3 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel3");
        bellLevel4 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel4");
        empRope = CameraControls.registerElement("empBellHolder.empRope");
        ropeBell = CameraControls.registerElement("empBellHolder.empRope.ropeBell");
        // This is a four-level path, the deepest in this holder. The rope and ball go into no
        // array and are reached only through their own fields.
        ballsBell = CameraControls.registerElement("empBellHolder.empRope.ropeBell.ballsBell");
        goThirdGateZoom = CameraControls.registerElement("goThirdGateZoom");
        camFirstMid = CameraControls.registerElement("camFirstMid");
        camDoorAction2 = CameraControls.registerElement("camDoorAction2");
        camFirstVia = CameraControls.registerElement("camFirstVia");
        doorFirst = CameraControls.registerElement("doorFirst");
        hStart4 = CameraControls.registerElement("doorFirst.hStart4");
        hStart3 = CameraControls.registerElement("doorFirst.hStart3");
        hStart2 = CameraControls.registerElement("doorFirst.hStart2");
        hStart1 = CameraControls.registerElement("doorFirst.hStart1");
        empBell2 = CameraControls.registerElement("doorFirst.empBell2");
        empBell1 = CameraControls.registerElement("doorFirst.empBell1");
        // bell1 is the only element nested inside empBell1. It becomes the sole entry of bellList,
        // while empBell1 and empBell2 form empBellList.
        bell1 = CameraControls.registerElement("doorFirst.empBell1.bell1");
        buttonHolderStart = CameraControls.registerElement("doorFirst.buttonHolderStart");
        doorStartRight = CameraControls.registerElement("doorFirst.buttonHolderStart.doorStartRight");
        doorStartLeft = CameraControls.registerElement("doorFirst.buttonHolderStart.doorStartLeft");
        Cube = CameraControls.registerElement("Cube");
        camPlatform1 = CameraControls.registerElement("camPlatform1");
        camMain = CameraControls.registerElement("camMain");
        bellMoversHolder = CameraControls.registerElement("bellMoversHolder");
        // The movers are registered in the order 4, 3, 1, 2 and go into no array, unlike
        // bellLevel1 to bellLevel4. They are reached only through these four fields.
        bellLevel4Mover = CameraControls.registerElement("bellMoversHolder.bellLevel4Mover");
        bellLevel3Mover = CameraControls.registerElement("bellMoversHolder.bellLevel3Mover");
        bellLevel1Mover = CameraControls.registerElement("bellMoversHolder.bellLevel1Mover");
        bellLevel2Mover = CameraControls.registerElement("bellMoversHolder.bellLevel2Mover");
        camThroughPortal = CameraControls.registerElement("camThroughPortal");
        empBellPuzzle = CameraControls.registerElement("empBellPuzzle");
        bellPassiveInside = CameraControls.registerElement("empBellPuzzle.bellPassiveInside");
        bellRight = CameraControls.registerElement("empBellPuzzle.bellRight");
        onOffHolder = CameraControls.registerElement("empBellPuzzle.onOffHolder");
        circleOn2 = CameraControls.registerElement("empBellPuzzle.onOffHolder.circleOn2");
        squareOn2 = CameraControls.registerElement("empBellPuzzle.onOffHolder.squareOn2");
        squareOff2 = CameraControls.registerElement("empBellPuzzle.squareOff2");
        triOff2 = CameraControls.registerElement("empBellPuzzle.triOff2");
        circleOff2 = CameraControls.registerElement("empBellPuzzle.circleOff2");
        triOn2 = CameraControls.registerElement("empBellPuzzle.triOn2");
        portalKeyHolder = CameraControls.registerElement("empBellPuzzle.portalKeyHolder");
        item_portalKeyPickup = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.item_portalKeyPickup");
        bellControlerHolder = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder");
        // note3 sits four levels deep, under bellControlerHolder inside portalKeyHolder inside
        // empBellPuzzle. It still joins the top-level note1 and note2 in noteList, because the
        // arrays group by name, not by depth.
        note3 = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.note3");
        bellGoRight = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.bellGoRight");
        bellGoLeft = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.bellGoLeft");
        note3Hider = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.note3Hider");
        // This name goes back to a direct child of empBellPuzzle after the deeper portalKeyHolder
        // entries. Children of one parent therefore need not be listed next to each other; only
        // the prefix ties them to their parent.
        belLLeft = CameraControls.registerElement("empBellPuzzle.belLLeft");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        topPlatformZoom = CameraControls.registerElement("topPlatformZoom");
        leftButtonHint = CameraControls.registerElement("leftButtonHint");
        hintPlacement = CameraControls.registerElement("hintPlacement");
        rightButtonHint = CameraControls.registerElement("rightButtonHint");
        camRightTempleHint = CameraControls.registerElement("camRightTempleHint");
        rightTempleRightZoom = CameraControls.registerElement("rightTempleRightZoom");
        squarePlacedTopHint = CameraControls.registerElement("squarePlacedTopHint");
        triPlacedTopHint = CameraControls.registerElement("triPlacedTopHint");
        circlePlacedTopHint = CameraControls.registerElement("circlePlacedTopHint");
        rightTempleLeftZoom = CameraControls.registerElement("rightTempleLeftZoom");
        camRightTempleInsidePuzzle = CameraControls.registerElement("camRightTempleInsidePuzzle");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        camBigGatePuzzle = CameraControls.registerElement("camBigGatePuzzle");
        bigBellGate = CameraControls.registerElement("bigBellGate");
        empBigRotator = CameraControls.registerElement("bigBellGate.empBigRotator");
        chain2Puzzle1 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle1");
        // chain2Puzzle10 is registered right after chain2Puzzle1, as a text sort would place it.
        // chain2PuzzleList still puts it last, at index 9.
        chain2Puzzle10 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle10");
        chain2Puzzle2 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle2");
        chain2Puzzle3 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle3");
        chain2Puzzle4 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle4");
        chain2Puzzle5 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle5");
        chain2Puzzle6 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle6");
        chain2Puzzle7 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle7");
        chain2Puzzle8 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle8");
        chain2Puzzle9 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle9");
        goInsideRightTempleZoom = CameraControls.registerElement("goInsideRightTempleZoom");
        iceBreak = CameraControls.registerElement("iceBreak");
        rightRotatorHolder = CameraControls.registerElement("rightRotatorHolder");
        camRightTempleInside = CameraControls.registerElement("camRightTempleInside");
        camRightGateTemple = CameraControls.registerElement("camRightGateTemple");
        camLeftbellRotator = CameraControls.registerElement("camLeftbellRotator");
        camLaddersUp = CameraControls.registerElement("camLaddersUp");
        camLaddersDown = CameraControls.registerElement("camLaddersDown");
        leftTempleInsideZoom = CameraControls.registerElement("leftTempleInsideZoom");
        camLeftGateTemple = CameraControls.registerElement("camLeftGateTemple");
        rightTempleZoom = CameraControls.registerElement("rightTempleZoom");
        leftTempleZoom = CameraControls.registerElement("leftTempleZoom");
        portalZoom = CameraControls.registerElement("portalZoom");
        bellRingZoom = CameraControls.registerElement("bellRingZoom");
        camPortal = CameraControls.registerElement("camPortal");
        camPortalVia = CameraControls.registerElement("camPortalVia");
        camRingBell = CameraControls.registerElement("camRingBell");
        // The snow bells are registered in the order 2, 4, 1, 3, 5. snowBellList reorders them 1
        // to 5.
        snowBell2 = CameraControls.registerElement("snowBell2");
        snowBell4 = CameraControls.registerElement("snowBell4");
        snowBell1 = CameraControls.registerElement("snowBell1");
        snowBell3 = CameraControls.registerElement("snowBell3");
        snowBell5 = CameraControls.registerElement("snowBell5");
        upPlatformZoom = CameraControls.registerElement("upPlatformZoom");
        camTopPlatform = CameraControls.registerElement("camTopPlatform");
        camBigDoor = CameraControls.registerElement("camBigDoor");
        camBigDoorVia1 = CameraControls.registerElement("camBigDoorVia1");
        door2Zoom = CameraControls.registerElement("door2Zoom");
        item_SquarePickup = CameraControls.registerElement("item_SquarePickup");
        item_TriPickup = CameraControls.registerElement("item_TriPickup");
        item_CirclePickup = CameraControls.registerElement("item_CirclePickup");
        placeKey2 = CameraControls.registerElement("placeKey2");
        circlePlaced = CameraControls.registerElement("circlePlaced");
        trianglePlaced = CameraControls.registerElement("trianglePlaced");
        doorSecond = CameraControls.registerElement("doorSecond");
        circleHint = CameraControls.registerElement("doorSecond.circleHint");
        squareHint = CameraControls.registerElement("doorSecond.squareHint");
        triangleHint = CameraControls.registerElement("doorSecond.triangleHint");
        bellDoor2Off = CameraControls.registerElement("doorSecond.bellDoor2Off");
        buttonHolder2 = CameraControls.registerElement("doorSecond.buttonHolder2");
        // The button and on/off elements below live two levels down, under buttonHolder2 inside
        // doorSecond. circleOn and triangleOn here are separate elements from circleOn2 and triOn2
        // under empBellPuzzle, and only the latter two enter circleOnList and triOnList.
        triangleOn = CameraControls.registerElement("doorSecond.buttonHolder2.triangleOn");
        circleOn = CameraControls.registerElement("doorSecond.buttonHolder2.circleOn");
        circleOff = CameraControls.registerElement("doorSecond.buttonHolder2.circleOff");
        triangleOff = CameraControls.registerElement("doorSecond.buttonHolder2.triangleOff");
        buttonDoor2 = CameraControls.registerElement("doorSecond.buttonHolder2.buttonDoor2");
        buttonDoor1 = CameraControls.registerElement("doorSecond.buttonHolder2.buttonDoor1");
        door2Left = CameraControls.registerElement("doorSecond.buttonHolder2.door2Left");
        door2Right = CameraControls.registerElement("doorSecond.buttonHolder2.door2Right");
        camGate1 = CameraControls.registerElement("camGate1");
        camInsideTemple2 = CameraControls.registerElement("camInsideTemple2");
        triHintButton = CameraControls.registerElement("triHintButton");
        bells1Zoom = CameraControls.registerElement("bells1Zoom");
        camBells = CameraControls.registerElement("camBells");
        platform1LeftZoom = CameraControls.registerElement("platform1LeftZoom");
        platform1RightZoom = CameraControls.registerElement("platform1RightZoom");
        bigDoor1 = CameraControls.registerElement("bigDoor1");
        // leverBig1 is nested under bigDoor1, and leverBig2 under bigDoor2. This pairing is what
        // lines up leverBigList with bigDoorList index for index.
        leverBig1 = CameraControls.registerElement("bigDoor1.leverBig1");
        bigDoor2 = CameraControls.registerElement("bigDoor2");
        leverBig2 = CameraControls.registerElement("bigDoor2.leverBig2");
        doorLeftTemple = CameraControls.registerElement("doorLeftTemple");
        // lever1Gate2 and lever2Gate2 share the parent doorLeftTemple, yet each goes into its own
        // one-element array rather than a shared one.
        lever1Gate2 = CameraControls.registerElement("doorLeftTemple.lever1Gate2");
        lever2Gate2 = CameraControls.registerElement("doorLeftTemple.lever2Gate2");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        // pot6 has four registered children, as pot8 does, while pot1, pot2, pot3 and pot5 have
        // three each.
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        portalGate = CameraControls.registerElement("portalGate");
        zadnji = CameraControls.registerElement("portalGate.zadnji");
        note1 = CameraControls.registerElement("note1");

        // Single-element arrays like this one hold their entry at index 0, whatever digit ends the
        // element's name. lever2GateList[0] is lever2Gate2, and there is no index 1.
        // camDoorActionList, squareOnList, camInsideTempleList and placeKeyList follow the same
        // rule.
        lever2GateList = new Element[] { lever2Gate2 };
        // Here array order follows the digit in each name: iceFallList[0] is iceFall1 even though
        // iceFall4 was registered first. A loop over the indices therefore meets the parts as 1,
        // 2, 3, 4.
        iceFallList = new Element[] { iceFall1, iceFall2, iceFall3, iceFall4 };
        lever1GateList = new Element[] { lever1Gate2 };
        // Each pot's child list holds exactly the elements registered under that pot, in digit
        // order. pot1_List[2] is pot1_3, the child registered as "pot1.pot1_3".
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
        pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
        // iceList holds ice1 to ice3 and leaves out iceStart. Likewise iceCrackList holds only
        // iceCrack1 and iceCrack2, not the plain iceCrack. In both, index = digit − 1.
        iceList = new Element[] { ice1, ice2, ice3 };
        pot8_List = new Element[] { pot8_1, pot8_2, pot8_3, pot8_4 };
        camDoorActionList = new Element[] { camDoorAction2 };
        // potList has six entries and no pot4 or pot7, so index and digit part ways after index 2.
        // potList[3] is pot5, potList[4] is pot6 and potList[5] is pot8. This array holds only the
        // parent pots; their children are in the separate per-pot lists.
        potList = new Element[] { pot1, pot2, pot3, pot5, pot6, pot8 };
        squareOnList = new Element[] { squareOn2 };
        // leverBigList[i] is the element registered under bigDoorList[i] (built below). The two
        // arrays line up only as long as both keep the order 1, 2.
        leverBigList = new Element[] { leverBig1, leverBig2 };
        camInsideTempleList = new Element[] { camInsideTemple2 };
        // noteList mixes depths: note1 and note2 are top-level, while note3 is nested under
        // empBellPuzzle. Index = digit − 1 for all three.
        noteList = new Element[] { note1, note2, note3 };
        // Both buttons come from doorSecond.buttonHolder2 and keep digit order, so
        // buttonDoorList[1] is buttonDoor2.
        buttonDoorList = new Element[] { buttonDoor1, buttonDoor2 };
        triOnList = new Element[] { triOn2 };
        // bellList holds only bell1. It is the child of empBellList[0], so bellList[0] is nested
        // inside empBellList[0]; empBell2 has no child registered here.
        bellList = new Element[] { bell1 };
        camPlatformList = new Element[] { camPlatform1 };
        circleOffList = new Element[] { circleOff2 };
        pot2_List = new Element[] { pot2_1, pot2_2, pot2_3 };
        // buttonHolderList holds buttonHolder2 alone. buttonHolderStart, registered under
        // doorFirst, is left out, so this array covers only the doorSecond holder.
        buttonHolderList = new Element[] { buttonHolder2 };
        // snowBellList runs 1 to 5, so snowBellList[4] is snowBell5 even though snowBell5 was
        // registered last and snowBell2 first.
        snowBellList = new Element[] { snowBell1, snowBell2, snowBell3, snowBell4, snowBell5 };
        // bellLevelList has four entries in digit order, all children of bellBody. The
        // bellLevelNMover elements are not part of it.
        bellLevelList = new Element[] { bellLevel1, bellLevel2, bellLevel3, bellLevel4 };
        bigDoorList = new Element[] { bigDoor1, bigDoor2 };
        // chain2PuzzleList has ten entries ordered by numeric value, not text. Index = digit − 1
        // holds throughout, so chain2PuzzleList[9] is chain2Puzzle10 and chain2PuzzleList[1] is
        // chain2Puzzle2.
        chain2PuzzleList = new Element[] { chain2Puzzle1, chain2Puzzle2, chain2Puzzle3, chain2Puzzle4, chain2Puzzle5, chain2Puzzle6, chain2Puzzle7, chain2Puzzle8, chain2Puzzle9, chain2Puzzle10 };
        pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
        circleOnList = new Element[] { circleOn2 };
        camBigDoorViaList = new Element[] { camBigDoorVia1 };
        // hStart1 to hStart4 were registered in the reverse order, 4 down to 1. The array restores
        // ascending order, so hStartList[0] is hStart1 and hStartList[3] is hStart4.
        hStartList = new Element[] { hStart1, hStart2, hStart3, hStart4 };
        iceCrackList = new Element[] { iceCrack1, iceCrack2 };
        camGateList = new Element[] { camGate1 };
        // placeKeyList holds placeKey2 at index 0 and nothing else. placeKeyList[1] is out of
        // range even though the name ends in 2.
        placeKeyList = new Element[] { placeKey2 };
        squareOffList = new Element[] { squareOff2 };
        triOffList = new Element[] { triOff2 };
        // pot6_List and pot8_List hold four entries, while pot1_List, pot2_List, pot3_List and
        // pot5_List hold three. A loop bounded by Length covers both sizes, whereas a fixed bound
        // of 3 would skip each fourth child.
        pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        // empBellList keeps digit order, so empBellList[0] is empBell1, the parent of bell1. This
        // array is the last one built, and initLevel ends here with every field and array set.
        empBellList = new Element[] { empBell1, empBell2 };


    }

}
