/*
 * Binds named scene elements for one level to static fields and groups related ones into arrays.
 * The one method, initLevel, passes each path string to CameraControls.registerElement and stores
 * the Element it returns. Every field and array therefore keeps its default value until that
 * method has run. Dotted strings name an element beneath another path that is also registered,
 * such as the chain under pillarRotator or the parts under each pot. The arrays are filled last,
 * from the fields just assigned, so other code can reach sets such as p1 to p8 or pot01 to pot07
 * by index.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// All members are static, so there is one set of references shared by every caller, reached
/// through the class name. These fields are separate from the fields of the same name in
/// LevelBase42, such as note1 and portalGate.
/// </summary>
public class LevelBase41 : LevelBase {
/// <summary>
/// Each single-element field below is assigned exactly once per initLevel call, from a matching
/// path string. The field name and the last segment of its path match in every case here.
/// </summary>
public static Element camGateAction;
public static Element pillarRotator;
public static Element columnRight;
public static Element note3;
public static Element holderRight2;
/// <summary>
/// p1_1 to p1_8 sit under holderRight2 and are later gathered, in ascending order, into p1_List.
/// </summary>
public static Element p1_1;
public static Element p1_2;
public static Element p1_3;
public static Element p1_4;
public static Element p1_5;
public static Element p1_6;
public static Element p1_7;
public static Element p1_8;
public static Element holderRight;
/// <summary>
/// Declared from p8 down to p1, but pList stores them from p1 up, so the declaration order says
/// nothing about array indices.
/// </summary>
public static Element p8;
public static Element p7;
public static Element p6;
public static Element p5;
public static Element p4;
public static Element p3;
public static Element p2;
public static Element p1;
public static Element buttonsBlocker;
public static Element note2;
/// <summary>
/// Each potNN field is a parent path, and its potNN_k fields are registered beneath it. pot03 is
/// the only pot with four parts; the others have three.
/// </summary>
public static Element pot07;
public static Element pot07_3;
public static Element pot07_2;
public static Element pot07_1;
public static Element pot06;
public static Element pot06_3;
public static Element pot06_2;
public static Element pot06_1;
public static Element pot05;
public static Element pot05_3;
public static Element pot05_2;
public static Element pot05_1;
public static Element pot04;
public static Element pot04_1;
public static Element pot04_2;
public static Element pot04_3;
public static Element pot03;
public static Element pot03_4;
public static Element pot03_3;
public static Element pot03_2;
public static Element pot03_1;
public static Element pot02;
public static Element pot02_3;
public static Element pot02_2;
public static Element pot02_1;
public static Element pot01;
public static Element pot01_3;
public static Element pot01_2;
public static Element pot01_1;
public static Element portalZoom;
public static Element camPortalThrough;
public static Element camPortal;
public static Element empPuzzle;
public static Element empHint;
public static Element camTempleLeftZoom;
public static Element camTempleRightZoom;
public static Element Empty12;
public static Element wheelLid;
public static Element drawer;
public static Element item_portalKey;
public static Element item_portalKeyPlaced;
public static Element wheelLidCenter;
public static Element chestZoom;
public static Element camTempleInsideChest;
public static Element templeDoorZoom;
public static Element camTempleInside;
public static Element camFinalDoor;
public static Element templeZoom;
public static Element templeLeftZoom;
public static Element templeRightZoom;
public static Element camTemple;
public static Element templeZoom1;
public static Element overBridge2Zoom;
public static Element camIce2;
public static Element camIce1;
public static Element overBridgeZoom;
public static Element bridgeZoom;
public static Element camBeforeBridge;
public static Element camDoor1;
public static Element Empty;
public static Element doorEntrance;
public static Element handleLeft;
public static Element handleLeftZoom;
public static Element iceBlock2;
public static Element iceBlock1;
public static Element handleRight;
public static Element handleRightZoom;
public static Element templeDoors;
public static Element p2aB2;
public static Element portalKeyHit;
public static Element zadnji;
public static Element portalGate;
public static Element note1;
/// <summary>
/// Each array is rebuilt by every initLevel call as a new instance. Code that kept a reference to
/// an older array keeps seeing the elements from that earlier call.
/// </summary>
public static Element[] camDoorList;
public static Element[] templeZoomList;
public static Element[] EmptyList;
public static Element[] pot03_List;
public static Element[] camIceList;
public static Element[] p1_List;
public static Element[] pot02_List;
public static Element[] pot04_List;
public static Element[] pot06_List;
public static Element[] p2aBList;
public static Element[] pList;
public static Element[] potList;
public static Element[] noteList;
public static Element[] iceBlockList;
public static Element[] holderRightList;
public static Element[] pot01_List;
public static Element[] pot07_List;
public static Element[] pot05_List;
/// <summary>
/// Registers every path first and builds the arrays afterwards. Fields must be read only after this
/// runs. A second call replaces every field and array with whatever registerElement returns then.
/// </summary>
public static void initLevel () {
// In every case, a dotted path is registered on a later line than the path it extends:
// pillarRotator comes before pillarRotator.columnRight, which comes before its holders and their
// children. Keep that order when adding entries, since the shown code does not say whether
// registerElement depends on it.
camGateAction=CameraControls.registerElement("camGateAction");
pillarRotator=CameraControls.registerElement("pillarRotator");
columnRight=CameraControls.registerElement("pillarRotator.columnRight");
note3=CameraControls.registerElement("pillarRotator.columnRight.note3");
holderRight2=CameraControls.registerElement("pillarRotator.columnRight.holderRight2");
// The p1_k paths run through holderRight2, while the pN paths further down run through
// holderRight. The two sets are siblings under columnRight, not one nested in the other.
p1_1=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_1");
p1_2=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_2");
p1_3=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_3");
p1_4=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_4");
p1_5=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_5");
p1_6=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_6");
p1_7=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_7");
p1_8=CameraControls.registerElement("pillarRotator.columnRight.holderRight2.p1_8");
holderRight=CameraControls.registerElement("pillarRotator.columnRight.holderRight");
p8=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p8");
p7=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p7");
p6=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p6");
p5=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p5");
p4=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p4");
p3=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p3");
p2=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p2");
p1=CameraControls.registerElement("pillarRotator.columnRight.holderRight.p1");
buttonsBlocker=CameraControls.registerElement("buttonsBlocker");
note2=CameraControls.registerElement("note2");
// Parent first, then its parts, repeated for pot07 down to pot01. The parts inside each group are
// listed in descending order for most pots, but ascending for pot04.
pot07=CameraControls.registerElement("pot07");
pot07_3=CameraControls.registerElement("pot07.pot07_3");
pot07_2=CameraControls.registerElement("pot07.pot07_2");
pot07_1=CameraControls.registerElement("pot07.pot07_1");
pot06=CameraControls.registerElement("pot06");
pot06_3=CameraControls.registerElement("pot06.pot06_3");
pot06_2=CameraControls.registerElement("pot06.pot06_2");
pot06_1=CameraControls.registerElement("pot06.pot06_1");
pot05=CameraControls.registerElement("pot05");
pot05_3=CameraControls.registerElement("pot05.pot05_3");
pot05_2=CameraControls.registerElement("pot05.pot05_2");
pot05_1=CameraControls.registerElement("pot05.pot05_1");
pot04=CameraControls.registerElement("pot04");
pot04_1=CameraControls.registerElement("pot04.pot04_1");
pot04_2=CameraControls.registerElement("pot04.pot04_2");
pot04_3=CameraControls.registerElement("pot04.pot04_3");
pot03=CameraControls.registerElement("pot03");
pot03_4=CameraControls.registerElement("pot03.pot03_4");
pot03_3=CameraControls.registerElement("pot03.pot03_3");
pot03_2=CameraControls.registerElement("pot03.pot03_2");
pot03_1=CameraControls.registerElement("pot03.pot03_1");
pot02=CameraControls.registerElement("pot02");
pot02_3=CameraControls.registerElement("pot02.pot02_3");
pot02_2=CameraControls.registerElement("pot02.pot02_2");
pot02_1=CameraControls.registerElement("pot02.pot02_1");
pot01=CameraControls.registerElement("pot01");
pot01_3=CameraControls.registerElement("pot01.pot01_3");
pot01_2=CameraControls.registerElement("pot01.pot01_2");
pot01_1=CameraControls.registerElement("pot01.pot01_1");
portalZoom=CameraControls.registerElement("portalZoom");
camPortalThrough=CameraControls.registerElement("camPortalThrough");
camPortal=CameraControls.registerElement("camPortal");
empPuzzle=CameraControls.registerElement("empPuzzle");
empHint=CameraControls.registerElement("empHint");
// The field name does not reveal the path. camTempleLeftZoom is registered under empHint, while
// camTempleRightZoom on the next line is a top-level path.
camTempleLeftZoom=CameraControls.registerElement("empHint.camTempleLeftZoom");
camTempleRightZoom=CameraControls.registerElement("camTempleRightZoom");
Empty12=CameraControls.registerElement("Empty12");
wheelLid=CameraControls.registerElement("Empty12.wheelLid");
drawer=CameraControls.registerElement("drawer");
item_portalKey=CameraControls.registerElement("drawer.item_portalKey");
item_portalKeyPlaced=CameraControls.registerElement("item_portalKeyPlaced");
wheelLidCenter=CameraControls.registerElement("wheelLidCenter");
chestZoom=CameraControls.registerElement("chestZoom");
camTempleInsideChest=CameraControls.registerElement("camTempleInsideChest");
templeDoorZoom=CameraControls.registerElement("templeDoorZoom");
camTempleInside=CameraControls.registerElement("camTempleInside");
camFinalDoor=CameraControls.registerElement("camFinalDoor");
templeZoom=CameraControls.registerElement("templeZoom");
templeLeftZoom=CameraControls.registerElement("templeLeftZoom");
templeRightZoom=CameraControls.registerElement("templeRightZoom");
camTemple=CameraControls.registerElement("camTemple");
templeZoom1=CameraControls.registerElement("templeZoom1");
overBridge2Zoom=CameraControls.registerElement("overBridge2Zoom");
camIce2=CameraControls.registerElement("camIce2");
camIce1=CameraControls.registerElement("camIce1");
overBridgeZoom=CameraControls.registerElement("overBridgeZoom");
bridgeZoom=CameraControls.registerElement("bridgeZoom");
camBeforeBridge=CameraControls.registerElement("camBeforeBridge");
camDoor1=CameraControls.registerElement("camDoor1");
Empty=CameraControls.registerElement("Empty");
// doorEntrance lives under Empty. EmptyList, further down, does not hold Empty but holds Empty12.
doorEntrance=CameraControls.registerElement("Empty.doorEntrance");
handleLeft=CameraControls.registerElement("handleLeft");
handleLeftZoom=CameraControls.registerElement("handleLeft.handleLeftZoom");
iceBlock2=CameraControls.registerElement("iceBlock2");
iceBlock1=CameraControls.registerElement("iceBlock1");
handleRight=CameraControls.registerElement("handleRight");
handleRightZoom=CameraControls.registerElement("handleRight.handleRightZoom");
templeDoors=CameraControls.registerElement("templeDoors");
p2aB2=CameraControls.registerElement("p2aB2");
portalKeyHit=CameraControls.registerElement("portalKeyHit");
zadnji=CameraControls.registerElement("zadnji");
portalGate=CameraControls.registerElement("portalGate");
note1=CameraControls.registerElement("note1");
// The arrays come after all assignments because an array initializer copies each field's value at
// that moment. Built earlier, they would hold default values. Reassigning a field later also
// leaves the array unchanged.
camDoorList=new Element[]{camDoor1};
templeZoomList=new Element[]{templeZoom1};
// Holds only Empty12; Empty itself is not in it. Likewise, holderRightList holds only
// holderRight2, and camDoorList, templeZoomList and p2aBList each have a single entry.
EmptyList=new Element[]{Empty12};
// Four entries, so index 3 is pot03_4. Every other potNN_List has three entries, so code that
// loops over these should use each array's Length rather than a shared count.
pot03_List=new Element[]{pot03_1, pot03_2, pot03_3, pot03_4};
camIceList=new Element[]{camIce1, camIce2};
// Index i holds p1_(i+1): index 0 is p1_1 and index 7 is p1_8.
p1_List=new Element[]{p1_1, p1_2, p1_3, p1_4, p1_5, p1_6, p1_7, p1_8};
pot02_List=new Element[]{pot02_1, pot02_2, pot02_3};
pot04_List=new Element[]{pot04_1, pot04_2, pot04_3};
pot06_List=new Element[]{pot06_1, pot06_2, pot06_3};
p2aBList=new Element[]{p2aB2};
// Ascending despite the field declarations: pList[0] is p1 and pList[7] is p8.
pList=new Element[]{p1, p2, p3, p4, p5, p6, p7, p8};
// Holds the seven parent pots, pot01 at index 0 through pot07 at index 6, not their parts. The
// parts are reached through the separate potNN_List arrays.
potList=new Element[]{pot01, pot02, pot03, pot04, pot05, pot06, pot07};
// Mixes paths: note1 and note2 are top-level, while note3 lives under pillarRotator.columnRight.
noteList=new Element[]{note1, note2, note3};
// Index 0 is iceBlock1 and index 1 is iceBlock2, matching camIceList's order of camIce1 then
// camIce2.
iceBlockList=new Element[]{iceBlock1, iceBlock2};
holderRightList=new Element[]{holderRight2};
// Ascending part order, pot01_1 at index 0, even though the parts were registered in descending
// order.
pot01_List=new Element[]{pot01_1, pot01_2, pot01_3};
pot07_List=new Element[]{pot07_1, pot07_2, pot07_3};
pot05_List=new Element[]{pot05_1, pot05_2, pot05_3};
}
}
