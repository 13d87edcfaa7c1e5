/*
 * Stores handles to this level's scene objects in static fields and collects related handles into
 * arrays. initLevel fills each field by passing a dot-separated path string to
 * CameraControls.registerElement and keeping the returned Element. It then builds every array from
 * those fields. Until initLevel runs, every field and array holds null, so code that reads them
 * must run after it. The arrays give related objects a fixed index order, such as bridges 0 to 4
 * or temples 1 to 4, which does not depend on the order the objects were registered in.
 */
using UnityEngine;

/// <summary>
/// LevelBase82 declares no instance members. All of its state is static, so every reader of
/// LevelBase82 shares one set of handles no matter how many instances exist.
/// </summary>
public class LevelBase82 : LevelBase
{

/// <summary>
/// Each single Element field is assigned once per initLevel call. Its value is the registerElement
/// result for a path whose last segment is the field's own name. For example, ladderLeftTower comes
/// from "ladderLeftTower" and p3Base comes from "empP3.p3Base2.p3Base".
/// </summary>
public static Element ladderLeftTower;
public static Element p2Zoom;
public static Element camTemple3LadderVia1;
public static Element temple3LadderZoom;
public static Element camTemple3Ladder;
public static Element camP2;
public static Element camP3;
public static Element camTemple4Ladder;
public static Element temple4LadderZoom;
public static Element camTemple4LadderVia1;
/// <summary>
/// pot24 goes into potList, at index 13. Its three numbered parts go into pot24_List, where index 0
/// is pot24_1 and index 2 is pot24_3, even though they are declared and registered in the order 3,
/// 2, 1.
/// </summary>
public static Element pot24;
public static Element pot24_3;
public static Element pot24_2;
public static Element pot24_1;
/// <summary>
/// pot21 has four parts, declared in descending order. pot21_List reverses that order, so
/// pot21_List[3] is pot21_4.
/// </summary>
public static Element pot21;
public static Element pot21_4;
public static Element pot21_3;
public static Element pot21_2;
public static Element pot21_1;
/// <summary>
/// pot20 sits at index 9 of potList, directly after pot10. Its four parts fill pot20_List in
/// ascending order.
/// </summary>
public static Element pot20;
public static Element pot20_4;
public static Element pot20_3;
public static Element pot20_2;
public static Element pot20_1;
public static Element p3Zoom;
public static Element camMidVia1;
public static Element camBackDoor;
public static Element Torus;
public static Element camTemple3;
public static Element camTemple4;
/// <summary>
/// These are the fields whose registration paths go deepest under empP3. p3Base2 and p3Base lie on
/// the path, and each empP3DownS and empP3UpS marker, both p3 tokens, and item_piece1 sit under
/// "empP3.p3Base2.p3Base".
/// </summary>
public static Element empP3;
public static Element p3Base2;
public static Element p3Base;
/// <summary>
/// The DownS numbers jump from 4 to 8, so only eleven DownS fields exist. empP3DownSList stores
/// them in ascending order, which means index 4 is empP3DownS8, not a marker numbered 5.
/// </summary>
public static Element empP3DownS14;
public static Element empP3DownS13;
public static Element empP3DownS12;
public static Element empP3DownS11;
public static Element empP3DownS10;
public static Element empP3DownS9;
public static Element empP3DownS8;
public static Element empP3DownS4;
public static Element empP3DownS3;
public static Element empP3DownS2;
public static Element empP3DownS1;
/// <summary>
/// The UpS numbers skip 6, 11 and 12, which leaves thirteen fields. In empP3UpSList, index 5 is
/// therefore empP3UpS7 and index 9 is empP3UpS13.
/// </summary>
public static Element empP3UpS16;
public static Element empP3UpS15;
public static Element empP3UpS14;
public static Element empP3UpS13;
public static Element empP3UpS10;
public static Element empP3UpS9;
public static Element empP3UpS8;
public static Element empP3UpS7;
public static Element empP3UpS5;
public static Element empP3UpS4;
public static Element empP3UpS3;
public static Element empP3UpS2;
public static Element empP3UpS1;
/// <summary>
/// Neither p3 token is put into any array. Code reaches them only through these two fields. The
/// same holds for the p2 tokens, the p1 tokens and pDragToken.
/// </summary>
public static Element p3TokenUp;
public static Element p3TokenDown;
/// <summary>
/// item_piece1 is registered under the empP3 path. It is the first entry of item_pieceList, whose
/// other two entries come from the p1 and p2 groups.
/// </summary>
public static Element item_piece1;
/// <summary>
/// This is the empP2 group. Its fields follow the same path pattern as the empP3 group, with every
/// marker, both tokens and item_piece3 under "empP2.p2Base2.p2Base".
/// </summary>
public static Element empP2;
public static Element p2Base2;
public static Element p2Base;
public static Element item_piece3;
/// <summary>
/// The DownS numbers here skip 2 and 10, which gives fourteen fields. empP2DownSList lists them
/// from 1 to 16, so empP2DownSList[1] is empP2DownS3.
/// </summary>
public static Element empP2DownS16;
public static Element empP2DownS15;
public static Element empP2DownS14;
public static Element empP2DownS13;
public static Element empP2DownS12;
public static Element empP2DownS11;
public static Element empP2DownS9;
public static Element empP2DownS8;
public static Element empP2DownS7;
public static Element empP2DownS6;
public static Element empP2DownS5;
public static Element empP2DownS4;
public static Element empP2DownS3;
public static Element empP2DownS1;
/// <summary>
/// The UpS numbers skip 8 and 10 and stop at 15, which gives thirteen fields. In empP2UpSList,
/// index 7 is empP2UpS9 and index 8 is empP2UpS11.
/// </summary>
public static Element empP2UpS15;
public static Element empP2UpS14;
public static Element empP2UpS13;
public static Element empP2UpS12;
public static Element empP2UpS11;
public static Element empP2UpS9;
public static Element empP2UpS7;
public static Element empP2UpS6;
public static Element empP2UpS5;
public static Element empP2UpS4;
public static Element empP2UpS3;
public static Element empP2UpS2;
public static Element empP2UpS1;
public static Element p2TokenDown;
public static Element p2TokenUp;
/// <summary>
/// temple4 and temple3 are registered as top-level paths. In templeList they sit at indices 3 and
/// 2, after temple1 and temple2.
/// </summary>
public static Element temple4;
public static Element temple3;
/// <summary>
/// The p1 group has no empP1 field. Its paths start at the top-level "p1Base2", and only p1Base2
/// goes into p1BaseList.
/// </summary>
public static Element p1Base2;
public static Element p1Base;
public static Element item_piece2;
/// <summary>
/// The DownS numbers here skip 3, which leaves seven fields. empP1DownSList runs 1, 2, 4, 5, 6, 7,
/// 8.
/// </summary>
public static Element empP1DownS8;
public static Element empP1DownS7;
public static Element empP1DownS6;
public static Element empP1DownS5;
public static Element empP1DownS4;
public static Element empP1DownS2;
public static Element empP1DownS1;
/// <summary>
/// Only UpS 1 and 4 through 8 exist, which is six fields. empP1UpSList[1] is therefore empP1UpS4.
/// </summary>
public static Element empP1UpS8;
public static Element empP1UpS7;
public static Element empP1UpS6;
public static Element empP1UpS5;
public static Element empP1UpS4;
public static Element empP1UpS1;
public static Element p1TokenDown;
public static Element p1TokenUp;
/// <summary>
/// Every pDrag field other than pDragBase is registered under the "pDragBase" path. pDragDoor sits
/// one level deeper, under empPDragDoor.
/// </summary>
public static Element pDragBase;
public static Element note3Door;
public static Element empPDragDoor;
public static Element pDragDoor;
public static Element pDragPlace3;
public static Element pDragPlace2;
/// <summary>
/// The empPDragS fields are declared and registered in a mixed order: 5, 2, 9, 10, 8, 7, 6, 4, 3,
/// 1. empPDragSList reorders them from 1 to 10.
/// </summary>
public static Element empPDragS5;
public static Element empPDragS2;
public static Element empPDragS9;
public static Element empPDragS10;
public static Element empPDragS8;
public static Element empPDragS7;
public static Element empPDragS6;
public static Element empPDragS4;
public static Element empPDragS3;
public static Element empPDragS1;
public static Element pDragPiece1;
public static Element pDragPiece2;
public static Element pDragPiece3;
public static Element pDragPlace1;
public static Element pDragToken;
public static Element item_portalKey;
/// <summary>
/// Each bridge is registered under the empBridge field with the same number. empBridgeList and
/// bridgeList therefore pair up by index from 0 to 4.
/// </summary>
public static Element empBridge3;
public static Element bridge3;
public static Element empBridge4;
public static Element bridge4;
public static Element empBridge2;
public static Element bridge2;
public static Element midZoom;
public static Element camMain;
/// <summary>
/// triangle1 and triangle2 both sit under "doorColumns.pTriangleDoor". triangleList orders them 1
/// then 2.
/// </summary>
public static Element doorColumns;
public static Element pTriangleDoor;
public static Element triangle2;
public static Element triangle1;
public static Element empBridge0;
public static Element bridge0;
/// <summary>
/// camTemple2 is a top-level path. temple2 itself is registered next, and the temple2 zoom and
/// camera fields are registered under "temple2".
/// </summary>
public static Element camTemple2;
public static Element temple2;
public static Element temple2InsideZoom;
public static Element camTemple2Inside;
public static Element pDragZoom;
public static Element temple2DoorZoom;
public static Element potRoomZoom;
public static Element temple2LZoom;
public static Element p1Zoom;
public static Element camTemple2Door;
public static Element camPotRoomVia1;
public static Element camTemple2L;
public static Element camPotRoom;
public static Element camP1;
public static Element camPDrag;
/// <summary>
/// The four loose circles sit directly under "pCircleBase". The four circlePlaced fields sit one
/// level deeper, under "pCircleBase.circleBase".
/// </summary>
public static Element pCircleBase;
public static Element circleBase;
public static Element circlePlaced3;
public static Element circlePlaced4;
public static Element circlePlaced1;
public static Element circlePlaced2;
public static Element circle3;
public static Element circle1;
public static Element circle2;
public static Element circle4;
/// <summary>
/// The square group mirrors the circle group with three of each: loose squares under "pSquareBase",
/// and placed squares under "pSquareBase.squareBase".
/// </summary>
public static Element pSquareBase;
public static Element squareBase;
public static Element squarePlaced3;
public static Element squarePlaced1;
public static Element squarePlaced2;
public static Element square1;
public static Element square3;
public static Element square2;
public static Element empBridge1;
public static Element bridge1;
/// <summary>
/// temple1 is registered as a top-level path. Most of the fields declared after it, up to
/// portalEnergy, are registered under "temple1".
/// </summary>
public static Element temple1;
public static Element temple1InsideZoom;
public static Element camTemple1Inside;
public static Element camTemple1DoorAction;
public static Element camPSquare;
public static Element camPCircle;
public static Element camTemple1L;
public static Element camTemple1R;
public static Element camTemple1Door;
public static Element pCircleZoom;
public static Element pSquareZoom;
public static Element temple1LZoom;
public static Element temple1RZoom;
public static Element temple1DoorZoom;
public static Element portalZoom;
public static Element empTemple1Door;
public static Element temple1DoorR;
public static Element temple1DoorL;
/// <summary>
/// portalGate is registered under "temple1". The portal cameras, portalKeyPlaced, placeKey, portal
/// and portalEnergy are all registered under "temple1.portalGate".
/// </summary>
public static Element portalGate;
public static Element camPortal;
public static Element camThroughPortal;
public static Element portalKeyPlaced;
public static Element placeKey;
public static Element portal;
public static Element portalEnergy;
public static Element pTriangleZoom;
/// <summary>
/// platform is the first segment of the paths for pot22, pot23, bridgeZoom, Cylinder, camMid and
/// the handle chain.
/// </summary>
public static Element platform;
public static Element pot23;
public static Element pot23_4;
public static Element pot23_3;
public static Element pot23_2;
public static Element pot23_1;
public static Element pot22;
/// <summary>
/// These three fields carry an extra underscore, pot_22_, while their parent field is named pot22.
/// The registration paths use these names exactly as written.
/// </summary>
public static Element pot_22_3;
public static Element pot_22_2;
public static Element pot_22_1;
public static Element bridgeZoom;
public static Element Cylinder;
/// <summary>
/// note1 is registered under "platform.Cylinder". It is the first entry of noteList.
/// </summary>
public static Element note1;
public static Element camMid;
public static Element empHandle;
public static Element handle;
public static Element handleGrab;
public static Element camPTriangle;
public static Element camTemple1;
public static Element water;
/// <summary>
/// pot10, pot2 and pot4 through pot9 are registered as top-level paths, with their numbered parts
/// one segment below each.
/// </summary>
public static Element pot10;
public static Element pot10_1;
public static Element pot10_2;
public static Element pot10_3;
public static Element pot2;
/// <summary>
/// The parts of pot2 are named pot_2_1 to pot_2_3, with an underscore after pot. They go into
/// pot_2_List, not into a list named after pot2.
/// </summary>
public static Element pot_2_1;
public static Element pot_2_2;
public static Element pot_2_3;
public static Element pot4;
public static Element pot4_1;
public static Element pot4_2;
public static Element pot4_3;
public static Element pot5;
public static Element pot5_1;
public static Element pot5_2;
public static Element pot5_3;
public static Element pot5_4;
public static Element pot6;
public static Element pot6_1;
public static Element pot6_2;
public static Element pot6_3;
public static Element pot6_4;
public static Element pot7;
public static Element pot7_1;
public static Element pot7_2;
/// <summary>
/// note2 is declared among the pot7 parts because it is registered under "pot7.pot7_2". It is still
/// not part of pot7_List.
/// </summary>
public static Element note2;
public static Element pot7_3;
/// <summary>
/// note3 is registered as a top-level path, unlike note1 and note2. note3Door is a separate field
/// under "pDragBase" and is not in noteList.
/// </summary>
public static Element note3;
public static Element pot8;
public static Element pot8_1;
public static Element pot8_2;
public static Element pot8_3;
public static Element pot8_4;
public static Element pot1;
public static Element pot1_1;
public static Element pot1_2;
public static Element pot1_3;
public static Element pot1_4;
public static Element pot9;
public static Element pot9_1;
public static Element pot9_2;
public static Element pot9_3;
public static Element ladderRightTower;

/// <summary>
/// Each array is assigned in initLevel after all single fields. It holds the references those
/// fields had at that moment, so reassigning a field afterwards does not change the array, and
/// replacing an array entry does not change the field.
/// </summary>
public static Element[] pot7_List;
public static Element[] empP2DownSList;
public static Element[] camPList;
public static Element[] pot20_List;
public static Element[] circlePlacedList;
public static Element[] noteList;
public static Element[] camMidViaList;
public static Element[] empPList;
public static Element[] empP1DownSList;
/// <summary>
/// Each Via list holds exactly one Element, the single numbered via field with the matching name.
/// </summary>
public static Element[] camTemple4LadderViaList;
public static Element[] empBridgeList;
public static Element[] triangleList;
public static Element[] empP2UpSList;
public static Element[] p1BaseList;
public static Element[] pot5_List;
public static Element[] empP1UpSList;
public static Element[] pot21_List;
public static Element[] empPDragSList;
public static Element[] empP3UpSList;
public static Element[] camPotRoomViaList;
public static Element[] circleList;
public static Element[] item_pieceList;
public static Element[] potList;
public static Element[] pot_2_List;
public static Element[] p2BaseList;
public static Element[] pot23_List;
public static Element[] pot10_List;
public static Element[] pot6_List;
public static Element[] empP3DownSList;
public static Element[] camTempleList;
public static Element[] camTemple3LadderViaList;
public static Element[] squareList;
public static Element[] pot24_List;
public static Element[] pDragPieceList;
public static Element[] bridgeList;
public static Element[] pot9_List;
public static Element[] p3BaseList;
public static Element[] templeList;
public static Element[] pot_22_List;
public static Element[] pot4_List;
public static Element[] pot1_List;
public static Element[] squarePlacedList;
public static Element[] pDragPlaceList;
public static Element[] pot8_List;



/// <summary>
/// initLevel must run before any other code reads these fields. The registrations come first and
/// the arrays second. If an array were built before its fields were registered, it would capture
/// null entries. Calling initLevel again replaces every field and array with fresh results.
/// </summary>
public static void initLevel() {
    // In this method, every path with a dotted prefix comes after the registration of that prefix.
    // For example, "empP3" is registered before "empP3.p3Base2", which is registered before
    // "empP3.p3Base2.p3Base".
    ladderLeftTower = CameraControls.registerElement("ladderLeftTower");
    p2Zoom = CameraControls.registerElement("p2Zoom");
    camTemple3LadderVia1 = CameraControls.registerElement("camTemple3LadderVia1");
    temple3LadderZoom = CameraControls.registerElement("temple3LadderZoom");
    camTemple3Ladder = CameraControls.registerElement("camTemple3Ladder");
    camP2 = CameraControls.registerElement("camP2");
    camP3 = CameraControls.registerElement("camP3");
    camTemple4Ladder = CameraControls.registerElement("camTemple4Ladder");
    temple4LadderZoom = CameraControls.registerElement("temple4LadderZoom");
    camTemple4LadderVia1 = CameraControls.registerElement("camTemple4LadderVia1");
    pot24 = CameraControls.registerElement("pot24");
    pot24_3 = CameraControls.registerElement("pot24.pot24_3");
    pot24_2 = CameraControls.registerElement("pot24.pot24_2");
    pot24_1 = CameraControls.registerElement("pot24.pot24_1");
    pot21 = CameraControls.registerElement("pot21");
    pot21_4 = CameraControls.registerElement("pot21.pot21_4");
    pot21_3 = CameraControls.registerElement("pot21.pot21_3");
    pot21_2 = CameraControls.registerElement("pot21.pot21_2");
    pot21_1 = CameraControls.registerElement("pot21.pot21_1");
    pot20 = CameraControls.registerElement("pot20");
    pot20_4 = CameraControls.registerElement("pot20.pot20_4");
    pot20_3 = CameraControls.registerElement("pot20.pot20_3");
    pot20_2 = CameraControls.registerElement("pot20.pot20_2");
    pot20_1 = CameraControls.registerElement("pot20.pot20_1");
    p3Zoom = CameraControls.registerElement("p3Zoom");
    camMidVia1 = CameraControls.registerElement("camMidVia1");
    camBackDoor = CameraControls.registerElement("camBackDoor");
    Torus = CameraControls.registerElement("Torus");
    camTemple3 = CameraControls.registerElement("camTemple3");
    camTemple4 = CameraControls.registerElement("camTemple4");
    // This block of 29 registrations covers the empP3 chain, its markers, both tokens and
    // item_piece1. Every path below the first two extends "empP3.p3Base2.p3Base".
    empP3 = CameraControls.registerElement("empP3");
    p3Base2 = CameraControls.registerElement("empP3.p3Base2");
    p3Base = CameraControls.registerElement("empP3.p3Base2.p3Base");
    empP3DownS14 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS14");
    empP3DownS13 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS13");
    empP3DownS12 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS12");
    empP3DownS11 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS11");
    empP3DownS10 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS10");
    empP3DownS9 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS9");
    empP3DownS8 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS8");
    empP3DownS4 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS4");
    empP3DownS3 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS3");
    empP3DownS2 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS2");
    empP3DownS1 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS1");
    empP3UpS16 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS16");
    empP3UpS15 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS15");
    empP3UpS14 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS14");
    empP3UpS13 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS13");
    empP3UpS10 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS10");
    empP3UpS9 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS9");
    empP3UpS8 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS8");
    empP3UpS7 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS7");
    empP3UpS5 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS5");
    empP3UpS4 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS4");
    empP3UpS3 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS3");
    empP3UpS2 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS2");
    empP3UpS1 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS1");
    p3TokenUp = CameraControls.registerElement("empP3.p3Base2.p3Base.p3TokenUp");
    p3TokenDown = CameraControls.registerElement("empP3.p3Base2.p3Base.p3TokenDown");
    item_piece1 = CameraControls.registerElement("empP3.p3Base2.p3Base.item_piece1");
    // The empP2 block follows the same nesting as empP3. The marker registrations use the same
    // descending numbering, with gaps at DownS 2 and 10 and at UpS 8 and 10.
    empP2 = CameraControls.registerElement("empP2");
    p2Base2 = CameraControls.registerElement("empP2.p2Base2");
    p2Base = CameraControls.registerElement("empP2.p2Base2.p2Base");
    item_piece3 = CameraControls.registerElement("empP2.p2Base2.p2Base.item_piece3");
    empP2DownS16 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS16");
    empP2DownS15 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS15");
    empP2DownS14 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS14");
    empP2DownS13 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS13");
    empP2DownS12 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS12");
    empP2DownS11 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS11");
    empP2DownS9 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS9");
    empP2DownS8 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS8");
    empP2DownS7 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS7");
    empP2DownS6 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS6");
    empP2DownS5 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS5");
    empP2DownS4 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS4");
    empP2DownS3 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS3");
    empP2DownS1 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS1");
    empP2UpS15 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS15");
    empP2UpS14 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS14");
    empP2UpS13 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS13");
    empP2UpS12 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS12");
    empP2UpS11 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS11");
    empP2UpS9 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS9");
    empP2UpS7 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS7");
    empP2UpS6 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS6");
    empP2UpS5 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS5");
    empP2UpS4 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS4");
    empP2UpS3 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS3");
    empP2UpS2 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS2");
    empP2UpS1 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS1");
    p2TokenDown = CameraControls.registerElement("empP2.p2Base2.p2Base.p2TokenDown");
    p2TokenUp = CameraControls.registerElement("empP2.p2Base2.p2Base.p2TokenUp");
    temple4 = CameraControls.registerElement("temple4");
    temple3 = CameraControls.registerElement("temple3");
    // The p1 paths begin at "p1Base2". Unlike the p2 and p3 paths, they have no leading empP1
    // segment.
    p1Base2 = CameraControls.registerElement("p1Base2");
    p1Base = CameraControls.registerElement("p1Base2.p1Base");
    item_piece2 = CameraControls.registerElement("p1Base2.p1Base.item_piece2");
    empP1DownS8 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS8");
    empP1DownS7 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS7");
    empP1DownS6 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS6");
    empP1DownS5 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS5");
    empP1DownS4 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS4");
    empP1DownS2 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS2");
    empP1DownS1 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS1");
    empP1UpS8 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS8");
    empP1UpS7 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS7");
    empP1UpS6 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS6");
    empP1UpS5 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS5");
    empP1UpS4 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS4");
    empP1UpS1 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS1");
    p1TokenDown = CameraControls.registerElement("p1Base2.p1Base.p1TokenDown");
    p1TokenUp = CameraControls.registerElement("p1Base2.p1Base.p1TokenUp");
    // pDragBase is registered before any of its children. The 21 paths that follow all begin with
    // "pDragBase.".
    pDragBase = CameraControls.registerElement("pDragBase");
    note3Door = CameraControls.registerElement("pDragBase.note3Door");
    empPDragDoor = CameraControls.registerElement("pDragBase.empPDragDoor");
    pDragDoor = CameraControls.registerElement("pDragBase.empPDragDoor.pDragDoor");
    pDragPlace3 = CameraControls.registerElement("pDragBase.pDragPlace3");
    pDragPlace2 = CameraControls.registerElement("pDragBase.pDragPlace2");
    empPDragS5 = CameraControls.registerElement("pDragBase.empPDragS5");
    empPDragS2 = CameraControls.registerElement("pDragBase.empPDragS2");
    empPDragS9 = CameraControls.registerElement("pDragBase.empPDragS9");
    empPDragS10 = CameraControls.registerElement("pDragBase.empPDragS10");
    empPDragS8 = CameraControls.registerElement("pDragBase.empPDragS8");
    empPDragS7 = CameraControls.registerElement("pDragBase.empPDragS7");
    empPDragS6 = CameraControls.registerElement("pDragBase.empPDragS6");
    empPDragS4 = CameraControls.registerElement("pDragBase.empPDragS4");
    empPDragS3 = CameraControls.registerElement("pDragBase.empPDragS3");
    empPDragS1 = CameraControls.registerElement("pDragBase.empPDragS1");
    pDragPiece1 = CameraControls.registerElement("pDragBase.pDragPiece1");
    pDragPiece2 = CameraControls.registerElement("pDragBase.pDragPiece2");
    pDragPiece3 = CameraControls.registerElement("pDragBase.pDragPiece3");
    pDragPlace1 = CameraControls.registerElement("pDragBase.pDragPlace1");
    pDragToken = CameraControls.registerElement("pDragBase.pDragToken");
    item_portalKey = CameraControls.registerElement("pDragBase.item_portalKey");
    // Each bridge path is "empBridgeN.bridgeN", registered directly after its own empBridgeN. The
    // bridges are registered in the order 3, 4, 2, 0, 1.
    empBridge3 = CameraControls.registerElement("empBridge3");
    bridge3 = CameraControls.registerElement("empBridge3.bridge3");
    empBridge4 = CameraControls.registerElement("empBridge4");
    bridge4 = CameraControls.registerElement("empBridge4.bridge4");
    empBridge2 = CameraControls.registerElement("empBridge2");
    bridge2 = CameraControls.registerElement("empBridge2.bridge2");
    midZoom = CameraControls.registerElement("midZoom");
    camMain = CameraControls.registerElement("camMain");
    doorColumns = CameraControls.registerElement("doorColumns");
    pTriangleDoor = CameraControls.registerElement("doorColumns.pTriangleDoor");
    triangle2 = CameraControls.registerElement("doorColumns.pTriangleDoor.triangle2");
    triangle1 = CameraControls.registerElement("doorColumns.pTriangleDoor.triangle1");
    empBridge0 = CameraControls.registerElement("empBridge0");
    bridge0 = CameraControls.registerElement("empBridge0.bridge0");
    camTemple2 = CameraControls.registerElement("camTemple2");
    temple2 = CameraControls.registerElement("temple2");
    temple2InsideZoom = CameraControls.registerElement("temple2.temple2InsideZoom");
    camTemple2Inside = CameraControls.registerElement("temple2.camTemple2Inside");
    pDragZoom = CameraControls.registerElement("temple2.pDragZoom");
    temple2DoorZoom = CameraControls.registerElement("temple2.temple2DoorZoom");
    potRoomZoom = CameraControls.registerElement("temple2.potRoomZoom");
    temple2LZoom = CameraControls.registerElement("temple2.temple2LZoom");
    p1Zoom = CameraControls.registerElement("temple2.p1Zoom");
    camTemple2Door = CameraControls.registerElement("temple2.camTemple2Door");
    camPotRoomVia1 = CameraControls.registerElement("temple2.camPotRoomVia1");
    camTemple2L = CameraControls.registerElement("temple2.camTemple2L");
    camPotRoom = CameraControls.registerElement("temple2.camPotRoom");
    camP1 = CameraControls.registerElement("temple2.camP1");
    camPDrag = CameraControls.registerElement("temple2.camPDrag");
    // The circlePlaced fields are registered in the order 3, 4, 1, 2, and the loose circles in the
    // order 3, 1, 2, 4. circlePlacedList and circleList both sort them by number.
    pCircleBase = CameraControls.registerElement("pCircleBase");
    circleBase = CameraControls.registerElement("pCircleBase.circleBase");
    circlePlaced3 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced3");
    circlePlaced4 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced4");
    circlePlaced1 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced1");
    circlePlaced2 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced2");
    circle3 = CameraControls.registerElement("pCircleBase.circle3");
    circle1 = CameraControls.registerElement("pCircleBase.circle1");
    circle2 = CameraControls.registerElement("pCircleBase.circle2");
    circle4 = CameraControls.registerElement("pCircleBase.circle4");
    pSquareBase = CameraControls.registerElement("pSquareBase");
    squareBase = CameraControls.registerElement("pSquareBase.squareBase");
    squarePlaced3 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced3");
    squarePlaced1 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced1");
    squarePlaced2 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced2");
    square1 = CameraControls.registerElement("pSquareBase.square1");
    square3 = CameraControls.registerElement("pSquareBase.square3");
    square2 = CameraControls.registerElement("pSquareBase.square2");
    empBridge1 = CameraControls.registerElement("empBridge1");
    bridge1 = CameraControls.registerElement("empBridge1.bridge1");
    // The temple1 subtree is registered in one run. It starts with the zooms and cameras, then the
    // door pair under empTemple1Door, then the portal group under portalGate.
    temple1 = CameraControls.registerElement("temple1");
    temple1InsideZoom = CameraControls.registerElement("temple1.temple1InsideZoom");
    camTemple1Inside = CameraControls.registerElement("temple1.camTemple1Inside");
    camTemple1DoorAction = CameraControls.registerElement("temple1.camTemple1DoorAction");
    camPSquare = CameraControls.registerElement("temple1.camPSquare");
    camPCircle = CameraControls.registerElement("temple1.camPCircle");
    camTemple1L = CameraControls.registerElement("temple1.camTemple1L");
    camTemple1R = CameraControls.registerElement("temple1.camTemple1R");
    camTemple1Door = CameraControls.registerElement("temple1.camTemple1Door");
    pCircleZoom = CameraControls.registerElement("temple1.pCircleZoom");
    pSquareZoom = CameraControls.registerElement("temple1.pSquareZoom");
    temple1LZoom = CameraControls.registerElement("temple1.temple1LZoom");
    temple1RZoom = CameraControls.registerElement("temple1.temple1RZoom");
    temple1DoorZoom = CameraControls.registerElement("temple1.temple1DoorZoom");
    portalZoom = CameraControls.registerElement("temple1.portalZoom");
    empTemple1Door = CameraControls.registerElement("temple1.empTemple1Door");
    temple1DoorR = CameraControls.registerElement("temple1.empTemple1Door.temple1DoorR");
    temple1DoorL = CameraControls.registerElement("temple1.empTemple1Door.temple1DoorL");
    portalGate = CameraControls.registerElement("temple1.portalGate");
    camPortal = CameraControls.registerElement("temple1.portalGate.camPortal");
    camThroughPortal = CameraControls.registerElement("temple1.portalGate.camThroughPortal");
    portalKeyPlaced = CameraControls.registerElement("temple1.portalGate.portalKeyPlaced");
    placeKey = CameraControls.registerElement("temple1.portalGate.placeKey");
    portal = CameraControls.registerElement("temple1.portalGate.portal");
    portalEnergy = CameraControls.registerElement("temple1.portalGate.portalEnergy");
    pTriangleZoom = CameraControls.registerElement("pTriangleZoom");
    // handleGrab has the deepest path in this region: "platform.empHandle.handle.handleGrab".
    platform = CameraControls.registerElement("platform");
    pot23 = CameraControls.registerElement("platform.pot23");
    pot23_4 = CameraControls.registerElement("platform.pot23.pot23_4");
    pot23_3 = CameraControls.registerElement("platform.pot23.pot23_3");
    pot23_2 = CameraControls.registerElement("platform.pot23.pot23_2");
    pot23_1 = CameraControls.registerElement("platform.pot23.pot23_1");
    pot22 = CameraControls.registerElement("platform.pot22");
    pot_22_3 = CameraControls.registerElement("platform.pot22.pot_22_3");
    pot_22_2 = CameraControls.registerElement("platform.pot22.pot_22_2");
    pot_22_1 = CameraControls.registerElement("platform.pot22.pot_22_1");
    bridgeZoom = CameraControls.registerElement("platform.bridgeZoom");
    Cylinder = CameraControls.registerElement("platform.Cylinder");
    note1 = CameraControls.registerElement("platform.Cylinder.note1");
    camMid = CameraControls.registerElement("platform.camMid");
    empHandle = CameraControls.registerElement("platform.empHandle");
    handle = CameraControls.registerElement("platform.empHandle.handle");
    handleGrab = CameraControls.registerElement("platform.empHandle.handle.handleGrab");
    camPTriangle = CameraControls.registerElement("camPTriangle");
    camTemple1 = CameraControls.registerElement("camTemple1");
    water = CameraControls.registerElement("water");
    pot10 = CameraControls.registerElement("pot10");
    pot10_1 = CameraControls.registerElement("pot10.pot10_1");
    pot10_2 = CameraControls.registerElement("pot10.pot10_2");
    pot10_3 = CameraControls.registerElement("pot10.pot10_3");
    pot2 = CameraControls.registerElement("pot2");
    pot_2_1 = CameraControls.registerElement("pot2.pot_2_1");
    pot_2_2 = CameraControls.registerElement("pot2.pot_2_2");
    pot_2_3 = CameraControls.registerElement("pot2.pot_2_3");
    pot4 = CameraControls.registerElement("pot4");
    pot4_1 = CameraControls.registerElement("pot4.pot4_1");
    pot4_2 = CameraControls.registerElement("pot4.pot4_2");
    pot4_3 = CameraControls.registerElement("pot4.pot4_3");
    pot5 = CameraControls.registerElement("pot5");
    pot5_1 = CameraControls.registerElement("pot5.pot5_1");
    pot5_2 = CameraControls.registerElement("pot5.pot5_2");
    pot5_3 = CameraControls.registerElement("pot5.pot5_3");
    pot5_4 = CameraControls.registerElement("pot5.pot5_4");
    pot6 = CameraControls.registerElement("pot6");
    pot6_1 = CameraControls.registerElement("pot6.pot6_1");
    pot6_2 = CameraControls.registerElement("pot6.pot6_2");
    pot6_3 = CameraControls.registerElement("pot6.pot6_3");
    pot6_4 = CameraControls.registerElement("pot6.pot6_4");
    pot7 = CameraControls.registerElement("pot7");
    pot7_1 = CameraControls.registerElement("pot7.pot7_1");
    pot7_2 = CameraControls.registerElement("pot7.pot7_2");
    note2 = CameraControls.registerElement("pot7.pot7_2.note2");
    pot7_3 = CameraControls.registerElement("pot7.pot7_3");
    // note3 is registered as a plain top-level name, unlike the other two notes.
    note3 = CameraControls.registerElement("note3");
    pot8 = CameraControls.registerElement("pot8");
    pot8_1 = CameraControls.registerElement("pot8.pot8_1");
    pot8_2 = CameraControls.registerElement("pot8.pot8_2");
    pot8_3 = CameraControls.registerElement("pot8.pot8_3");
    pot8_4 = CameraControls.registerElement("pot8.pot8_4");
    pot1 = CameraControls.registerElement("pot1");
    pot1_1 = CameraControls.registerElement("pot1.pot1_1");
    pot1_2 = CameraControls.registerElement("pot1.pot1_2");
    pot1_3 = CameraControls.registerElement("pot1.pot1_3");
    pot1_4 = CameraControls.registerElement("pot1.pot1_4");
    pot9 = CameraControls.registerElement("pot9");
    pot9_1 = CameraControls.registerElement("pot9.pot9_1");
    pot9_2 = CameraControls.registerElement("pot9.pot9_2");
    pot9_3 = CameraControls.registerElement("pot9.pot9_3");
    ladderRightTower = CameraControls.registerElement("ladderRightTower");

    // Everything after this point only packs already-registered fields into arrays. No further
    // registerElement calls are made.
    pot7_List = new Element[]{pot7_1,pot7_2,pot7_3}; 
    // The gaps in the marker numbering carry into the array indices. In empP2DownSList, index 0 is
    // empP2DownS1, index 1 is empP2DownS3, and index 8 is empP2DownS11, for 14 entries in all.
    empP2DownSList = new Element[]{empP2DownS1,empP2DownS3,empP2DownS4,empP2DownS5,empP2DownS6,empP2DownS7,empP2DownS8,empP2DownS9,empP2DownS11,empP2DownS12,empP2DownS13,empP2DownS14,empP2DownS15,empP2DownS16}; 
    // camP1 comes from a path under "temple2", while camP2 and camP3 are top-level paths. camPList
    // still orders them 1, 2, 3.
    camPList = new Element[]{camP1,camP2,camP3}; 
    pot20_List = new Element[]{pot20_1,pot20_2,pot20_3,pot20_4}; 
    circlePlacedList = new Element[]{circlePlaced1,circlePlaced2,circlePlaced3,circlePlaced4}; 
    noteList = new Element[]{note1,note2,note3}; 
    camMidViaList = new Element[]{camMidVia1}; 
    // empPList holds only empP2 at index 0 and empP3 at index 1, because there is no empP1 field
    // to include. Index 0 here therefore matches the second entry of camPList.
    empPList = new Element[]{empP2,empP3}; 
    empP1DownSList = new Element[]{empP1DownS1,empP1DownS2,empP1DownS4,empP1DownS5,empP1DownS6,empP1DownS7,empP1DownS8}; 
    camTemple4LadderViaList = new Element[]{camTemple4LadderVia1}; 
    // empBridgeList and bridgeList both run from 0 to 4. For every i, bridgeList[i] was registered
    // under the path of empBridgeList[i], so bridgeList[3] came from "empBridge3.bridge3".
    empBridgeList = new Element[]{empBridge0,empBridge1,empBridge2,empBridge3,empBridge4}; 
    triangleList = new Element[]{triangle1,triangle2}; 
    empP2UpSList = new Element[]{empP2UpS1,empP2UpS2,empP2UpS3,empP2UpS4,empP2UpS5,empP2UpS6,empP2UpS7,empP2UpS9,empP2UpS11,empP2UpS12,empP2UpS13,empP2UpS14,empP2UpS15}; 
    // Each of the three Base lists holds one Element, the outer p*Base2 object, rather than the
    // inner p*Base.
    p1BaseList = new Element[]{p1Base2}; 
    pot5_List = new Element[]{pot5_1,pot5_2,pot5_3,pot5_4}; 
    empP1UpSList = new Element[]{empP1UpS1,empP1UpS4,empP1UpS5,empP1UpS6,empP1UpS7,empP1UpS8}; 
    pot21_List = new Element[]{pot21_1,pot21_2,pot21_3,pot21_4}; 
    // empPDragSList is ordered 1 to 10, not in the order the fields were registered.
    // empPDragSList[0] is empPDragS1 and empPDragSList[9] is empPDragS10.
    empPDragSList = new Element[]{empPDragS1,empPDragS2,empPDragS3,empPDragS4,empPDragS5,empPDragS6,empPDragS7,empPDragS8,empPDragS9,empPDragS10}; 
    // empP3UpSList has 13 entries. Because numbers 6, 11 and 12 are absent, index 9 is empP3UpS13.
    empP3UpSList = new Element[]{empP3UpS1,empP3UpS2,empP3UpS3,empP3UpS4,empP3UpS5,empP3UpS7,empP3UpS8,empP3UpS9,empP3UpS10,empP3UpS13,empP3UpS14,empP3UpS15,empP3UpS16}; 
    camPotRoomViaList = new Element[]{camPotRoomVia1}; 
    circleList = new Element[]{circle1,circle2,circle3,circle4}; 
    // item_pieceList index 0 holds the piece registered under empP3, index 1 the piece under
    // p1Base2, and index 2 the piece under empP2.
    item_pieceList = new Element[]{item_piece1,item_piece2,item_piece3}; 
    // potList holds the 14 top-level pot objects in numeric order, with pot3 and pot11 to pot19
    // absent. So potList[8] is pot10, potList[9] is pot20 and potList[13] is pot24. pot22 and
    // pot23 are included even though their paths start with "platform".
    potList = new Element[]{pot1,pot2,pot4,pot5,pot6,pot7,pot8,pot9,pot10,pot20,pot21,pot22,pot23,pot24}; 
    pot_2_List = new Element[]{pot_2_1,pot_2_2,pot_2_3}; 
    p2BaseList = new Element[]{p2Base2}; 
    pot23_List = new Element[]{pot23_1,pot23_2,pot23_3,pot23_4}; 
    pot10_List = new Element[]{pot10_1,pot10_2,pot10_3}; 
    pot6_List = new Element[]{pot6_1,pot6_2,pot6_3,pot6_4}; 
    // empP3DownSList has 11 entries. After index 3 (empP3DownS4) it jumps to empP3DownS8 at index
    // 4.
    empP3DownSList = new Element[]{empP3DownS1,empP3DownS2,empP3DownS3,empP3DownS4,empP3DownS8,empP3DownS9,empP3DownS10,empP3DownS11,empP3DownS12,empP3DownS13,empP3DownS14}; 
    // camTempleList and templeList are both ordered 1 to 4, so index i in one pairs with index i
    // in the other. For example, camTempleList[1] is camTemple2 and templeList[1] is temple2.
    camTempleList = new Element[]{camTemple1,camTemple2,camTemple3,camTemple4}; 
    camTemple3LadderViaList = new Element[]{camTemple3LadderVia1}; 
    squareList = new Element[]{square1,square2,square3}; 
    pot24_List = new Element[]{pot24_1,pot24_2,pot24_3}; 
    // pDragPieceList and pDragPlaceList each hold three entries ordered by number, so index i
    // refers to piece i+1 and place i+1.
    pDragPieceList = new Element[]{pDragPiece1,pDragPiece2,pDragPiece3}; 
    bridgeList = new Element[]{bridge0,bridge1,bridge2,bridge3,bridge4}; 
    pot9_List = new Element[]{pot9_1,pot9_2,pot9_3}; 
    p3BaseList = new Element[]{p3Base2}; 
    templeList = new Element[]{temple1,temple2,temple3,temple4}; 
    pot_22_List = new Element[]{pot_22_1,pot_22_2,pot_22_3}; 
    pot4_List = new Element[]{pot4_1,pot4_2,pot4_3}; 
    pot1_List = new Element[]{pot1_1,pot1_2,pot1_3,pot1_4}; 
    // squarePlacedList pairs by index with squareList: both have three entries, ordered 1 to 3,
    // even though squarePlaced3 was registered first.
    squarePlacedList = new Element[]{squarePlaced1,squarePlaced2,squarePlaced3}; 
    pDragPlaceList = new Element[]{pDragPlace1,pDragPlace2,pDragPlace3}; 
    // pot8_List is the last array assigned, with four entries. Once this line runs, every static
    // field and array declared in this class holds its value from this call.
    pot8_List = new Element[]{pot8_1,pot8_2,pot8_3,pot8_4}; 

}
}
