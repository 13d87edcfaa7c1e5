/*
 * Holds one level's named Element references in static fields and fills them all in a single pass.
 * initLevel calls CameraControls.registerElement once for each single field. It passes a name
 * string that is either plain or a dot-joined chain starting with names registered earlier in the
 * same method, such as "door3Bottom.p6.r6hint06". After every single field is set, it packs
 * related fields into arrays, and each array slot copies the value its field holds at that moment.
 * All state is static and shared, so readers must wait until initLevel has run; before that each
 * field holds its type's default value.
 */
using UnityEngine;

/// <summary>
/// Inherits from LevelBase yet declares only static members, so there is exactly one copy of each
/// field for the whole program rather than one per instance, and initLevel can be called without
/// creating a LevelBase28.
/// </summary>
public class LevelBase28 : LevelBase
{
    /// <summary>
    /// Each single Element field keeps its type's default value until initLevel assigns it. After a
    /// second call of initLevel it holds the value from the newer registerElement call. Nothing
    /// else in this class writes these fields.
    /// </summary>
    public static Element gem2Placement;

    public static Element gem3Placement;

    public static Element note3;

    public static Element gem3;

    /// <summary>
    /// empGem3 is registered before gem3Placed, whose name string is "empGem3.gem3Placed". empGem3
    /// is also the only entry of empGemList, while gem3 itself goes into gemList.
    /// </summary>
    public static Element empGem3;

    public static Element gem3Placed;

    public static Element handle;

    /// <summary>
    /// The pot49 children are registered as "pot49.pot49_3", "pot49.pot49_2" and "pot49.pot49_1",
    /// in that descending order. pot49_List stores them ascending, so pot49_List[0] is pot49_1. The
    /// bare pot49 is not in pot49_List; it sits in potList with the other parent pot fields.
    /// </summary>
    public static Element pot49;

    public static Element pot49_3;

    public static Element pot49_2;

    public static Element pot49_1;

    /// <summary>
    /// waterfallGO1 is registered under its plain name and is the single entry of waterfallGOList,
    /// so that array has length 1 after initLevel.
    /// </summary>
    public static Element waterfallGO1;

    /// <summary>
    /// camRotPuzz3Action and camRotPuzzAction, like camRotPuzz8Action further down, are registered
    /// but left out of camRotPuzzList, which takes only the numbered camRotPuzz2 to camRotPuzz8.
    /// </summary>
    public static Element camRotPuzz3Action;

    public static Element camRotPuzzAction;

    /// <summary>
    /// chainParent is registered first and then forms the prefix of all six chain1Puzzle names,
    /// which are registered from 6 down to 1. chain1PuzzleList reverses that, so index 0 holds
    /// chain1Puzzle1 and index 5 holds chain1Puzzle6.
    /// </summary>
    public static Element chainParent;

    public static Element chain1Puzzle6;

    public static Element chain1Puzzle5;

    public static Element chain1Puzzle4;

    public static Element chain1Puzzle3;

    public static Element chain1Puzzle2;

    public static Element chain1Puzzle1;

    public static Element insideBarrelsZoom;

    public static Element camBarrelPuzzle;

    /// <summary>
    /// Empty is registered under that exact name and then prefixes all eleven r8hint names.
    /// r8hintList sorts them by their two digits, from r8hint01 to r8hint56, not in the order they
    /// are registered.
    /// </summary>
    public static Element Empty;

    public static Element r8hint12;

    public static Element r8hint34;

    public static Element r8hint23;

    public static Element r8hint01;

    public static Element r8hint56;

    public static Element r8hint35;

    public static Element r8hint25;

    public static Element r8hint45;

    public static Element r8hint26;

    public static Element r8hint06;

    public static Element r8hint16;

    /// <summary>
    /// drawbridge is registered under a plain name and belongs to no array, so other code reaches
    /// it only through this field.
    /// </summary>
    public static Element drawbridge;

    /// <summary>
    /// zkhkhkh is registered under its own name and then prefixes lighthouseLight1, whereas
    /// lighthouseLightSmall1 takes a plain name. Each of the two ends up alone in its own one-entry
    /// array.
    /// </summary>
    public static Element zkhkhkh;

    public static Element lighthouseLight1;

    public static Element lighthouseLightSmall1;

    /// <summary>
    /// camRotPuzz8Action, islandPlatoInsideZoom, camislandInsidePlatoKey and gem2 are all
    /// registered under plain names. Only gem2 goes into an array, as the middle entry of gemList.
    /// </summary>
    public static Element camRotPuzz8Action;

    public static Element islandPlatoInsideZoom;

    public static Element camislandInsidePlatoKey;

    public static Element gem2;

    /// <summary>
    /// lastIslandCover is registered before lastIslandCoverHandle, whose name is
    /// "lastIslandCover.lastIslandCoverHandle"; neither is placed in an array.
    /// </summary>
    public static Element lastIslandCover;

    public static Element lastIslandCoverHandle;

    public static Element gem1;

    /// <summary>
    /// door3Bottom heads a three-level chain. p6 is registered as "door3Bottom.p6", and the five
    /// r6hint and four rotPuzz6 fields after it carry the full "door3Bottom.p6." prefix.
    /// </summary>
    public static Element door3Bottom;

    public static Element p6;

    public static Element r6hint06;

    public static Element r6hint15;

    public static Element r6hint56;

    public static Element r6hint01;

    public static Element r6hint12;

    public static Element rotPuzz65;

    public static Element rotPuzz66;

    public static Element rotPuzz60;

    public static Element rotPuzz61;

    /// <summary>
    /// door3 mirrors door3Bottom, with p61 below it and three r6hint plus three rotPuzz6 fields
    /// below p61. r6hintList later merges both groups into eight entries, so that array spans two
    /// different prefixes.
    /// </summary>
    public static Element door3;

    public static Element p61;

    public static Element r6hint34;

    public static Element r6hint45;

    public static Element r6hint23;

    public static Element rotPuzz64;

    public static Element rotPuzz62;

    public static Element rotPuzz63;

    /// <summary>
    /// door2Left and door2Right are registered under plain names. Like door2Top, door1Side and
    /// door1Bottom, they are kept out of doorList, which holds only door1, door2 and door3.
    /// </summary>
    public static Element door2Left;

    public static Element door2Right;

    public static Element door2;

    /// <summary>
    /// p7 is registered as "door2.p7" and prefixes four rotPuzz7 and six r7hint fields, all of
    /// which appear in rotPuzzList or r7hintList.
    /// </summary>
    public static Element p7;

    public static Element rotPuzz75;

    public static Element rotPuzz74;

    public static Element rotPuzz70;

    public static Element rotPuzz71;

    public static Element r7hint12;

    public static Element r7hint47;

    public static Element r7hint03;

    public static Element r7hint56;

    public static Element r7hint01;

    public static Element r7hint45;

    /// <summary>
    /// door2Top prefixes r7hint12a and r7hint03a directly, and then p71, which prefixes four
    /// rotPuzz7 and four more r7hint fields. Of the hints in this group only r7hint67 and r7hint23
    /// reach r7hintList; every name ending in a is registered but placed in no array.
    /// </summary>
    public static Element door2Top;

    public static Element r7hint12a;

    public static Element r7hint03a;

    public static Element p71;

    public static Element rotPuzz76;

    public static Element rotPuzz77;

    public static Element rotPuzz72;

    public static Element rotPuzz73;

    public static Element r7hint67;

    public static Element r7hint23;

    public static Element r7hint47a;

    public static Element r7hint56a;

    public static Element block2;

    public static Element block1;

    public static Element door1Side;

    /// <summary>
    /// door1Bottom has two child branches: p51 with rotPuzz50 and rotPuzz51, and bottomDoor1 with
    /// four r5hint fields. Those names therefore have three dot-joined parts.
    /// </summary>
    public static Element door1Bottom;

    public static Element p51;

    public static Element rotPuzz50;

    public static Element rotPuzz51;

    public static Element bottomDoor1;

    public static Element r5hint05;

    public static Element r5hint04;

    public static Element r5hint01;

    public static Element r5hint12;

    /// <summary>
    /// door1 repeats that shape with p5, holding rotPuzz52 to rotPuzz55, and topDoor1, holding five
    /// r5hint fields. r5hintList merges the four hints from bottomDoor1 with these five into nine
    /// entries.
    /// </summary>
    public static Element door1;

    public static Element p5;

    public static Element rotPuzz53;

    public static Element rotPuzz55;

    public static Element rotPuzz54;

    public static Element rotPuzz52;

    public static Element topDoor1;

    public static Element r5hint34;

    public static Element r5hint35;

    public static Element r5hint23;

    public static Element r5hint24;

    public static Element r5hint25;

    /// <summary>
    /// rotItem is registered under a plain name, while rotItemPlacement is registered as
    /// "p8.rotItemPlacement". Neither joins rotPuzzList, even though rotItemPlacement shares the p8
    /// prefix with rotPuzz80 to rotPuzz86.
    /// </summary>
    public static Element rotItem;

    public static Element camInsideHidden;

    public static Element hiddenIslandInsideZoom;

    public static Element hiddenIslandGate;

    public static Element hiddenIslandLever;

    public static Element camPortalHint;

    public static Element housePortalKeyHintZoom;

    public static Element portalkeyLid;

    /// <summary>
    /// p8 is registered by itself and prefixes seven rotPuzz8 fields, registered from 86 down to
    /// 80. rotPuzzList ends with them in ascending order, rotPuzz80 through rotPuzz86.
    /// </summary>
    public static Element p8;

    public static Element rotPuzz86;

    public static Element rotPuzz85;

    public static Element rotPuzz84;

    public static Element rotPuzz83;

    public static Element rotPuzz82;

    public static Element rotPuzz81;

    public static Element rotPuzz80;

    public static Element rotItemPlacement;

    public static Element Cube;

    /// <summary>
    /// doorMain prefixes mainDoorKeyPlaced and doorMainKeyhole. doorKey and the numbered doorMain1
    /// to doorMain3 are plain names, and only those three numbered fields form doorMainList.
    /// </summary>
    public static Element doorMain;

    public static Element mainDoorKeyPlaced;

    public static Element doorMainKeyhole;

    public static Element doorKey;

    public static Element doorMain2;

    public static Element doorMain3;

    public static Element doorMain1;

    /// <summary>
    /// The barrel zoom and camera fields are numbered 2 to 5 only. camIslandBarrelList holds
    /// camIslandBarrel2 to camIslandBarrel5 in ascending order, four entries, and leaves out
    /// camIslandBarrelBarrel and camIslandBarrels.
    /// </summary>
    public static Element islandBarrelsBarrels5Zoom;

    public static Element islandBarrelsBarrels4Zoom;

    public static Element islandBarrelsBarrels3Zoom;

    public static Element islandBarrelsBarrels2Zoom;

    public static Element camIslandBarrel4;

    public static Element camIslandBarrel3;

    public static Element camIslandBarrel5;

    public static Element camIslandBarrel2;

    /// <summary>
    /// Each barrelCover field is registered under its own parent, and the parent names do not
    /// follow one pattern. Covers 1, 4 and 5 sit under names ending in Cover; covers 2 and 3 sit
    /// under empBarrel2 and empBarrel3. barrelCoverList gathers all five covers, while
    /// empBarrelList gathers only empBarrel2 and empBarrel3.
    /// </summary>
    public static Element empBarrel5Cover;

    public static Element barrelCover5;

    public static Element empBarrel4Cover;

    public static Element barrelCover4;

    public static Element empBarrel3;

    public static Element barrelCover3;

    public static Element empBarrel2;

    public static Element barrelCover2;

    public static Element empBarrel1Cover;

    public static Element barrelCover1;

    /// <summary>
    /// gem2Placed is registered under a plain name, unlike gem3Placed, which is registered beneath
    /// empGem3.
    /// </summary>
    public static Element gem2Placed;

    /// <summary>
    /// empPuzzle1 prefixes nine fields: the three letsgo2 names, two r2hint fields, rotPuzz21 to
    /// rotPuzz23 and introButton. It is also the only entry of empPuzzleList.
    /// </summary>
    public static Element empPuzzle1;

    public static Element letsgo2_2;

    public static Element letsgo2_1;

    public static Element letsgo2;

    public static Element r2hint12;

    public static Element r2hint13;

    public static Element rotPuzz23;

    public static Element rotPuzz22;

    public static Element rotPuzz21;

    /// <summary>
    /// introButton is registered under empPuzzle1, whereas camIntroButtonAction is registered under
    /// p2, so the two share a word but not a prefix.
    /// </summary>
    public static Element introButton;

    /// <summary>
    /// The fields from housePortalKeyZoom through wheelShipLeftZoom all use plain names, and none
    /// of them is placed in an array.
    /// </summary>
    public static Element housePortalKeyZoom;

    public static Element camHousePortalKey;

    public static Element houseInsideZoom;

    public static Element camLighthouseInside;

    public static Element lighthouseInsideZoom;

    public static Element camLighthouseEnter;

    public static Element lighthouseEnterZoom;

    public static Element hiddenIslandZoom;

    public static Element door3PuzzleZoom;

    public static Element door2PuzzleZoom;

    public static Element door1PuzzleZoom;

    public static Element doorMainKeyholezoom;

    public static Element keyPanelZoom;

    public static Element p1Zoom;

    public static Element p3Zoom;

    public static Element keyTempleInsideZoom;

    public static Element camIslandBarrelBarrel;

    public static Element islandBarrelsBarrelsZoom;

    public static Element startZoom;

    public static Element wheelShipLeftZoom;

    public static Element groundd;

    /// <summary>
    /// empLighthouseDoor prefixes lighthouseDoor, which is registered as
    /// "empLighthouseDoor.lighthouseDoor".
    /// </summary>
    public static Element empLighthouseDoor;

    public static Element lighthouseDoor;

    public static Element islandInsideZoom;

    public static Element islandTempleDoorKeyDoorZoom;

    public static Element camKeyTempleInside;

    public static Element islandTempleDoorKeyZoom;

    /// <summary>
    /// camIslandMiddleLeftTopDoorVia0 is the only numbered Via field, so
    /// camIslandMiddleLeftTopDoorViaList has exactly one entry.
    /// </summary>
    public static Element camIslandMiddleLeftTopDoorVia0;

    public static Element islandMiddleLeftTopDoorZoom;

    public static Element camIslandMiddleLeftTop;

    public static Element islandMiddleLeftTopZoom;

    public static Element islandBarrelsTempleZoom;

    public static Element camIslandBarrelsTemple;

    public static Element islandBarrelsZoom;

    public static Element camHiddenIslandMain;

    /// <summary>
    /// door3Action, camDoor2Action, camRotPuzz5 and door1Action are plain names. Of these only
    /// camRotPuzz5 joins an array, as the fourth entry, index 3, of camRotPuzzList.
    /// </summary>
    public static Element door3Action;

    public static Element camDoor2Action;

    public static Element camRotPuzz5;

    public static Element door1Action;

    public static Element camDoorMainKeyhole;

    public static Element camDoorMainAction;

    /// <summary>
    /// rotationWheelParent, empWheelLid, leverParent and camInsideShip sit directly below empShip.
    /// wheelLid and lever sit one level further down, which gives three-part names such as
    /// "empShip.leverParent.lever".
    /// </summary>
    public static Element empShip;

    public static Element rotationWheelParent;

    public static Element wheelLid;

    public static Element empWheelLid;

    public static Element leverParent;

    public static Element lever;

    public static Element camInsideShip;

    public static Element camIslandBarrels;

    public static Element camIslandTempleDoorKeyDoor;

    public static Element camIslandTempleDoorKey;

    public static Element camIslandMiddleLeftTopDoor;

    /// <summary>
    /// hint is registered under a plain name and is part of no array; the hint arrays hold only
    /// fields whose names start with r and a digit.
    /// </summary>
    public static Element hint;

    public static Element camRotPuzz7;

    public static Element camRotPuzz6;

    public static Element Cylinder;

    /// <summary>
    /// p2 prefixes camIntroButtonAction and camRotPuzz2. camRotPuzz2 still becomes index 0 of
    /// camRotPuzzList next to plain-named entries such as camRotPuzz3, so entries of one array can
    /// come from different prefixes.
    /// </summary>
    public static Element p2;

    public static Element camIntroButtonAction;

    public static Element camRotPuzz2;

    /// <summary>
    /// camRotPuzz without a number is registered but kept out of camRotPuzzList.
    /// </summary>
    public static Element camRotPuzz;

    public static Element camKeyPanel;

    public static Element insideShipZoom;

    public static Element camShipEnter;

    public static Element camMain;

    /// <summary>
    /// empCenterGate starts a three-part chain: keyTempleGate is registered as
    /// "empCenterGate.keyTempleGate" and keyDoorLever as
    /// "empCenterGate.keyTempleGate.keyDoorLever". empLeftInsideBox and keyInsideBoxLid use the
    /// two-part form.
    /// </summary>
    public static Element empCenterGate;

    public static Element keyTempleGate;

    public static Element keyDoorLever;

    public static Element empLeftInsideBox;

    public static Element keyInsideBoxLid;

    public static Element Plane;

    public static Element camRotPuzz3;

    /// <summary>
    /// p4 prefixes camRotPuzz4, p4HintParent, ten r4hint fields and nine rotPuzz4 fields. letsgo4
    /// is registered one level deeper, as "p4.p4HintParent.letsgo4", yet letsgoList pairs it with
    /// letsgo2 from empPuzzle1.
    /// </summary>
    public static Element p4;

    public static Element camRotPuzz4;

    public static Element p4HintParent;

    public static Element letsgo4;

    public static Element r4hint12;

    public static Element r4hint23;

    public static Element r4hint25;

    public static Element r4hint34;

    public static Element r4hint45;

    public static Element r4hint56;

    public static Element r4hint58;

    public static Element r4hint67;

    public static Element r4hint78;

    public static Element r4hint89;

    public static Element rotPuzz41;

    public static Element rotPuzz42;

    public static Element rotPuzz43;

    public static Element rotPuzz44;

    public static Element rotPuzz45;

    public static Element rotPuzz46;

    public static Element rotPuzz47;

    public static Element rotPuzz48;

    public static Element rotPuzz49;

    /// <summary>
    /// finalPuzzleHint, camRotPuzz8, camTempleEnter and gem1Placed are plain names. camRotPuzz8 is
    /// the last entry of camRotPuzzList, at index 6.
    /// </summary>
    public static Element finalPuzzleHint;

    public static Element camRotPuzz8;

    public static Element camTempleEnter;

    public static Element gem1Placed;

    /// <summary>
    /// standardWP prefixes every wp, wpa, wpb, wpc and wpd field plus wp5patch, 49 children in all,
    /// and is itself in no array.
    /// </summary>
    public static Element standardWP;

    /// <summary>
    /// wp5patch shares the standardWP prefix but is not in wpList, which holds sixteen fields, wp0
    /// and wp2 to wp16; no wp1 field is declared.
    /// </summary>
    public static Element wp5patch;

    public static Element wp6;

    public static Element wp8;

    public static Element wp12;

    public static Element wp15;

    public static Element wp5;

    public static Element wp4;

    public static Element wp0;

    public static Element wp10;

    public static Element wp11;

    public static Element wp13;

    public static Element wp14;

    public static Element wp16;

    public static Element wp2;

    public static Element wp3;

    public static Element wp7;

    public static Element wp9;

    /// <summary>
    /// The wpa fields run from 0 to 10, eleven in total, and wpaList keeps them in numeric order.
    /// The wpb fields run from 0 to 6, giving seven entries.
    /// </summary>
    public static Element wpa0;

    public static Element wpa1;

    public static Element wpa10;

    public static Element wpa2;

    public static Element wpa3;

    public static Element wpa4;

    public static Element wpa5;

    public static Element wpa6;

    public static Element wpa7;

    public static Element wpa8;

    public static Element wpa9;

    public static Element wpb0;

    public static Element wpb1;

    public static Element wpb2;

    public static Element wpb3;

    public static Element wpb4;

    public static Element wpb5;

    public static Element wpb6;

    /// <summary>
    /// The wpc fields start at 1 and run to 10, with no wpc0, and the wpd fields run from 1 to 4.
    /// So wpcList[0] is wpc1 and wpdList[3] is wpd4.
    /// </summary>
    public static Element wpc1;

    public static Element wpc10;

    public static Element wpc2;

    public static Element wpc3;

    public static Element wpc4;

    public static Element wpc5;

    public static Element wpc6;

    public static Element wpc7;

    public static Element wpc8;

    public static Element wpc9;

    public static Element wpd1;

    public static Element wpd2;

    public static Element wpd3;

    public static Element wpd4;

    /// <summary>
    /// camIslandMain, camPortalFinish, Portal and portalKeyHit are registered under plain names and
    /// placed in no array.
    /// </summary>
    public static Element camIslandMain;

    public static Element camPortalFinish;

    public static Element Portal;

    public static Element portalKeyHit;

    /// <summary>
    /// prednji and zadnji are registered under exactly these names and are part of no array.
    /// </summary>
    public static Element prednji;

    public static Element zadnji;

    /// <summary>
    /// doorTempleSecond prefixes empTempleLeftRightPuzzle, which in turn prefixes six rotPuzz1 and
    /// nine r1hint fields, so their names have three dot-joined parts.
    /// </summary>
    public static Element doorTempleSecond;

    public static Element empTempleLeftRightPuzzle;

    public static Element rotPuzz14;

    public static Element rotPuzz15;

    public static Element rotPuzz13;

    public static Element rotPuzz12;

    public static Element rotPuzz16;

    public static Element rotPuzz11;

    public static Element r1hint36;

    public static Element r1hint56;

    public static Element r1hint16;

    public static Element r1hint45;

    public static Element r1hint23;

    public static Element r1hint14;

    public static Element r1hint25;

    public static Element r1hint34;

    public static Element r1hint12;

    /// <summary>
    /// empBigRotator prefixes riser and the ten chain2Puzzle fields. chain2Puzzle10 is registered
    /// second, right after chain2Puzzle1, but chain2PuzzleList puts it last, at index 9.
    /// </summary>
    public static Element empBigRotator;

    public static Element riser;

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

    /// <summary>
    /// portalKeyPlaced uses a plain name and belongs to no array.
    /// </summary>
    public static Element portalKeyPlaced;

    /// <summary>
    /// Each pot group except the pot51 one pairs a parent, listed in potList, with numbered
    /// children registered under the parent's name and listed in their own array. pot57 and pot7
    /// have four children each; the others have three.
    /// </summary>
    public static Element pot54;

    public static Element pot54_1;

    public static Element pot54_2;

    public static Element pot54_3;

    public static Element pot57;

    public static Element pot57_1;

    public static Element pot57_2;

    public static Element pot57_3;

    public static Element pot57_4;

    public static Element pot39;

    public static Element pot39_1;

    public static Element pot39_2;

    public static Element pot39_3;

    /// <summary>
    /// pot51_1 to pot51_3 differ from the other pot groups. They are registered under plain names,
    /// no pot51 field is declared, and potList has no pot51 entry; pot51_List still gathers the
    /// three.
    /// </summary>
    public static Element pot51_1;

    public static Element pot51_2;

    public static Element pot51_3;

    public static Element pot81;

    public static Element pot81_1;

    public static Element pot81_2;

    public static Element pot81_3;

    /// <summary>
    /// note1 is registered here, note2 after the pot7 and pot1 groups, and note3 near the top of
    /// initLevel. noteList puts them back in numeric order.
    /// </summary>
    public static Element note1;

    public static Element pot47;

    public static Element pot47_1;

    public static Element pot47_2;

    public static Element pot47_3;

    public static Element pot8;

    public static Element pot8_1;

    public static Element pot8_2;

    public static Element pot8_3;

    public static Element pot67;

    public static Element pot67_1;

    public static Element pot67_2;

    public static Element pot67_3;

    public static Element pot42;

    public static Element pot42_1;

    public static Element pot42_2;

    public static Element pot42_3;

    public static Element pot64;

    public static Element pot64_1;

    public static Element pot64_2;

    public static Element pot64_3;

    public static Element pot43;

    public static Element pot43_1;

    public static Element pot43_2;

    public static Element pot43_3;

    public static Element pot7;

    public static Element pot7_1;

    public static Element pot7_2;

    public static Element pot7_3;

    public static Element pot7_4;

    public static Element pot1;

    public static Element pot1_1;

    public static Element pot1_2;

    public static Element pot1_3;

    public static Element note2;

    public static Element pot55;

    public static Element pot55_1;

    public static Element pot55_2;

    public static Element pot55_3;

    /// <summary>
    /// The GZM and MH fields are all registered under plain names, and only a few are gathered into
    /// arrays. GZM_Circle025 goes into GZM_CircleList and MHBall025 into MHBallList. The 05 and 025
    /// variants go into MHCircleList and MHCubeList, with the 05 one first.
    /// </summary>
    public static Element GZM_Circle025;

    public static Element GZM_CircleHips;

    public static Element GZM_CircleInvChest;

    public static Element GZM_CircleInvSpine;

    public static Element MHBall025;

    public static Element MHCircle025;

    public static Element MHCircle05;

    public static Element MHCube025;

    public static Element MHCube05;

    public static Element MHFace;

    public static Element MHFoot;

    public static Element MHFootCtrl_L;

    public static Element MHFootCtrl_R;

    public static Element MHHand;

    public static Element MHHandCtrl_L;

    public static Element MHHandCtrl_R;

    public static Element MHHead;

    public static Element MHJaw;

    public static Element MHKnuckle;

    public static Element MHNeck;

    public static Element MHRevFoot;

    public static Element MHRevToe;

    public static Element MHShoulder;

    public static Element MHToe_L;

    public static Element MHToe_R;

    /// <summary>
    /// gem1Placement is assigned by the last registerElement call, just before the array phase
    /// begins, and it is not part of gemList.
    /// </summary>
    public static Element gem1Placement;

    /// <summary>
    /// Each array below is a new array built at the end of initLevel from fields that are already
    /// assigned. A later change to a field does not alter a slot. A second initLevel call makes new
    /// arrays, and any reference to an old array keeps pointing at the old contents.
    /// </summary>
    public static Element[] doorMainList;

    public static Element[] pot8_List;

    public static Element[] r5hintList;

    public static Element[] pot7_List;

    public static Element[] chain1PuzzleList;

    public static Element[] topDoorList;

    public static Element[] MHCubeList;

    public static Element[] camIslandMiddleLeftTopDoorViaList;

    public static Element[] r6hintList;

    public static Element[] barrelCoverList;

    public static Element[] MHCircleList;

    public static Element[] pot57_List;

    public static Element[] wpbList;

    public static Element[] doorList;

    public static Element[] lighthouseLightList;

    public static Element[] r2hintList;

    public static Element[] gemList;

    public static Element[] blockList;

    public static Element[] wpaList;

    public static Element[] r4hintList;

    public static Element[] MHBallList;

    public static Element[] pot47_List;

    public static Element[] GZM_CircleList;

    public static Element[] wpdList;

    public static Element[] camIslandBarrelList;

    public static Element[] pot39_List;

    public static Element[] pot51_List;

    /// <summary>
    /// potList holds the fourteen parent pot fields, from pot1 to pot81 in numeric order, not their
    /// children.
    /// </summary>
    public static Element[] potList;

    public static Element[] empPuzzleList;

    public static Element[] pot81_List;

    public static Element[] camRotPuzzList;

    public static Element[] wpList;

    public static Element[] pot54_List;

    public static Element[] letsgoList;

    /// <summary>
    /// rotPuzzList is the largest array: forty-six entries drawn from ten different prefixes,
    /// ordered by number from rotPuzz11 to rotPuzz86.
    /// </summary>
    public static Element[] rotPuzzList;

    public static Element[] pot42_List;

    public static Element[] pot49_List;

    public static Element[] wpcList;

    /// <summary>
    /// pList collects the nine fields whose names are p followed by a number, in the order p2, p4,
    /// p5, p6, p7, p8, p51, p61, p71.
    /// </summary>
    public static Element[] pList;

    public static Element[] chain2PuzzleList;

    public static Element[] empBarrelList;

    public static Element[] bottomDoorList;

    public static Element[] pot1_List;

    public static Element[] noteList;

    public static Element[] pot64_List;

    public static Element[] r7hintList;

    public static Element[] pot55_List;

    public static Element[] lighthouseLightSmallList;

    public static Element[] letsgo2_List;

    public static Element[] r8hintList;

    public static Element[] r1hintList;

    public static Element[] empGemList;

    public static Element[] waterfallGOList;

    public static Element[] pot67_List;

    public static Element[] pot43_List;

    /// <summary>
    /// Runs in two phases that must stay in this order: first every single field is assigned from a
    /// registerElement call, then the arrays are built from those fields. If an array were built
    /// before the fields it lists, its slots would hold the default value, because the array copies
    /// each field's value at the moment it is created.
    /// </summary>
    public static void initLevel() {
        // Each field takes whatever registerElement returns for its name string; initLevel itself
        // does not inspect the result.
        gem2Placement = CameraControls.registerElement("gem2Placement");
        gem3Placement = CameraControls.registerElement("gem3Placement");
        note3 = CameraControls.registerElement("note3");
        gem3 = CameraControls.registerElement("gem3");
        empGem3 = CameraControls.registerElement("empGem3");
        // This is the first dot-joined name: "empGem3.gem3Placed" begins with the name registered
        // on the line before. The same pattern of parent name, dot and child name recurs
        // throughout this method.
        gem3Placed = CameraControls.registerElement("empGem3.gem3Placed");
        handle = CameraControls.registerElement("handle");
        pot49 = CameraControls.registerElement("pot49");
        // The three pot49 children are registered in the order 3, 2, 1. pot49_List later stores
        // them as 1, 2, 3, so their array index is not their registration order.
        pot49_3 = CameraControls.registerElement("pot49.pot49_3");
        pot49_2 = CameraControls.registerElement("pot49.pot49_2");
        pot49_1 = CameraControls.registerElement("pot49.pot49_1");
        waterfallGO1 = CameraControls.registerElement("waterfallGO1");
        camRotPuzz3Action = CameraControls.registerElement("camRotPuzz3Action");
        camRotPuzzAction = CameraControls.registerElement("camRotPuzzAction");
        chainParent = CameraControls.registerElement("chainParent");
        // The chain1Puzzle names run from 6 down to 1, each prefixed with "chainParent."; the
        // array built later reverses this order.
        chain1Puzzle6 = CameraControls.registerElement("chainParent.chain1Puzzle6");
        chain1Puzzle5 = CameraControls.registerElement("chainParent.chain1Puzzle5");
        chain1Puzzle4 = CameraControls.registerElement("chainParent.chain1Puzzle4");
        chain1Puzzle3 = CameraControls.registerElement("chainParent.chain1Puzzle3");
        chain1Puzzle2 = CameraControls.registerElement("chainParent.chain1Puzzle2");
        chain1Puzzle1 = CameraControls.registerElement("chainParent.chain1Puzzle1");
        insideBarrelsZoom = CameraControls.registerElement("insideBarrelsZoom");
        camBarrelPuzzle = CameraControls.registerElement("camBarrelPuzzle");
        Empty = CameraControls.registerElement("Empty");
        // All eleven r8hint names share the "Empty." prefix, taken from the name registered just
        // above.
        r8hint12 = CameraControls.registerElement("Empty.r8hint12");
        r8hint34 = CameraControls.registerElement("Empty.r8hint34");
        r8hint23 = CameraControls.registerElement("Empty.r8hint23");
        r8hint01 = CameraControls.registerElement("Empty.r8hint01");
        r8hint56 = CameraControls.registerElement("Empty.r8hint56");
        r8hint35 = CameraControls.registerElement("Empty.r8hint35");
        r8hint25 = CameraControls.registerElement("Empty.r8hint25");
        r8hint45 = CameraControls.registerElement("Empty.r8hint45");
        r8hint26 = CameraControls.registerElement("Empty.r8hint26");
        r8hint06 = CameraControls.registerElement("Empty.r8hint06");
        r8hint16 = CameraControls.registerElement("Empty.r8hint16");
        drawbridge = CameraControls.registerElement("drawbridge");
        zkhkhkh = CameraControls.registerElement("zkhkhkh");
        // lighthouseLight1 takes the "zkhkhkh." prefix, while lighthouseLightSmall1 on the next
        // line has no prefix.
        lighthouseLight1 = CameraControls.registerElement("zkhkhkh.lighthouseLight1");
        lighthouseLightSmall1 = CameraControls.registerElement("lighthouseLightSmall1");
        camRotPuzz8Action = CameraControls.registerElement("camRotPuzz8Action");
        islandPlatoInsideZoom = CameraControls.registerElement("islandPlatoInsideZoom");
        camislandInsidePlatoKey = CameraControls.registerElement("camislandInsidePlatoKey");
        gem2 = CameraControls.registerElement("gem2");
        lastIslandCover = CameraControls.registerElement("lastIslandCover");
        lastIslandCoverHandle = CameraControls.registerElement("lastIslandCover.lastIslandCoverHandle");
        gem1 = CameraControls.registerElement("gem1");
        door3Bottom = CameraControls.registerElement("door3Bottom");
        p6 = CameraControls.registerElement("door3Bottom.p6");
        // These names carry two dots, "door3Bottom.p6." followed by the child, so they repeat both
        // door3Bottom and p6, each registered just above.
        r6hint06 = CameraControls.registerElement("door3Bottom.p6.r6hint06");
        r6hint15 = CameraControls.registerElement("door3Bottom.p6.r6hint15");
        r6hint56 = CameraControls.registerElement("door3Bottom.p6.r6hint56");
        r6hint01 = CameraControls.registerElement("door3Bottom.p6.r6hint01");
        r6hint12 = CameraControls.registerElement("door3Bottom.p6.r6hint12");
        rotPuzz65 = CameraControls.registerElement("door3Bottom.p6.rotPuzz65");
        rotPuzz66 = CameraControls.registerElement("door3Bottom.p6.rotPuzz66");
        rotPuzz60 = CameraControls.registerElement("door3Bottom.p6.rotPuzz60");
        rotPuzz61 = CameraControls.registerElement("door3Bottom.p6.rotPuzz61");
        door3 = CameraControls.registerElement("door3");
        // door3 opens a second group laid out like door3Bottom: p61 below door3, then hint and
        // rotPuzz6 fields below p61.
        p61 = CameraControls.registerElement("door3.p61");
        r6hint34 = CameraControls.registerElement("door3.p61.r6hint34");
        r6hint45 = CameraControls.registerElement("door3.p61.r6hint45");
        r6hint23 = CameraControls.registerElement("door3.p61.r6hint23");
        rotPuzz64 = CameraControls.registerElement("door3.p61.rotPuzz64");
        rotPuzz62 = CameraControls.registerElement("door3.p61.rotPuzz62");
        rotPuzz63 = CameraControls.registerElement("door3.p61.rotPuzz63");
        door2Left = CameraControls.registerElement("door2Left");
        door2Right = CameraControls.registerElement("door2Right");
        door2 = CameraControls.registerElement("door2");
        p7 = CameraControls.registerElement("door2.p7");
        rotPuzz75 = CameraControls.registerElement("door2.p7.rotPuzz75");
        rotPuzz74 = CameraControls.registerElement("door2.p7.rotPuzz74");
        rotPuzz70 = CameraControls.registerElement("door2.p7.rotPuzz70");
        rotPuzz71 = CameraControls.registerElement("door2.p7.rotPuzz71");
        r7hint12 = CameraControls.registerElement("door2.p7.r7hint12");
        r7hint47 = CameraControls.registerElement("door2.p7.r7hint47");
        r7hint03 = CameraControls.registerElement("door2.p7.r7hint03");
        r7hint56 = CameraControls.registerElement("door2.p7.r7hint56");
        r7hint01 = CameraControls.registerElement("door2.p7.r7hint01");
        r7hint45 = CameraControls.registerElement("door2.p7.r7hint45");
        door2Top = CameraControls.registerElement("door2Top");
        // r7hint12a and r7hint03a sit directly below door2Top, one level higher than r7hint12 and
        // r7hint03 under door2.p7.
        r7hint12a = CameraControls.registerElement("door2Top.r7hint12a");
        r7hint03a = CameraControls.registerElement("door2Top.r7hint03a");
        p71 = CameraControls.registerElement("door2Top.p71");
        rotPuzz76 = CameraControls.registerElement("door2Top.p71.rotPuzz76");
        rotPuzz77 = CameraControls.registerElement("door2Top.p71.rotPuzz77");
        rotPuzz72 = CameraControls.registerElement("door2Top.p71.rotPuzz72");
        rotPuzz73 = CameraControls.registerElement("door2Top.p71.rotPuzz73");
        r7hint67 = CameraControls.registerElement("door2Top.p71.r7hint67");
        r7hint23 = CameraControls.registerElement("door2Top.p71.r7hint23");
        // r7hint47a and r7hint56a are registered but appear in no array; r7hintList uses the
        // unsuffixed r7hint47 and r7hint56 instead.
        r7hint47a = CameraControls.registerElement("door2Top.p71.r7hint47a");
        r7hint56a = CameraControls.registerElement("door2Top.p71.r7hint56a");
        block2 = CameraControls.registerElement("block2");
        block1 = CameraControls.registerElement("block1");
        door1Side = CameraControls.registerElement("door1Side");
        door1Bottom = CameraControls.registerElement("door1Bottom");
        // door1Bottom gets two children, p51 and bottomDoor1, and each of them has children of its
        // own, so this block mixes rotPuzz and r5hint names under one parent.
        p51 = CameraControls.registerElement("door1Bottom.p51");
        rotPuzz50 = CameraControls.registerElement("door1Bottom.p51.rotPuzz50");
        rotPuzz51 = CameraControls.registerElement("door1Bottom.p51.rotPuzz51");
        bottomDoor1 = CameraControls.registerElement("door1Bottom.bottomDoor1");
        r5hint05 = CameraControls.registerElement("door1Bottom.bottomDoor1.r5hint05");
        r5hint04 = CameraControls.registerElement("door1Bottom.bottomDoor1.r5hint04");
        r5hint01 = CameraControls.registerElement("door1Bottom.bottomDoor1.r5hint01");
        r5hint12 = CameraControls.registerElement("door1Bottom.bottomDoor1.r5hint12");
        door1 = CameraControls.registerElement("door1");
        p5 = CameraControls.registerElement("door1.p5");
        rotPuzz53 = CameraControls.registerElement("door1.p5.rotPuzz53");
        rotPuzz55 = CameraControls.registerElement("door1.p5.rotPuzz55");
        rotPuzz54 = CameraControls.registerElement("door1.p5.rotPuzz54");
        rotPuzz52 = CameraControls.registerElement("door1.p5.rotPuzz52");
        // topDoor1 is the single entry of topDoorList, just as bottomDoor1 above is the single
        // entry of bottomDoorList.
        topDoor1 = CameraControls.registerElement("door1.topDoor1");
        r5hint34 = CameraControls.registerElement("door1.topDoor1.r5hint34");
        r5hint35 = CameraControls.registerElement("door1.topDoor1.r5hint35");
        r5hint23 = CameraControls.registerElement("door1.topDoor1.r5hint23");
        r5hint24 = CameraControls.registerElement("door1.topDoor1.r5hint24");
        r5hint25 = CameraControls.registerElement("door1.topDoor1.r5hint25");
        rotItem = CameraControls.registerElement("rotItem");
        camInsideHidden = CameraControls.registerElement("camInsideHidden");
        hiddenIslandInsideZoom = CameraControls.registerElement("hiddenIslandInsideZoom");
        hiddenIslandGate = CameraControls.registerElement("hiddenIslandGate");
        hiddenIslandLever = CameraControls.registerElement("hiddenIslandGate.hiddenIslandLever");
        camPortalHint = CameraControls.registerElement("camPortalHint");
        housePortalKeyHintZoom = CameraControls.registerElement("housePortalKeyHintZoom");
        portalkeyLid = CameraControls.registerElement("portalkeyLid");
        p8 = CameraControls.registerElement("p8");
        rotPuzz86 = CameraControls.registerElement("p8.rotPuzz86");
        rotPuzz85 = CameraControls.registerElement("p8.rotPuzz85");
        rotPuzz84 = CameraControls.registerElement("p8.rotPuzz84");
        rotPuzz83 = CameraControls.registerElement("p8.rotPuzz83");
        rotPuzz82 = CameraControls.registerElement("p8.rotPuzz82");
        rotPuzz81 = CameraControls.registerElement("p8.rotPuzz81");
        rotPuzz80 = CameraControls.registerElement("p8.rotPuzz80");
        // rotItemPlacement is registered under p8 after the seven rotPuzz8 fields, which run from
        // 86 down to 80.
        rotItemPlacement = CameraControls.registerElement("p8.rotItemPlacement");
        Cube = CameraControls.registerElement("Cube");
        doorMain = CameraControls.registerElement("doorMain");
        // Both doorMain children are registered before doorKey and the numbered doorMain fields,
        // which are plain names registered in the order 2, 3, 1.
        mainDoorKeyPlaced = CameraControls.registerElement("doorMain.mainDoorKeyPlaced");
        doorMainKeyhole = CameraControls.registerElement("doorMain.doorMainKeyhole");
        doorKey = CameraControls.registerElement("doorKey");
        doorMain2 = CameraControls.registerElement("doorMain2");
        doorMain3 = CameraControls.registerElement("doorMain3");
        doorMain1 = CameraControls.registerElement("doorMain1");
        islandBarrelsBarrels5Zoom = CameraControls.registerElement("islandBarrelsBarrels5Zoom");
        islandBarrelsBarrels4Zoom = CameraControls.registerElement("islandBarrelsBarrels4Zoom");
        islandBarrelsBarrels3Zoom = CameraControls.registerElement("islandBarrelsBarrels3Zoom");
        islandBarrelsBarrels2Zoom = CameraControls.registerElement("islandBarrelsBarrels2Zoom");
        camIslandBarrel4 = CameraControls.registerElement("camIslandBarrel4");
        camIslandBarrel3 = CameraControls.registerElement("camIslandBarrel3");
        camIslandBarrel5 = CameraControls.registerElement("camIslandBarrel5");
        camIslandBarrel2 = CameraControls.registerElement("camIslandBarrel2");
        empBarrel5Cover = CameraControls.registerElement("empBarrel5Cover");
        // Each cover is registered right after its own parent, so the parent prefix in every cover
        // name has already been registered by then.
        barrelCover5 = CameraControls.registerElement("empBarrel5Cover.barrelCover5");
        empBarrel4Cover = CameraControls.registerElement("empBarrel4Cover");
        barrelCover4 = CameraControls.registerElement("empBarrel4Cover.barrelCover4");
        empBarrel3 = CameraControls.registerElement("empBarrel3");
        barrelCover3 = CameraControls.registerElement("empBarrel3.barrelCover3");
        empBarrel2 = CameraControls.registerElement("empBarrel2");
        barrelCover2 = CameraControls.registerElement("empBarrel2.barrelCover2");
        empBarrel1Cover = CameraControls.registerElement("empBarrel1Cover");
        barrelCover1 = CameraControls.registerElement("empBarrel1Cover.barrelCover1");
        gem2Placed = CameraControls.registerElement("gem2Placed");
        empPuzzle1 = CameraControls.registerElement("empPuzzle1");
        // Inside empPuzzle1 the letsgo2 names are registered as _2, then _1, then the bare
        // letsgo2. letsgo2_List holds letsgo2_1 and letsgo2_2, and the bare letsgo2 goes into
        // letsgoList instead.
        letsgo2_2 = CameraControls.registerElement("empPuzzle1.letsgo2_2");
        letsgo2_1 = CameraControls.registerElement("empPuzzle1.letsgo2_1");
        letsgo2 = CameraControls.registerElement("empPuzzle1.letsgo2");
        r2hint12 = CameraControls.registerElement("empPuzzle1.r2hint12");
        r2hint13 = CameraControls.registerElement("empPuzzle1.r2hint13");
        rotPuzz23 = CameraControls.registerElement("empPuzzle1.rotPuzz23");
        rotPuzz22 = CameraControls.registerElement("empPuzzle1.rotPuzz22");
        rotPuzz21 = CameraControls.registerElement("empPuzzle1.rotPuzz21");
        // introButton is the last child of empPuzzle1 and is not gathered into any array.
        introButton = CameraControls.registerElement("empPuzzle1.introButton");
        housePortalKeyZoom = CameraControls.registerElement("housePortalKeyZoom");
        camHousePortalKey = CameraControls.registerElement("camHousePortalKey");
        houseInsideZoom = CameraControls.registerElement("houseInsideZoom");
        camLighthouseInside = CameraControls.registerElement("camLighthouseInside");
        lighthouseInsideZoom = CameraControls.registerElement("lighthouseInsideZoom");
        camLighthouseEnter = CameraControls.registerElement("camLighthouseEnter");
        lighthouseEnterZoom = CameraControls.registerElement("lighthouseEnterZoom");
        hiddenIslandZoom = CameraControls.registerElement("hiddenIslandZoom");
        door3PuzzleZoom = CameraControls.registerElement("door3PuzzleZoom");
        door2PuzzleZoom = CameraControls.registerElement("door2PuzzleZoom");
        door1PuzzleZoom = CameraControls.registerElement("door1PuzzleZoom");
        doorMainKeyholezoom = CameraControls.registerElement("doorMainKeyholezoom");
        keyPanelZoom = CameraControls.registerElement("keyPanelZoom");
        p1Zoom = CameraControls.registerElement("p1Zoom");
        p3Zoom = CameraControls.registerElement("p3Zoom");
        keyTempleInsideZoom = CameraControls.registerElement("keyTempleInsideZoom");
        camIslandBarrelBarrel = CameraControls.registerElement("camIslandBarrelBarrel");
        islandBarrelsBarrelsZoom = CameraControls.registerElement("islandBarrelsBarrelsZoom");
        startZoom = CameraControls.registerElement("startZoom");
        wheelShipLeftZoom = CameraControls.registerElement("wheelShipLeftZoom");
        groundd = CameraControls.registerElement("groundd");
        empLighthouseDoor = CameraControls.registerElement("empLighthouseDoor");
        // lighthouseDoor is the only child registered under empLighthouseDoor.
        lighthouseDoor = CameraControls.registerElement("empLighthouseDoor.lighthouseDoor");
        islandInsideZoom = CameraControls.registerElement("islandInsideZoom");
        islandTempleDoorKeyDoorZoom = CameraControls.registerElement("islandTempleDoorKeyDoorZoom");
        camKeyTempleInside = CameraControls.registerElement("camKeyTempleInside");
        islandTempleDoorKeyZoom = CameraControls.registerElement("islandTempleDoorKeyZoom");
        camIslandMiddleLeftTopDoorVia0 = CameraControls.registerElement("camIslandMiddleLeftTopDoorVia0");
        islandMiddleLeftTopDoorZoom = CameraControls.registerElement("islandMiddleLeftTopDoorZoom");
        camIslandMiddleLeftTop = CameraControls.registerElement("camIslandMiddleLeftTop");
        islandMiddleLeftTopZoom = CameraControls.registerElement("islandMiddleLeftTopZoom");
        islandBarrelsTempleZoom = CameraControls.registerElement("islandBarrelsTempleZoom");
        camIslandBarrelsTemple = CameraControls.registerElement("camIslandBarrelsTemple");
        islandBarrelsZoom = CameraControls.registerElement("islandBarrelsZoom");
        camHiddenIslandMain = CameraControls.registerElement("camHiddenIslandMain");
        door3Action = CameraControls.registerElement("door3Action");
        camDoor2Action = CameraControls.registerElement("camDoor2Action");
        camRotPuzz5 = CameraControls.registerElement("camRotPuzz5");
        door1Action = CameraControls.registerElement("door1Action");
        camDoorMainKeyhole = CameraControls.registerElement("camDoorMainKeyhole");
        camDoorMainAction = CameraControls.registerElement("camDoorMainAction");
        empShip = CameraControls.registerElement("empShip");
        // empShip gets four direct children here, and rotationWheelParent and leverParent each get
        // one child with a three-part name.
        rotationWheelParent = CameraControls.registerElement("empShip.rotationWheelParent");
        wheelLid = CameraControls.registerElement("empShip.rotationWheelParent.wheelLid");
        empWheelLid = CameraControls.registerElement("empShip.empWheelLid");
        leverParent = CameraControls.registerElement("empShip.leverParent");
        lever = CameraControls.registerElement("empShip.leverParent.lever");
        camInsideShip = CameraControls.registerElement("empShip.camInsideShip");
        camIslandBarrels = CameraControls.registerElement("camIslandBarrels");
        camIslandTempleDoorKeyDoor = CameraControls.registerElement("camIslandTempleDoorKeyDoor");
        camIslandTempleDoorKey = CameraControls.registerElement("camIslandTempleDoorKey");
        camIslandMiddleLeftTopDoor = CameraControls.registerElement("camIslandMiddleLeftTopDoor");
        hint = CameraControls.registerElement("hint");
        camRotPuzz7 = CameraControls.registerElement("camRotPuzz7");
        camRotPuzz6 = CameraControls.registerElement("camRotPuzz6");
        Cylinder = CameraControls.registerElement("Cylinder");
        p2 = CameraControls.registerElement("p2");
        camIntroButtonAction = CameraControls.registerElement("p2.camIntroButtonAction");
        camRotPuzz2 = CameraControls.registerElement("p2.camRotPuzz2");
        camRotPuzz = CameraControls.registerElement("camRotPuzz");
        camKeyPanel = CameraControls.registerElement("camKeyPanel");
        insideShipZoom = CameraControls.registerElement("insideShipZoom");
        camShipEnter = CameraControls.registerElement("camShipEnter");
        camMain = CameraControls.registerElement("camMain");
        empCenterGate = CameraControls.registerElement("empCenterGate");
        keyTempleGate = CameraControls.registerElement("empCenterGate.keyTempleGate");
        keyDoorLever = CameraControls.registerElement("empCenterGate.keyTempleGate.keyDoorLever");
        empLeftInsideBox = CameraControls.registerElement("empLeftInsideBox");
        keyInsideBoxLid = CameraControls.registerElement("empLeftInsideBox.keyInsideBoxLid");
        Plane = CameraControls.registerElement("Plane");
        camRotPuzz3 = CameraControls.registerElement("camRotPuzz3");
        p4 = CameraControls.registerElement("p4");
        camRotPuzz4 = CameraControls.registerElement("p4.camRotPuzz4");
        p4HintParent = CameraControls.registerElement("p4.p4HintParent");
        // letsgo4 is the only name in the p4 group with three parts; every other p4 child sits
        // directly below p4.
        letsgo4 = CameraControls.registerElement("p4.p4HintParent.letsgo4");
        // The ten r4hint names are registered in the same order r4hintList lists them, 12 through
        // 89.
        r4hint12 = CameraControls.registerElement("p4.r4hint12");
        r4hint23 = CameraControls.registerElement("p4.r4hint23");
        r4hint25 = CameraControls.registerElement("p4.r4hint25");
        r4hint34 = CameraControls.registerElement("p4.r4hint34");
        r4hint45 = CameraControls.registerElement("p4.r4hint45");
        r4hint56 = CameraControls.registerElement("p4.r4hint56");
        r4hint58 = CameraControls.registerElement("p4.r4hint58");
        r4hint67 = CameraControls.registerElement("p4.r4hint67");
        r4hint78 = CameraControls.registerElement("p4.r4hint78");
        r4hint89 = CameraControls.registerElement("p4.r4hint89");
        // rotPuzz41 to rotPuzz49 are registered in ascending order and keep that order as indices
        // 9 to 17 of rotPuzzList.
        rotPuzz41 = CameraControls.registerElement("p4.rotPuzz41");
        rotPuzz42 = CameraControls.registerElement("p4.rotPuzz42");
        rotPuzz43 = CameraControls.registerElement("p4.rotPuzz43");
        rotPuzz44 = CameraControls.registerElement("p4.rotPuzz44");
        rotPuzz45 = CameraControls.registerElement("p4.rotPuzz45");
        rotPuzz46 = CameraControls.registerElement("p4.rotPuzz46");
        rotPuzz47 = CameraControls.registerElement("p4.rotPuzz47");
        rotPuzz48 = CameraControls.registerElement("p4.rotPuzz48");
        rotPuzz49 = CameraControls.registerElement("p4.rotPuzz49");
        finalPuzzleHint = CameraControls.registerElement("finalPuzzleHint");
        camRotPuzz8 = CameraControls.registerElement("camRotPuzz8");
        camTempleEnter = CameraControls.registerElement("camTempleEnter");
        gem1Placed = CameraControls.registerElement("gem1Placed");
        // standardWP is registered before any of its 49 children, each of which carries the
        // "standardWP." prefix.
        standardWP = CameraControls.registerElement("standardWP");
        // The wp names are registered in a non-numeric order: wp5patch, wp6, wp8, wp12, wp15, wp5,
        // wp4, wp0 and so on. wpList later sorts them into wp0, wp2, wp3 up to wp16.
        wp5patch = CameraControls.registerElement("standardWP.wp5patch");
        wp6 = CameraControls.registerElement("standardWP.wp6");
        wp8 = CameraControls.registerElement("standardWP.wp8");
        wp12 = CameraControls.registerElement("standardWP.wp12");
        wp15 = CameraControls.registerElement("standardWP.wp15");
        wp5 = CameraControls.registerElement("standardWP.wp5");
        wp4 = CameraControls.registerElement("standardWP.wp4");
        wp0 = CameraControls.registerElement("standardWP.wp0");
        wp10 = CameraControls.registerElement("standardWP.wp10");
        wp11 = CameraControls.registerElement("standardWP.wp11");
        wp13 = CameraControls.registerElement("standardWP.wp13");
        wp14 = CameraControls.registerElement("standardWP.wp14");
        wp16 = CameraControls.registerElement("standardWP.wp16");
        wp2 = CameraControls.registerElement("standardWP.wp2");
        wp3 = CameraControls.registerElement("standardWP.wp3");
        wp7 = CameraControls.registerElement("standardWP.wp7");
        wp9 = CameraControls.registerElement("standardWP.wp9");
        wpa0 = CameraControls.registerElement("standardWP.wpa0");
        wpa1 = CameraControls.registerElement("standardWP.wpa1");
        // wpa10 is registered between wpa1 and wpa2, which matches the text order of the names.
        // wpaList places it last, at index 10, in numeric order.
        wpa10 = CameraControls.registerElement("standardWP.wpa10");
        wpa2 = CameraControls.registerElement("standardWP.wpa2");
        wpa3 = CameraControls.registerElement("standardWP.wpa3");
        wpa4 = CameraControls.registerElement("standardWP.wpa4");
        wpa5 = CameraControls.registerElement("standardWP.wpa5");
        wpa6 = CameraControls.registerElement("standardWP.wpa6");
        wpa7 = CameraControls.registerElement("standardWP.wpa7");
        wpa8 = CameraControls.registerElement("standardWP.wpa8");
        wpa9 = CameraControls.registerElement("standardWP.wpa9");
        wpb0 = CameraControls.registerElement("standardWP.wpb0");
        wpb1 = CameraControls.registerElement("standardWP.wpb1");
        wpb2 = CameraControls.registerElement("standardWP.wpb2");
        wpb3 = CameraControls.registerElement("standardWP.wpb3");
        wpb4 = CameraControls.registerElement("standardWP.wpb4");
        wpb5 = CameraControls.registerElement("standardWP.wpb5");
        wpb6 = CameraControls.registerElement("standardWP.wpb6");
        wpc1 = CameraControls.registerElement("standardWP.wpc1");
        // wpc10 likewise follows wpc1 here and moves to the end of wpcList, at index 9.
        wpc10 = CameraControls.registerElement("standardWP.wpc10");
        wpc2 = CameraControls.registerElement("standardWP.wpc2");
        wpc3 = CameraControls.registerElement("standardWP.wpc3");
        wpc4 = CameraControls.registerElement("standardWP.wpc4");
        wpc5 = CameraControls.registerElement("standardWP.wpc5");
        wpc6 = CameraControls.registerElement("standardWP.wpc6");
        wpc7 = CameraControls.registerElement("standardWP.wpc7");
        wpc8 = CameraControls.registerElement("standardWP.wpc8");
        wpc9 = CameraControls.registerElement("standardWP.wpc9");
        wpd1 = CameraControls.registerElement("standardWP.wpd1");
        wpd2 = CameraControls.registerElement("standardWP.wpd2");
        wpd3 = CameraControls.registerElement("standardWP.wpd3");
        wpd4 = CameraControls.registerElement("standardWP.wpd4");
        camIslandMain = CameraControls.registerElement("camIslandMain");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        doorTempleSecond = CameraControls.registerElement("doorTempleSecond");
        empTempleLeftRightPuzzle = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle");
        // The six rotPuzz1 names under this three-part prefix are registered as 14, 15, 13, 12,
        // 16, 11. rotPuzzList places them first, at indices 0 to 5, in numeric order.
        rotPuzz14 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz14");
        rotPuzz15 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz15");
        rotPuzz13 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz13");
        rotPuzz12 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz12");
        rotPuzz16 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz16");
        rotPuzz11 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.rotPuzz11");
        // The nine r1hint names are likewise registered out of numeric order and sorted in
        // r1hintList, which starts with r1hint12 and ends with r1hint56.
        r1hint36 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint36");
        r1hint56 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint56");
        r1hint16 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint16");
        r1hint45 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint45");
        r1hint23 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint23");
        r1hint14 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint14");
        r1hint25 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint25");
        r1hint34 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint34");
        r1hint12 = CameraControls.registerElement("doorTempleSecond.empTempleLeftRightPuzzle.r1hint12");
        empBigRotator = CameraControls.registerElement("empBigRotator");
        // riser is a child of empBigRotator but is kept out of chain2PuzzleList.
        riser = CameraControls.registerElement("empBigRotator.riser");
        chain2Puzzle1 = CameraControls.registerElement("empBigRotator.chain2Puzzle1");
        // chain2Puzzle10 is registered second, in the text order of the names, while
        // chain2PuzzleList places it last, at index 9.
        chain2Puzzle10 = CameraControls.registerElement("empBigRotator.chain2Puzzle10");
        chain2Puzzle2 = CameraControls.registerElement("empBigRotator.chain2Puzzle2");
        chain2Puzzle3 = CameraControls.registerElement("empBigRotator.chain2Puzzle3");
        chain2Puzzle4 = CameraControls.registerElement("empBigRotator.chain2Puzzle4");
        chain2Puzzle5 = CameraControls.registerElement("empBigRotator.chain2Puzzle5");
        chain2Puzzle6 = CameraControls.registerElement("empBigRotator.chain2Puzzle6");
        chain2Puzzle7 = CameraControls.registerElement("empBigRotator.chain2Puzzle7");
        chain2Puzzle8 = CameraControls.registerElement("empBigRotator.chain2Puzzle8");
        chain2Puzzle9 = CameraControls.registerElement("empBigRotator.chain2Puzzle9");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        // From here on the pot groups follow one pattern: the parent pot is registered first, then
        // its children with the parent's name as prefix.
        pot54 = CameraControls.registerElement("pot54");
        pot54_1 = CameraControls.registerElement("pot54.pot54_1");
        pot54_2 = CameraControls.registerElement("pot54.pot54_2");
        pot54_3 = CameraControls.registerElement("pot54.pot54_3");
        pot57 = CameraControls.registerElement("pot57");
        pot57_1 = CameraControls.registerElement("pot57.pot57_1");
        pot57_2 = CameraControls.registerElement("pot57.pot57_2");
        pot57_3 = CameraControls.registerElement("pot57.pot57_3");
        pot57_4 = CameraControls.registerElement("pot57.pot57_4");
        pot39 = CameraControls.registerElement("pot39");
        pot39_1 = CameraControls.registerElement("pot39.pot39_1");
        pot39_2 = CameraControls.registerElement("pot39.pot39_2");
        pot39_3 = CameraControls.registerElement("pot39.pot39_3");
        // These three are registered without a "pot51." prefix, and no bare pot51 name is
        // registered.
        pot51_1 = CameraControls.registerElement("pot51_1");
        pot51_2 = CameraControls.registerElement("pot51_2");
        pot51_3 = CameraControls.registerElement("pot51_3");
        pot81 = CameraControls.registerElement("pot81");
        pot81_1 = CameraControls.registerElement("pot81.pot81_1");
        pot81_2 = CameraControls.registerElement("pot81.pot81_2");
        pot81_3 = CameraControls.registerElement("pot81.pot81_3");
        note1 = CameraControls.registerElement("note1");
        pot47 = CameraControls.registerElement("pot47");
        pot47_1 = CameraControls.registerElement("pot47.pot47_1");
        pot47_2 = CameraControls.registerElement("pot47.pot47_2");
        pot47_3 = CameraControls.registerElement("pot47.pot47_3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot67 = CameraControls.registerElement("pot67");
        pot67_1 = CameraControls.registerElement("pot67.pot67_1");
        pot67_2 = CameraControls.registerElement("pot67.pot67_2");
        pot67_3 = CameraControls.registerElement("pot67.pot67_3");
        pot42 = CameraControls.registerElement("pot42");
        pot42_1 = CameraControls.registerElement("pot42.pot42_1");
        pot42_2 = CameraControls.registerElement("pot42.pot42_2");
        pot42_3 = CameraControls.registerElement("pot42.pot42_3");
        pot64 = CameraControls.registerElement("pot64");
        pot64_1 = CameraControls.registerElement("pot64.pot64_1");
        pot64_2 = CameraControls.registerElement("pot64.pot64_2");
        pot64_3 = CameraControls.registerElement("pot64.pot64_3");
        pot43 = CameraControls.registerElement("pot43");
        pot43_1 = CameraControls.registerElement("pot43.pot43_1");
        pot43_2 = CameraControls.registerElement("pot43.pot43_2");
        pot43_3 = CameraControls.registerElement("pot43.pot43_3");
        pot7 = CameraControls.registerElement("pot7");
        // pot7 is one of two pot groups with four children, registered here as pot7_1 to pot7_4.
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot7_4 = CameraControls.registerElement("pot7.pot7_4");
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        note2 = CameraControls.registerElement("note2");
        pot55 = CameraControls.registerElement("pot55");
        pot55_1 = CameraControls.registerElement("pot55.pot55_1");
        pot55_2 = CameraControls.registerElement("pot55.pot55_2");
        pot55_3 = CameraControls.registerElement("pot55.pot55_3");
        // The GZM and MH names below have no prefix and mostly belong to no array. They are the
        // last single registrations apart from gem1Placement.
        GZM_Circle025 = CameraControls.registerElement("GZM_Circle025");
        GZM_CircleHips = CameraControls.registerElement("GZM_CircleHips");
        GZM_CircleInvChest = CameraControls.registerElement("GZM_CircleInvChest");
        GZM_CircleInvSpine = CameraControls.registerElement("GZM_CircleInvSpine");
        MHBall025 = CameraControls.registerElement("MHBall025");
        MHCircle025 = CameraControls.registerElement("MHCircle025");
        MHCircle05 = CameraControls.registerElement("MHCircle05");
        MHCube025 = CameraControls.registerElement("MHCube025");
        MHCube05 = CameraControls.registerElement("MHCube05");
        MHFace = CameraControls.registerElement("MHFace");
        MHFoot = CameraControls.registerElement("MHFoot");
        MHFootCtrl_L = CameraControls.registerElement("MHFootCtrl_L");
        MHFootCtrl_R = CameraControls.registerElement("MHFootCtrl_R");
        MHHand = CameraControls.registerElement("MHHand");
        MHHandCtrl_L = CameraControls.registerElement("MHHandCtrl_L");
        MHHandCtrl_R = CameraControls.registerElement("MHHandCtrl_R");
        MHHead = CameraControls.registerElement("MHHead");
        MHJaw = CameraControls.registerElement("MHJaw");
        MHKnuckle = CameraControls.registerElement("MHKnuckle");
        MHNeck = CameraControls.registerElement("MHNeck");
        MHRevFoot = CameraControls.registerElement("MHRevFoot");
        MHRevToe = CameraControls.registerElement("MHRevToe");
        MHShoulder = CameraControls.registerElement("MHShoulder");
        MHToe_L = CameraControls.registerElement("MHToe_L");
        MHToe_R = CameraControls.registerElement("MHToe_R");
        // After this call every single field has been assigned, so the arrays below see only
        // registered values.
        gem1Placement = CameraControls.registerElement("gem1Placement");
        // Every array is built in the same shape: an outer Element[][] holding one inner Element[]
        // is created and indexed with [0]. This returns the inner array itself, so the result
        // equals new Element[] { ... } and the outer wrapper is discarded. Here doorMainList
        // becomes {doorMain1, doorMain2, doorMain3}, so doorMainList[0] is doorMain1 even though
        // doorMain2 was registered first; doorMain is excluded.
        doorMainList = (new Element[][] {
                        (new Element[] {
                                    doorMain1,
                                    doorMain2,
                                    doorMain3
                        })
        })[0];
        pot8_List = (new Element[][] {
                        (new Element[] {
                                    pot8_1,
                                    pot8_2,
                                    pot8_3
                        })
        })[0];
        // r5hintList merges four hints from door1Bottom.bottomDoor1 and five from door1.topDoor1
        // into nine entries sorted by their digits. So r5hint12 from the bottom group lands at
        // index 3, after r5hint05.
        r5hintList = (new Element[][] {
                        (new Element[] {
                                    r5hint01,
                                    r5hint04,
                                    r5hint05,
                                    r5hint12,
                                    r5hint23,
                                    r5hint24,
                                    r5hint25,
                                    r5hint34,
                                    r5hint35
                        })
        })[0];
        // pot7_List is one of two pot child arrays with four entries, so a loop over it visits
        // pot7_1 to pot7_4.
        pot7_List = (new Element[][] {
                        (new Element[] {
                                    pot7_1,
                                    pot7_2,
                                    pot7_3,
                                    pot7_4
                        })
        })[0];
        // chain1PuzzleList runs from chain1Puzzle1 to chain1Puzzle6 at indices 0 to 5, reversing
        // the order in which they were registered.
        chain1PuzzleList = (new Element[][] {
                        (new Element[] {
                                    chain1Puzzle1,
                                    chain1Puzzle2,
                                    chain1Puzzle3,
                                    chain1Puzzle4,
                                    chain1Puzzle5,
                                    chain1Puzzle6
                        })
        })[0];
        topDoorList = (new Element[][] {
                        (new Element[] {
                                    topDoor1
                        })
        })[0];
        // MHCubeList puts MHCube05 before MHCube025, the opposite of their registration order.
        MHCubeList = (new Element[][] {
                        (new Element[] {
                                    MHCube05,
                                    MHCube025
                        })
        })[0];
        camIslandMiddleLeftTopDoorViaList = (new Element[][] {
                        (new Element[] {
                                    camIslandMiddleLeftTopDoorVia0
                        })
        })[0];
        // r6hintList joins five hints from door3Bottom.p6 and three from door3.p61. Sorted by
        // digits, r6hint23 from the second group falls at index 4, between r6hint15 and r6hint34.
        r6hintList = (new Element[][] {
                        (new Element[] {
                                    r6hint01,
                                    r6hint06,
                                    r6hint12,
                                    r6hint15,
                                    r6hint23,
                                    r6hint34,
                                    r6hint45,
                                    r6hint56
                        })
        })[0];
        // barrelCoverList draws each cover from a different parent, with barrelCover1 at index 0
        // through barrelCover5 at index 4.
        barrelCoverList = (new Element[][] {
                        (new Element[] {
                                    barrelCover1,
                                    barrelCover2,
                                    barrelCover3,
                                    barrelCover4,
                                    barrelCover5
                        })
        })[0];
        // MHCircleList, like MHCubeList, lists the 05 variant before the 025 variant, against
        // their registration order.
        MHCircleList = (new Element[][] {
                        (new Element[] {
                                    MHCircle05,
                                    MHCircle025
                        })
        })[0];
        // pot57_List is the other four-entry pot array; every remaining pot child array has
        // exactly three entries.
        pot57_List = (new Element[][] {
                        (new Element[] {
                                    pot57_1,
                                    pot57_2,
                                    pot57_3,
                                    pot57_4
                        })
        })[0];
        // wpbList holds wpb0 to wpb6, seven entries, and starts at zero, unlike wpcList and
        // wpdList.
        wpbList = (new Element[][] {
                        (new Element[] {
                                    wpb0,
                                    wpb1,
                                    wpb2,
                                    wpb3,
                                    wpb4,
                                    wpb5,
                                    wpb6
                        })
        })[0];
        // doorList holds door1, door2 and door3 only; the side, top, bottom, left, right and main
        // door fields stay outside it.
        doorList = (new Element[][] {
                        (new Element[] {
                                    door1,
                                    door2,
                                    door3
                        })
        })[0];
        lighthouseLightList = (new Element[][] {
                        (new Element[] {
                                    lighthouseLight1
                        })
        })[0];
        // r2hintList has just two entries, both children of empPuzzle1.
        r2hintList = (new Element[][] {
                        (new Element[] {
                                    r2hint12,
                                    r2hint13
                        })
        })[0];
        // gemList holds gem1, gem2 and gem3, not their placement or placed counterparts.
        gemList = (new Element[][] {
                        (new Element[] {
                                    gem1,
                                    gem2,
                                    gem3
                        })
        })[0];
        // blockList stores block1 then block2, reversing their registration order.
        blockList = (new Element[][] {
                        (new Element[] {
                                    block1,
                                    block2
                        })
        })[0];
        // wpaList spans wpa0 to wpa10, eleven entries. Its numeric order differs from the text
        // order used when they were registered, where wpa10 followed wpa1.
        wpaList = (new Element[][] {
                        (new Element[] {
                                    wpa0,
                                    wpa1,
                                    wpa2,
                                    wpa3,
                                    wpa4,
                                    wpa5,
                                    wpa6,
                                    wpa7,
                                    wpa8,
                                    wpa9,
                                    wpa10
                        })
        })[0];
        // r4hintList keeps the ten p4 hints in the same order in which they were registered.
        r4hintList = (new Element[][] {
                        (new Element[] {
                                    r4hint12,
                                    r4hint23,
                                    r4hint25,
                                    r4hint34,
                                    r4hint45,
                                    r4hint56,
                                    r4hint58,
                                    r4hint67,
                                    r4hint78,
                                    r4hint89
                        })
        })[0];
        MHBallList = (new Element[][] {
                        (new Element[] {
                                    MHBall025
                        })
        })[0];
        pot47_List = (new Element[][] {
                        (new Element[] {
                                    pot47_1,
                                    pot47_2,
                                    pot47_3
                        })
        })[0];
        // GZM_CircleList has one entry; GZM_CircleHips, GZM_CircleInvChest and GZM_CircleInvSpine
        // share the GZM_Circle start but are left out.
        GZM_CircleList = (new Element[][] {
                        (new Element[] {
                                    GZM_Circle025
                        })
        })[0];
        wpdList = (new Element[][] {
                        (new Element[] {
                                    wpd1,
                                    wpd2,
                                    wpd3,
                                    wpd4
                        })
        })[0];
        // camIslandBarrelList starts at camIslandBarrel2, so index 0 holds barrel 2 and index 3
        // holds barrel 5; the index plus 2 gives the number in the name.
        camIslandBarrelList = (new Element[][] {
                        (new Element[] {
                                    camIslandBarrel2,
                                    camIslandBarrel3,
                                    camIslandBarrel4,
                                    camIslandBarrel5
                        })
        })[0];
        pot39_List = (new Element[][] {
                        (new Element[] {
                                    pot39_1,
                                    pot39_2,
                                    pot39_3
                        })
        })[0];
        // pot51_List gathers the three plain-named pot51 fields, which have no parent entry in
        // potList.
        pot51_List = (new Element[][] {
                        (new Element[] {
                                    pot51_1,
                                    pot51_2,
                                    pot51_3
                        })
        })[0];
        // With fourteen entries, potList[0] is pot1 and potList[13] is pot81. The children of each
        // parent live in the separate per-pot arrays.
        potList = (new Element[][] {
                        (new Element[] {
                                    pot1, pot7, pot8, pot39, pot42, pot43, pot47, pot49, pot54, pot55, pot57, pot64, pot67, pot81
                        })
        })[0];
        // empPuzzleList holds empPuzzle1 as its only entry, so it has length 1.
        empPuzzleList = (new Element[][] {
                        (new Element[] {
                                    empPuzzle1
                        })
        })[0];
        pot81_List = (new Element[][] {
                        (new Element[] {
                                    pot81_1,
                                    pot81_2,
                                    pot81_3
                        })
        })[0];
        // camRotPuzzList covers camRotPuzz2 to camRotPuzz8 with no camRotPuzz1 entry, so the
        // number in each name is its index plus 2; for example, index 3 is camRotPuzz5.
        camRotPuzzList = (new Element[][] {
                        (new Element[] {
                                    camRotPuzz2,
                                    camRotPuzz3,
                                    camRotPuzz4,
                                    camRotPuzz5,
                                    camRotPuzz6,
                                    camRotPuzz7,
                                    camRotPuzz8
                        })
        })[0];
        // wpList has sixteen entries but skips wp1, so index and name number match only at index
        // 0. From index 1 on, the name number is the index plus 1, which gives wp16 at index 15.
        wpList = (new Element[][] {
                        (new Element[] {
                                    wp0,
                                    wp2,
                                    wp3,
                                    wp4,
                                    wp5,
                                    wp6,
                                    wp7,
                                    wp8,
                                    wp9,
                                    wp10,
                                    wp11,
                                    wp12,
                                    wp13,
                                    wp14,
                                    wp15,
                                    wp16
                        })
        })[0];
        pot54_List = (new Element[][] {
                        (new Element[] {
                                    pot54_1,
                                    pot54_2,
                                    pot54_3
                        })
        })[0];
        // letsgoList pairs letsgo2 from empPuzzle1 with letsgo4 from p4.p4HintParent, two names
        // registered under different prefixes.
        letsgoList = (new Element[][] {
                        (new Element[] {
                                    letsgo2,
                                    letsgo4
                        })
        })[0];
        // rotPuzzList holds forty-six entries in numeric order with gaps. After the 1x, 2x and 4x
        // runs it continues with 50 to 55, 60 to 66, 70 to 77 and 80 to 86. There is no 3x run, so
        // the index cannot be worked out from the name by a fixed offset; rotPuzz41, for example,
        // sits at index 9.
        rotPuzzList = (new Element[][] {
                        (new Element[] {
                                    rotPuzz11,
                                    rotPuzz12,
                                    rotPuzz13,
                                    rotPuzz14,
                                    rotPuzz15,
                                    rotPuzz16,
                                    rotPuzz21,
                                    rotPuzz22,
                                    rotPuzz23,
                                    rotPuzz41,
                                    rotPuzz42,
                                    rotPuzz43,
                                    rotPuzz44,
                                    rotPuzz45,
                                    rotPuzz46,
                                    rotPuzz47,
                                    rotPuzz48,
                                    rotPuzz49,
                                    rotPuzz50,
                                    rotPuzz51,
                                    rotPuzz52,
                                    rotPuzz53,
                                    rotPuzz54,
                                    rotPuzz55,
                                    rotPuzz60,
                                    rotPuzz61,
                                    rotPuzz62,
                                    rotPuzz63,
                                    rotPuzz64,
                                    rotPuzz65,
                                    rotPuzz66,
                                    rotPuzz70,
                                    rotPuzz71,
                                    rotPuzz72,
                                    rotPuzz73,
                                    rotPuzz74,
                                    rotPuzz75,
                                    rotPuzz76,
                                    rotPuzz77,
                                    rotPuzz80,
                                    rotPuzz81,
                                    rotPuzz82,
                                    rotPuzz83,
                                    rotPuzz84,
                                    rotPuzz85,
                                    rotPuzz86
                        })
        })[0];
        pot42_List = (new Element[][] {
                        (new Element[] {
                                    pot42_1,
                                    pot42_2,
                                    pot42_3
                        })
        })[0];
        pot49_List = (new Element[][] {
                        (new Element[] {
                                    pot49_1,
                                    pot49_2,
                                    pot49_3
                        })
        })[0];
        // wpcList runs from wpc1 to wpc10, so wpcList[i] is the wpc field numbered i plus 1, with
        // wpc10 at index 9.
        wpcList = (new Element[][] {
                        (new Element[] {
                                    wpc1,
                                    wpc2,
                                    wpc3,
                                    wpc4,
                                    wpc5,
                                    wpc6,
                                    wpc7,
                                    wpc8,
                                    wpc9,
                                    wpc10
                        })
        })[0];
        // pList holds nine entries ordered p2, p4, p5, p6, p7, p8, then p51, p61, p71, so the
        // two-digit names come after all the one-digit ones.
        pList = (new Element[][] {
                        (new Element[] {
                                    p2, p4, p5, p6, p7, p8, p51, p61, p71
                        })
        })[0];
        // chain2PuzzleList orders all ten chain2Puzzle fields from 1 to 10 and leaves out riser,
        // their sibling under empBigRotator.
        chain2PuzzleList = (new Element[][] {
                        (new Element[] {
                                    chain2Puzzle1,
                                    chain2Puzzle2,
                                    chain2Puzzle3,
                                    chain2Puzzle4,
                                    chain2Puzzle5,
                                    chain2Puzzle6,
                                    chain2Puzzle7,
                                    chain2Puzzle8,
                                    chain2Puzzle9,
                                    chain2Puzzle10
                        })
        })[0];
        // empBarrelList holds empBarrel2 and empBarrel3, the two barrel parents whose names do not
        // end in Cover; the other three parents are not gathered.
        empBarrelList = (new Element[][] {
                        (new Element[] {
                                    empBarrel2, empBarrel3
                        })
        })[0];
        // bottomDoorList and topDoorList each hold one entry: the child of door1Bottom and the
        // child of door1, respectively.
        bottomDoorList = (new Element[][] {
                        (new Element[] {
                                    bottomDoor1
                        })
        })[0];
        pot1_List = (new Element[][] {
                        (new Element[] {
                                    pot1_1,
                                    pot1_2,
                                    pot1_3
                        })
        })[0];
        // noteList restores numeric order for three notes that are registered far apart in
        // initLevel.
        noteList = (new Element[][] {
                        (new Element[] {
                                    note1,
                                    note2,
                                    note3
                        })
        })[0];
        pot64_List = (new Element[][] {
                        (new Element[] {
                                    pot64_1,
                                    pot64_2,
                                    pot64_3
                        })
        })[0];
        // r7hintList takes six hints from door2.p7 and two from door2Top.p71, and skips the four
        // registered with an a suffix.
        r7hintList = (new Element[][] {
                        (new Element[] {
                                    r7hint01,
                                    r7hint03,
                                    r7hint12,
                                    r7hint23,
                                    r7hint45,
                                    r7hint47,
                                    r7hint56,
                                    r7hint67
                        })
        })[0];
        pot55_List = (new Element[][] {
                        (new Element[] {
                                    pot55_1,
                                    pot55_2,
                                    pot55_3
                        })
        })[0];
        // Both lighthouse arrays hold one entry each, although lighthouseLight1 was registered
        // under zkhkhkh and lighthouseLightSmall1 under no prefix.
        lighthouseLightSmallList = (new Element[][] {
                        (new Element[] {
                                    lighthouseLightSmall1
                        })
        })[0];
        // letsgo2_List holds letsgo2_1 and letsgo2_2, ordered 1 then 2 although they were
        // registered 2 then 1.
        letsgo2_List = (new Element[][] {
                        (new Element[] {
                                    letsgo2_1,
                                    letsgo2_2
                        })
        })[0];
        // r8hintList gathers all eleven children of Empty sorted by digits, so r8hint16 comes at
        // index 3, before r8hint23.
        r8hintList = (new Element[][] {
                        (new Element[] {
                                    r8hint01,
                                    r8hint06,
                                    r8hint12,
                                    r8hint16,
                                    r8hint23,
                                    r8hint25,
                                    r8hint26,
                                    r8hint34,
                                    r8hint35,
                                    r8hint45,
                                    r8hint56
                        })
        })[0];
        // r1hintList orders the nine r1hint fields by digits, so r1hint14 at index 1 comes before
        // r1hint16 and r1hint23.
        r1hintList = (new Element[][] {
                        (new Element[] {
                                    r1hint12,
                                    r1hint14,
                                    r1hint16,
                                    r1hint23,
                                    r1hint25,
                                    r1hint34,
                                    r1hint36,
                                    r1hint45,
                                    r1hint56
                        })
        })[0];
        // empGemList contains empGem3 only; no empGem1 or empGem2 fields are declared.
        empGemList = (new Element[][] {
                        (new Element[] {
                                    empGem3
                        })
        })[0];
        waterfallGOList = (new Element[][] {
                        (new Element[] {
                                    waterfallGO1
                        })
        })[0];
        pot67_List = (new Element[][] {
                        (new Element[] {
                                    pot67_1,
                                    pot67_2,
                                    pot67_3
                        })
        })[0];
        // pot43_List is the last array built and ends initLevel; every field and array is set once
        // this statement completes.
        pot43_List = (new Element[][] {
                        (new Element[] {
                                    pot43_1,
                                    pot43_2,
                                    pot43_3
                        })
        })[0];
    }
}
