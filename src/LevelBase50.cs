/// <summary>
/// Looks up every named element of this level through CameraControls.registerElement and keeps each
/// result in a public static field, then groups related fields into fixed-size arrays. Nothing is
/// filled in until initLevel runs, so any code that reads these fields or arrays must run after it.
/// Each registration string is a dot-joined chain of names, and every prefix of a chain is
/// registered before the entries that extend it. The arrays are built last from the already
/// assigned fields and put their entries in numeric-suffix order rather than registration order, so
/// an index can be worked out from a suffix.
/// </summary>
public class LevelBase50 : LevelBase
{
/// <summary>
/// Holds the element registered as note3. Like every field here it keeps its default value until
/// initLevel assigns it, and it is also reachable as noteList[2].
/// </summary>
public static Element note3;
public static Element note2;
/// <summary>
/// Top-level entry whose four sub-entries pot9_1 to pot9_4 follow. pot9 itself is potList[7], while
/// its sub-entries make up pot9_List.
/// </summary>
public static Element pot9;
public static Element pot9_1;
public static Element pot9_2;
public static Element pot9_3;
public static Element pot9_4;
/// <summary>
/// pot8 is potList[6], one below its number, because potList has no entry between pot6 and pot8.
/// </summary>
public static Element pot8;
public static Element pot8_3;
public static Element pot8_2;
public static Element pot8_1;
/// <summary>
/// pot1 is potList[0]. Its sub-entries are declared and registered from 4 down to 1, but pot1_List
/// puts pot1_1 first.
/// </summary>
public static Element pot1;
public static Element pot1_4;
public static Element pot1_3;
public static Element pot1_2;
public static Element pot1_1;
/// <summary>
/// Like hiderLeft and floorBase below, this is not collected into any array, so code that needs it
/// must use the field directly.
/// </summary>
public static Element hiderRight;
public static Element hiderLeft;
public static Element floorBase;
/// <summary>
/// laserHitter3 is laserHitterList[1]. The unsuffixed laserHitter on the next line is in no array.
/// </summary>
public static Element laserHitter3;
public static Element laserHitter;
/// <summary>
/// The only entry of EmptyList. It is registered before doorLeft, whose registration string
/// "Empty87.doorLeft" extends this name.
/// </summary>
public static Element Empty87;
public static Element doorLeft;
/// <summary>
/// The only entry of snowMiddleList.
/// </summary>
public static Element snowMiddle1;
public static Element camPortalInside;
public static Element doorLaserRightHandle;
public static Element portalKeyPlace;
public static Element camLaserLeftControlActionMain;
public static Element camLaserLeftControlAction;
public static Element camLaserRightControlAction;
public static Element rightTopReciverZoom;
public static Element camLaserRightControl;
public static Element rightZoomInside;
/// <summary>
/// Not in any array, while keyPlacedLaserLeft1 and keyPlacedLaserLeft2 form keyPlacedLaserLeftList.
/// </summary>
public static Element keyPlacedLaserRight;
public static Element keyPlacedLaserLeft1;
public static Element keyPlacedLaserLeft2;
public static Element portalZoom;
public static Element camPortal;
/// <summary>
/// laserHiter5 is laserHiterList[3], the last slot. Its sub-entry floorReciver2 is
/// floorReciverList[1].
/// </summary>
public static Element laserHiter5;
public static Element floorReciver2;
public static Element laserHiter4;
public static Element floorReciver1;
public static Element laserHiter3;
/// <summary>
/// Registered under laserHiter3 and not collected into any array.
/// </summary>
public static Element doorReciver;
public static Element camRightLaser;
/// <summary>
/// Root of the deepest chain in the file: laserRightHolder, then laserRightSphere, then
/// laserBeamRight hang below it by name.
/// </summary>
public static Element empLaserRight;
public static Element laserRightHolder;
public static Element leverLaserRight;
public static Element laserRightSphere;
public static Element laserBeamRight;
/// <summary>
/// The only entry of rightLaserPlacementList, while the left side has two placements in
/// leftLaserPlacementList.
/// </summary>
public static Element rightLaserPlacement1;
public static Element rightTopLaserZoom;
public static Element leftTopLaserZoom;
public static Element empLaserLeft;
public static Element laserLeftHolder;
public static Element leftLaserPlacement1;
public static Element leftLaserPlacement2;
public static Element laserLeftSphere;
public static Element laserBeamLeft;
public static Element leverLaserLeft;
public static Element doorLaserLeftHandle;
public static Element camLeftLaser;
public static Element empRightControler;
public static Element rightControlerBox;
public static Element leverReciverRight;
public static Element leftTopReciverZoom;
public static Element empLeftControler;
public static Element leftControlerBox;
public static Element leverReciverLeft;
/// <summary>
/// camLaddersRight itself is not in camLaddersRightViaList. That list holds only Via1 to Via3.
/// </summary>
public static Element camLaddersRight;
public static Element camLaddersRightVia1;
public static Element camLaddersRightVia2;
public static Element camLaddersRightVia3;
public static Element rightBottomLaddersZoom;
public static Element leftBottomLaddersZoom;
/// <summary>
/// Declared Via3 first, but camLaddersLeftViaList puts camLaddersLeftVia1 at index 0.
/// </summary>
public static Element camLaddersLeftVia3;
public static Element camLaddersLeftVia2;
public static Element camLaddersLeftVia1;
public static Element camLaddersLeft;
public static Element ring;
public static Element camLaserLeftControl;
public static Element laserReciverRight;
public static Element laserBeamRightMiddle;
public static Element laserReciverTopRight;
public static Element laserBeamRightTop;
public static Element laserReciverTopLeft;
public static Element laserBeamLeftTop;
/// <summary>
/// The unsuffixed laserHiter is left out of laserHiterList, which starts at laserHiter2. So
/// laserHiterList[i] is laserHiter with suffix i+2.
/// </summary>
public static Element laserHiter;
/// <summary>
/// column1 is columnList[0] and column2 is columnList[1].
/// </summary>
public static Element column1;
public static Element column2;
public static Element laserReciverLeft;
public static Element laserBeamLeftMiddle;
public static Element doorPortal;
public static Element rightTopBottomInsideZoom;
/// <summary>
/// rightTopPlacement1 to 3 fill rightTopPlacementList in suffix order. The rightBottomPlacement
/// fields below are declared 3, 2, 1, but their list is also ordered 1, 2, 3.
/// </summary>
public static Element rightTopPlacement1;
public static Element rightTopPlacement2;
public static Element rightTopPlacement3;
public static Element rightBottomPlacement3;
public static Element rightBottomPlacement2;
public static Element rightBottomPlacement1;
public static Element rightBottomInsideZoom;
public static Element leftBottomPlacement2;
public static Element leftBottomPlacement1;
public static Element leftBottomInsideZoom;
public static Element leftTopInsideZoom;
public static Element leftTopPlacement;
public static Element leftZoomInside;
/// <summary>
/// camPuzzle4 is camPuzzleList[3]. In that list the index is the suffix minus one.
/// </summary>
public static Element camPuzzle4;
/// <summary>
/// Root of the p4 group: p4Mover1 to 3, p4Door and p4Holder extend its name, and p4Holder in turn
/// prefixes empP4Buttons and all 25 empMoverP4 entries.
/// </summary>
public static Element empP4Hold;
public static Element p4Mover2;
public static Element p4Mover3;
public static Element p4Holder;
public static Element empP4Buttons;
public static Element p4Button3;
public static Element p4Button2;
public static Element p4Button1;
public static Element p4Button4;
/// <summary>
/// Declared in rows of five whose direction alternates (1 to 5, 10 down to 6, 11 to 15, 20 down to
/// 16, 21 to 25). empMoverP4_List ignores that and runs straight from 1 to 25.
/// </summary>
public static Element empMoverP4_1;
public static Element empMoverP4_2;
public static Element empMoverP4_3;
public static Element empMoverP4_4;
public static Element empMoverP4_5;
public static Element empMoverP4_10;
public static Element empMoverP4_9;
public static Element empMoverP4_8;
public static Element empMoverP4_7;
public static Element empMoverP4_6;
public static Element empMoverP4_11;
public static Element empMoverP4_12;
public static Element empMoverP4_13;
public static Element empMoverP4_14;
public static Element empMoverP4_15;
public static Element empMoverP4_20;
public static Element empMoverP4_19;
public static Element empMoverP4_18;
public static Element empMoverP4_17;
public static Element empMoverP4_16;
public static Element empMoverP4_21;
public static Element empMoverP4_22;
public static Element empMoverP4_23;
public static Element empMoverP4_24;
public static Element empMoverP4_25;
/// <summary>
/// p4Door is not in any array.
/// </summary>
public static Element p4Door;
public static Element p4Mover1;
/// <summary>
/// item_Key3 is item_KeyList[2].
/// </summary>
public static Element item_Key3;
public static Element camPuzzle3;
public static Element empP3Hold;
public static Element p3Mover1;
public static Element p3Mover2;
public static Element p3Door;
public static Element p3Holder;
/// <summary>
/// The p3 movers are declared in rows of five starting from the top (25 down to 21, 16 to 20, 15
/// down to 11, 6 to 10, 5 down to 1). empMoverP3_List still runs 1 to 25.
/// </summary>
public static Element empMoverP3_25;
public static Element empMoverP3_24;
public static Element empMoverP3_23;
public static Element empMoverP3_22;
public static Element empMoverP3_21;
public static Element empMoverP3_16;
public static Element empMoverP3_17;
public static Element empMoverP3_18;
public static Element empMoverP3_19;
public static Element empMoverP3_20;
public static Element empMoverP3_15;
public static Element empMoverP3_14;
public static Element empMoverP3_13;
public static Element empMoverP3_12;
public static Element empMoverP3_11;
public static Element empMoverP3_6;
public static Element empMoverP3_7;
public static Element empMoverP3_8;
public static Element empMoverP3_9;
public static Element empMoverP3_10;
public static Element empMoverP3_5;
public static Element empMoverP3_4;
public static Element empMoverP3_3;
public static Element empMoverP3_2;
public static Element empMoverP3_1;
/// <summary>
/// Prefix for the four p3 buttons. Those are declared 4, 1, 2, 3, while p3ButtonList orders them 1
/// to 4.
/// </summary>
public static Element empP3Buttons;
public static Element p3Button4;
public static Element p3Button1;
public static Element p3Button2;
public static Element p3Button3;
public static Element topRightZoom;
public static Element rightZoom;
public static Element rightBottomZoom;
public static Element leftBottomZoom;
public static Element leftTopZoom;
public static Element leftZoom;
public static Element camPuzzle2;
public static Element item_Key2;
public static Element empP2Hold;
public static Element p2Mover2;
public static Element p2Holder;
/// <summary>
/// The p2 movers are declared in rows of four (13 to 16, 12 down to 9, 5 to 8, 4 down to 1).
/// empMoverP2_List orders all 16 by suffix.
/// </summary>
public static Element empMoverP2_13;
public static Element empMoverP2_14;
public static Element empMoverP2_15;
public static Element empMoverP2_16;
public static Element empMoverP2_12;
public static Element empMoverP2_11;
public static Element empMoverP2_10;
public static Element empMoverP2_9;
public static Element empMoverP2_5;
public static Element empMoverP2_6;
public static Element empMoverP2_7;
public static Element empMoverP2_8;
public static Element empMoverP2_4;
public static Element empMoverP2_3;
public static Element empMoverP2_2;
public static Element empMoverP2_1;
public static Element empP2Buttons;
public static Element p2Button3;
public static Element p2Button2;
public static Element p2Button1;
public static Element p2Button4;
public static Element p2Door;
public static Element p2Mover1;
/// <summary>
/// Declared 1, 3, 2. keyPlacedRightTopList reorders them to 1, 2, 3.
/// </summary>
public static Element keyPlacedRightTop1;
public static Element keyPlacedRightTop3;
public static Element keyPlacedRightTop2;
/// <summary>
/// Declared 2, 3, 1. keyPlacedRightBottomList reorders them to 1, 2, 3.
/// </summary>
public static Element keyPlacedRightBottom2;
public static Element keyPlacedRightBottom3;
public static Element keyPlacedRightBottom1;
public static Element keyPlacedLeftBottom1;
public static Element keyPlacedLeftBottom2;
/// <summary>
/// Not part of keyPlacedLeftBottomList or any other array.
/// </summary>
public static Element keyPlacedLeftTop;
public static Element empP1Hold;
public static Element p1Mover;
public static Element p1Door;
public static Element p1Holder;
/// <summary>
/// Declared in the order 7, 8, 9, 5, 6, 4, 3, 2, 1. empMoverP1_List holds them 1 to 9.
/// </summary>
public static Element empMoverP1_7;
public static Element empMoverP1_8;
public static Element empMoverP1_9;
public static Element empMoverP1_5;
public static Element empMoverP1_6;
public static Element empMoverP1_4;
public static Element empMoverP1_3;
public static Element empMoverP1_2;
public static Element empMoverP1_1;
public static Element empP1Buttons;
/// <summary>
/// Button fields are declared 4, 1, 2, 3 here, and 3, 2, 1, 4 for p2 and p4. Every button array
/// lists them 1 to 4.
/// </summary>
public static Element p1Button4;
public static Element p1Button1;
public static Element p1Button2;
public static Element p1Button3;
/// <summary>
/// camPuzzle1 is camPuzzleList[0].
/// </summary>
public static Element camPuzzle1;
public static Element camDoorRight;
public static Element camDoorRightTop;
public static Element camDoorRightDown;
public static Element camDoorLeftTop;
public static Element camDoorLeftDown;
public static Element camDoorLeft;
public static Element camMainVia;
/// <summary>
/// laserHitter2 is laserHitterList[0]. That list starts at suffix 2, so its index is the suffix
/// minus two.
/// </summary>
public static Element laserHitter2;
public static Element doorLeftBottom;
public static Element doorRightBottom;
public static Element doorRight;
public static Element doorTopRight;
public static Element doorTopLeft;
/// <summary>
/// laserHitter4 is laserHitterList[2], the last of its three slots.
/// </summary>
public static Element laserHitter4;
public static Element camCenter;
public static Element camMain;
/// <summary>
/// Plane, Cylinder, Cube and Text are registered under plain names with no prefix and are in no
/// array.
/// </summary>
public static Element Plane;
public static Element Cylinder;
public static Element Cube;
public static Element Text;
public static Element item_Key1;
public static Element laserHiter2;
/// <summary>
/// Kept apart from item_KeyList, which holds only item_Key1 to item_Key3.
/// </summary>
public static Element item_portalKey;
public static Element pot2;
public static Element pot2_1;
public static Element pot2_2;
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
/// <summary>
/// pot6 has four sub-entries, as do pot1 and pot9. pot2 to pot5 and pot8 have three each, and the
/// sizes of the matching sub-entry arrays follow those counts.
/// </summary>
public static Element pot6;
public static Element pot6_1;
public static Element pot6_2;
public static Element pot6_3;
public static Element pot6_4;
/// <summary>
/// Prefix for flamePlaced, portalKeyPlaced and zadnji. None of the four is collected into an array.
/// </summary>
public static Element portalGate;
public static Element flamePlaced;
public static Element portalKeyPlaced;
public static Element zadnji;
/// <summary>
/// note1 is noteList[0], though it is declared and registered after note2 and note3.
/// </summary>
public static Element note1;

/// <summary>
/// Each array below stays at its default value until the end of initLevel, where it is created in a
/// single statement. Their declaration order here has no effect on contents.
/// </summary>
public static Element [] keyPlacedLeftBottomList;
public static Element [] pot6_List;
public static Element [] camLaddersLeftViaList;
public static Element [] empMoverP2_List;
public static Element [] empMoverP1_List;
public static Element [] p2MoverList;
public static Element [] p3ButtonList;
/// <summary>
/// Not to be confused with laserHitterList: the two spellings cover different fields, laserHiter2
/// to 5 here and laserHitter2 to 4 there.
/// </summary>
public static Element [] laserHiterList;
public static Element [] rightTopPlacementList;
public static Element [] item_KeyList;
public static Element [] leftBottomPlacementList;
public static Element [] rightBottomPlacementList;
public static Element [] p4MoverList;
public static Element [] rightLaserPlacementList;
public static Element [] keyPlacedRightTopList;
public static Element [] pot3_List;
public static Element [] floorReciverList;
public static Element [] keyPlacedLaserLeftList;
public static Element [] pot8_List;
/// <summary>
/// Three entries, laserHitter2 to laserHitter4, with the unsuffixed laserHitter left out.
/// </summary>
public static Element [] laserHitterList;
/// <summary>
/// Holds Empty87 only, so its length is 1.
/// </summary>
public static Element [] EmptyList;
public static Element [] pot5_List;
public static Element [] keyPlacedRightBottomList;
public static Element [] columnList;
public static Element [] pot4_List;
public static Element [] pot2_List;
public static Element [] p1ButtonList;
public static Element [] p4ButtonList;
public static Element [] pot9_List;
public static Element [] pot1_List;
public static Element [] camPuzzleList;
public static Element [] leftLaserPlacementList;
public static Element [] p3MoverList;
public static Element [] snowMiddleList;
public static Element [] empMoverP3_List;
public static Element [] camLaddersRightViaList;
public static Element [] p2ButtonList;
/// <summary>
/// Holds the eight top-level pot entries, not their sub-entries, which live in the per-pot arrays.
/// </summary>
public static Element [] potList;
public static Element [] noteList;
/// <summary>
/// Holds all 25 p4 movers, with index i holding suffix i+1.
/// </summary>
public static Element [] empMoverP4_List;
/// <summary>
/// Fills every field in two phases: first one registerElement call per element, then construction
/// of the arrays from those fields. An array copies the field values at the moment it is built, so
/// moving an array statement above the registration of any of its members would store that member's
/// default value instead. Calling initLevel again reassigns each field and allocates new arrays,
/// while references to the old arrays taken earlier keep their old contents.
/// </summary>
public static void initLevel()
{
// Each field is named after the last dot-separated segment of its registration string, for example
// doorLeft for "Empty87.doorLeft". Where a string contains dots, the part before the last dot was
// passed in an earlier call, and every nested entry below keeps that order.
note3 = CameraControls.registerElement("note3");
note2 = CameraControls.registerElement("note2");
pot9 = CameraControls.registerElement("pot9");
// The chain "pot9.pot9_1" extends pot9, which was registered on the line before. pot9_1 to pot9_4
// later fill pot9_List in suffix order.
pot9_1 = CameraControls.registerElement("pot9.pot9_1");
pot9_2 = CameraControls.registerElement("pot9.pot9_2");
pot9_3 = CameraControls.registerElement("pot9.pot9_3");
pot9_4 = CameraControls.registerElement("pot9.pot9_4");
pot8 = CameraControls.registerElement("pot8");
pot8_3 = CameraControls.registerElement("pot8.pot8_3");
pot8_2 = CameraControls.registerElement("pot8.pot8_2");
pot8_1 = CameraControls.registerElement("pot8.pot8_1");
pot1 = CameraControls.registerElement("pot1");
pot1_4 = CameraControls.registerElement("pot1.pot1_4");
pot1_3 = CameraControls.registerElement("pot1.pot1_3");
pot1_2 = CameraControls.registerElement("pot1.pot1_2");
pot1_1 = CameraControls.registerElement("pot1.pot1_1");
hiderRight = CameraControls.registerElement("hiderRight");
hiderLeft = CameraControls.registerElement("hiderLeft");
floorBase = CameraControls.registerElement("floorBase");
laserHitter3 = CameraControls.registerElement("laserHitter3");
laserHitter = CameraControls.registerElement("laserHitter");
Empty87 = CameraControls.registerElement("Empty87");
// The only nested entry under Empty87. Only the field name doorLeft is kept, so the chain survives
// only in this string.
doorLeft = CameraControls.registerElement("Empty87.doorLeft");
snowMiddle1 = CameraControls.registerElement("snowMiddle1");
camPortalInside = CameraControls.registerElement("camPortalInside");
doorLaserRightHandle = CameraControls.registerElement("doorLaserRightHandle");
portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
camLaserLeftControlActionMain = CameraControls.registerElement("camLaserLeftControlActionMain");
camLaserLeftControlAction = CameraControls.registerElement("camLaserLeftControlAction");
camLaserRightControlAction = CameraControls.registerElement("camLaserRightControlAction");
rightTopReciverZoom = CameraControls.registerElement("rightTopReciverZoom");
camLaserRightControl = CameraControls.registerElement("camLaserRightControl");
rightZoomInside = CameraControls.registerElement("rightZoomInside");
keyPlacedLaserRight = CameraControls.registerElement("keyPlacedLaserRight");
keyPlacedLaserLeft1 = CameraControls.registerElement("keyPlacedLaserLeft1");
keyPlacedLaserLeft2 = CameraControls.registerElement("keyPlacedLaserLeft2");
portalZoom = CameraControls.registerElement("portalZoom");
camPortal = CameraControls.registerElement("camPortal");
laserHiter5 = CameraControls.registerElement("laserHiter5");
floorReciver2 = CameraControls.registerElement("laserHiter5.floorReciver2");
laserHiter4 = CameraControls.registerElement("laserHiter4");
floorReciver1 = CameraControls.registerElement("laserHiter4.floorReciver1");
laserHiter3 = CameraControls.registerElement("laserHiter3");
doorReciver = CameraControls.registerElement("laserHiter3.doorReciver");
camRightLaser = CameraControls.registerElement("camRightLaser");
empLaserRight = CameraControls.registerElement("empLaserRight");
laserRightHolder = CameraControls.registerElement("empLaserRight.laserRightHolder");
// Three names deep. Its prefix "empLaserRight.laserRightHolder" was registered on the line above.
leverLaserRight = CameraControls.registerElement("empLaserRight.laserRightHolder.leverLaserRight");
laserRightSphere = CameraControls.registerElement("empLaserRight.laserRightHolder.laserRightSphere");
// The longest chain in the file, four names deep. Each of its three prefixes is registered earlier
// in this method.
laserBeamRight = CameraControls.registerElement("empLaserRight.laserRightHolder.laserRightSphere.laserBeamRight");
rightLaserPlacement1 = CameraControls.registerElement("empLaserRight.laserRightHolder.rightLaserPlacement1");
rightTopLaserZoom = CameraControls.registerElement("rightTopLaserZoom");
leftTopLaserZoom = CameraControls.registerElement("leftTopLaserZoom");
empLaserLeft = CameraControls.registerElement("empLaserLeft");
laserLeftHolder = CameraControls.registerElement("empLaserLeft.laserLeftHolder");
leftLaserPlacement1 = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leftLaserPlacement1");
leftLaserPlacement2 = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leftLaserPlacement2");
laserLeftSphere = CameraControls.registerElement("empLaserLeft.laserLeftHolder.laserLeftSphere");
// Same depth as the right-side beam. The left side registers two placements against one on the
// right.
laserBeamLeft = CameraControls.registerElement("empLaserLeft.laserLeftHolder.laserLeftSphere.laserBeamLeft");
leverLaserLeft = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leverLaserLeft");
doorLaserLeftHandle = CameraControls.registerElement("doorLaserLeftHandle");
camLeftLaser = CameraControls.registerElement("camLeftLaser");
empRightControler = CameraControls.registerElement("empRightControler");
rightControlerBox = CameraControls.registerElement("empRightControler.rightControlerBox");
// leverReciverRight and leverReciverLeft below sit two levels down, under their controller box
// entries.
leverReciverRight = CameraControls.registerElement("empRightControler.rightControlerBox.leverReciverRight");
leftTopReciverZoom = CameraControls.registerElement("leftTopReciverZoom");
empLeftControler = CameraControls.registerElement("empLeftControler");
leftControlerBox = CameraControls.registerElement("empLeftControler.leftControlerBox");
leverReciverLeft = CameraControls.registerElement("empLeftControler.leftControlerBox.leverReciverLeft");
camLaddersRight = CameraControls.registerElement("camLaddersRight");
camLaddersRightVia1 = CameraControls.registerElement("camLaddersRightVia1");
camLaddersRightVia2 = CameraControls.registerElement("camLaddersRightVia2");
camLaddersRightVia3 = CameraControls.registerElement("camLaddersRightVia3");
rightBottomLaddersZoom = CameraControls.registerElement("rightBottomLaddersZoom");
leftBottomLaddersZoom = CameraControls.registerElement("leftBottomLaddersZoom");
camLaddersLeftVia3 = CameraControls.registerElement("camLaddersLeftVia3");
camLaddersLeftVia2 = CameraControls.registerElement("camLaddersLeftVia2");
camLaddersLeftVia1 = CameraControls.registerElement("camLaddersLeftVia1");
camLaddersLeft = CameraControls.registerElement("camLaddersLeft");
ring = CameraControls.registerElement("ring");
camLaserLeftControl = CameraControls.registerElement("camLaserLeftControl");
laserReciverRight = CameraControls.registerElement("laserReciverRight");
// Each of the four reciver entries on these lines carries one beam sub-entry, registered right
// after it.
laserBeamRightMiddle = CameraControls.registerElement("laserReciverRight.laserBeamRightMiddle");
laserReciverTopRight = CameraControls.registerElement("laserReciverTopRight");
laserBeamRightTop = CameraControls.registerElement("laserReciverTopRight.laserBeamRightTop");
laserReciverTopLeft = CameraControls.registerElement("laserReciverTopLeft");
laserBeamLeftTop = CameraControls.registerElement("laserReciverTopLeft.laserBeamLeftTop");
laserHiter = CameraControls.registerElement("laserHiter");
column1 = CameraControls.registerElement("column1");
column2 = CameraControls.registerElement("column2");
laserReciverLeft = CameraControls.registerElement("laserReciverLeft");
laserBeamLeftMiddle = CameraControls.registerElement("laserReciverLeft.laserBeamLeftMiddle");
doorPortal = CameraControls.registerElement("doorPortal");
rightTopBottomInsideZoom = CameraControls.registerElement("rightTopBottomInsideZoom");
rightTopPlacement1 = CameraControls.registerElement("rightTopPlacement1");
rightTopPlacement2 = CameraControls.registerElement("rightTopPlacement2");
rightTopPlacement3 = CameraControls.registerElement("rightTopPlacement3");
rightBottomPlacement3 = CameraControls.registerElement("rightBottomPlacement3");
rightBottomPlacement2 = CameraControls.registerElement("rightBottomPlacement2");
rightBottomPlacement1 = CameraControls.registerElement("rightBottomPlacement1");
rightBottomInsideZoom = CameraControls.registerElement("rightBottomInsideZoom");
leftBottomPlacement2 = CameraControls.registerElement("leftBottomPlacement2");
leftBottomPlacement1 = CameraControls.registerElement("leftBottomPlacement1");
leftBottomInsideZoom = CameraControls.registerElement("leftBottomInsideZoom");
leftTopInsideZoom = CameraControls.registerElement("leftTopInsideZoom");
leftTopPlacement = CameraControls.registerElement("leftTopPlacement");
leftZoomInside = CameraControls.registerElement("leftZoomInside");
camPuzzle4 = CameraControls.registerElement("camPuzzle4");
empP4Hold = CameraControls.registerElement("empP4Hold");
p4Mover2 = CameraControls.registerElement("empP4Hold.p4Mover2");
p4Mover3 = CameraControls.registerElement("empP4Hold.p4Mover3");
p4Holder = CameraControls.registerElement("empP4Hold.p4Holder");
empP4Buttons = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons");
// The p4 buttons sit three levels below empP4Hold. Their prefix empP4Buttons is registered on the
// line above.
p4Button3 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button3");
p4Button2 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button2");
p4Button1 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button1");
p4Button4 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button4");
// The 25 movers are registered in the same alternating row order as their declarations.
// empMoverP4_List is built from the fields later, so that order does not affect array indices.
empMoverP4_1 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_1");
empMoverP4_2 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_2");
empMoverP4_3 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_3");
empMoverP4_4 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_4");
empMoverP4_5 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_5");
empMoverP4_10 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_10");
empMoverP4_9 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_9");
empMoverP4_8 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_8");
empMoverP4_7 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_7");
empMoverP4_6 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_6");
empMoverP4_11 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_11");
empMoverP4_12 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_12");
empMoverP4_13 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_13");
empMoverP4_14 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_14");
empMoverP4_15 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_15");
empMoverP4_20 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_20");
empMoverP4_19 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_19");
empMoverP4_18 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_18");
empMoverP4_17 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_17");
empMoverP4_16 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_16");
empMoverP4_21 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_21");
empMoverP4_22 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_22");
empMoverP4_23 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_23");
empMoverP4_24 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_24");
empMoverP4_25 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_25");
// p4Door and p4Mover1 are registered after the whole p4Holder subtree, but they extend only
// empP4Hold, which was registered at the start of the group.
p4Door = CameraControls.registerElement("empP4Hold.p4Door");
p4Mover1 = CameraControls.registerElement("empP4Hold.p4Mover1");
item_Key3 = CameraControls.registerElement("item_Key3");
camPuzzle3 = CameraControls.registerElement("camPuzzle3");
empP3Hold = CameraControls.registerElement("empP3Hold");
p3Mover1 = CameraControls.registerElement("empP3Hold.p3Mover1");
p3Mover2 = CameraControls.registerElement("empP3Hold.p3Mover2");
p3Door = CameraControls.registerElement("empP3Hold.p3Door");
// p3Holder is registered after p3Mover1, p3Mover2 and p3Door. That is fine because those three
// extend only empP3Hold, not p3Holder.
p3Holder = CameraControls.registerElement("empP3Hold.p3Holder");
empMoverP3_25 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_25");
empMoverP3_24 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_24");
empMoverP3_23 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_23");
empMoverP3_22 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_22");
empMoverP3_21 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_21");
empMoverP3_16 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_16");
empMoverP3_17 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_17");
empMoverP3_18 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_18");
empMoverP3_19 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_19");
empMoverP3_20 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_20");
empMoverP3_15 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_15");
empMoverP3_14 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_14");
empMoverP3_13 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_13");
empMoverP3_12 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_12");
empMoverP3_11 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_11");
empMoverP3_6 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_6");
empMoverP3_7 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_7");
empMoverP3_8 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_8");
empMoverP3_9 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_9");
empMoverP3_10 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_10");
empMoverP3_5 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_5");
empMoverP3_4 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_4");
empMoverP3_3 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_3");
empMoverP3_2 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_2");
empMoverP3_1 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_1");
// Registered after all 25 p3 movers. Only the buttons extend it, and they come after.
empP3Buttons = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons");
p3Button4 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button4");
p3Button1 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button1");
p3Button2 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button2");
p3Button3 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button3");
topRightZoom = CameraControls.registerElement("topRightZoom");
rightZoom = CameraControls.registerElement("rightZoom");
rightBottomZoom = CameraControls.registerElement("rightBottomZoom");
leftBottomZoom = CameraControls.registerElement("leftBottomZoom");
leftTopZoom = CameraControls.registerElement("leftTopZoom");
leftZoom = CameraControls.registerElement("leftZoom");
camPuzzle2 = CameraControls.registerElement("camPuzzle2");
item_Key2 = CameraControls.registerElement("item_Key2");
empP2Hold = CameraControls.registerElement("empP2Hold");
p2Mover2 = CameraControls.registerElement("empP2Hold.p2Mover2");
p2Holder = CameraControls.registerElement("empP2Hold.p2Holder");
// p2Holder was registered on the line above, so these 16 mover chains extend an existing name.
empMoverP2_13 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_13");
empMoverP2_14 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_14");
empMoverP2_15 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_15");
empMoverP2_16 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_16");
empMoverP2_12 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_12");
empMoverP2_11 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_11");
empMoverP2_10 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_10");
empMoverP2_9 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_9");
empMoverP2_5 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_5");
empMoverP2_6 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_6");
empMoverP2_7 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_7");
empMoverP2_8 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_8");
empMoverP2_4 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_4");
empMoverP2_3 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_3");
empMoverP2_2 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_2");
empMoverP2_1 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_1");
empP2Buttons = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons");
p2Button3 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button3");
p2Button2 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button2");
p2Button1 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button1");
p2Button4 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button4");
// Like p4Door, p2Door and p2Mover1 extend only the group root and come after the holder subtree.
p2Door = CameraControls.registerElement("empP2Hold.p2Door");
p2Mover1 = CameraControls.registerElement("empP2Hold.p2Mover1");
keyPlacedRightTop1 = CameraControls.registerElement("keyPlacedRightTop1");
keyPlacedRightTop3 = CameraControls.registerElement("keyPlacedRightTop3");
keyPlacedRightTop2 = CameraControls.registerElement("keyPlacedRightTop2");
keyPlacedRightBottom2 = CameraControls.registerElement("keyPlacedRightBottom2");
keyPlacedRightBottom3 = CameraControls.registerElement("keyPlacedRightBottom3");
keyPlacedRightBottom1 = CameraControls.registerElement("keyPlacedRightBottom1");
keyPlacedLeftBottom1 = CameraControls.registerElement("keyPlacedLeftBottom1");
keyPlacedLeftBottom2 = CameraControls.registerElement("keyPlacedLeftBottom2");
keyPlacedLeftTop = CameraControls.registerElement("keyPlacedLeftTop");
empP1Hold = CameraControls.registerElement("empP1Hold");
p1Mover = CameraControls.registerElement("empP1Hold.p1Mover");
p1Door = CameraControls.registerElement("empP1Hold.p1Door");
p1Holder = CameraControls.registerElement("empP1Hold.p1Holder");
// The p1 group's movers: nine entries under p1Holder, registered in the same scrambled order as
// declared.
empMoverP1_7 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_7");
empMoverP1_8 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_8");
empMoverP1_9 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_9");
empMoverP1_5 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_5");
empMoverP1_6 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_6");
empMoverP1_4 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_4");
empMoverP1_3 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_3");
empMoverP1_2 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_2");
empMoverP1_1 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_1");
empP1Buttons = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons");
// The four p1 buttons extend empP1Buttons, which was registered on the line above.
p1Button4 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button4");
p1Button1 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button1");
p1Button2 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button2");
p1Button3 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button3");
camPuzzle1 = CameraControls.registerElement("camPuzzle1");
camDoorRight = CameraControls.registerElement("camDoorRight");
camDoorRightTop = CameraControls.registerElement("camDoorRightTop");
camDoorRightDown = CameraControls.registerElement("camDoorRightDown");
camDoorLeftTop = CameraControls.registerElement("camDoorLeftTop");
camDoorLeftDown = CameraControls.registerElement("camDoorLeftDown");
camDoorLeft = CameraControls.registerElement("camDoorLeft");
camMainVia = CameraControls.registerElement("camMainVia");
laserHitter2 = CameraControls.registerElement("laserHitter2");
doorLeftBottom = CameraControls.registerElement("doorLeftBottom");
doorRightBottom = CameraControls.registerElement("doorRightBottom");
doorRight = CameraControls.registerElement("doorRight");
doorTopRight = CameraControls.registerElement("doorTopRight");
doorTopLeft = CameraControls.registerElement("doorTopLeft");
laserHitter4 = CameraControls.registerElement("laserHitter4");
camCenter = CameraControls.registerElement("camCenter");
camMain = CameraControls.registerElement("camMain");
Plane = CameraControls.registerElement("Plane");
Cylinder = CameraControls.registerElement("Cylinder");
Cube = CameraControls.registerElement("Cube");
// Registered as a plain top-level name like Plane, Cylinder and Cube.
Text = CameraControls.registerElement("Text");
item_Key1 = CameraControls.registerElement("item_Key1");
laserHiter2 = CameraControls.registerElement("laserHiter2");
item_portalKey = CameraControls.registerElement("item_portalKey");
pot2 = CameraControls.registerElement("pot2");
pot2_1 = CameraControls.registerElement("pot2.pot2_1");
pot2_2 = CameraControls.registerElement("pot2.pot2_2");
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
// pot6 is the only pot from pot2 onward with a fourth sub-entry, so pot6_List has length 4.
pot6_1 = CameraControls.registerElement("pot6.pot6_1");
pot6_2 = CameraControls.registerElement("pot6.pot6_2");
pot6_3 = CameraControls.registerElement("pot6.pot6_3");
pot6_4 = CameraControls.registerElement("pot6.pot6_4");
portalGate = CameraControls.registerElement("portalGate");
// The three portalGate sub-entries are registered right after portalGate itself.
flamePlaced = CameraControls.registerElement("portalGate.flamePlaced");
portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
zadnji = CameraControls.registerElement("portalGate.zadnji");
note1 = CameraControls.registerElement("note1");
// In C#, the size in brackets must equal the number of initializers or the code does not compile,
// so adding a member means changing both. Here index 0 is keyPlacedLeftBottom1 and index 1 is
// keyPlacedLeftBottom2.
keyPlacedLeftBottomList = new Element [2]{keyPlacedLeftBottom1,keyPlacedLeftBottom2};
// Four slots, so pot6_List[3] is pot6_4, the entry that pot2 to pot5 have no counterpart for.
pot6_List = new Element [4]{pot6_1,pot6_2,pot6_3,pot6_4};
// Ordered by suffix although the fields were registered Via3 first: index 0 is camLaddersLeftVia1
// and index 2 is camLaddersLeftVia3.
camLaddersLeftViaList = new Element [3]{camLaddersLeftVia1,camLaddersLeftVia2,camLaddersLeftVia3};
// Entries run 1 to 16 whatever the registration order, so empMoverP2_List[i] is empMoverP2 with
// suffix i+1. For example, index 12 holds empMoverP2_13, the first of them registered.
empMoverP2_List = new Element [16]{empMoverP2_1,empMoverP2_2,empMoverP2_3,empMoverP2_4,empMoverP2_5,empMoverP2_6,empMoverP2_7,empMoverP2_8,empMoverP2_9,empMoverP2_10,empMoverP2_11,empMoverP2_12,empMoverP2_13,empMoverP2_14,empMoverP2_15,empMoverP2_16};
// Nine slots in suffix order. Index 6 holds empMoverP1_7, the first mover registered in its group.
empMoverP1_List = new Element [9]{empMoverP1_1,empMoverP1_2,empMoverP1_3,empMoverP1_4,empMoverP1_5,empMoverP1_6,empMoverP1_7,empMoverP1_8,empMoverP1_9};
// p2Mover1 is at index 0 even though p2Mover2 was registered first.
p2MoverList = new Element [2]{p2Mover1,p2Mover2};
p3ButtonList = new Element [4]{p3Button1,p3Button2,p3Button3,p3Button4};
// Starts at suffix 2, so an index is the suffix minus two. For example, index 3 is laserHiter5,
// and the unsuffixed laserHiter has no slot.
laserHiterList = new Element [4]{laserHiter2,laserHiter3,laserHiter4,laserHiter5};
rightTopPlacementList = new Element [3]{rightTopPlacement1,rightTopPlacement2,rightTopPlacement3};
// item_KeyList[k-1] is item_Keyk for k from 1 to 3. item_portalKey is not included.
item_KeyList = new Element [3]{item_Key1,item_Key2,item_Key3};
leftBottomPlacementList = new Element [2]{leftBottomPlacement1,leftBottomPlacement2};
// Reverses the declaration and registration order 3, 2, 1, so index 0 is rightBottomPlacement1.
rightBottomPlacementList = new Element [3]{rightBottomPlacement1,rightBottomPlacement2,rightBottomPlacement3};
// p4Mover1 comes first here although it was registered last in its group.
p4MoverList = new Element [3]{p4Mover1,p4Mover2,p4Mover3};
// A one-element array. Its only valid index is 0.
rightLaserPlacementList = new Element [1]{rightLaserPlacement1};
// Reorders the declared 1, 3, 2 sequence to 1, 2, 3, so index 1 is keyPlacedRightTop2.
keyPlacedRightTopList = new Element [3]{keyPlacedRightTop1,keyPlacedRightTop2,keyPlacedRightTop3};
pot3_List = new Element [3]{pot3_1,pot3_2,pot3_3};
// floorReciver1 and floorReciver2 come from the sub-entries of laserHiter4 and laserHiter5, so
// this array pairs with laserHiterList indices 2 and 3.
floorReciverList = new Element [2]{floorReciver1,floorReciver2};
keyPlacedLaserLeftList = new Element [2]{keyPlacedLaserLeft1,keyPlacedLaserLeft2};
pot8_List = new Element [3]{pot8_1,pot8_2,pot8_3};
// Index = suffix minus two, as in laserHiterList. Index 2 is laserHitter4, and the unsuffixed
// laserHitter is absent.
laserHitterList = new Element [3]{laserHitter2,laserHitter3,laserHitter4};
// Length 1, holding Empty87.
EmptyList = new Element [1]{Empty87};
pot5_List = new Element [3]{pot5_1,pot5_2,pot5_3};
// Reorders the declared 2, 3, 1 sequence, so index 0 is keyPlacedRightBottom1.
keyPlacedRightBottomList = new Element [3]{keyPlacedRightBottom1,keyPlacedRightBottom2,keyPlacedRightBottom3};
columnList = new Element [2]{column1,column2};
pot4_List = new Element [3]{pot4_1,pot4_2,pot4_3};
pot2_List = new Element [3]{pot2_1,pot2_2,pot2_3};
// Declared 4, 1, 2, 3, but stored 1 to 4, so p1ButtonList[b-1] is button b.
p1ButtonList = new Element [4]{p1Button1,p1Button2,p1Button3,p1Button4};
// Declared 3, 2, 1, 4, stored 1 to 4, like the other three button arrays.
p4ButtonList = new Element [4]{p4Button1,p4Button2,p4Button3,p4Button4};
pot9_List = new Element [4]{pot9_1,pot9_2,pot9_3,pot9_4};
pot1_List = new Element [4]{pot1_1,pot1_2,pot1_3,pot1_4};
// camPuzzleList[n-1] is camPuzzlen for n from 1 to 4.
camPuzzleList = new Element [4]{camPuzzle1,camPuzzle2,camPuzzle3,camPuzzle4};
leftLaserPlacementList = new Element [2]{leftLaserPlacement1,leftLaserPlacement2};
p3MoverList = new Element [2]{p3Mover1,p3Mover2};
snowMiddleList = new Element [1]{snowMiddle1};
// Twenty-five slots in suffix order. Index 24 holds empMoverP3_25, which was registered first, and
// index 0 holds empMoverP3_1, which was registered last among the movers.
empMoverP3_List = new Element [25]{empMoverP3_1,empMoverP3_2,empMoverP3_3,empMoverP3_4,empMoverP3_5,empMoverP3_6,empMoverP3_7,empMoverP3_8,empMoverP3_9,empMoverP3_10,empMoverP3_11,empMoverP3_12,empMoverP3_13,empMoverP3_14,empMoverP3_15,empMoverP3_16,empMoverP3_17,empMoverP3_18,empMoverP3_19,empMoverP3_20,empMoverP3_21,empMoverP3_22,empMoverP3_23,empMoverP3_24,empMoverP3_25};
camLaddersRightViaList = new Element [3]{camLaddersRightVia1,camLaddersRightVia2,camLaddersRightVia3};
// Declared 3, 2, 1, 4, stored 1 to 4.
p2ButtonList = new Element [4]{p2Button1,p2Button2,p2Button3,p2Button4};
// Eight slots with no pot7. For pots 1 to 6 the index is the number minus one (pot6 at 5), then
// pot8 is at 6 and pot9 at 7, so for those two the index is the number minus two.
potList = new Element [8]{pot1,pot2,pot3,pot4,pot5,pot6,pot8,pot9};
// Ordered note1, note2, note3, the reverse of their registration order.
noteList = new Element [3]{note1,note2,note3};
// Built last. Like empMoverP3_List it has 25 slots, and empMoverP4_List[i] is the mover with
// suffix i+1.
empMoverP4_List = new Element [25]{empMoverP4_1,empMoverP4_2,empMoverP4_3,empMoverP4_4,empMoverP4_5,empMoverP4_6,empMoverP4_7,empMoverP4_8,empMoverP4_9,empMoverP4_10,empMoverP4_11,empMoverP4_12,empMoverP4_13,empMoverP4_14,empMoverP4_15,empMoverP4_16,empMoverP4_17,empMoverP4_18,empMoverP4_19,empMoverP4_20,empMoverP4_21,empMoverP4_22,empMoverP4_23,empMoverP4_24,empMoverP4_25};
}
}
