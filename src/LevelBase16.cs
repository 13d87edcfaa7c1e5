/*
 * Calls CameraControls.registerElement once for each scene name of this level and stores the
 * returned Element in a public static field. It then groups related fields into public static
 * arrays, ordered by the number at the end of each name. All of this happens in initLevel, and the
 * two phases must stay in that order, because each array copies the field values at the moment it
 * is built. A dotted name such as "standPuzzle8.p8b16" pairs a child with a prefix that is itself
 * registered earlier in the method. Until initLevel runs, every field and array declared here is
 * null, and other code reads them directly as shared state.
 */
using UnityEngine;

/// <summary>
/// Every field name matches the last segment of the string registered for it, so pot14_3 comes from
/// "pot14.pot14_3" and Cube from "standPuzzle1.Cube". When renaming a field, keep that pairing in
/// mind, since the string, not the field name, is what registerElement receives.
/// </summary>
public class LevelBase16 : LevelBase {
  /// <summary>
  /// note3 is declared and registered first, yet it sits at index 2 of noteList, after note1 and
  /// note2. noteRock has no numeric suffix and is kept out of that array, although it shares the
  /// note prefix.
  /// </summary>
  public static Element note3;
  public static Element flap;
  /// <summary>
  /// pot14 is both a standalone element and the prefix for pot14_1 to pot14_3. The parent goes into
  /// potList at index 13, while its three children form pot14_List in ascending order.
  /// </summary>
  public static Element pot14;
  public static Element pot14_3;
  public static Element pot14_2;
  public static Element pot14_1;
  public static Element noteRock;
  public static Element note2;
  public static Element camActionPuzzle85;
  public static Element camActionBridgeRight;
  public static Element item_ballPlacement;
  public static Element camActionFrontLever;
  public static Element camFrontLever;
  public static Element frontLeverZoom;
  public static Element rotPuzzleHintLid;
  /// <summary>
  /// Empty serves as the prefix for the two rotButton pickup items registered under it. It is
  /// stored on its own and is not placed into any array.
  /// </summary>
  public static Element Empty;
  public static Element item_rotButton2Pickup;
  public static Element item_rotButton1Pickup;
  public static Element Plane;
  public static Element bridge;
  /// <summary>
  /// rod4 and rod1 are declared before rod3 and rod2, but rodList stores all four in ascending
  /// order. As a result, rodList[0] is rod1 and rodList[3] is rod4.
  /// </summary>
  public static Element rod4;
  public static Element rod1;
  public static Element item_puzzle2BridgeKeyPickup;
  public static Element camStepsUp;
  public static Element portalZoom;
  public static Element portalDoor;
  public static Element stepsUpZoom;
  public static Element rod3;
  public static Element camActionBridgePortal;
  public static Element camActionPuzzle87;
  public static Element puzzle5Zoom;
  public static Element puzzle8Zoom;
  public static Element puzzle7Zoom;
  public static Element right1Zoom;
  public static Element puzzleBridgeRightZoom;
  public static Element rotButton2Placement;
  public static Element rotButton1Placement;
  public static Element stepsHintZoom;
  public static Element stepsButtonsZoom;
  public static Element frontStepsZoom;
  public static Element camActionHint;
  public static Element camActionPuzzleBridgeRight;
  public static Element camPortal;
  public static Element camFrontSteps;
  public static Element camStepsHint;
  public static Element camStepsButtons;
  /// <summary>
  /// Each empOpenCase field is the prefix for exactly one cover child, here puzzle7Cover. Only the
  /// four cases go into empOpenCaseList; their covers are reachable only through their own fields.
  /// </summary>
  public static Element empOpenCase7;
  public static Element puzzle7Cover;
  public static Element empOpenCase8;
  public static Element puzzle8Cover;
  public static Element puzzle2BridgeKeyPlacement;
  public static Element camPuzzleBridgeRight;
  public static Element puzzle1BridgeHandle2;
  public static Element stickPlaced;
  /// <summary>
  /// stickPlaced is the prefix for both ballPlacementPlaced and ballPlaced. Neither child is
  /// collected into an array, so code has to name these fields directly.
  /// </summary>
  public static Element ballPlacementPlaced;
  public static Element ballPlaced;
  public static Element rod2;
  public static Element camCloseUp;
  public static Element handle3;
  public static Element handle2;
  /// <summary>
  /// rotParent is the prefix for p9b1 and p9b2, the only p9b elements in the level. p9bList holds
  /// them in ascending order even though p9b2 is registered first.
  /// </summary>
  public static Element rotParent;
  public static Element p9b2;
  public static Element p9b1;
  public static Element handle1;
  public static Element puzzle2BridgeKeyPlaced;
  public static Element item_ball;
  public static Element item_stick;
  public static Element empOpenCase1;
  public static Element puzzle2BridgeKeyCover;
  public static Element empOpenCase5;
  public static Element puzzle5Cover;
  public static Element camRight1;
  public static Element puzzleBridgeRightCover;
  public static Element camMain;
  public static Element puzzle1Bridge;
  public static Element bridgePortalKey;
  public static Element puzzle2Bridge;
  public static Element puzzle8Bridge;
  /// <summary>
  /// stairs has no numeric suffix and is left out of stairsList, which holds only stairs2. Code
  /// that loops over stairsList therefore never touches this element.
  /// </summary>
  public static Element stairs;
  public static Element camPuzzle8;
  /// <summary>
  /// The children of standPuzzle8, numbered 1 to 25, are split by their full letter prefix into
  /// four disjoint arrays: p8bList with 11, rp8bList with 10, np8bList with 3 and sp8bList with 1.
  /// Together these cover each number from 1 to 25 exactly once, so a new child must be added to
  /// the one array whose prefix it carries.
  /// </summary>
  public static Element standPuzzle8;
  public static Element p8b16;
  public static Element p8b11;
  public static Element p8b22;
  public static Element p8b14;
  public static Element sp8b23;
  public static Element np8b15;
  public static Element p8b20;
  public static Element p8b6;
  public static Element np8b8;
  public static Element rp8b3;
  public static Element rp8b2;
  public static Element p8b18;
  public static Element rp8b7;
  public static Element p8b4;
  public static Element np8b19;
  public static Element rp8b9;
  public static Element p8b10;
  public static Element rp8b17;
  public static Element rp8b13;
  public static Element rp8b12;
  public static Element p8b1;
  public static Element rp8b21;
  public static Element p8b24;
  public static Element rp8b25;
  public static Element rp8b5;
  /// <summary>
  /// Puzzle 7 uses only two prefixes: 22 p7b elements and the three np7b elements numbered 6, 18
  /// and 20. Between them they again cover the numbers 1 to 25 once each.
  /// </summary>
  public static Element standPuzzle7;
  public static Element p7b5;
  public static Element p7b25;
  public static Element p7b24;
  public static Element p7b21;
  public static Element p7b1;
  public static Element p7b12;
  public static Element p7b13;
  public static Element np7b6;
  public static Element p7b11;
  public static Element p7b16;
  public static Element p7b17;
  public static Element p7b22;
  public static Element p7b10;
  public static Element p7b9;
  public static Element p7b8;
  public static Element np7b18;
  public static Element p7b15;
  public static Element p7b4;
  public static Element p7b14;
  public static Element p7b7;
  public static Element p7b23;
  public static Element np7b20;
  public static Element p7b19;
  public static Element p7b2;
  public static Element p7b3;
  public static Element camPuzzle7;
  /// <summary>
  /// Puzzle 5 has nine children spread over five arrays: p5b (1, 2, 7), sp5b (5, 6, 9), np5b (8),
  /// rp5b (3) and rsp5b (4). Grouping goes by the full prefix, so rsp5b4 lands only in rsp5bList
  /// and in neither sp5bList nor rp5bList.
  /// </summary>
  public static Element standPuzzle5;
  public static Element np5b8;
  public static Element sp5b5;
  public static Element sp5b9;
  public static Element p5b2;
  public static Element p5b1;
  public static Element p5b7;
  public static Element rsp5b4;
  public static Element rp5b3;
  public static Element sp5b6;
  public static Element camPuzzle5;
  public static Element camPuzzle4;
  /// <summary>
  /// Puzzle 4 splits its 25 children into p4bList with 15, sp4bList with 6 and np4bList with 4,
  /// covering each number once. Because 1 belongs to np4b and 2 and 3 to sp4b, p4bList begins at
  /// p4b4.
  /// </summary>
  public static Element standPuzzle4;
  public static Element p4b7;
  public static Element p4b18;
  public static Element sp4b2;
  public static Element p4b25;
  public static Element np4b20;
  public static Element p4b24;
  public static Element p4b23;
  public static Element sp4b22;
  public static Element p4b21;
  public static Element sp4b14;
  public static Element p4b13;
  public static Element p4b10;
  public static Element p4b8;
  public static Element p4b5;
  public static Element p4b4;
  public static Element sp4b3;
  public static Element sp4b16;
  public static Element np4b12;
  public static Element np4b9;
  public static Element sp4b6;
  public static Element p4b15;
  public static Element p4b11;
  public static Element p4b17;
  public static Element p4b19;
  public static Element np4b1;
  /// <summary>
  /// Puzzle 2 splits its 25 children into p2bList with 16, sp2bList with 5 and np2bList with 4.
  /// Each number from 1 to 25 appears in exactly one of these three arrays.
  /// </summary>
  public static Element standPuzzle2;
  public static Element p2b1;
  public static Element p2b22;
  public static Element sp2b23;
  public static Element p2b24;
  public static Element p2b20;
  public static Element p2b19;
  public static Element p2b18;
  public static Element sp2b17;
  public static Element p2b11;
  public static Element p2b15;
  public static Element p2b6;
  public static Element p2b7;
  public static Element p2b8;
  public static Element p2b5;
  public static Element p2b3;
  public static Element np2b2;
  public static Element np2b4;
  public static Element sp2b9;
  public static Element p2b10;
  public static Element p2b12;
  public static Element p2b13;
  public static Element np2b14;
  public static Element sp2b16;
  public static Element sp2b21;
  public static Element np2b25;
  public static Element camPuzzle2;
  public static Element Cylinder;
  public static Element puzzle1BridgeHandle1;
  public static Element camPuzzle1;
  /// <summary>
  /// Puzzle 1 splits its numbered children between p1bList with 21 and sp1bList with 4, the numbers
  /// 2, 11, 16 and 21. Cube is registered under the standPuzzle1 prefix but joins neither array, so
  /// loops over the puzzle 1 arrays never reach it.
  /// </summary>
  public static Element standPuzzle1;
  public static Element p1b13;
  public static Element p1b25;
  public static Element p1b20;
  public static Element p1b23;
  public static Element p1b24;
  public static Element p1b19;
  public static Element p1b18;
  public static Element p1b22;
  public static Element p1b17;
  public static Element sp1b21;
  public static Element sp1b16;
  public static Element p1b15;
  public static Element p1b14;
  public static Element p1b12;
  public static Element sp1b11;
  public static Element p1b10;
  public static Element p1b9;
  public static Element p1b8;
  public static Element p1b7;
  public static Element p1b6;
  public static Element p1b4;
  public static Element p1b5;
  public static Element p1b3;
  public static Element Cube;
  public static Element p1b1;
  public static Element sp1b2;
  /// <summary>
  /// platform8 and platform10 are the only platforms here. platformList orders them 8 then 10, so
  /// index 0 is platform8 and index 1 is platform10.
  /// </summary>
  public static Element platform10;
  public static Element platform8;
  public static Element stairs2;
  /// <summary>
  /// w4 and w5 are the only w elements. Because wList[0] is w4, an index i in wList maps to w(i+4),
  /// not w(i+1).
  /// </summary>
  public static Element w4;
  public static Element w5;
  public static Element bridgeRight;
  /// <summary>
  /// portalGate is the prefix for five children: camThroughPortal, chestKeyPlaced, placeKey, portal
  /// and portalEnergy. None of them is collected into an array, so each is reached only through its
  /// own field.
  /// </summary>
  public static Element portalGate;
  public static Element camThroughPortal;
  public static Element chestKeyPlaced;
  public static Element placeKey;
  public static Element portal;
  public static Element portalEnergy;
  public static Element item_chestKeyPickup;
  /// <summary>
  /// Only camLeft1 and camLeft2 go into camLeftList. camLeftForward and camLeftLeft start with the
  /// same text but have no numeric suffix, so they stay out of it.
  /// </summary>
  public static Element camLeft1;
  public static Element camLeft2;
  public static Element camLeftForward;
  public static Element camLeftLeft;
  public static Element left1Zoom;
  public static Element left2Zoom;
  public static Element leftForwardZoom;
  public static Element leftLeftZoom;
  public static Element puzzle1Zoom;
  public static Element puzzle2Zoom;
  public static Element puzzle4Zoom;
  public static Element note1;
  /// <summary>
  /// pot1 has five children, more than any other pot. pot3, pot5, pot7, pot8 and pot11 have four
  /// each, and the remaining eight pots have three, which sets the length of each potN_List.
  /// </summary>
  public static Element pot1;
  public static Element pot1_1;
  public static Element pot1_2;
  public static Element pot1_3;
  public static Element pot1_4;
  public static Element pot1_5;
  /// <summary>
  /// pot10 to pot13 are declared directly after pot1, following text order. potList, however,
  /// places them after pot9, following numeric order.
  /// </summary>
  public static Element pot10;
  public static Element pot10_1;
  public static Element pot10_2;
  public static Element pot10_3;
  public static Element pot11;
  public static Element pot11_1;
  public static Element pot11_2;
  public static Element pot11_3;
  public static Element pot11_4;
  public static Element pot12;
  public static Element pot12_1;
  public static Element pot12_2;
  public static Element pot12_3;
  public static Element pot13;
  public static Element pot13_1;
  public static Element pot13_2;
  public static Element pot13_3;
  public static Element pot2;
  public static Element pot2_1;
  public static Element pot2_2;
  public static Element pot2_3;
  public static Element pot3;
  public static Element pot3_1;
  public static Element pot3_2;
  public static Element pot3_3;
  public static Element pot3_4;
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
  public static Element pot7;
  public static Element pot7_1;
  public static Element pot7_2;
  public static Element pot7_3;
  public static Element pot7_4;
  public static Element pot8;
  public static Element pot8_1;
  public static Element pot8_2;
  public static Element pot8_3;
  public static Element pot8_4;
  public static Element pot9;
  public static Element pot9_1;
  public static Element pot9_2;
  public static Element pot9_3;

  /// <summary>
  /// Each array below is filled once in initLevel with the references the fields hold at that
  /// moment. Assigning a single field again later does not change any array. Calling initLevel
  /// again replaces every array with a new object, and any array reference a caller kept from
  /// before still holds the earlier elements.
  /// </summary>
  public static Element[] potList;
  public static Element[] wList;
  public static Element[] noteList;
  public static Element[] sp2bList;
  /// <summary>
  /// rodList holds rod1 to rod4, and the index plus one gives the rod number.
  /// </summary>
  public static Element[] rodList;
  public static Element[] pot4_List;
  /// <summary>
  /// np7bList holds np7b6, np7b18 and np7b20. These three numbers are exactly the gaps in p7bList.
  /// </summary>
  public static Element[] np7bList;
  public static Element[] pot5_List;
  public static Element[] pot10_List;
  public static Element[] p7bList;
  public static Element[] pot9_List;
  public static Element[] sp8bList;
  public static Element[] pot13_List;
  /// <summary>
  /// handleList (handle1 to handle3) and puzzle1BridgeHandleList are separate arrays that share no
  /// elements. A loop over one never affects the other's members.
  /// </summary>
  public static Element[] handleList;
  public static Element[] sp4bList;
  public static Element[] p2bList;
  /// <summary>
  /// camActionPuzzleList holds only camActionPuzzle85 and camActionPuzzle87, in that order. The
  /// other camAction fields, such as camActionHint or camActionBridgePortal, are not part of it.
  /// </summary>
  public static Element[] camActionPuzzleList;
  public static Element[] p1bList;
  public static Element[] stairsList;
  public static Element[] p5bList;
  /// <summary>
  /// standPuzzleList and camPuzzleList use the same suffixes (1, 2, 4, 5, 7, 8) in the same order.
  /// The same index therefore picks a matching pair: index 2 gives standPuzzle4 in one and
  /// camPuzzle4 in the other. Neither array has an entry for 3 or 6.
  /// </summary>
  public static Element[] standPuzzleList;
  public static Element[] p4bList;
  public static Element[] pot7_List;
  public static Element[] pot12_List;
  public static Element[] pot14_List;
  public static Element[] platformList;
  public static Element[] p8bList;
  public static Element[] puzzle1BridgeHandleList;
  public static Element[] camPuzzleList;
  public static Element[] np2bList;
  public static Element[] sp1bList;
  public static Element[] np5bList;
  /// <summary>
  /// empOpenCaseList holds cases 1, 5, 7 and 8, so index 1 is empOpenCase5, not a case numbered 2.
  /// </summary>
  public static Element[] empOpenCaseList;
  public static Element[] rsp5bList;
  public static Element[] rp8bList;
  public static Element[] pot6_List;
  public static Element[] pot3_List;
  public static Element[] pot1_List;
  public static Element[] camLeftList;
  public static Element[] pot11_List;
  /// <summary>
  /// rp5bList has one element, rp5b3. The rsp5b4 element is not in it, despite the shared letters.
  /// </summary>
  public static Element[] rp5bList;
  public static Element[] camRightList;
  public static Element[] sp5bList;
  public static Element[] pot8_List;
  public static Element[] pot2_List;
  public static Element[] np8bList;
  public static Element[] p9bList;
  public static Element[] np4bList;
  
  /// <summary>
  /// Runs in two phases: one registerElement call per field, then one array per group. The array
  /// phase has to come last, because each array initializer reads the fields at that point; moving
  /// an array above a registration it uses would put null into that array slot. Each call passes a
  /// literal name, and the field takes whatever registerElement returns.
  /// </summary>
  public static void initLevel() {
    // Top-level registrations follow no grouping order. Each dotted name, such as "pot14.pot14_3",
    // appears only after the registration of its own prefix, as pot14 on the line above it shows.
    LevelBase16.note3 = CameraControls.registerElement("note3");
    LevelBase16.flap = CameraControls.registerElement("flap");
    LevelBase16.pot14 = CameraControls.registerElement("pot14");
    LevelBase16.pot14_3 = CameraControls.registerElement("pot14.pot14_3");
    LevelBase16.pot14_2 = CameraControls.registerElement("pot14.pot14_2");
    LevelBase16.pot14_1 = CameraControls.registerElement("pot14.pot14_1");
    LevelBase16.noteRock = CameraControls.registerElement("noteRock");
    LevelBase16.note2 = CameraControls.registerElement("note2");
    LevelBase16.camActionPuzzle85 = CameraControls.registerElement("camActionPuzzle85");
    LevelBase16.camActionBridgeRight = CameraControls.registerElement("camActionBridgeRight");
    LevelBase16.item_ballPlacement = CameraControls.registerElement("item_ballPlacement");
    LevelBase16.camActionFrontLever = CameraControls.registerElement("camActionFrontLever");
    LevelBase16.camFrontLever = CameraControls.registerElement("camFrontLever");
    LevelBase16.frontLeverZoom = CameraControls.registerElement("frontLeverZoom");
    LevelBase16.rotPuzzleHintLid = CameraControls.registerElement("rotPuzzleHintLid");
    LevelBase16.Empty = CameraControls.registerElement("Empty");
    // Both rotButton pickup items are registered under the Empty prefix rather than as top-level
    // names, so their registered strings include "Empty.".
    LevelBase16.item_rotButton2Pickup = CameraControls.registerElement("Empty.item_rotButton2Pickup");
    LevelBase16.item_rotButton1Pickup = CameraControls.registerElement("Empty.item_rotButton1Pickup");
    LevelBase16.Plane = CameraControls.registerElement("Plane");
    LevelBase16.bridge = CameraControls.registerElement("bridge");
    LevelBase16.rod4 = CameraControls.registerElement("rod4");
    LevelBase16.rod1 = CameraControls.registerElement("rod1");
    LevelBase16.item_puzzle2BridgeKeyPickup = CameraControls.registerElement("item_puzzle2BridgeKeyPickup");
    LevelBase16.camStepsUp = CameraControls.registerElement("camStepsUp");
    LevelBase16.portalZoom = CameraControls.registerElement("portalZoom");
    LevelBase16.portalDoor = CameraControls.registerElement("portalDoor");
    LevelBase16.stepsUpZoom = CameraControls.registerElement("stepsUpZoom");
    LevelBase16.rod3 = CameraControls.registerElement("rod3");
    LevelBase16.camActionBridgePortal = CameraControls.registerElement("camActionBridgePortal");
    LevelBase16.camActionPuzzle87 = CameraControls.registerElement("camActionPuzzle87");
    LevelBase16.puzzle5Zoom = CameraControls.registerElement("puzzle5Zoom");
    LevelBase16.puzzle8Zoom = CameraControls.registerElement("puzzle8Zoom");
    LevelBase16.puzzle7Zoom = CameraControls.registerElement("puzzle7Zoom");
    LevelBase16.right1Zoom = CameraControls.registerElement("right1Zoom");
    LevelBase16.puzzleBridgeRightZoom = CameraControls.registerElement("puzzleBridgeRightZoom");
    LevelBase16.rotButton2Placement = CameraControls.registerElement("rotButton2Placement");
    LevelBase16.rotButton1Placement = CameraControls.registerElement("rotButton1Placement");
    LevelBase16.stepsHintZoom = CameraControls.registerElement("stepsHintZoom");
    LevelBase16.stepsButtonsZoom = CameraControls.registerElement("stepsButtonsZoom");
    LevelBase16.frontStepsZoom = CameraControls.registerElement("frontStepsZoom");
    LevelBase16.camActionHint = CameraControls.registerElement("camActionHint");
    LevelBase16.camActionPuzzleBridgeRight = CameraControls.registerElement("camActionPuzzleBridgeRight");
    LevelBase16.camPortal = CameraControls.registerElement("camPortal");
    LevelBase16.camFrontSteps = CameraControls.registerElement("camFrontSteps");
    LevelBase16.camStepsHint = CameraControls.registerElement("camStepsHint");
    LevelBase16.camStepsButtons = CameraControls.registerElement("camStepsButtons");
    LevelBase16.empOpenCase7 = CameraControls.registerElement("empOpenCase7");
    // Each cover is registered with its case's name as prefix, directly after that case. For
    // example, puzzle7Cover follows empOpenCase7, and puzzle8Cover follows empOpenCase8.
    LevelBase16.puzzle7Cover = CameraControls.registerElement("empOpenCase7.puzzle7Cover");
    LevelBase16.empOpenCase8 = CameraControls.registerElement("empOpenCase8");
    LevelBase16.puzzle8Cover = CameraControls.registerElement("empOpenCase8.puzzle8Cover");
    LevelBase16.puzzle2BridgeKeyPlacement = CameraControls.registerElement("puzzle2BridgeKeyPlacement");
    LevelBase16.camPuzzleBridgeRight = CameraControls.registerElement("camPuzzleBridgeRight");
    LevelBase16.puzzle1BridgeHandle2 = CameraControls.registerElement("puzzle1BridgeHandle2");
    LevelBase16.stickPlaced = CameraControls.registerElement("stickPlaced");
    // ballPlacementPlaced and ballPlaced both use the stickPlaced prefix, which is registered on
    // the line above them.
    LevelBase16.ballPlacementPlaced = CameraControls.registerElement("stickPlaced.ballPlacementPlaced");
    LevelBase16.ballPlaced = CameraControls.registerElement("stickPlaced.ballPlaced");
    LevelBase16.rod2 = CameraControls.registerElement("rod2");
    LevelBase16.camCloseUp = CameraControls.registerElement("camCloseUp");
    LevelBase16.handle3 = CameraControls.registerElement("handle3");
    LevelBase16.handle2 = CameraControls.registerElement("handle2");
    LevelBase16.rotParent = CameraControls.registerElement("rotParent");
    // p9b2 is registered before p9b1. Only p9bList puts them in numeric order.
    LevelBase16.p9b2 = CameraControls.registerElement("rotParent.p9b2");
    LevelBase16.p9b1 = CameraControls.registerElement("rotParent.p9b1");
    LevelBase16.handle1 = CameraControls.registerElement("handle1");
    LevelBase16.puzzle2BridgeKeyPlaced = CameraControls.registerElement("puzzle2BridgeKeyPlaced");
    LevelBase16.item_ball = CameraControls.registerElement("item_ball");
    LevelBase16.item_stick = CameraControls.registerElement("item_stick");
    LevelBase16.empOpenCase1 = CameraControls.registerElement("empOpenCase1");
    LevelBase16.puzzle2BridgeKeyCover = CameraControls.registerElement("empOpenCase1.puzzle2BridgeKeyCover");
    LevelBase16.empOpenCase5 = CameraControls.registerElement("empOpenCase5");
    LevelBase16.puzzle5Cover = CameraControls.registerElement("empOpenCase5.puzzle5Cover");
    LevelBase16.camRight1 = CameraControls.registerElement("camRight1");
    LevelBase16.puzzleBridgeRightCover = CameraControls.registerElement("puzzleBridgeRightCover");
    LevelBase16.camMain = CameraControls.registerElement("camMain");
    LevelBase16.puzzle1Bridge = CameraControls.registerElement("puzzle1Bridge");
    LevelBase16.bridgePortalKey = CameraControls.registerElement("bridgePortalKey");
    LevelBase16.puzzle2Bridge = CameraControls.registerElement("puzzle2Bridge");
    LevelBase16.puzzle8Bridge = CameraControls.registerElement("puzzle8Bridge");
    LevelBase16.stairs = CameraControls.registerElement("stairs");
    LevelBase16.camPuzzle8 = CameraControls.registerElement("camPuzzle8");
    LevelBase16.standPuzzle8 = CameraControls.registerElement("standPuzzle8");
    // The children of standPuzzle8 are registered in a shuffled order, for example 16, 11, 22, 14.
    // The arrays built later reorder them by number, so an element's position in an array never
    // follows this sequence.
    LevelBase16.p8b16 = CameraControls.registerElement("standPuzzle8.p8b16");
    LevelBase16.p8b11 = CameraControls.registerElement("standPuzzle8.p8b11");
    LevelBase16.p8b22 = CameraControls.registerElement("standPuzzle8.p8b22");
    LevelBase16.p8b14 = CameraControls.registerElement("standPuzzle8.p8b14");
    LevelBase16.sp8b23 = CameraControls.registerElement("standPuzzle8.sp8b23");
    LevelBase16.np8b15 = CameraControls.registerElement("standPuzzle8.np8b15");
    LevelBase16.p8b20 = CameraControls.registerElement("standPuzzle8.p8b20");
    LevelBase16.p8b6 = CameraControls.registerElement("standPuzzle8.p8b6");
    LevelBase16.np8b8 = CameraControls.registerElement("standPuzzle8.np8b8");
    LevelBase16.rp8b3 = CameraControls.registerElement("standPuzzle8.rp8b3");
    LevelBase16.rp8b2 = CameraControls.registerElement("standPuzzle8.rp8b2");
    LevelBase16.p8b18 = CameraControls.registerElement("standPuzzle8.p8b18");
    LevelBase16.rp8b7 = CameraControls.registerElement("standPuzzle8.rp8b7");
    LevelBase16.p8b4 = CameraControls.registerElement("standPuzzle8.p8b4");
    LevelBase16.np8b19 = CameraControls.registerElement("standPuzzle8.np8b19");
    LevelBase16.rp8b9 = CameraControls.registerElement("standPuzzle8.rp8b9");
    LevelBase16.p8b10 = CameraControls.registerElement("standPuzzle8.p8b10");
    LevelBase16.rp8b17 = CameraControls.registerElement("standPuzzle8.rp8b17");
    LevelBase16.rp8b13 = CameraControls.registerElement("standPuzzle8.rp8b13");
    LevelBase16.rp8b12 = CameraControls.registerElement("standPuzzle8.rp8b12");
    LevelBase16.p8b1 = CameraControls.registerElement("standPuzzle8.p8b1");
    LevelBase16.rp8b21 = CameraControls.registerElement("standPuzzle8.rp8b21");
    LevelBase16.p8b24 = CameraControls.registerElement("standPuzzle8.p8b24");
    LevelBase16.rp8b25 = CameraControls.registerElement("standPuzzle8.rp8b25");
    LevelBase16.rp8b5 = CameraControls.registerElement("standPuzzle8.rp8b5");
    LevelBase16.standPuzzle7 = CameraControls.registerElement("standPuzzle7");
    LevelBase16.p7b5 = CameraControls.registerElement("standPuzzle7.p7b5");
    LevelBase16.p7b25 = CameraControls.registerElement("standPuzzle7.p7b25");
    LevelBase16.p7b24 = CameraControls.registerElement("standPuzzle7.p7b24");
    LevelBase16.p7b21 = CameraControls.registerElement("standPuzzle7.p7b21");
    LevelBase16.p7b1 = CameraControls.registerElement("standPuzzle7.p7b1");
    LevelBase16.p7b12 = CameraControls.registerElement("standPuzzle7.p7b12");
    LevelBase16.p7b13 = CameraControls.registerElement("standPuzzle7.p7b13");
    LevelBase16.np7b6 = CameraControls.registerElement("standPuzzle7.np7b6");
    LevelBase16.p7b11 = CameraControls.registerElement("standPuzzle7.p7b11");
    LevelBase16.p7b16 = CameraControls.registerElement("standPuzzle7.p7b16");
    LevelBase16.p7b17 = CameraControls.registerElement("standPuzzle7.p7b17");
    LevelBase16.p7b22 = CameraControls.registerElement("standPuzzle7.p7b22");
    LevelBase16.p7b10 = CameraControls.registerElement("standPuzzle7.p7b10");
    LevelBase16.p7b9 = CameraControls.registerElement("standPuzzle7.p7b9");
    LevelBase16.p7b8 = CameraControls.registerElement("standPuzzle7.p7b8");
    LevelBase16.np7b18 = CameraControls.registerElement("standPuzzle7.np7b18");
    LevelBase16.p7b15 = CameraControls.registerElement("standPuzzle7.p7b15");
    LevelBase16.p7b4 = CameraControls.registerElement("standPuzzle7.p7b4");
    LevelBase16.p7b14 = CameraControls.registerElement("standPuzzle7.p7b14");
    LevelBase16.p7b7 = CameraControls.registerElement("standPuzzle7.p7b7");
    LevelBase16.p7b23 = CameraControls.registerElement("standPuzzle7.p7b23");
    LevelBase16.np7b20 = CameraControls.registerElement("standPuzzle7.np7b20");
    LevelBase16.p7b19 = CameraControls.registerElement("standPuzzle7.p7b19");
    LevelBase16.p7b2 = CameraControls.registerElement("standPuzzle7.p7b2");
    LevelBase16.p7b3 = CameraControls.registerElement("standPuzzle7.p7b3");
    LevelBase16.camPuzzle7 = CameraControls.registerElement("camPuzzle7");
    LevelBase16.standPuzzle5 = CameraControls.registerElement("standPuzzle5");
    LevelBase16.np5b8 = CameraControls.registerElement("standPuzzle5.np5b8");
    LevelBase16.sp5b5 = CameraControls.registerElement("standPuzzle5.sp5b5");
    LevelBase16.sp5b9 = CameraControls.registerElement("standPuzzle5.sp5b9");
    LevelBase16.p5b2 = CameraControls.registerElement("standPuzzle5.p5b2");
    LevelBase16.p5b1 = CameraControls.registerElement("standPuzzle5.p5b1");
    LevelBase16.p5b7 = CameraControls.registerElement("standPuzzle5.p5b7");
    // rsp5b4 is registered here as a standPuzzle5 child. Later it is placed only in rsp5bList,
    // whose single slot is index 0.
    LevelBase16.rsp5b4 = CameraControls.registerElement("standPuzzle5.rsp5b4");
    LevelBase16.rp5b3 = CameraControls.registerElement("standPuzzle5.rp5b3");
    LevelBase16.sp5b6 = CameraControls.registerElement("standPuzzle5.sp5b6");
    LevelBase16.camPuzzle5 = CameraControls.registerElement("camPuzzle5");
    LevelBase16.camPuzzle4 = CameraControls.registerElement("camPuzzle4");
    LevelBase16.standPuzzle4 = CameraControls.registerElement("standPuzzle4");
    LevelBase16.p4b7 = CameraControls.registerElement("standPuzzle4.p4b7");
    LevelBase16.p4b18 = CameraControls.registerElement("standPuzzle4.p4b18");
    LevelBase16.sp4b2 = CameraControls.registerElement("standPuzzle4.sp4b2");
    LevelBase16.p4b25 = CameraControls.registerElement("standPuzzle4.p4b25");
    LevelBase16.np4b20 = CameraControls.registerElement("standPuzzle4.np4b20");
    LevelBase16.p4b24 = CameraControls.registerElement("standPuzzle4.p4b24");
    LevelBase16.p4b23 = CameraControls.registerElement("standPuzzle4.p4b23");
    LevelBase16.sp4b22 = CameraControls.registerElement("standPuzzle4.sp4b22");
    LevelBase16.p4b21 = CameraControls.registerElement("standPuzzle4.p4b21");
    LevelBase16.sp4b14 = CameraControls.registerElement("standPuzzle4.sp4b14");
    LevelBase16.p4b13 = CameraControls.registerElement("standPuzzle4.p4b13");
    LevelBase16.p4b10 = CameraControls.registerElement("standPuzzle4.p4b10");
    LevelBase16.p4b8 = CameraControls.registerElement("standPuzzle4.p4b8");
    LevelBase16.p4b5 = CameraControls.registerElement("standPuzzle4.p4b5");
    LevelBase16.p4b4 = CameraControls.registerElement("standPuzzle4.p4b4");
    LevelBase16.sp4b3 = CameraControls.registerElement("standPuzzle4.sp4b3");
    LevelBase16.sp4b16 = CameraControls.registerElement("standPuzzle4.sp4b16");
    LevelBase16.np4b12 = CameraControls.registerElement("standPuzzle4.np4b12");
    LevelBase16.np4b9 = CameraControls.registerElement("standPuzzle4.np4b9");
    LevelBase16.sp4b6 = CameraControls.registerElement("standPuzzle4.sp4b6");
    LevelBase16.p4b15 = CameraControls.registerElement("standPuzzle4.p4b15");
    LevelBase16.p4b11 = CameraControls.registerElement("standPuzzle4.p4b11");
    LevelBase16.p4b17 = CameraControls.registerElement("standPuzzle4.p4b17");
    LevelBase16.p4b19 = CameraControls.registerElement("standPuzzle4.p4b19");
    LevelBase16.np4b1 = CameraControls.registerElement("standPuzzle4.np4b1");
    LevelBase16.standPuzzle2 = CameraControls.registerElement("standPuzzle2");
    LevelBase16.p2b1 = CameraControls.registerElement("standPuzzle2.p2b1");
    LevelBase16.p2b22 = CameraControls.registerElement("standPuzzle2.p2b22");
    LevelBase16.sp2b23 = CameraControls.registerElement("standPuzzle2.sp2b23");
    LevelBase16.p2b24 = CameraControls.registerElement("standPuzzle2.p2b24");
    LevelBase16.p2b20 = CameraControls.registerElement("standPuzzle2.p2b20");
    LevelBase16.p2b19 = CameraControls.registerElement("standPuzzle2.p2b19");
    LevelBase16.p2b18 = CameraControls.registerElement("standPuzzle2.p2b18");
    LevelBase16.sp2b17 = CameraControls.registerElement("standPuzzle2.sp2b17");
    LevelBase16.p2b11 = CameraControls.registerElement("standPuzzle2.p2b11");
    LevelBase16.p2b15 = CameraControls.registerElement("standPuzzle2.p2b15");
    LevelBase16.p2b6 = CameraControls.registerElement("standPuzzle2.p2b6");
    LevelBase16.p2b7 = CameraControls.registerElement("standPuzzle2.p2b7");
    LevelBase16.p2b8 = CameraControls.registerElement("standPuzzle2.p2b8");
    LevelBase16.p2b5 = CameraControls.registerElement("standPuzzle2.p2b5");
    LevelBase16.p2b3 = CameraControls.registerElement("standPuzzle2.p2b3");
    LevelBase16.np2b2 = CameraControls.registerElement("standPuzzle2.np2b2");
    LevelBase16.np2b4 = CameraControls.registerElement("standPuzzle2.np2b4");
    LevelBase16.sp2b9 = CameraControls.registerElement("standPuzzle2.sp2b9");
    LevelBase16.p2b10 = CameraControls.registerElement("standPuzzle2.p2b10");
    LevelBase16.p2b12 = CameraControls.registerElement("standPuzzle2.p2b12");
    LevelBase16.p2b13 = CameraControls.registerElement("standPuzzle2.p2b13");
    LevelBase16.np2b14 = CameraControls.registerElement("standPuzzle2.np2b14");
    LevelBase16.sp2b16 = CameraControls.registerElement("standPuzzle2.sp2b16");
    LevelBase16.sp2b21 = CameraControls.registerElement("standPuzzle2.sp2b21");
    LevelBase16.np2b25 = CameraControls.registerElement("standPuzzle2.np2b25");
    LevelBase16.camPuzzle2 = CameraControls.registerElement("camPuzzle2");
    LevelBase16.Cylinder = CameraControls.registerElement("Cylinder");
    LevelBase16.puzzle1BridgeHandle1 = CameraControls.registerElement("puzzle1BridgeHandle1");
    LevelBase16.camPuzzle1 = CameraControls.registerElement("camPuzzle1");
    LevelBase16.standPuzzle1 = CameraControls.registerElement("standPuzzle1");
    LevelBase16.p1b13 = CameraControls.registerElement("standPuzzle1.p1b13");
    LevelBase16.p1b25 = CameraControls.registerElement("standPuzzle1.p1b25");
    LevelBase16.p1b20 = CameraControls.registerElement("standPuzzle1.p1b20");
    LevelBase16.p1b23 = CameraControls.registerElement("standPuzzle1.p1b23");
    LevelBase16.p1b24 = CameraControls.registerElement("standPuzzle1.p1b24");
    LevelBase16.p1b19 = CameraControls.registerElement("standPuzzle1.p1b19");
    LevelBase16.p1b18 = CameraControls.registerElement("standPuzzle1.p1b18");
    LevelBase16.p1b22 = CameraControls.registerElement("standPuzzle1.p1b22");
    LevelBase16.p1b17 = CameraControls.registerElement("standPuzzle1.p1b17");
    LevelBase16.sp1b21 = CameraControls.registerElement("standPuzzle1.sp1b21");
    LevelBase16.sp1b16 = CameraControls.registerElement("standPuzzle1.sp1b16");
    LevelBase16.p1b15 = CameraControls.registerElement("standPuzzle1.p1b15");
    LevelBase16.p1b14 = CameraControls.registerElement("standPuzzle1.p1b14");
    LevelBase16.p1b12 = CameraControls.registerElement("standPuzzle1.p1b12");
    LevelBase16.sp1b11 = CameraControls.registerElement("standPuzzle1.sp1b11");
    LevelBase16.p1b10 = CameraControls.registerElement("standPuzzle1.p1b10");
    LevelBase16.p1b9 = CameraControls.registerElement("standPuzzle1.p1b9");
    LevelBase16.p1b8 = CameraControls.registerElement("standPuzzle1.p1b8");
    LevelBase16.p1b7 = CameraControls.registerElement("standPuzzle1.p1b7");
    LevelBase16.p1b6 = CameraControls.registerElement("standPuzzle1.p1b6");
    LevelBase16.p1b4 = CameraControls.registerElement("standPuzzle1.p1b4");
    LevelBase16.p1b5 = CameraControls.registerElement("standPuzzle1.p1b5");
    LevelBase16.p1b3 = CameraControls.registerElement("standPuzzle1.p1b3");
    // Cube is registered under standPuzzle1 between p1b3 and p1b1, but it is stored only in its
    // own field.
    LevelBase16.Cube = CameraControls.registerElement("standPuzzle1.Cube");
    LevelBase16.p1b1 = CameraControls.registerElement("standPuzzle1.p1b1");
    LevelBase16.sp1b2 = CameraControls.registerElement("standPuzzle1.sp1b2");
    LevelBase16.platform10 = CameraControls.registerElement("platform10");
    LevelBase16.platform8 = CameraControls.registerElement("platform8");
    LevelBase16.stairs2 = CameraControls.registerElement("stairs2");
    LevelBase16.w4 = CameraControls.registerElement("w4");
    LevelBase16.w5 = CameraControls.registerElement("w5");
    LevelBase16.bridgeRight = CameraControls.registerElement("bridgeRight");
    LevelBase16.portalGate = CameraControls.registerElement("portalGate");
    // The five portalGate children are registered right after their prefix. Their field names drop
    // the "portalGate." part.
    LevelBase16.camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
    LevelBase16.chestKeyPlaced = CameraControls.registerElement("portalGate.chestKeyPlaced");
    LevelBase16.placeKey = CameraControls.registerElement("portalGate.placeKey");
    LevelBase16.portal = CameraControls.registerElement("portalGate.portal");
    LevelBase16.portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
    LevelBase16.item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
    LevelBase16.camLeft1 = CameraControls.registerElement("camLeft1");
    LevelBase16.camLeft2 = CameraControls.registerElement("camLeft2");
    LevelBase16.camLeftForward = CameraControls.registerElement("camLeftForward");
    LevelBase16.camLeftLeft = CameraControls.registerElement("camLeftLeft");
    LevelBase16.left1Zoom = CameraControls.registerElement("left1Zoom");
    LevelBase16.left2Zoom = CameraControls.registerElement("left2Zoom");
    LevelBase16.leftForwardZoom = CameraControls.registerElement("leftForwardZoom");
    LevelBase16.leftLeftZoom = CameraControls.registerElement("leftLeftZoom");
    LevelBase16.puzzle1Zoom = CameraControls.registerElement("puzzle1Zoom");
    LevelBase16.puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
    LevelBase16.puzzle4Zoom = CameraControls.registerElement("puzzle4Zoom");
    LevelBase16.note1 = CameraControls.registerElement("note1");
    // Pots are registered in text order (pot1, pot10 up to pot13, then pot2 up to pot9). Each pot
    // is immediately followed by its own children.
    LevelBase16.pot1 = CameraControls.registerElement("pot1");
    LevelBase16.pot1_1 = CameraControls.registerElement("pot1.pot1_1");
    LevelBase16.pot1_2 = CameraControls.registerElement("pot1.pot1_2");
    LevelBase16.pot1_3 = CameraControls.registerElement("pot1.pot1_3");
    LevelBase16.pot1_4 = CameraControls.registerElement("pot1.pot1_4");
    LevelBase16.pot1_5 = CameraControls.registerElement("pot1.pot1_5");
    LevelBase16.pot10 = CameraControls.registerElement("pot10");
    LevelBase16.pot10_1 = CameraControls.registerElement("pot10.pot10_1");
    LevelBase16.pot10_2 = CameraControls.registerElement("pot10.pot10_2");
    LevelBase16.pot10_3 = CameraControls.registerElement("pot10.pot10_3");
    LevelBase16.pot11 = CameraControls.registerElement("pot11");
    LevelBase16.pot11_1 = CameraControls.registerElement("pot11.pot11_1");
    LevelBase16.pot11_2 = CameraControls.registerElement("pot11.pot11_2");
    LevelBase16.pot11_3 = CameraControls.registerElement("pot11.pot11_3");
    LevelBase16.pot11_4 = CameraControls.registerElement("pot11.pot11_4");
    LevelBase16.pot12 = CameraControls.registerElement("pot12");
    LevelBase16.pot12_1 = CameraControls.registerElement("pot12.pot12_1");
    LevelBase16.pot12_2 = CameraControls.registerElement("pot12.pot12_2");
    LevelBase16.pot12_3 = CameraControls.registerElement("pot12.pot12_3");
    LevelBase16.pot13 = CameraControls.registerElement("pot13");
    LevelBase16.pot13_1 = CameraControls.registerElement("pot13.pot13_1");
    LevelBase16.pot13_2 = CameraControls.registerElement("pot13.pot13_2");
    LevelBase16.pot13_3 = CameraControls.registerElement("pot13.pot13_3");
    LevelBase16.pot2 = CameraControls.registerElement("pot2");
    LevelBase16.pot2_1 = CameraControls.registerElement("pot2.pot2_1");
    LevelBase16.pot2_2 = CameraControls.registerElement("pot2.pot2_2");
    LevelBase16.pot2_3 = CameraControls.registerElement("pot2.pot2_3");
    LevelBase16.pot3 = CameraControls.registerElement("pot3");
    LevelBase16.pot3_1 = CameraControls.registerElement("pot3.pot3_1");
    LevelBase16.pot3_2 = CameraControls.registerElement("pot3.pot3_2");
    LevelBase16.pot3_3 = CameraControls.registerElement("pot3.pot3_3");
    LevelBase16.pot3_4 = CameraControls.registerElement("pot3.pot3_4");
    LevelBase16.pot4 = CameraControls.registerElement("pot4");
    LevelBase16.pot4_1 = CameraControls.registerElement("pot4.pot4_1");
    LevelBase16.pot4_2 = CameraControls.registerElement("pot4.pot4_2");
    LevelBase16.pot4_3 = CameraControls.registerElement("pot4.pot4_3");
    LevelBase16.pot5 = CameraControls.registerElement("pot5");
    LevelBase16.pot5_1 = CameraControls.registerElement("pot5.pot5_1");
    LevelBase16.pot5_2 = CameraControls.registerElement("pot5.pot5_2");
    LevelBase16.pot5_3 = CameraControls.registerElement("pot5.pot5_3");
    LevelBase16.pot5_4 = CameraControls.registerElement("pot5.pot5_4");
    LevelBase16.pot6 = CameraControls.registerElement("pot6");
    LevelBase16.pot6_1 = CameraControls.registerElement("pot6.pot6_1");
    LevelBase16.pot6_2 = CameraControls.registerElement("pot6.pot6_2");
    LevelBase16.pot6_3 = CameraControls.registerElement("pot6.pot6_3");
    LevelBase16.pot7 = CameraControls.registerElement("pot7");
    LevelBase16.pot7_1 = CameraControls.registerElement("pot7.pot7_1");
    LevelBase16.pot7_2 = CameraControls.registerElement("pot7.pot7_2");
    LevelBase16.pot7_3 = CameraControls.registerElement("pot7.pot7_3");
    LevelBase16.pot7_4 = CameraControls.registerElement("pot7.pot7_4");
    LevelBase16.pot8 = CameraControls.registerElement("pot8");
    LevelBase16.pot8_1 = CameraControls.registerElement("pot8.pot8_1");
    LevelBase16.pot8_2 = CameraControls.registerElement("pot8.pot8_2");
    LevelBase16.pot8_3 = CameraControls.registerElement("pot8.pot8_3");
    LevelBase16.pot8_4 = CameraControls.registerElement("pot8.pot8_4");
    LevelBase16.pot9 = CameraControls.registerElement("pot9");
    LevelBase16.pot9_1 = CameraControls.registerElement("pot9.pot9_1");
    LevelBase16.pot9_2 = CameraControls.registerElement("pot9.pot9_2");
    LevelBase16.pot9_3 = CameraControls.registerElement("pot9.pot9_3");

    // potList is in numeric order, so potList[i] is pot(i+1). For example, index 9 is pot10, and
    // not pot2 as the registration order above might suggest.
    LevelBase16.potList = new Element[] {
      LevelBase16.pot1, LevelBase16.pot2, LevelBase16.pot3, LevelBase16.pot4, LevelBase16.pot5, LevelBase16.pot6, LevelBase16.pot7, LevelBase16.pot8, LevelBase16.pot9, LevelBase16.pot10, LevelBase16.pot11, LevelBase16.pot12, LevelBase16.pot13, LevelBase16.pot14
    };
    // wList has two slots: index 0 is w4 and index 1 is w5.
    LevelBase16.wList = new Element[] {
      LevelBase16.w4, LevelBase16.w5
    };
    // noteList has three slots, note1 to note3. noteRock is not among them.
    LevelBase16.noteList = new Element[] {
      LevelBase16.note1, LevelBase16.note2, LevelBase16.note3
    };
    // sp2bList runs 9, 16, 17, 21, 23, so sp2bList[2] is sp2b17.
    LevelBase16.sp2bList = new Element[] {
      LevelBase16.sp2b9, LevelBase16.sp2b16, LevelBase16.sp2b17, LevelBase16.sp2b21, LevelBase16.sp2b23
    };
    LevelBase16.rodList = new Element[] {
      LevelBase16.rod1, LevelBase16.rod2, LevelBase16.rod3, LevelBase16.rod4
    };
    // pot4_List and the other potN_List arrays hold only the children of a single pot. The parent
    // pot itself lives in potList instead.
    LevelBase16.pot4_List = new Element[] {
      LevelBase16.pot4_1, LevelBase16.pot4_2, LevelBase16.pot4_3
    };
    LevelBase16.np7bList = new Element[] {
      LevelBase16.np7b6, LevelBase16.np7b18, LevelBase16.np7b20
    };
    LevelBase16.pot5_List = new Element[] {
      LevelBase16.pot5_1, LevelBase16.pot5_2, LevelBase16.pot5_3, LevelBase16.pot5_4
    };
    LevelBase16.pot10_List = new Element[] {
      LevelBase16.pot10_1, LevelBase16.pot10_2, LevelBase16.pot10_3
    };
    // Position does not match the number in this array. Because p7b6 is missing, p7bList[5] is
    // p7b7. After the further gaps at 18 and 20, the last index, 21, holds p7b25.
    LevelBase16.p7bList = new Element[] {
      LevelBase16.p7b1, LevelBase16.p7b2, LevelBase16.p7b3, LevelBase16.p7b4, LevelBase16.p7b5, LevelBase16.p7b7, LevelBase16.p7b8, LevelBase16.p7b9, LevelBase16.p7b10, LevelBase16.p7b11, LevelBase16.p7b12, LevelBase16.p7b13, LevelBase16.p7b14, LevelBase16.p7b15, LevelBase16.p7b16, LevelBase16.p7b17, LevelBase16.p7b19, LevelBase16.p7b21, LevelBase16.p7b22, LevelBase16.p7b23, LevelBase16.p7b24, LevelBase16.p7b25
    };
    LevelBase16.pot9_List = new Element[] {
      LevelBase16.pot9_1, LevelBase16.pot9_2, LevelBase16.pot9_3
    };
    // sp8bList holds a single element, sp8b23, at index 0.
    LevelBase16.sp8bList = new Element[] {
      LevelBase16.sp8b23
    };
    LevelBase16.pot13_List = new Element[] {
      LevelBase16.pot13_1, LevelBase16.pot13_2, LevelBase16.pot13_3
    };
    // handleList orders handle1, handle2, handle3, even though handle3 was registered first.
    LevelBase16.handleList = new Element[] {
      LevelBase16.handle1, LevelBase16.handle2, LevelBase16.handle3
    };
    // sp4bList runs 2, 3, 6, 14, 16, 22, so index 3 is sp4b14.
    LevelBase16.sp4bList = new Element[] {
      LevelBase16.sp4b2, LevelBase16.sp4b3, LevelBase16.sp4b6, LevelBase16.sp4b14, LevelBase16.sp4b16, LevelBase16.sp4b22
    };
    // p2bList skips 2, 4, 9, 14, 16, 17, 21, 23 and 25, which belong to the np2b and sp2b arrays.
    // For example, p2bList[1] is p2b3.
    LevelBase16.p2bList = new Element[] {
      LevelBase16.p2b1, LevelBase16.p2b3, LevelBase16.p2b5, LevelBase16.p2b6, LevelBase16.p2b7, LevelBase16.p2b8, LevelBase16.p2b10, LevelBase16.p2b11, LevelBase16.p2b12, LevelBase16.p2b13, LevelBase16.p2b15, LevelBase16.p2b18, LevelBase16.p2b19, LevelBase16.p2b20, LevelBase16.p2b22, LevelBase16.p2b24
    };
    LevelBase16.camActionPuzzleList = new Element[] {
      LevelBase16.camActionPuzzle85, LevelBase16.camActionPuzzle87
    };
    // p1bList has 21 slots. With p1b2 missing, p1bList[1] is p1b3, and with 11 missing as well,
    // p1bList[9] is p1b12.
    LevelBase16.p1bList = new Element[] {
      LevelBase16.p1b1, LevelBase16.p1b3, LevelBase16.p1b4, LevelBase16.p1b5, LevelBase16.p1b6, LevelBase16.p1b7, LevelBase16.p1b8, LevelBase16.p1b9, LevelBase16.p1b10, LevelBase16.p1b12, LevelBase16.p1b13, LevelBase16.p1b14, LevelBase16.p1b15, LevelBase16.p1b17, LevelBase16.p1b18, LevelBase16.p1b19, LevelBase16.p1b20, LevelBase16.p1b22, LevelBase16.p1b23, LevelBase16.p1b24, LevelBase16.p1b25
    };
    // stairsList holds only stairs2. The unnumbered stairs field is not in it.
    LevelBase16.stairsList = new Element[] {
      LevelBase16.stairs2
    };
    // p5bList runs 1, 2, 7, so p5bList[2] is p5b7.
    LevelBase16.p5bList = new Element[] {
      LevelBase16.p5b1, LevelBase16.p5b2, LevelBase16.p5b7
    };
    // The order here must stay matched with camPuzzleList further down, since a shared index pairs
    // each stand with its camera.
    LevelBase16.standPuzzleList = new Element[] {
      LevelBase16.standPuzzle1, LevelBase16.standPuzzle2, LevelBase16.standPuzzle4, LevelBase16.standPuzzle5, LevelBase16.standPuzzle7, LevelBase16.standPuzzle8
    };
    // p4bList starts at p4b4, because 1, 2 and 3 are placed in the np4b and sp4b arrays.
    LevelBase16.p4bList = new Element[] {
      LevelBase16.p4b4, LevelBase16.p4b5, LevelBase16.p4b7, LevelBase16.p4b8, LevelBase16.p4b10, LevelBase16.p4b11, LevelBase16.p4b13, LevelBase16.p4b15, LevelBase16.p4b17, LevelBase16.p4b18, LevelBase16.p4b19, LevelBase16.p4b21, LevelBase16.p4b23, LevelBase16.p4b24, LevelBase16.p4b25
    };
    LevelBase16.pot7_List = new Element[] {
      LevelBase16.pot7_1, LevelBase16.pot7_2, LevelBase16.pot7_3, LevelBase16.pot7_4
    };
    LevelBase16.pot12_List = new Element[] {
      LevelBase16.pot12_1, LevelBase16.pot12_2, LevelBase16.pot12_3
    };
    // pot14_List is ascending, although its children were registered as 3, 2, 1.
    LevelBase16.pot14_List = new Element[] {
      LevelBase16.pot14_1, LevelBase16.pot14_2, LevelBase16.pot14_3
    };
    // platformList: index 0 is platform8 and index 1 is platform10.
    LevelBase16.platformList = new Element[] {
      LevelBase16.platform8, LevelBase16.platform10
    };
    // p8bList runs 1, 4, 6, 10, 11, 14, 16, 18, 20, 22, 24. For example, p8bList[3] is p8b10.
    LevelBase16.p8bList = new Element[] {
      LevelBase16.p8b1, LevelBase16.p8b4, LevelBase16.p8b6, LevelBase16.p8b10, LevelBase16.p8b11, LevelBase16.p8b14, LevelBase16.p8b16, LevelBase16.p8b18, LevelBase16.p8b20, LevelBase16.p8b22, LevelBase16.p8b24
    };
    LevelBase16.puzzle1BridgeHandleList = new Element[] {
      LevelBase16.puzzle1BridgeHandle1, LevelBase16.puzzle1BridgeHandle2
    };
    // camPuzzleList uses the same 1, 2, 4, 5, 7, 8 sequence as standPuzzleList, slot for slot.
    LevelBase16.camPuzzleList = new Element[] {
      LevelBase16.camPuzzle1, LevelBase16.camPuzzle2, LevelBase16.camPuzzle4, LevelBase16.camPuzzle5, LevelBase16.camPuzzle7, LevelBase16.camPuzzle8
    };
    LevelBase16.np2bList = new Element[] {
      LevelBase16.np2b2, LevelBase16.np2b4, LevelBase16.np2b14, LevelBase16.np2b25
    };
    LevelBase16.sp1bList = new Element[] {
      LevelBase16.sp1b2, LevelBase16.sp1b11, LevelBase16.sp1b16, LevelBase16.sp1b21
    };
    LevelBase16.np5bList = new Element[] {
      LevelBase16.np5b8
    };
    // empOpenCaseList holds the cases only; their cover children stay out of it.
    LevelBase16.empOpenCaseList = new Element[] {
      LevelBase16.empOpenCase1, LevelBase16.empOpenCase5, LevelBase16.empOpenCase7, LevelBase16.empOpenCase8
    };
    // rsp5bList holds a single element, rsp5b4.
    LevelBase16.rsp5bList = new Element[] {
      LevelBase16.rsp5b4
    };
    // rp8bList has 10 slots running 2, 3, 5, 7, 9, 12, 13, 17, 21, 25, so its last index, 9, is
    // rp8b25.
    LevelBase16.rp8bList = new Element[] {
      LevelBase16.rp8b2, LevelBase16.rp8b3, LevelBase16.rp8b5, LevelBase16.rp8b7, LevelBase16.rp8b9, LevelBase16.rp8b12, LevelBase16.rp8b13, LevelBase16.rp8b17, LevelBase16.rp8b21, LevelBase16.rp8b25
    };
    LevelBase16.pot6_List = new Element[] {
      LevelBase16.pot6_1, LevelBase16.pot6_2, LevelBase16.pot6_3
    };
    LevelBase16.pot3_List = new Element[] {
      LevelBase16.pot3_1, LevelBase16.pot3_2, LevelBase16.pot3_3, LevelBase16.pot3_4
    };
    // pot1_List is the longest pot child array, with five slots.
    LevelBase16.pot1_List = new Element[] {
      LevelBase16.pot1_1, LevelBase16.pot1_2, LevelBase16.pot1_3, LevelBase16.pot1_4, LevelBase16.pot1_5
    };
    // camLeftList holds only camLeft1 and camLeft2.
    LevelBase16.camLeftList = new Element[] {
      LevelBase16.camLeft1, LevelBase16.camLeft2
    };
    LevelBase16.pot11_List = new Element[] {
      LevelBase16.pot11_1, LevelBase16.pot11_2, LevelBase16.pot11_3, LevelBase16.pot11_4
    };
    LevelBase16.rp5bList = new Element[] {
      LevelBase16.rp5b3
    };
    // camRightList holds a single element, camRight1. right1Zoom is not in it.
    LevelBase16.camRightList = new Element[] {
      LevelBase16.camRight1
    };
    LevelBase16.sp5bList = new Element[] {
      LevelBase16.sp5b5, LevelBase16.sp5b6, LevelBase16.sp5b9
    };
    LevelBase16.pot8_List = new Element[] {
      LevelBase16.pot8_1, LevelBase16.pot8_2, LevelBase16.pot8_3, LevelBase16.pot8_4
    };
    LevelBase16.pot2_List = new Element[] {
      LevelBase16.pot2_1, LevelBase16.pot2_2, LevelBase16.pot2_3
    };
    // np8bList runs 8, 15, 19, the gaps left between the p8b and rp8b arrays.
    LevelBase16.np8bList = new Element[] {
      LevelBase16.np8b8, LevelBase16.np8b15, LevelBase16.np8b19
    };
    // p9bList orders p9b1 then p9b2.
    LevelBase16.p9bList = new Element[] {
      LevelBase16.p9b1, LevelBase16.p9b2
    };
    // np4bList is the last array built, running 1, 9, 12, 20. After this assignment, initLevel
    // returns with every field and array assigned.
    LevelBase16.np4bList = new Element[] {
      LevelBase16.np4b1, LevelBase16.np4b9, LevelBase16.np4b12, LevelBase16.np4b20
    };
  }
}
