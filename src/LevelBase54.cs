/*
 * Fills a level's static Element fields from name strings and then groups many of those fields
 * into ordered arrays. initLevel first calls CameraControls.registerElement once per field. In a
 * dotted string such as "mine4Holder.doorKey3", the prefix repeats names already registered just
 * above it. Only after every field is assigned does it build the arrays, so each array copies
 * references that are already set. All state is static and shared by every caller, and the fields
 * start out null. Each array lists its members in ascending numeric suffix, whatever order they
 * were declared or registered in.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Every member is static, so callers reach the fields and arrays through the class name and never
/// need an instance of LevelBase54.
/// </summary>
public class LevelBase54 : LevelBase
{
    /// <summary>
    /// swapper1 through swapper9 are registered in the order 2, 4, 6, 3, 1 and later 5, 9, 8, 7.
    /// swapperList still stores them by suffix, so swapperList[0] is swapper1 and swapperList[8] is
    /// swapper9.
    /// </summary>
    public static Element swapper2;

    public static Element swapper4;

    public static Element swapper6;

    public static Element swapper3;

    public static Element swapper1;

    /// <summary>
    /// swapper2_1 through swapper2_9 are declared in a mixed order. That order does not affect
    /// swapper2_List, which initLevel fills by suffix.
    /// </summary>
    public static Element swapper2_2;

    public static Element swapper2_4;

    public static Element swapper2_6;

    public static Element swapper2_9;

    public static Element swapper2_8;

    public static Element swapper2_7;

    public static Element swapper2_5;

    public static Element swapper2_3;

    public static Element swapper2_1;

    /// <summary>
    /// The empP2 fields are declared from 9 down to 1. empP2_List reverses this, so index 0 holds
    /// empP2_1.
    /// </summary>
    public static Element empP2_9;

    public static Element empP2_8;

    public static Element empP2_7;

    public static Element empP2_6;

    public static Element empP2_5;

    public static Element empP2_4;

    public static Element empP2_3;

    public static Element empP2_2;

    public static Element empP2_1;

    public static Element swapper5;

    public static Element swapper9;

    public static Element swapper8;

    public static Element swapper7;

    /// <summary>
    /// empS1 through empS9 feed empSList by suffix, so empSList[i] is empS(i+1). For example,
    /// empSList[6] is empS7, even though empS7 is registered last.
    /// </summary>
    public static Element empS3;

    public static Element empS2;

    public static Element empS1;

    public static Element empS4;

    public static Element empS5;

    public static Element empS6;

    public static Element empS9;

    public static Element empS8;

    public static Element empS7;

    /// <summary>
    /// camActions2 is the only member of camActionsList. camActionUp belongs to no array and is
    /// reached only through its field.
    /// </summary>
    public static Element camActions2;

    public static Element camActionUp;

    /// <summary>
    /// empP1 heads the deepest registered group. p1Holds is registered as "empP1.p1Holds", and
    /// every element below it uses the three-part form "empP1.p1Holds.name".
    /// </summary>
    public static Element empP1;

    public static Element p1Holds;

    /// <summary>
    /// empP1_10 and empP1_11 join empP1_2 through empP1_9 in empP1_List. The start and end elements
    /// of the same group are kept out of that array.
    /// </summary>
    public static Element empP1_10;

    public static Element empP1_11;

    public static Element empP1_2;

    public static Element empP1_3;

    public static Element empP1_4;

    public static Element empP1_5;

    public static Element empP1_6;

    public static Element empP1_7;

    public static Element empP1_8;

    public static Element empP1_9;

    /// <summary>
    /// empP1_end and empP1_start are registered under p1Holds like their siblings, but no array
    /// includes them.
    /// </summary>
    public static Element empP1_end;

    public static Element empP1_start;

    /// <summary>
    /// p1B1 through p1B4 form p1BList in suffix order.
    /// </summary>
    public static Element p1B1;

    public static Element p1B2;

    public static Element p1B3;

    public static Element p1B4;

    /// <summary>
    /// p1Mover shares the p1Holds prefix but is left out of every array.
    /// </summary>
    public static Element p1Mover;

    /// <summary>
    /// p1Roto1 through p1Roto4 form p1RotoList, so p1RotoList[i] is p1Roto(i+1).
    /// </summary>
    public static Element p1Roto1;

    public static Element p1Roto2;

    public static Element p1Roto3;

    public static Element p1Roto4;

    /// <summary>
    /// The three iceImplode fields are declared in the order 2, 1, 3. iceImplodeList reorders them
    /// to 1, 2, 3.
    /// </summary>
    public static Element iceImplode2;

    public static Element iceImplode1;

    public static Element iceImplode3;

    /// <summary>
    /// ice1 is registered long after ice2 and ice3, but iceList still places it at index 0.
    /// </summary>
    public static Element ice3;

    /// <summary>
    /// iceCrack1 is the only member of iceCrackList.
    /// </summary>
    public static Element iceCrack1;

    public static Element ice2;

    public static Element gateSecret;

    public static Element doorSecret;

    public static Element secretZoom;

    public static Element camSecretClose;

    /// <summary>
    /// secretPlace2 through secretPlace4 and keySecretPlaced2 through keySecretPlaced4 are declared
    /// here. The "1" entries come much later. Both secretPlaceList and keySecretPlacedList still
    /// begin with their "1" entry and run to 4.
    /// </summary>
    public static Element secretPlace3;

    public static Element secretPlace4;

    public static Element secretPlace2;

    public static Element keySecretPlaced4;

    public static Element keySecretPlaced2;

    public static Element keySecretPlaced3;

    /// <summary>
    /// note2 is registered well before note1 and note3. noteList orders all three by suffix.
    /// </summary>
    public static Element note2;

    /// <summary>
    /// pot1_1, pot1_3 and pot2_2 are all registered under the pot1 prefix. pot2_2 is collected into
    /// pot2_List, not pot1_List, so array membership follows the field name rather than the
    /// registration prefix.
    /// </summary>
    public static Element pot1;

    public static Element pot1_3;

    public static Element pot2_2;

    public static Element pot1_1;

    /// <summary>
    /// Most camera and zoom fields from here on belong to no array. The exceptions are camP1, camP3
    /// and camP5 in camPList, camWheel2 in camWheelList and camMine2 in camMineList.
    /// </summary>
    public static Element camStart;

    public static Element camPortalInside;

    public static Element camLeftVia;

    public static Element camStairs;

    public static Element camRightVia;

    public static Element bottomRightZoom;

    public static Element bottomLeftZoom;

    public static Element topRightHider;

    public static Element camTopPortalKey;

    /// <summary>
    /// wheel2 is registered as a child of wheel2Holder and is the only member of wheelList.
    /// </summary>
    public static Element wheel2Holder;

    public static Element wheel2;

    public static Element topRightZoom;

    public static Element topRightMidZoom;

    public static Element topRightPortZoom;

    public static Element camP5;

    public static Element camTopRightIn;

    public static Element camWheel2;

    /// <summary>
    /// item_key2 is registered with no prefix. It still joins item_key1, which sits under p2Bottom,
    /// in item_keyList.
    /// </summary>
    public static Element item_key2;

    public static Element camP3;

    /// <summary>
    /// doorKeyBottom2 is the only member of doorKeyBottomList, so that array has length 1.
    /// </summary>
    public static Element doorKeyBottom2;

    public static Element camTopLever;

    public static Element mine2Zoom;

    public static Element camMine2;

    public static Element item_DoorBottom;

    public static Element camTopWheel;

    /// <summary>
    /// wheel1Holder and its child leftWheelStart are registered like the wheel2 pair, but unlike
    /// wheel2 they are placed in no array.
    /// </summary>
    public static Element wheel1Holder;

    public static Element leftWheelStart;

    public static Element camTopLeftIn;

    /// <summary>
    /// mine2Holder_2 is the only member of mine2Holder_List. Its child doorKey2 is collected,
    /// together with doorKey3 from mine4Holder, into doorKeyList.
    /// </summary>
    public static Element mine2Holder_2;

    public static Element mine2Hider;

    public static Element doorKey2;

    public static Element rightcolumnUp;

    public static Element leftcolumnUp;

    public static Element columnCoverRight;

    public static Element columnCoverLeft;

    public static Element keyLeftPlaced;

    public static Element rigthKeyPlace;

    public static Element camDoorRightBottom;

    public static Element rightDoorZoom;

    public static Element leftDoorInZoom;

    public static Element destroyIce;

    public static Element ice1;

    public static Element middleZoom;

    public static Element dLefth2;

    public static Element camDoorLeftBottom;

    /// <summary>
    /// Cylinder, Cube, Sphere and Plane are registered under exactly these capitalised strings and
    /// belong to no array.
    /// </summary>
    public static Element Cylinder;

    public static Element topLeftDoor;

    public static Element topRightDoor;

    public static Element Cube;

    public static Element doorRightBottom;

    public static Element camMain;

    public static Element camP1;

    public static Element base_hand_o;

    public static Element Sphere;

    /// <summary>
    /// holderKeys is the prefix for both the "Place" and the "Placed" elements. Each kind has its
    /// own arrays: squarePlaceList and squarePlacedList hold two entries, and circlePlaceList and
    /// circledPlacedList hold three. triPlace and triPlaced stay outside any array.
    /// </summary>
    public static Element holderKeys;

    public static Element squarePlace1;

    public static Element squarePlace2;

    public static Element circlePlace3;

    public static Element circlePlace2;

    public static Element circlePlace1;

    public static Element triPlace;

    public static Element circledPlaced3;

    public static Element squarePlaced2;

    public static Element squarePlaced1;

    public static Element circledPlaced2;

    public static Element circledPlaced1;

    public static Element triPlaced;

    /// <summary>
    /// secretPlace1 and keySecretPlaced1 are registered after the holderKeys group, but they still
    /// fill index 0 of their arrays.
    /// </summary>
    public static Element secretPlace1;

    public static Element keySecretPlaced1;

    public static Element Plane;

    /// <summary>
    /// rotatingStairs is the prefix for two camera and two zoom elements. Each is registered as
    /// "rotatingStairs.name" and none appears in an array.
    /// </summary>
    public static Element rotatingStairs;

    public static Element topInsideZoom;

    public static Element camTopStairs;

    public static Element stairsUpZoom;

    public static Element camStairsVia;

    public static Element topLeftZoom;

    /// <summary>
    /// mine5Holder is the prefix for item_portalKey and doorPkey. Neither is collected into an
    /// array.
    /// </summary>
    public static Element mine5Holder;

    public static Element item_portalKey;

    public static Element doorPkey;

    public static Element item_key3;

    /// <summary>
    /// mine4Holder is the prefix for doorKey3, every m4 element and all twenty-one mine4b elements.
    /// </summary>
    public static Element mine4Holder;

    public static Element doorKey3;

    /// <summary>
    /// The m4 fields split into groups by name: m4triple1 has three members, m4double1 and
    /// m4double2 have two each, and m4Solo1 has one. Each group gets its own array in suffix order.
    /// </summary>
    public static Element m4double1_1;

    public static Element m4Solo1_1;

    public static Element m4triple1_2;

    public static Element m4triple1_3;

    public static Element m4triple1_1;

    public static Element m4double2_2;

    public static Element m4double2_1;

    public static Element m4double1_2;

    /// <summary>
    /// mine4b21 down to mine4b1 are declared and registered in a partly descending, partly mixed
    /// order. mine4bList sorts them, so mine4bList[i] is mine4b(i+1), and its last index, 20, holds
    /// mine4b21.
    /// </summary>
    public static Element mine4b21;

    public static Element mine4b20;

    public static Element mine4b19;

    public static Element mine4b18;

    public static Element mine4b14;

    public static Element mine4b15;

    public static Element mine4b16;

    public static Element mine4b17;

    public static Element mine4b13;

    public static Element mine4b12;

    public static Element mine4b11;

    public static Element mine4b10;

    public static Element mine4b9;

    public static Element mine4b5;

    public static Element mine4b6;

    public static Element mine4b7;

    public static Element mine4b8;

    public static Element mine4b4;

    public static Element mine4b3;

    public static Element mine4b2;

    public static Element mine4b1;

    /// <summary>
    /// doorLeftBottom is declared next to dLefth1, but only dLefth1 and dLefth2 make up dLefthList.
    /// </summary>
    public static Element doorLeftBottom;

    public static Element dLefth1;

    public static Element portalKeyPlace;

    public static Element portalKeyPlaced;

    /// <summary>
    /// The handle group has three levels: empHandle2Holder, then handle2Base, then leverPortal,
    /// handle2door1 and handle2door2. Only the two handle2door elements form an array.
    /// </summary>
    public static Element empHandle2Holder;

    public static Element handle2Base;

    public static Element leverPortal;

    public static Element handle2door1;

    public static Element handle2door2;

    /// <summary>
    /// zadnji is registered under its own name and used in no array.
    /// </summary>
    public static Element zadnji;

    public static Element portalGate;

    /// <summary>
    /// pot2 through pot6 are each registered before their children. potList collects the six
    /// parents, so potList[i] is pot(i+1).
    /// </summary>
    public static Element pot2;

    public static Element pot2_1;

    public static Element pot2_3;

    public static Element pot3;

    public static Element pot3_1;

    public static Element pot3_2;

    public static Element pot3_3;

    public static Element pot4;

    public static Element pot4_1;

    public static Element pot4_2;

    public static Element pot4_3;

    public static Element pot5;

    public static Element pot5_1;

    public static Element pot5_2;

    public static Element pot5_3;

    public static Element pot6;

    public static Element pot6_1;

    public static Element pot6_2;

    public static Element pot6_3;

    /// <summary>
    /// pot6_4 makes pot6_List the only pot child array with four entries. Each of the others has
    /// three, except pot1_List, which has two.
    /// </summary>
    public static Element pot6_4;

    public static Element note1;

    public static Element note3;

    /// <summary>
    /// p2Bottom is registered just before its child item_key1, which uses the "p2Bottom." prefix.
    /// </summary>
    public static Element p2Bottom;

    public static Element item_key1;

    /// <summary>
    /// Each array field is null until initLevel assigns it a fresh array. An array keeps the
    /// references its fields held at that moment, so reassigning a field later does not change the
    /// array.
    /// </summary>
    public static Element[] wheelList;

    public static Element[] empPList;

    public static Element[] camActionsList;

    public static Element[] mine2Holder_List;

    public static Element[] handle2doorList;

    public static Element[] pot3_List;

    public static Element[] secretPlaceList;

    public static Element[] swapper2_List;

    public static Element[] pot4_List;

    public static Element[] empP2_List;

    public static Element[] doorKeyList;

    public static Element[] potList;

    public static Element[] squarePlacedList;

    public static Element[] circledPlacedList;

    public static Element[] m4triple1_List;

    public static Element[] empP1_List;

    public static Element[] noteList;

    public static Element[] m4double2_List;

    public static Element[] item_keyList;

    public static Element[] keySecretPlacedList;

    /// <summary>
    /// camWheelList and camMineList each wrap a single camera element, camWheel2 and camMine2.
    /// </summary>
    public static Element[] camWheelList;

    public static Element[] camMineList;

    public static Element[] swapperList;

    public static Element[] iceList;

    public static Element[] pot5_List;

    public static Element[] doorKeyBottomList;

    public static Element[] iceCrackList;

    public static Element[] p1BList;

    public static Element[] m4Solo1_List;

    public static Element[] dLefthList;

    public static Element[] m4double1_List;

    public static Element[] mine4bList;

    public static Element[] empSList;

    public static Element[] iceImplodeList;

    /// <summary>
    /// camPList holds only the odd-numbered camera fields, so index i maps to camP(2i+1). For
    /// example, camPList[2] is camP5.
    /// </summary>
    public static Element[] camPList;

    public static Element[] circlePlaceList;

    public static Element[] squarePlaceList;

    public static Element[] p1RotoList;

    public static Element[] pot6_List;

    public static Element[] pot1_List;

    public static Element[] pot2_List;

    /// <summary>
    /// Runs in two phases. First it assigns every field from registerElement, then it builds every
    /// array from those fields. Reversing the phases would fill the arrays with nulls, because the
    /// static fields would not yet be set. Calling it again replaces all fields and arrays with new
    /// ones, and any array copied earlier by a caller keeps its old references.
    /// </summary>
    public static void initLevel()
    {
        // Each call passes the field's own name, or a dotted path to it, and stores the returned
        // Element in the matching static field.
        swapper2 = CameraControls.registerElement("swapper2");
        swapper4 = CameraControls.registerElement("swapper4");
        swapper6 = CameraControls.registerElement("swapper6");
        swapper3 = CameraControls.registerElement("swapper3");
        swapper1 = CameraControls.registerElement("swapper1");
        swapper2_2 = CameraControls.registerElement("swapper2_2");
        swapper2_4 = CameraControls.registerElement("swapper2_4");
        swapper2_6 = CameraControls.registerElement("swapper2_6");
        swapper2_9 = CameraControls.registerElement("swapper2_9");
        swapper2_8 = CameraControls.registerElement("swapper2_8");
        swapper2_7 = CameraControls.registerElement("swapper2_7");
        swapper2_5 = CameraControls.registerElement("swapper2_5");
        swapper2_3 = CameraControls.registerElement("swapper2_3");
        swapper2_1 = CameraControls.registerElement("swapper2_1");
        empP2_9 = CameraControls.registerElement("empP2_9");
        empP2_8 = CameraControls.registerElement("empP2_8");
        empP2_7 = CameraControls.registerElement("empP2_7");
        empP2_6 = CameraControls.registerElement("empP2_6");
        empP2_5 = CameraControls.registerElement("empP2_5");
        empP2_4 = CameraControls.registerElement("empP2_4");
        empP2_3 = CameraControls.registerElement("empP2_3");
        empP2_2 = CameraControls.registerElement("empP2_2");
        empP2_1 = CameraControls.registerElement("empP2_1");
        swapper5 = CameraControls.registerElement("swapper5");
        swapper9 = CameraControls.registerElement("swapper9");
        swapper8 = CameraControls.registerElement("swapper8");
        swapper7 = CameraControls.registerElement("swapper7");
        empS3 = CameraControls.registerElement("empS3");
        empS2 = CameraControls.registerElement("empS2");
        empS1 = CameraControls.registerElement("empS1");
        empS4 = CameraControls.registerElement("empS4");
        empS5 = CameraControls.registerElement("empS5");
        empS6 = CameraControls.registerElement("empS6");
        empS9 = CameraControls.registerElement("empS9");
        empS8 = CameraControls.registerElement("empS8");
        empS7 = CameraControls.registerElement("empS7");
        camActions2 = CameraControls.registerElement("camActions2");
        camActionUp = CameraControls.registerElement("camActionUp");
        empP1 = CameraControls.registerElement("empP1");
        // This is the first dotted name. Each parent is registered before any string that uses it
        // as a prefix, and that holds for every group registered below.
        p1Holds = CameraControls.registerElement("empP1.p1Holds");
        empP1_10 = CameraControls.registerElement("empP1.p1Holds.empP1_10");
        empP1_11 = CameraControls.registerElement("empP1.p1Holds.empP1_11");
        empP1_2 = CameraControls.registerElement("empP1.p1Holds.empP1_2");
        empP1_3 = CameraControls.registerElement("empP1.p1Holds.empP1_3");
        empP1_4 = CameraControls.registerElement("empP1.p1Holds.empP1_4");
        empP1_5 = CameraControls.registerElement("empP1.p1Holds.empP1_5");
        empP1_6 = CameraControls.registerElement("empP1.p1Holds.empP1_6");
        empP1_7 = CameraControls.registerElement("empP1.p1Holds.empP1_7");
        empP1_8 = CameraControls.registerElement("empP1.p1Holds.empP1_8");
        empP1_9 = CameraControls.registerElement("empP1.p1Holds.empP1_9");
        empP1_end = CameraControls.registerElement("empP1.p1Holds.empP1_end");
        empP1_start = CameraControls.registerElement("empP1.p1Holds.empP1_start");
        p1B1 = CameraControls.registerElement("empP1.p1Holds.p1B1");
        p1B2 = CameraControls.registerElement("empP1.p1Holds.p1B2");
        p1B3 = CameraControls.registerElement("empP1.p1Holds.p1B3");
        p1B4 = CameraControls.registerElement("empP1.p1Holds.p1B4");
        p1Mover = CameraControls.registerElement("empP1.p1Holds.p1Mover");
        p1Roto1 = CameraControls.registerElement("empP1.p1Holds.p1Roto1");
        p1Roto2 = CameraControls.registerElement("empP1.p1Holds.p1Roto2");
        p1Roto3 = CameraControls.registerElement("empP1.p1Holds.p1Roto3");
        p1Roto4 = CameraControls.registerElement("empP1.p1Holds.p1Roto4");
        iceImplode2 = CameraControls.registerElement("iceImplode2");
        iceImplode1 = CameraControls.registerElement("iceImplode1");
        iceImplode3 = CameraControls.registerElement("iceImplode3");
        ice3 = CameraControls.registerElement("ice3");
        iceCrack1 = CameraControls.registerElement("iceCrack1");
        ice2 = CameraControls.registerElement("ice2");
        gateSecret = CameraControls.registerElement("gateSecret");
        doorSecret = CameraControls.registerElement("doorSecret");
        secretZoom = CameraControls.registerElement("secretZoom");
        camSecretClose = CameraControls.registerElement("camSecretClose");
        secretPlace3 = CameraControls.registerElement("secretPlace3");
        secretPlace4 = CameraControls.registerElement("secretPlace4");
        secretPlace2 = CameraControls.registerElement("secretPlace2");
        keySecretPlaced4 = CameraControls.registerElement("keySecretPlaced4");
        keySecretPlaced2 = CameraControls.registerElement("keySecretPlaced2");
        keySecretPlaced3 = CameraControls.registerElement("keySecretPlaced3");
        note2 = CameraControls.registerElement("note2");
        pot1 = CameraControls.registerElement("pot1");
        // pot2_2 is registered under "pot1." even though its field name, and the array it later
        // joins, use the pot2 name.
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot2_2 = CameraControls.registerElement("pot1.pot2_2");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        camStart = CameraControls.registerElement("camStart");
        camPortalInside = CameraControls.registerElement("camPortalInside");
        camLeftVia = CameraControls.registerElement("camLeftVia");
        camStairs = CameraControls.registerElement("camStairs");
        camRightVia = CameraControls.registerElement("camRightVia");
        bottomRightZoom = CameraControls.registerElement("bottomRightZoom");
        bottomLeftZoom = CameraControls.registerElement("bottomLeftZoom");
        topRightHider = CameraControls.registerElement("topRightHider");
        camTopPortalKey = CameraControls.registerElement("camTopPortalKey");
        wheel2Holder = CameraControls.registerElement("wheel2Holder");
        wheel2 = CameraControls.registerElement("wheel2Holder.wheel2");
        topRightZoom = CameraControls.registerElement("topRightZoom");
        topRightMidZoom = CameraControls.registerElement("topRightMidZoom");
        topRightPortZoom = CameraControls.registerElement("topRightPortZoom");
        camP5 = CameraControls.registerElement("camP5");
        camTopRightIn = CameraControls.registerElement("camTopRightIn");
        camWheel2 = CameraControls.registerElement("camWheel2");
        item_key2 = CameraControls.registerElement("item_key2");
        camP3 = CameraControls.registerElement("camP3");
        doorKeyBottom2 = CameraControls.registerElement("doorKeyBottom2");
        camTopLever = CameraControls.registerElement("camTopLever");
        mine2Zoom = CameraControls.registerElement("mine2Zoom");
        camMine2 = CameraControls.registerElement("camMine2");
        item_DoorBottom = CameraControls.registerElement("item_DoorBottom");
        camTopWheel = CameraControls.registerElement("camTopWheel");
        wheel1Holder = CameraControls.registerElement("wheel1Holder");
        leftWheelStart = CameraControls.registerElement("wheel1Holder.leftWheelStart");
        camTopLeftIn = CameraControls.registerElement("camTopLeftIn");
        mine2Holder_2 = CameraControls.registerElement("mine2Holder_2");
        // Both children of mine2Holder_2 are registered directly after it, using the
        // "mine2Holder_2." prefix.
        mine2Hider = CameraControls.registerElement("mine2Holder_2.mine2Hider");
        doorKey2 = CameraControls.registerElement("mine2Holder_2.doorKey2");
        rightcolumnUp = CameraControls.registerElement("rightcolumnUp");
        leftcolumnUp = CameraControls.registerElement("leftcolumnUp");
        columnCoverRight = CameraControls.registerElement("columnCoverRight");
        columnCoverLeft = CameraControls.registerElement("columnCoverLeft");
        keyLeftPlaced = CameraControls.registerElement("keyLeftPlaced");
        rigthKeyPlace = CameraControls.registerElement("rigthKeyPlace");
        camDoorRightBottom = CameraControls.registerElement("camDoorRightBottom");
        rightDoorZoom = CameraControls.registerElement("rightDoorZoom");
        leftDoorInZoom = CameraControls.registerElement("leftDoorInZoom");
        destroyIce = CameraControls.registerElement("destroyIce");
        ice1 = CameraControls.registerElement("ice1");
        middleZoom = CameraControls.registerElement("middleZoom");
        dLefth2 = CameraControls.registerElement("dLefth2");
        camDoorLeftBottom = CameraControls.registerElement("camDoorLeftBottom");
        Cylinder = CameraControls.registerElement("Cylinder");
        topLeftDoor = CameraControls.registerElement("topLeftDoor");
        topRightDoor = CameraControls.registerElement("topRightDoor");
        Cube = CameraControls.registerElement("Cube");
        doorRightBottom = CameraControls.registerElement("doorRightBottom");
        camMain = CameraControls.registerElement("camMain");
        camP1 = CameraControls.registerElement("camP1");
        base_hand_o = CameraControls.registerElement("base_hand_o");
        Sphere = CameraControls.registerElement("Sphere");
        holderKeys = CameraControls.registerElement("holderKeys");
        // The twelve holderKeys children are registered in mixed order, with the "Place" and
        // "Placed" forms interleaved.
        squarePlace1 = CameraControls.registerElement("holderKeys.squarePlace1");
        squarePlace2 = CameraControls.registerElement("holderKeys.squarePlace2");
        circlePlace3 = CameraControls.registerElement("holderKeys.circlePlace3");
        circlePlace2 = CameraControls.registerElement("holderKeys.circlePlace2");
        circlePlace1 = CameraControls.registerElement("holderKeys.circlePlace1");
        triPlace = CameraControls.registerElement("holderKeys.triPlace");
        circledPlaced3 = CameraControls.registerElement("holderKeys.circledPlaced3");
        squarePlaced2 = CameraControls.registerElement("holderKeys.squarePlaced2");
        squarePlaced1 = CameraControls.registerElement("holderKeys.squarePlaced1");
        circledPlaced2 = CameraControls.registerElement("holderKeys.circledPlaced2");
        circledPlaced1 = CameraControls.registerElement("holderKeys.circledPlaced1");
        triPlaced = CameraControls.registerElement("holderKeys.triPlaced");
        secretPlace1 = CameraControls.registerElement("secretPlace1");
        keySecretPlaced1 = CameraControls.registerElement("keySecretPlaced1");
        Plane = CameraControls.registerElement("Plane");
        rotatingStairs = CameraControls.registerElement("rotatingStairs");
        topInsideZoom = CameraControls.registerElement("rotatingStairs.topInsideZoom");
        camTopStairs = CameraControls.registerElement("rotatingStairs.camTopStairs");
        stairsUpZoom = CameraControls.registerElement("rotatingStairs.stairsUpZoom");
        camStairsVia = CameraControls.registerElement("rotatingStairs.camStairsVia");
        topLeftZoom = CameraControls.registerElement("topLeftZoom");
        mine5Holder = CameraControls.registerElement("mine5Holder");
        item_portalKey = CameraControls.registerElement("mine5Holder.item_portalKey");
        doorPkey = CameraControls.registerElement("mine5Holder.doorPkey");
        item_key3 = CameraControls.registerElement("item_key3");
        mine4Holder = CameraControls.registerElement("mine4Holder");
        doorKey3 = CameraControls.registerElement("mine4Holder.doorKey3");
        m4double1_1 = CameraControls.registerElement("mine4Holder.m4double1_1");
        m4Solo1_1 = CameraControls.registerElement("mine4Holder.m4Solo1_1");
        m4triple1_2 = CameraControls.registerElement("mine4Holder.m4triple1_2");
        m4triple1_3 = CameraControls.registerElement("mine4Holder.m4triple1_3");
        m4triple1_1 = CameraControls.registerElement("mine4Holder.m4triple1_1");
        m4double2_2 = CameraControls.registerElement("mine4Holder.m4double2_2");
        m4double2_1 = CameraControls.registerElement("mine4Holder.m4double2_1");
        m4double1_2 = CameraControls.registerElement("mine4Holder.m4double1_2");
        mine4b21 = CameraControls.registerElement("mine4Holder.mine4b21");
        mine4b20 = CameraControls.registerElement("mine4Holder.mine4b20");
        mine4b19 = CameraControls.registerElement("mine4Holder.mine4b19");
        mine4b18 = CameraControls.registerElement("mine4Holder.mine4b18");
        mine4b14 = CameraControls.registerElement("mine4Holder.mine4b14");
        mine4b15 = CameraControls.registerElement("mine4Holder.mine4b15");
        mine4b16 = CameraControls.registerElement("mine4Holder.mine4b16");
        mine4b17 = CameraControls.registerElement("mine4Holder.mine4b17");
        mine4b13 = CameraControls.registerElement("mine4Holder.mine4b13");
        mine4b12 = CameraControls.registerElement("mine4Holder.mine4b12");
        mine4b11 = CameraControls.registerElement("mine4Holder.mine4b11");
        mine4b10 = CameraControls.registerElement("mine4Holder.mine4b10");
        mine4b9 = CameraControls.registerElement("mine4Holder.mine4b9");
        mine4b5 = CameraControls.registerElement("mine4Holder.mine4b5");
        mine4b6 = CameraControls.registerElement("mine4Holder.mine4b6");
        mine4b7 = CameraControls.registerElement("mine4Holder.mine4b7");
        mine4b8 = CameraControls.registerElement("mine4Holder.mine4b8");
        mine4b4 = CameraControls.registerElement("mine4Holder.mine4b4");
        mine4b3 = CameraControls.registerElement("mine4Holder.mine4b3");
        mine4b2 = CameraControls.registerElement("mine4Holder.mine4b2");
        mine4b1 = CameraControls.registerElement("mine4Holder.mine4b1");
        doorLeftBottom = CameraControls.registerElement("doorLeftBottom");
        dLefth1 = CameraControls.registerElement("dLefth1");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        empHandle2Holder = CameraControls.registerElement("empHandle2Holder");
        handle2Base = CameraControls.registerElement("empHandle2Holder.handle2Base");
        // This string has three parts, the greatest depth in the method. It requires both
        // empHandle2Holder and handle2Base to appear as prefixes.
        leverPortal = CameraControls.registerElement("empHandle2Holder.handle2Base.leverPortal");
        handle2door1 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");
        handle2door2 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");
        zadnji = CameraControls.registerElement("zadnji");
        portalGate = CameraControls.registerElement("portalGate");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        note1 = CameraControls.registerElement("note1");
        note3 = CameraControls.registerElement("note3");
        p2Bottom = CameraControls.registerElement("p2Bottom");
        // This is the last registration. Every array built below reads fields that have already
        // been assigned in this call.
        item_key1 = CameraControls.registerElement("p2Bottom.item_key1");
        // Several arrays below have only one member, so index 0 is also their only valid index.
        wheelList = new Element[]
        {
            wheel2
        };
        empPList = new Element[]
        {
            empP1
        };
        camActionsList = new Element[]
        {
            camActions2
        };
        mine2Holder_List = new Element[]
        {
            mine2Holder_2
        };
        // leverPortal shares the handle2Base prefix with the two handle2door elements but is not
        // part of this array.
        handle2doorList = new Element[]
        {
            handle2door1,
            handle2door2
        };
        pot3_List = new Element[]
        {
            pot3_1,
            pot3_2,
            pot3_3
        };
        secretPlaceList = new Element[]
        {
            secretPlace1,
            secretPlace2,
            secretPlace3,
            secretPlace4
        };
        // Elements are ordered by suffix rather than registration order, so swapper2_List[4] is
        // swapper2_5.
        swapper2_List = new Element[]
        {
            swapper2_1,
            swapper2_2,
            swapper2_3,
            swapper2_4,
            swapper2_5,
            swapper2_6,
            swapper2_7,
            swapper2_8,
            swapper2_9
        };
        pot4_List = new Element[]
        {
            pot4_1,
            pot4_2,
            pot4_3
        };
        empP2_List = new Element[]
        {
            empP2_1,
            empP2_2,
            empP2_3,
            empP2_4,
            empP2_5,
            empP2_6,
            empP2_7,
            empP2_8,
            empP2_9
        };
        // There is no doorKey1 in this array: index 0 is doorKey2 and index 1 is doorKey3. The two
        // members come from different parents.
        doorKeyList = new Element[]
        {
            doorKey2,
            doorKey3
        };
        // The children of each pot are collected separately into pot1_List through pot6_List.
        potList = new Element[]
        {
            pot1,
            pot2,
            pot3,
            pot4,
            pot5,
            pot6
        };
        squarePlacedList = new Element[]
        {
            squarePlaced1,
            squarePlaced2
        };
        circledPlacedList = new Element[]
        {
            circledPlaced1,
            circledPlaced2,
            circledPlaced3
        };
        m4triple1_List = new Element[]
        {
            m4triple1_1,
            m4triple1_2,
            m4triple1_3
        };
        // The first entry is empP1_2, so index i holds empP1_(i+2). For example, empP1_List[8] is
        // empP1_10. start and end are excluded.
        empP1_List = new Element[]
        {
            empP1_2,
            empP1_3,
            empP1_4,
            empP1_5,
            empP1_6,
            empP1_7,
            empP1_8,
            empP1_9,
            empP1_10,
            empP1_11
        };
        noteList = new Element[]
        {
            note1,
            note2,
            note3
        };
        m4double2_List = new Element[]
        {
            m4double2_1,
            m4double2_2
        };
        // The members come from different places: item_key1 is under p2Bottom, while item_key2 and
        // item_key3 have no prefix.
        item_keyList = new Element[]
        {
            item_key1,
            item_key2,
            item_key3
        };
        keySecretPlacedList = new Element[]
        {
            keySecretPlaced1,
            keySecretPlaced2,
            keySecretPlaced3,
            keySecretPlaced4
        };
        camWheelList = new Element[]
        {
            camWheel2
        };
        camMineList = new Element[]
        {
            camMine2
        };
        // swapperList[i] is swapper(i+1), independent of the scrambled registration order.
        swapperList = new Element[]
        {
            swapper1,
            swapper2,
            swapper3,
            swapper4,
            swapper5,
            swapper6,
            swapper7,
            swapper8,
            swapper9
        };
        // iceList orders ice1, ice2 and ice3 by suffix. The separate iceImplodeList and
        // iceCrackList do the same for their groups.
        iceList = new Element[]
        {
            ice1,
            ice2,
            ice3
        };
        pot5_List = new Element[]
        {
            pot5_1,
            pot5_2,
            pot5_3
        };
        doorKeyBottomList = new Element[]
        {
            doorKeyBottom2
        };
        iceCrackList = new Element[]
        {
            iceCrack1
        };
        p1BList = new Element[]
        {
            p1B1,
            p1B2,
            p1B3,
            p1B4
        };
        m4Solo1_List = new Element[]
        {
            m4Solo1_1
        };
        dLefthList = new Element[]
        {
            dLefth1,
            dLefth2
        };
        m4double1_List = new Element[]
        {
            m4double1_1,
            m4double1_2
        };
        // This is the largest array, with 21 entries in suffix order. Valid indexes run from 0 to
        // 20.
        mine4bList = new Element[]
        {
            mine4b1,
            mine4b2,
            mine4b3,
            mine4b4,
            mine4b5,
            mine4b6,
            mine4b7,
            mine4b8,
            mine4b9,
            mine4b10,
            mine4b11,
            mine4b12,
            mine4b13,
            mine4b14,
            mine4b15,
            mine4b16,
            mine4b17,
            mine4b18,
            mine4b19,
            mine4b20,
            mine4b21
        };
        empSList = new Element[]
        {
            empS1,
            empS2,
            empS3,
            empS4,
            empS5,
            empS6,
            empS7,
            empS8,
            empS9
        };
        iceImplodeList = new Element[]
        {
            iceImplode1,
            iceImplode2,
            iceImplode3
        };
        // There is no camP2 or camP4 in this array. Its three entries are camP1, camP3 and camP5,
        // at indexes 0 to 2.
        camPList = new Element[]
        {
            camP1,
            camP3,
            camP5
        };
        circlePlaceList = new Element[]
        {
            circlePlace1,
            circlePlace2,
            circlePlace3
        };
        squarePlaceList = new Element[]
        {
            squarePlace1,
            squarePlace2
        };
        p1RotoList = new Element[]
        {
            p1Roto1,
            p1Roto2,
            p1Roto3,
            p1Roto4
        };
        pot6_List = new Element[]
        {
            pot6_1,
            pot6_2,
            pot6_3,
            pot6_4
        };
        // pot1_List skips a "2" entry, so index 1 is pot1_3, not pot1_2.
        pot1_List = new Element[]
        {
            pot1_1,
            pot1_3
        };
        // pot2_2 sits at index 1 here even though it was registered under the pot1 prefix.
        pot2_List = new Element[]
        {
            pot2_1,
            pot2_2,
            pot2_3
        };
    }
}
