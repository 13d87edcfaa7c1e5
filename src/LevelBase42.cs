/*
 * Stores references to one level's scene elements in static fields and collects several of them
 * into arrays for indexed use. initLevel hands each path string to CameraControls.registerElement
 * and keeps the returned Element, so nothing here holds a registered element before that call.
 * Dotted paths place elements beneath other registered ones, up to three levels deep, as in
 * doorRight2.ringMover.weightPlaced. After every path is registered, the arrays are built from the
 * fresh field values, in numeric order rather than the order the fields were set.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Static-only holder. The shown code never creates instances of this class; callers read the
/// fields directly through the class name.
/// </summary>
public class LevelBase42 : LevelBase {
/// <summary>
/// Every field below receives the result of exactly one registerElement call in initLevel. Until
/// then it holds its default value.
/// </summary>
public static Element leftPulleyArea;
public static Element rightPulleyArea;
public static Element Landscape;
public static Element canAnimationStart;
public static Element note3;
public static Element doorSecret;
public static Element note2;
public static Element rockMover;
public static Element lever3Help;
public static Element lever2Help;
public static Element lever1Help;
public static Element camThroughPortal;
public static Element camViaStairs;
public static Element camLaddersVia2;
public static Element item_Weight;
public static Element doorRight1;
public static Element doorRight2;
public static Element sliderRing4;
public static Element sliderRing3;
public static Element sliderRing2;
public static Element ringMover;
/// <summary>
/// Registered three levels deep, beneath ringMover, which in turn sits under doorRight2.
/// </summary>
public static Element weightPlaced;
public static Element sliderRing1;
public static Element camStairsTop;
public static Element portalHolderRiser;
public static Element item_Portal;
public static Element portalSmallDoor;
public static Element camPortal;
public static Element camPortalBottom;
public static Element weightPlace;
public static Element camLaddersVia1;
public static Element hintZoom;
public static Element hintDoorRight;
public static Element hintDoorLeft;
public static Element camHint;
/// <summary>
/// column4 to column2 are registered together, but column1 comes much later, next to the left lever
/// holder. columnList still orders them from column1 up.
/// </summary>
public static Element column4;
public static Element column3;
public static Element column2;
public static Element insideRightZoom;
public static Element camRightDoor;
public static Element rightDoorZoom;
public static Element upStairsZoom;
public static Element stairsZoom;
public static Element leverElevatorRightHolder;
public static Element leverRightStairs;
public static Element leverElevatorMidHolder;
public static Element leverMidStairs;
public static Element stairs1;
public static Element stairs2;
public static Element stairs3;
public static Element camCourtyard;
public static Element courtyardZoom;
public static Element rightPulley;
public static Element leftPulley;
public static Element templeZoom;
public static Element camTempleVia;
public static Element camTemple;
public static Element camLanterns;
public static Element Roundcube;
public static Element Cylinder;
public static Element Cube;
public static Element Plane;
public static Element camBridgeAction;
public static Element OBJECTS;
public static Element bridgeZoom;
public static Element camBridge;
public static Element camMenu;
public static Element lanternZoom;
public static Element camDoor1;
public static Element doorStart;
public static Element leverElevatorLeftHolder;
public static Element leverLeftStairs;
public static Element column1;
public static Element portalKeyPlace;
public static Element portalKeyPlaced;
public static Element pumpPlaced;
/// <summary>
/// pot1 is the only pot here with four parts; pot2 and pot3 have three each.
/// </summary>
public static Element pot1;
public static Element pot1_1;
public static Element pot1_2;
public static Element pot1_3;
public static Element pot1_4;
public static Element pot2;
public static Element pot2_1;
public static Element pot2_2;
public static Element pot2_3;
public static Element pot3;
public static Element pot3_1;
public static Element pot3_2;
public static Element pot3_3;
public static Element zadnji;
public static Element portalGate;
public static Element note1;
/// <summary>
/// Each initLevel call creates these arrays anew, so an array obtained from an earlier call keeps
/// its earlier contents.
/// </summary>
public static Element[] camLaddersViaList;
public static Element[] doorRightList;
public static Element[] stairsList;
public static Element[] pot3_List;
public static Element[] columnList;
public static Element[] camDoorList;
public static Element[] sliderRingList;
public static Element[] potList;
public static Element[] pot1_List;
public static Element[] pot2_List;
public static Element[] noteList;
/// <summary>
/// Two phases: register all paths into fields, then assemble the arrays from those fields. Swapping
/// the phases would fill the arrays with default values.
/// </summary>
public static void initLevel () {
leftPulleyArea=CameraControls.registerElement("leftPulleyArea");
rightPulleyArea=CameraControls.registerElement("rightPulleyArea");
Landscape=CameraControls.registerElement("Landscape");
canAnimationStart=CameraControls.registerElement("canAnimationStart");
note3=CameraControls.registerElement("note3");
doorSecret=CameraControls.registerElement("doorSecret");
note2=CameraControls.registerElement("note2");
rockMover=CameraControls.registerElement("rockMover");
lever3Help=CameraControls.registerElement("lever3Help");
lever2Help=CameraControls.registerElement("lever2Help");
lever1Help=CameraControls.registerElement("lever1Help");
camThroughPortal=CameraControls.registerElement("camThroughPortal");
camViaStairs=CameraControls.registerElement("camViaStairs");
camLaddersVia2=CameraControls.registerElement("camLaddersVia2");
item_Weight=CameraControls.registerElement("item_Weight");
doorRight1=CameraControls.registerElement("doorRight1");
doorRight2=CameraControls.registerElement("doorRight2");
// The slider rings and ringMover are all children of doorRight2. sliderRing1 is registered after
// ringMover, yet it still takes index 0 in sliderRingList.
sliderRing4=CameraControls.registerElement("doorRight2.sliderRing4");
sliderRing3=CameraControls.registerElement("doorRight2.sliderRing3");
sliderRing2=CameraControls.registerElement("doorRight2.sliderRing2");
ringMover=CameraControls.registerElement("doorRight2.ringMover");
// Its path extends doorRight2.ringMover, which was registered on the line before. Every dotted
// path here follows the path it extends in the same way.
weightPlaced=CameraControls.registerElement("doorRight2.ringMover.weightPlaced");
sliderRing1=CameraControls.registerElement("doorRight2.sliderRing1");
camStairsTop=CameraControls.registerElement("camStairsTop");
portalHolderRiser=CameraControls.registerElement("portalHolderRiser");
// item_Portal and portalSmallDoor are both children of portalHolderRiser.
item_Portal=CameraControls.registerElement("portalHolderRiser.item_Portal");
portalSmallDoor=CameraControls.registerElement("portalHolderRiser.portalSmallDoor");
camPortal=CameraControls.registerElement("camPortal");
camPortalBottom=CameraControls.registerElement("camPortalBottom");
weightPlace=CameraControls.registerElement("weightPlace");
camLaddersVia1=CameraControls.registerElement("camLaddersVia1");
hintZoom=CameraControls.registerElement("hintZoom");
hintDoorRight=CameraControls.registerElement("hintDoorRight");
hintDoorLeft=CameraControls.registerElement("hintDoorLeft");
camHint=CameraControls.registerElement("camHint");
column4=CameraControls.registerElement("column4");
column3=CameraControls.registerElement("column3");
column2=CameraControls.registerElement("column2");
insideRightZoom=CameraControls.registerElement("insideRightZoom");
camRightDoor=CameraControls.registerElement("camRightDoor");
rightDoorZoom=CameraControls.registerElement("rightDoorZoom");
upStairsZoom=CameraControls.registerElement("upStairsZoom");
stairsZoom=CameraControls.registerElement("stairsZoom");
leverElevatorRightHolder=CameraControls.registerElement("leverElevatorRightHolder");
// Each lever path is registered right after its holder. The right, middle and left holders are
// each registered separately.
leverRightStairs=CameraControls.registerElement("leverElevatorRightHolder.leverRightStairs");
leverElevatorMidHolder=CameraControls.registerElement("leverElevatorMidHolder");
leverMidStairs=CameraControls.registerElement("leverElevatorMidHolder.leverMidStairs");
stairs1=CameraControls.registerElement("stairs1");
stairs2=CameraControls.registerElement("stairs2");
stairs3=CameraControls.registerElement("stairs3");
camCourtyard=CameraControls.registerElement("camCourtyard");
courtyardZoom=CameraControls.registerElement("courtyardZoom");
rightPulley=CameraControls.registerElement("rightPulley");
leftPulley=CameraControls.registerElement("leftPulley");
templeZoom=CameraControls.registerElement("templeZoom");
camTempleVia=CameraControls.registerElement("camTempleVia");
camTemple=CameraControls.registerElement("camTemple");
camLanterns=CameraControls.registerElement("camLanterns");
// These generic names are registered the same way as every other element, and each is kept in its
// own field.
Roundcube=CameraControls.registerElement("Roundcube");
Cylinder=CameraControls.registerElement("Cylinder");
Cube=CameraControls.registerElement("Cube");
Plane=CameraControls.registerElement("Plane");
camBridgeAction=CameraControls.registerElement("camBridgeAction");
OBJECTS=CameraControls.registerElement("OBJECTS");
bridgeZoom=CameraControls.registerElement("bridgeZoom");
camBridge=CameraControls.registerElement("camBridge");
camMenu=CameraControls.registerElement("camMenu");
lanternZoom=CameraControls.registerElement("lanternZoom");
camDoor1=CameraControls.registerElement("camDoor1");
doorStart=CameraControls.registerElement("doorStart");
leverElevatorLeftHolder=CameraControls.registerElement("leverElevatorLeftHolder");
leverLeftStairs=CameraControls.registerElement("leverElevatorLeftHolder.leverLeftStairs");
column1=CameraControls.registerElement("column1");
portalKeyPlace=CameraControls.registerElement("portalKeyPlace");
portalKeyPlaced=CameraControls.registerElement("portalKeyPlaced");
// pumpPlaced is a child of portalKeyPlaced, registered right after it.
pumpPlaced=CameraControls.registerElement("portalKeyPlaced.pumpPlaced");
pot1=CameraControls.registerElement("pot1");
pot1_1=CameraControls.registerElement("pot1.pot1_1");
pot1_2=CameraControls.registerElement("pot1.pot1_2");
pot1_3=CameraControls.registerElement("pot1.pot1_3");
pot1_4=CameraControls.registerElement("pot1.pot1_4");
pot2=CameraControls.registerElement("pot2");
pot2_1=CameraControls.registerElement("pot2.pot2_1");
pot2_2=CameraControls.registerElement("pot2.pot2_2");
pot2_3=CameraControls.registerElement("pot2.pot2_3");
pot3=CameraControls.registerElement("pot3");
pot3_1=CameraControls.registerElement("pot3.pot3_1");
pot3_2=CameraControls.registerElement("pot3.pot3_2");
pot3_3=CameraControls.registerElement("pot3.pot3_3");
zadnji=CameraControls.registerElement("zadnji");
portalGate=CameraControls.registerElement("portalGate");
note1=CameraControls.registerElement("note1");
// Built only after every field has been assigned, because an array initializer copies the current
// value of each field.
camLaddersViaList=new Element[]{camLaddersVia1, camLaddersVia2};
doorRightList=new Element[]{doorRight1, doorRight2};
stairsList=new Element[]{stairs1, stairs2, stairs3};
pot3_List=new Element[]{pot3_1, pot3_2, pot3_3};
// Numeric order: column1 at index 0 through column4 at index 3, regardless of the order they were
// registered in.
columnList=new Element[]{column1, column2, column3, column4};
camDoorList=new Element[]{camDoor1};
// sliderRing1 at index 0 through sliderRing4 at index 3.
sliderRingList=new Element[]{sliderRing1, sliderRing2, sliderRing3, sliderRing4};
// Only the three parent pots. Their parts live in pot1_List, pot2_List and pot3_List, which differ
// in length (four, three and three).
potList=new Element[]{pot1, pot2, pot3};
pot1_List=new Element[]{pot1_1, pot1_2, pot1_3, pot1_4};
pot2_List=new Element[]{pot2_1, pot2_2, pot2_3};
// note1 at index 0 through note3 at index 2. All three are top-level paths in this level.
noteList=new Element[]{note1, note2, note3};
}
}
