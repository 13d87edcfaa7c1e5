/*
 * Builds the static lookup table for one level. initLevel passes a name or a dot-separated path to
 * CameraControls.registerElement and stores each returned Element in a public static field. It
 * then gathers related fields into static arrays so callers can walk a group by index. Nothing is
 * assigned before initLevel runs, so every field and array keeps its default value until then, and
 * any code that reads them must run after it. Inside initLevel, all registrations come first and
 * the array initializers come afterwards, because each initializer copies whatever the fields hold
 * at that moment.
 */
using UnityEngine;

/// <summary>
/// Holds only static fields and one static method, so it is used through the type rather than
/// through an instance. Nothing from LevelBase is referenced in this code.
/// </summary>
public class LevelBase23 : LevelBase
{
	/// <summary>
	/// Note elements. note1, note2 and note3 are later gathered into noteList in that order. Of the
	/// two lid fields, only note3Lid2 goes into an array, as the single entry of note3LidList.
	/// </summary>
	public static Element note3Lid2;
	public static Element noteRock;
	public static Element note2;
	/// <summary>
	/// Declared apart from camDoorFourVia0 and camDoorFourVia2, but initLevel puts all three into
	/// camDoorFourViaList. Because that list starts at Via0, this element sits at index 1.
	/// </summary>
	public static Element camDoorFourVia1;
	public static Element snakeHead;
	public static Element note3;
	public static Element note3Lid;
	public static Element note1;
	/// <summary>
	/// Pot groups. Each parent such as pot70 is registered by its bare name, and its parts by paths
	/// that start with the parent's name, for example "pot70.pot70_1". Declaration order varies
	/// between groups (pot2_2, pot2_3, pot2_1), but the matching _List arrays place the parts in
	/// ascending suffix order.
	/// </summary>
	public static Element pot70;
	public static Element pot70_1;
	public static Element pot70_2;
	public static Element pot70_3;
	/// <summary>
	/// Registered in the order _2, _3, _1, but pot2_List reorders them so that pot2_1 is at index
	/// 0.
	/// </summary>
	public static Element pot2;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot2_1;
	public static Element pot31;
	public static Element pot31_1;
	public static Element pot31_2;
	public static Element pot31_3;
	/// <summary>
	/// Declared and registered as _3, _2, _1. pot69_List still holds pot69_1, pot69_2, pot69_3 at
	/// indices 0 to 2.
	/// </summary>
	public static Element pot69;
	public static Element pot69_3;
	public static Element pot69_2;
	public static Element pot69_1;
	public static Element pot4;
	public static Element pot4_3;
	public static Element pot4_2;
	public static Element pot4_1;
	public static Element pot44;
	public static Element pot44_1;
	public static Element pot44_2;
	public static Element pot44_3;
	public static Element pot64;
	public static Element pot64_1;
	public static Element pot64_2;
	public static Element pot64_3;
	public static Element pot43;
	public static Element pot43_3;
	public static Element pot43_2;
	public static Element pot43_1;
	/// <summary>
	/// waterfallGO2 is declared before waterfallGO1, but waterfallGOList puts waterfallGO1 at index
	/// 0 and waterfallGO2 at index 1.
	/// </summary>
	public static Element waterfallGO2;
	public static Element waterfallGO1;
	public static Element lianaUp;
	/// <summary>
	/// Of the rotator elements, only rotator1, rotator2 and rotator3 go into an array, as
	/// rotatorList indices 0 to 2. The Placed variants and the rotator2Area and rotator3Area
	/// elements registered under SnakePuzzle6 stay as single fields.
	/// </summary>
	public static Element rotator3Placed;
	public static Element rotator2Placed;
	public static Element rotator1;
	public static Element rotator2;
	public static Element rotator3;
	public static Element camCave1Action;
	public static Element puzzleCaveZoom;
	public static Element camCave1Puzzle;
	/// <summary>
	/// Three wheel chains, small, medium and large. Each chain is registered as an outer element,
	/// then a WheelRot element nested under it, then the rotating element nested under that. Only
	/// the small chain carries a fourth level, item_portalKey. None of these fields is placed in an
	/// array.
	/// </summary>
	public static Element empSmallRotSecondAnim;
	public static Element empSmallWheelRot;
	public static Element smallWheelRot;
	/// <summary>
	/// Its path has four segments and ends under smallWheelRot. The similarly named
	/// item_portalKeyPlaced is registered at the top level with no prefix.
	/// </summary>
	public static Element item_portalKey;
	public static Element empMiddleRotSecondAnim;
	public static Element empMediumWheelRot;
	public static Element mediumWheelRot;
	public static Element empLargeRotSecondAnim;
	public static Element empLargeWheelRot;
	public static Element largeWheelRot;
	public static Element camCaveInsideAction;
	public static Element jumpToPortalZoom;
	public static Element empAnimationCut;
	/// <summary>
	/// Registered under empAnimationCut. By contrast, handleBridgeLeftBottom and handleLeftPlaced
	/// are registered under empHandleBridgeLeft.
	/// </summary>
	public static Element handleBridgeLeft;
	/// <summary>
	/// The SnakePuzzle6 block. Its children are registered with the "SnakePuzzle6." prefix: the two
	/// rotator areas, hint, BtnStart6 and the lastGameSnakeTails group. SnakeLastTail1 to
	/// SnakeLastTail3 form SnakeLastTailList, while SnakeLastHead goes into no array.
	/// </summary>
	public static Element SnakePuzzle6;
	public static Element rotator2Area;
	public static Element rotator3Area;
	public static Element lastGameSnakeTails;
	public static Element SnakeLastHead;
	public static Element SnakeLastTail2;
	public static Element SnakeLastTail1;
	public static Element SnakeLastTail3;
	public static Element hint;
	public static Element BtnStart6;
	/// <summary>
	/// The SnakePuzzle4 block. Its three heads make up Snake4HeadList, and its tail arrays hold
	/// three entries (Game4Snake1TailList), five (Game4Snake2TailList) and four
	/// (Game4Snake3TailList). BtnStart4 sits at index 2 of BtnStartList.
	/// </summary>
	public static Element SnakePuzzle4;
	public static Element BtnStart4;
	public static Element Snakes4;
	public static Element Snake4Head3;
	public static Element Snake4Head2;
	public static Element Snake4Head1;
	public static Element Game4Snake3Tails;
	public static Element Game4Snake2Tail3;
	public static Element Game4Snake2Tail2;
	public static Element Game4Snake2Tail1;
	public static Element Game4Snake2Tail4;
	public static Element Game4Snake2Tail5;
	public static Element Game4Snake2Tails;
	public static Element Game4Snake3Tail4;
	public static Element Game4Snake3Tail1;
	public static Element Game4Snake3Tail2;
	public static Element Game4Snake3Tail3;
	public static Element Game4Snake1Tails;
	public static Element Game4Snake1Tail2;
	public static Element Game4Snake1Tail1;
	public static Element Game4Snake1Tail3;
	/// <summary>
	/// The SnakePuzzle5 block. Snake5HeadList holds three heads, and the tail arrays hold three,
	/// five and three entries for snakes 1, 2 and 3. BtnStart5 is at index 3 of BtnStartList.
	/// </summary>
	public static Element SnakePuzzle5;
	public static Element Snakes5;
	public static Element Game5Snake1Tails;
	public static Element Game5Snake1Tail3;
	public static Element Game5Snake1Tail1;
	public static Element Game5Snake1Tail2;
	public static Element Game5Snake3Tails;
	public static Element Game5Snake3Tail3;
	public static Element Game5Snake3Tail2;
	public static Element Game5Snake3Tail1;
	public static Element Game5Snake2Tails;
	public static Element Game5Snake2Tail5;
	public static Element Game5Snake2Tail4;
	public static Element Game5Snake2Tail1;
	public static Element Game5Snake2Tail2;
	public static Element Game5Snake2Tail3;
	public static Element Snake5Head1;
	public static Element Snake5Head2;
	public static Element Snake5Head3;
	public static Element BtnStart5;
	/// <summary>
	/// Standalone elements, each paired with an outer emp element registered one step earlier, as
	/// in "empDrawBridgeEnd.drawBridgeEnd" and "empDoorFinale.doorFinale". None of them goes into
	/// an array.
	/// </summary>
	public static Element jumpZoomEnd;
	public static Element empDrawBridgeEnd;
	public static Element drawBridgeEnd;
	public static Element empDoorFinale;
	public static Element doorFinale;
	public static Element camTopPlatoVia2;
	public static Element doorGatesHintZoom;
	public static Element camHintGatesSquaresVia1;
	public static Element camDoorFourVia2;
	public static Element doorHandler2;
	public static Element door2;
	/// <summary>
	/// The second snake puzzle is registered deep inside "doorHandler2.door2". Its three heads form
	/// Snake2HeadList, and each snake's two tails form Game2Snake1TailList, Game2Snake2TailList and
	/// Game2Snake3TailList.
	/// </summary>
	public static Element SnakePuzzle2;
	public static Element Snakes2;
	public static Element Snake2Head2;
	public static Element Snake2Head3;
	public static Element Game2Snake3Tails;
	public static Element Game2Snake3Tail2;
	public static Element Game2Snake3Tail1;
	public static Element Snake2Head1;
	public static Element Game2Snake2Tails;
	public static Element Game2Snake2Tail1;
	public static Element Game2Snake2Tail2;
	public static Element Game2Snake1Tails;
	public static Element Game2Snake1Tail1;
	public static Element Game2Snake1Tail2;
	public static Element BtnStart2;
	/// <summary>
	/// Pairs of outer and inner elements. The inner element's path is the outer name followed by a
	/// dot, for example "empDoorAutomatic.doorAutomatic".
	/// </summary>
	public static Element empDoorAutomatic;
	public static Element doorAutomatic;
	public static Element empHandleBridgeLeft;
	public static Element handleBridgeLeftBottom;
	public static Element handleLeftPlaced;
	public static Element empHandleBridgeRight;
	public static Element handleBridgeRight;
	/// <summary>
	/// The column pairs end up in two parallel arrays. Index 0 of empColumnMoveList and
	/// columnMoveList is the _1 pair, and index 1 is the _2 pair.
	/// </summary>
	public static Element empColumnMove2;
	public static Element columnMove2;
	public static Element empColumnMove1;
	public static Element columnMove1;
	public static Element camCaveInside;
	public static Element camTreeStartVia1;
	public static Element camDoor1Via1;
	public static Element doorFirst2Zoom;
	public static Element handleTreeZoom;
	public static Element camHandleTree;
	public static Element Cube;
	public static Element RockFormation1;
	public static Element camDoorFourVia0;
	public static Element camEnd;
	public static Element lianaPlace;
	public static Element camTopPuzzleRightAction;
	public static Element camTopPuzzleMiddleAction;
	public static Element camTopPuzzleLeftAction;
	public static Element camActionTopSnakes;
	public static Element portalKeyHit;
	/// <summary>
	/// Door handle chains, listed here from 3 down to 1. initLevel gathers them into three parallel
	/// arrays (empDoorHandleList, doorHandleList, handleList), each ordered 1, 2, 3, so the same
	/// index picks matching levels of one chain. empHandleOne, nested under doorHandle1, is in none
	/// of them.
	/// </summary>
	public static Element empDoorHandle3;
	public static Element doorHandle3;
	public static Element handle3;
	public static Element empDoorHandle2;
	public static Element doorHandle2;
	public static Element handle2;
	public static Element empDoorHandle1;
	public static Element doorHandle1;
	public static Element empHandleOne;
	public static Element handle1;
	public static Element camCircleRotPuzzle;
	public static Element circleRotPuzzleZoom;
	public static Element waterPoll;
	public static Element lianaTopRight;
	public static Element lianaTopLeft;
	/// <summary>
	/// Two ivy wheels, each registered as an outer emp element plus one child. The right-hand child
	/// is named wheelLiana, not ivyWheelRight.
	/// </summary>
	public static Element empIvyWheelRight;
	public static Element wheelLiana;
	public static Element empIvyWheelLeft;
	public static Element ivyWheelLeft;
	public static Element knife;
	public static Element item_lianaPlaced;
	public static Element cut;
	public static Element Cylinder;
	/// <summary>
	/// Registered as the chain "empWheel.leverWheel.knifePlaced", so knifePlaced sits two levels
	/// under empWheel. knife itself is registered at the top level.
	/// </summary>
	public static Element empWheel;
	public static Element leverWheel;
	public static Element knifePlaced;
	public static Element camCave1;
	public static Element cave1Zoom;
	public static Element knifeLianaArea;
	public static Element camJumpEnd;
	public static Element camJump;
	public static Element jumpZoom;
	public static Element topPuzzleRightZoom;
	public static Element topPuzzleMiddleZoom;
	public static Element topPuzzleLeftZoom;
	public static Element camTopPuzzleLeft;
	public static Element camTopPuzzleMiddle;
	public static Element camTopPuzzleRight;
	public static Element camTopPlatoVia1;
	public static Element camStairsMiddle;
	public static Element Empty;
	/// <summary>
	/// The five whirlpools are registered under "Empty." in the order 5, 4, 1, 3, 2. whirlpoolList
	/// still orders them 1 to 5, so whirlpoolList[0] is whirlpool1.
	/// </summary>
	public static Element whirlpool5;
	public static Element whirlpool4;
	public static Element whirlpool1;
	public static Element whirlpool3;
	public static Element whirlpool2;
	public static Element doorFourZoom;
	public static Element topPuzzleZoom;
	public static Element topPlatoZoom;
	public static Element doorThreeZoom;
	public static Element caveExitZoom;
	public static Element doorSecondZoom;
	public static Element caveInsideZoom;
	public static Element caveEnterZoom;
	public static Element doorFirstZoom;
	public static Element stepsFirstZoom;
	public static Element camTopPlato;
	public static Element camDoorFour;
	public static Element zzzzz;
	public static Element ggg;
	public static Element camMain;
	public static Element camStepsFirst;
	public static Element camDoorFirst;
	public static Element camCaveEnter;
	public static Element camDoorSecond;
	public static Element camCaveExit;
	public static Element camDoorThree;
	public static Element camJumpDoor;
	public static Element aaaa;
	/// <summary>
	/// The first snake puzzle. Its fields SnakePuzzle and Snakes carry no number and are registered
	/// under "doorHandler1.door1". Neither appears in SnakePuzzleList or SnakesList. Its heads and
	/// per-snake tails form arrays of two entries each.
	/// </summary>
	public static Element doorHandler1;
	public static Element door1;
	public static Element BtnStart1;
	public static Element SnakePuzzle;
	public static Element Snakes;
	public static Element Snake1Head2;
	public static Element Snake1Tails;
	public static Element Game1Snake1Tail2;
	public static Element Game1Snake1Tail1;
	public static Element Snake2Tails;
	public static Element Game1Snake2Tail2;
	public static Element Game1Snake2Tail1;
	public static Element Snake1Head1;
	public static Element lianaDoorParent;
	public static Element lianaDoor;
	public static Element camPortalFinish;
	public static Element camHintGatesSquares;
	/// <summary>
	/// Portal is registered at the top level. The gate elements are registered under
	/// "item_portalKeyPlaced.empGate", with rightGate before leftGate, and none of them goes into
	/// an array.
	/// </summary>
	public static Element Portal;
	public static Element item_portalKeyPlaced;
	public static Element empGate;
	public static Element rightGate;
	public static Element leftGate;
	/// <summary>
	/// A second run of pot groups, built the same way as the first. Only pot9 has four parts
	/// (pot9_1 to pot9_4), so pot9_List is the one pot part array with length 4.
	/// </summary>
	public static Element pot47;
	public static Element pot47_1;
	public static Element pot47_2;
	public static Element pot47_3;
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot58;
	public static Element pot58_1;
	public static Element pot58_2;
	public static Element pot58_3;
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	public static Element pot41;
	public static Element pot41_1;
	public static Element pot41_2;
	public static Element pot41_3;
	public static Element pot68;
	public static Element pot68_1;
	public static Element pot68_2;
	public static Element pot68_3;

	/// <summary>
	/// Array fields are null until initLevel assigns them. Reading or indexing one earlier throws
	/// NullReferenceException. Later changes to a single field do not reach an array that has
	/// already been built.
	/// </summary>
	public static Element[] doorList;
	
	public static Element[] Game2Snake3TailList;

	/// <summary>
	/// Holds the fourteen pot parents, not their parts. The parts live in the per-pot arrays such
	/// as pot43_List.
	/// </summary>
	public static Element[] potList;

	/// <summary>
	/// Three entries, pot43_1 to pot43_3 at indices 0 to 2.
	/// </summary>
	public static Element[] pot43_List;

	public static Element[] pot68_List;

	public static Element[] Game1Snake1TailList;

	public static Element[] empColumnMoveList;

	public static Element[] waterfallGOList;

	public static Element[] pot69_List;

	public static Element[] Game4Snake3TailList;

	public static Element[] columnMoveList;

	public static Element[] pot70_List;

	public static Element[] Snake4HeadList;

	public static Element[] Game5Snake2TailList;

	/// <summary>
	/// A one-element array: index 0 is the only valid index.
	/// </summary>
	public static Element[] camHintGatesSquaresViaList;

	public static Element[] pot10_List;

	public static Element[] pot2_List;

	public static Element[] Snake1HeadList;

	public static Element[] camTreeStartViaList;

	/// <summary>
	/// Five start buttons with suffixes 1, 2, 4, 5 and 6, so from index 2 onward the index no
	/// longer matches the suffix minus one.
	/// </summary>
	public static Element[] BtnStartList;

	public static Element[] Game2Snake1TailList;

	public static Element[] pot4_List;

	public static Element[] Game4Snake2TailList;

	public static Element[] Game1Snake2TailList;

	public static Element[] pot47_List;

	public static Element[] camTopPlatoViaList;

	public static Element[] Game5Snake3TailList;

	/// <summary>
	/// Four puzzles, with suffixes 2, 4, 5 and 6. The unnumbered first puzzle is not included.
	/// </summary>
	public static Element[] SnakePuzzleList;

	public static Element[] Snake2HeadList;

	public static Element[] Game4Snake1TailList;

	public static Element[] RockFormationList;

	public static Element[] camCaveList;

	/// <summary>
	/// Three entries, Snakes2, Snakes4 and Snakes5.
	/// </summary>
	public static Element[] SnakesList;

	public static Element[] Game2Snake2TailList;

	public static Element[] pot58_List;

	public static Element[] handleList;

	public static Element[] whirlpoolList;

	public static Element[] SnakeLastTailList;

	public static Element[] empDoorHandleList;

	public static Element[] pot31_List;

	public static Element[] Snake5HeadList;

	public static Element[] note3LidList;

	public static Element[] pot64_List;

	public static Element[] rotatorList;

	public static Element[] doorHandlerList;

	/// <summary>
	/// Starts with Via0, so each index equals the element's numeric suffix.
	/// </summary>
	public static Element[] camDoorFourViaList;

	/// <summary>
	/// The only pot part array with four entries.
	/// </summary>
	public static Element[] pot9_List;

	public static Element[] pot41_List;

	public static Element[] pot44_List;

	public static Element[] doorHandleList;

	public static Element[] camDoor1ViaList;

	public static Element[] noteList;

	public static Element[] Game5Snake1TailList;
	

	/// <summary>
	/// Must run before anything reads this class's fields. It first registers every element by name
	/// or dotted path and assigns the result to its field. It then builds the arrays from those
	/// fields. Calling it again repeats every registration call and replaces every array with a new
	/// one.
	/// </summary>
	public static void initLevel()
	{
		// Top-level elements are registered by their bare name. Nested ones use the parent's
		// registered string, a dot, and the child name.
		note3Lid2 = CameraControls.registerElement("note3Lid2");
		noteRock = CameraControls.registerElement("noteRock");
		note2 = CameraControls.registerElement("note2");
		camDoorFourVia1 = CameraControls.registerElement("camDoorFourVia1");
		snakeHead = CameraControls.registerElement("snakeHead");
		note3 = CameraControls.registerElement("note3");
		note3Lid = CameraControls.registerElement("note3Lid");
		note1 = CameraControls.registerElement("note1");
		pot70 = CameraControls.registerElement("pot70");
		// The path repeats the parent's name before the dot. pot70 is registered just above under
		// "pot70", which this path begins with.
		pot70_1 = CameraControls.registerElement("pot70.pot70_1");
		pot70_2 = CameraControls.registerElement("pot70.pot70_2");
		pot70_3 = CameraControls.registerElement("pot70.pot70_3");
		pot2 = CameraControls.registerElement("pot2");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		pot31 = CameraControls.registerElement("pot31");
		pot31_1 = CameraControls.registerElement("pot31.pot31_1");
		pot31_2 = CameraControls.registerElement("pot31.pot31_2");
		pot31_3 = CameraControls.registerElement("pot31.pot31_3");
		pot69 = CameraControls.registerElement("pot69");
		pot69_3 = CameraControls.registerElement("pot69.pot69_3");
		pot69_2 = CameraControls.registerElement("pot69.pot69_2");
		pot69_1 = CameraControls.registerElement("pot69.pot69_1");
		pot4 = CameraControls.registerElement("pot4");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot44 = CameraControls.registerElement("pot44");
		pot44_1 = CameraControls.registerElement("pot44.pot44_1");
		pot44_2 = CameraControls.registerElement("pot44.pot44_2");
		pot44_3 = CameraControls.registerElement("pot44.pot44_3");
		pot64 = CameraControls.registerElement("pot64");
		pot64_1 = CameraControls.registerElement("pot64.pot64_1");
		pot64_2 = CameraControls.registerElement("pot64.pot64_2");
		pot64_3 = CameraControls.registerElement("pot64.pot64_3");
		pot43 = CameraControls.registerElement("pot43");
		pot43_3 = CameraControls.registerElement("pot43.pot43_3");
		pot43_2 = CameraControls.registerElement("pot43.pot43_2");
		pot43_1 = CameraControls.registerElement("pot43.pot43_1");
		waterfallGO2 = CameraControls.registerElement("waterfallGO2");
		waterfallGO1 = CameraControls.registerElement("waterfallGO1");
		lianaUp = CameraControls.registerElement("lianaUp");
		rotator3Placed = CameraControls.registerElement("rotator3Placed");
		rotator2Placed = CameraControls.registerElement("rotator2Placed");
		rotator1 = CameraControls.registerElement("rotator1");
		rotator2 = CameraControls.registerElement("rotator2");
		rotator3 = CameraControls.registerElement("rotator3");
		camCave1Action = CameraControls.registerElement("camCave1Action");
		puzzleCaveZoom = CameraControls.registerElement("puzzleCaveZoom");
		camCave1Puzzle = CameraControls.registerElement("camCave1Puzzle");
		empSmallRotSecondAnim = CameraControls.registerElement("empSmallRotSecondAnim");
		// Each level of this chain reuses the full path of the previous one. smallWheelRot
		// therefore needs three segments and item_portalKey four.
		empSmallWheelRot = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot");
		smallWheelRot = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot.smallWheelRot");
		item_portalKey = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot.smallWheelRot.item_portalKey");
		empMiddleRotSecondAnim = CameraControls.registerElement("empMiddleRotSecondAnim");
		empMediumWheelRot = CameraControls.registerElement("empMiddleRotSecondAnim.empMediumWheelRot");
		mediumWheelRot = CameraControls.registerElement("empMiddleRotSecondAnim.empMediumWheelRot.mediumWheelRot");
		empLargeRotSecondAnim = CameraControls.registerElement("empLargeRotSecondAnim");
		empLargeWheelRot = CameraControls.registerElement("empLargeRotSecondAnim.empLargeWheelRot");
		largeWheelRot = CameraControls.registerElement("empLargeRotSecondAnim.empLargeWheelRot.largeWheelRot");
		camCaveInsideAction = CameraControls.registerElement("camCaveInsideAction");
		jumpToPortalZoom = CameraControls.registerElement("jumpToPortalZoom");
		empAnimationCut = CameraControls.registerElement("empAnimationCut");
		handleBridgeLeft = CameraControls.registerElement("empAnimationCut.handleBridgeLeft");
		SnakePuzzle6 = CameraControls.registerElement("SnakePuzzle6");
		rotator2Area = CameraControls.registerElement("SnakePuzzle6.rotator2Area");
		rotator3Area = CameraControls.registerElement("SnakePuzzle6.rotator3Area");
		lastGameSnakeTails = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails");
		// These children add a third segment under lastGameSnakeTails, giving paths such as
		// "SnakePuzzle6.lastGameSnakeTails.SnakeLastTail1".
		SnakeLastHead = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastHead");
		SnakeLastTail2 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail2");
		SnakeLastTail1 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail1");
		SnakeLastTail3 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail3");
		hint = CameraControls.registerElement("SnakePuzzle6.hint");
		BtnStart6 = CameraControls.registerElement("SnakePuzzle6.BtnStart6");
		SnakePuzzle4 = CameraControls.registerElement("SnakePuzzle4");
		BtnStart4 = CameraControls.registerElement("SnakePuzzle4.BtnStart4");
		Snakes4 = CameraControls.registerElement("SnakePuzzle4.Snakes4");
		// Heads are registered 3, 2, 1, but Snake4HeadList later orders them 1, 2, 3.
		Snake4Head3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head3");
		Snake4Head2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head2");
		Snake4Head1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head1");
		Game4Snake3Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails");
		Game4Snake2Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail3");
		Game4Snake2Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail2");
		Game4Snake2Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail1");
		Game4Snake2Tail4 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail4");
		Game4Snake2Tail5 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail5");
		Game4Snake2Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails");
		Game4Snake3Tail4 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail4");
		Game4Snake3Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail1");
		Game4Snake3Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail2");
		Game4Snake3Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail3");
		Game4Snake1Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails");
		Game4Snake1Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail2");
		Game4Snake1Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail1");
		Game4Snake1Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail3");
		SnakePuzzle5 = CameraControls.registerElement("SnakePuzzle5");
		Snakes5 = CameraControls.registerElement("SnakePuzzle5.Snakes5");
		Game5Snake1Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails");
		Game5Snake1Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail3");
		Game5Snake1Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail1");
		Game5Snake1Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail2");
		Game5Snake3Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails");
		Game5Snake3Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail3");
		Game5Snake3Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail2");
		Game5Snake3Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail1");
		Game5Snake2Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails");
		Game5Snake2Tail5 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail5");
		Game5Snake2Tail4 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail4");
		Game5Snake2Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail1");
		Game5Snake2Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail2");
		Game5Snake2Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail3");
		Snake5Head1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head1");
		Snake5Head2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head2");
		Snake5Head3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head3");
		BtnStart5 = CameraControls.registerElement("SnakePuzzle5.BtnStart5");
		jumpZoomEnd = CameraControls.registerElement("jumpZoomEnd");
		empDrawBridgeEnd = CameraControls.registerElement("empDrawBridgeEnd");
		drawBridgeEnd = CameraControls.registerElement("empDrawBridgeEnd.drawBridgeEnd");
		empDoorFinale = CameraControls.registerElement("empDoorFinale");
		doorFinale = CameraControls.registerElement("empDoorFinale.doorFinale");
		camTopPlatoVia2 = CameraControls.registerElement("camTopPlatoVia2");
		doorGatesHintZoom = CameraControls.registerElement("doorGatesHintZoom");
		camHintGatesSquaresVia1 = CameraControls.registerElement("camHintGatesSquaresVia1");
		camDoorFourVia2 = CameraControls.registerElement("camDoorFourVia2");
		doorHandler2 = CameraControls.registerElement("doorHandler2");
		door2 = CameraControls.registerElement("doorHandler2.door2");
		// The deepest paths in this method start here. For example, Game2Snake3Tail2 below is
		// addressed by six dot-separated segments: doorHandler2, door2, SnakePuzzle2, Snakes2,
		// Game2Snake3Tails, Game2Snake3Tail2.
		SnakePuzzle2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2");
		Snakes2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2");
		Snake2Head2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head2");
		Snake2Head3 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head3");
		Game2Snake3Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails");
		Game2Snake3Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails.Game2Snake3Tail2");
		Game2Snake3Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails.Game2Snake3Tail1");
		Snake2Head1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head1");
		Game2Snake2Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails");
		Game2Snake2Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails.Game2Snake2Tail1");
		Game2Snake2Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails.Game2Snake2Tail2");
		Game2Snake1Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails");
		Game2Snake1Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails.Game2Snake1Tail1");
		Game2Snake1Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails.Game2Snake1Tail2");
		// BtnStart2 is registered under "doorHandler2.door2" beside SnakePuzzle2, not inside it.
		// BtnStart1 follows the same pattern under door1.
		BtnStart2 = CameraControls.registerElement("doorHandler2.door2.BtnStart2");
		empDoorAutomatic = CameraControls.registerElement("empDoorAutomatic");
		doorAutomatic = CameraControls.registerElement("empDoorAutomatic.doorAutomatic");
		empHandleBridgeLeft = CameraControls.registerElement("empHandleBridgeLeft");
		handleBridgeLeftBottom = CameraControls.registerElement("empHandleBridgeLeft.handleBridgeLeftBottom");
		// This path has three segments and is registered right after its parent
		// "empHandleBridgeLeft.handleBridgeLeftBottom".
		handleLeftPlaced = CameraControls.registerElement("empHandleBridgeLeft.handleBridgeLeftBottom.handleLeftPlaced");
		empHandleBridgeRight = CameraControls.registerElement("empHandleBridgeRight");
		handleBridgeRight = CameraControls.registerElement("empHandleBridgeRight.handleBridgeRight");
		empColumnMove2 = CameraControls.registerElement("empColumnMove2");
		columnMove2 = CameraControls.registerElement("empColumnMove2.columnMove2");
		empColumnMove1 = CameraControls.registerElement("empColumnMove1");
		columnMove1 = CameraControls.registerElement("empColumnMove1.columnMove1");
		camCaveInside = CameraControls.registerElement("camCaveInside");
		camTreeStartVia1 = CameraControls.registerElement("camTreeStartVia1");
		camDoor1Via1 = CameraControls.registerElement("camDoor1Via1");
		doorFirst2Zoom = CameraControls.registerElement("doorFirst2Zoom");
		handleTreeZoom = CameraControls.registerElement("handleTreeZoom");
		camHandleTree = CameraControls.registerElement("camHandleTree");
		Cube = CameraControls.registerElement("Cube");
		RockFormation1 = CameraControls.registerElement("RockFormation1");
		camDoorFourVia0 = CameraControls.registerElement("camDoorFourVia0");
		camEnd = CameraControls.registerElement("camEnd");
		lianaPlace = CameraControls.registerElement("lianaPlace");
		camTopPuzzleRightAction = CameraControls.registerElement("camTopPuzzleRightAction");
		camTopPuzzleMiddleAction = CameraControls.registerElement("camTopPuzzleMiddleAction");
		camTopPuzzleLeftAction = CameraControls.registerElement("camTopPuzzleLeftAction");
		camActionTopSnakes = CameraControls.registerElement("camActionTopSnakes");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		empDoorHandle3 = CameraControls.registerElement("empDoorHandle3");
		doorHandle3 = CameraControls.registerElement("empDoorHandle3.doorHandle3");
		handle3 = CameraControls.registerElement("empDoorHandle3.doorHandle3.handle3");
		empDoorHandle2 = CameraControls.registerElement("empDoorHandle2");
		doorHandle2 = CameraControls.registerElement("empDoorHandle2.doorHandle2");
		handle2 = CameraControls.registerElement("empDoorHandle2.doorHandle2.handle2");
		empDoorHandle1 = CameraControls.registerElement("empDoorHandle1");
		doorHandle1 = CameraControls.registerElement("empDoorHandle1.doorHandle1");
		// A sibling of handle1 under doorHandle1. Both paths share the prefix
		// "empDoorHandle1.doorHandle1.".
		empHandleOne = CameraControls.registerElement("empDoorHandle1.doorHandle1.empHandleOne");
		handle1 = CameraControls.registerElement("empDoorHandle1.doorHandle1.handle1");
		camCircleRotPuzzle = CameraControls.registerElement("camCircleRotPuzzle");
		circleRotPuzzleZoom = CameraControls.registerElement("circleRotPuzzleZoom");
		waterPoll = CameraControls.registerElement("waterPoll");
		lianaTopRight = CameraControls.registerElement("lianaTopRight");
		lianaTopLeft = CameraControls.registerElement("lianaTopLeft");
		empIvyWheelRight = CameraControls.registerElement("empIvyWheelRight");
		wheelLiana = CameraControls.registerElement("empIvyWheelRight.wheelLiana");
		empIvyWheelLeft = CameraControls.registerElement("empIvyWheelLeft");
		ivyWheelLeft = CameraControls.registerElement("empIvyWheelLeft.ivyWheelLeft");
		knife = CameraControls.registerElement("knife");
		item_lianaPlaced = CameraControls.registerElement("item_lianaPlaced");
		cut = CameraControls.registerElement("cut");
		Cylinder = CameraControls.registerElement("Cylinder");
		empWheel = CameraControls.registerElement("empWheel");
		leverWheel = CameraControls.registerElement("empWheel.leverWheel");
		// The third level of the empWheel chain. Its parent "empWheel.leverWheel" is registered on
		// the previous line.
		knifePlaced = CameraControls.registerElement("empWheel.leverWheel.knifePlaced");
		camCave1 = CameraControls.registerElement("camCave1");
		cave1Zoom = CameraControls.registerElement("cave1Zoom");
		knifeLianaArea = CameraControls.registerElement("knifeLianaArea");
		camJumpEnd = CameraControls.registerElement("camJumpEnd");
		camJump = CameraControls.registerElement("camJump");
		jumpZoom = CameraControls.registerElement("jumpZoom");
		topPuzzleRightZoom = CameraControls.registerElement("topPuzzleRightZoom");
		topPuzzleMiddleZoom = CameraControls.registerElement("topPuzzleMiddleZoom");
		topPuzzleLeftZoom = CameraControls.registerElement("topPuzzleLeftZoom");
		camTopPuzzleLeft = CameraControls.registerElement("camTopPuzzleLeft");
		camTopPuzzleMiddle = CameraControls.registerElement("camTopPuzzleMiddle");
		camTopPuzzleRight = CameraControls.registerElement("camTopPuzzleRight");
		camTopPlatoVia1 = CameraControls.registerElement("camTopPlatoVia1");
		camStairsMiddle = CameraControls.registerElement("camStairsMiddle");
		Empty = CameraControls.registerElement("Empty");
		// Registered in the order 5, 4, 1, 3, 2. Only the later whirlpoolList puts them in
		// ascending order.
		whirlpool5 = CameraControls.registerElement("Empty.whirlpool5");
		whirlpool4 = CameraControls.registerElement("Empty.whirlpool4");
		whirlpool1 = CameraControls.registerElement("Empty.whirlpool1");
		whirlpool3 = CameraControls.registerElement("Empty.whirlpool3");
		whirlpool2 = CameraControls.registerElement("Empty.whirlpool2");
		doorFourZoom = CameraControls.registerElement("doorFourZoom");
		topPuzzleZoom = CameraControls.registerElement("topPuzzleZoom");
		topPlatoZoom = CameraControls.registerElement("topPlatoZoom");
		doorThreeZoom = CameraControls.registerElement("doorThreeZoom");
		caveExitZoom = CameraControls.registerElement("caveExitZoom");
		doorSecondZoom = CameraControls.registerElement("doorSecondZoom");
		caveInsideZoom = CameraControls.registerElement("caveInsideZoom");
		caveEnterZoom = CameraControls.registerElement("caveEnterZoom");
		doorFirstZoom = CameraControls.registerElement("doorFirstZoom");
		stepsFirstZoom = CameraControls.registerElement("stepsFirstZoom");
		camTopPlato = CameraControls.registerElement("camTopPlato");
		camDoorFour = CameraControls.registerElement("camDoorFour");
		zzzzz = CameraControls.registerElement("zzzzz");
		ggg = CameraControls.registerElement("ggg");
		camMain = CameraControls.registerElement("camMain");
		camStepsFirst = CameraControls.registerElement("camStepsFirst");
		camDoorFirst = CameraControls.registerElement("camDoorFirst");
		camCaveEnter = CameraControls.registerElement("camCaveEnter");
		camDoorSecond = CameraControls.registerElement("camDoorSecond");
		camCaveExit = CameraControls.registerElement("camCaveExit");
		camDoorThree = CameraControls.registerElement("camDoorThree");
		camJumpDoor = CameraControls.registerElement("camJumpDoor");
		aaaa = CameraControls.registerElement("aaaa");
		doorHandler1 = CameraControls.registerElement("doorHandler1");
		door1 = CameraControls.registerElement("doorHandler1.door1");
		// Registered before SnakePuzzle and as its sibling, both under "doorHandler1.door1".
		BtnStart1 = CameraControls.registerElement("doorHandler1.door1.BtnStart1");
		SnakePuzzle = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle");
		Snakes = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes");
		Snake1Head2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Head2");
		Snake1Tails = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails");
		Game1Snake1Tail2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails.Game1Snake1Tail2");
		Game1Snake1Tail1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails.Game1Snake1Tail1");
		Snake2Tails = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails");
		Game1Snake2Tail2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails.Game1Snake2Tail2");
		Game1Snake2Tail1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails.Game1Snake2Tail1");
		Snake1Head1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Head1");
		lianaDoorParent = CameraControls.registerElement("lianaDoorParent");
		lianaDoor = CameraControls.registerElement("lianaDoorParent.lianaDoor");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		camHintGatesSquares = CameraControls.registerElement("camHintGatesSquares");
		Portal = CameraControls.registerElement("Portal");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		// The gate group sits one level under item_portalKeyPlaced, and the two gates sit one
		// level under empGate.
		empGate = CameraControls.registerElement("item_portalKeyPlaced.empGate");
		rightGate = CameraControls.registerElement("item_portalKeyPlaced.empGate.rightGate");
		leftGate = CameraControls.registerElement("item_portalKeyPlaced.empGate.leftGate");
		pot47 = CameraControls.registerElement("pot47");
		pot47_1 = CameraControls.registerElement("pot47.pot47_1");
		pot47_2 = CameraControls.registerElement("pot47.pot47_2");
		pot47_3 = CameraControls.registerElement("pot47.pot47_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot58 = CameraControls.registerElement("pot58");
		pot58_1 = CameraControls.registerElement("pot58.pot58_1");
		pot58_2 = CameraControls.registerElement("pot58.pot58_2");
		pot58_3 = CameraControls.registerElement("pot58.pot58_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		// The fourth part of pot9. This is the only pot with a _4 part.
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		pot41 = CameraControls.registerElement("pot41");
		pot41_1 = CameraControls.registerElement("pot41.pot41_1");
		pot41_2 = CameraControls.registerElement("pot41.pot41_2");
		pot41_3 = CameraControls.registerElement("pot41.pot41_3");
		pot68 = CameraControls.registerElement("pot68");
		pot68_1 = CameraControls.registerElement("pot68.pot68_1");
		pot68_2 = CameraControls.registerElement("pot68.pot68_2");
		pot68_3 = CameraControls.registerElement("pot68.pot68_3");
		// The array section starts here. Each initializer reads the fields assigned above, so this
		// section must stay after the registrations. The trailing comma and blank line add no
		// element, so doorList has length 2: door1 at index 0 and door2 at index 1.
		doorList = new Element[]
		{
			door1,
			door2,
			
		};
		// Another trailing comma. The array holds two tails.
		Game2Snake3TailList = new Element[]
		{
			Game2Snake3Tail1,
			Game2Snake3Tail2,
			
		};
		// Sorted by numeric suffix (2, 4, 9, 10, 31, 41, 43, 44, 47, 58, 64, 68, 69, 70), not by
		// registration order. For example, potList[3] is pot10 and potList[13] is pot70.
		potList = new Element[]
		{
			pot2,
			pot4,
			pot9,
			pot10,
			pot31,
			pot41,
			pot43,
			pot44,
			pot47,
			pot58,
			pot64,
			pot68,
			pot69,
			pot70
		};
		// The blank line inside the braces adds no element, so the length is 3. The order is 1, 2,
		// 3, even though registration ran 3, 2, 1.
		pot43_List = new Element[]
		{
			pot43_1,
			pot43_2,
			
			pot43_3
		};
		// Three entries in suffix order. The blank line contributes nothing.
		pot68_List = new Element[]
		{
			pot68_1,
			pot68_2,
			
			pot68_3
		};
		Game1Snake1TailList = new Element[]
		{
			Game1Snake1Tail1,
			Game1Snake1Tail2
		};
		empColumnMoveList = new Element[]
		{
			empColumnMove1,
			empColumnMove2
		};
		waterfallGOList = new Element[]
		{
			waterfallGO1,
			waterfallGO2
		};
		// Reverses the declaration order of the pot69 parts, so index 0 is pot69_1.
		pot69_List = new Element[]
		{
			pot69_1,
			pot69_2,
			pot69_3
		};
		// Four tails, ordered 1 to 4 by field name. They were registered 4, 1, 2, 3.
		Game4Snake3TailList = new Element[]
		{
			Game4Snake3Tail1,
			Game4Snake3Tail2,
			Game4Snake3Tail3,
			Game4Snake3Tail4
		};
		columnMoveList = new Element[]
		{
			columnMove1,
			columnMove2
		};
		pot70_List = new Element[]
		{
			pot70_1,
			pot70_2,
			pot70_3
		};
		Snake4HeadList = new Element[]
		{
			Snake4Head1,
			Snake4Head2,
			Snake4Head3
		};
		// Five tails, ordered 1 to 5. They were registered 5, 4, 1, 2, 3.
		Game5Snake2TailList = new Element[]
		{
			Game5Snake2Tail1,
			Game5Snake2Tail2,
			Game5Snake2Tail3,
			Game5Snake2Tail4,
			Game5Snake2Tail5
		};
		// A one-element array, like camTreeStartViaList, RockFormationList, camCaveList,
		// note3LidList and camDoor1ViaList below.
		camHintGatesSquaresViaList = new Element[]
		{
			camHintGatesSquaresVia1
		};
		pot10_List = new Element[]
		{
			pot10_1,
			pot10_2,
			pot10_3
		};
		pot2_List = new Element[]
		{
			pot2_1,
			pot2_2,
			pot2_3
		};
		Snake1HeadList = new Element[]
		{
			Snake1Head1,
			Snake1Head2
		};
		camTreeStartViaList = new Element[]
		{
			camTreeStartVia1
		};
		// Skips a button numbered 3, so BtnStartList[2] is BtnStart4 and BtnStartList[4] is
		// BtnStart6.
		BtnStartList = new Element[]
		{
			BtnStart1,
			BtnStart2,
			BtnStart4,
			BtnStart5,
			BtnStart6
		};
		Game2Snake1TailList = new Element[]
		{
			Game2Snake1Tail1,
			Game2Snake1Tail2
		};
		// The trailing comma after pot4_3 adds no element, so the length is 3.
		pot4_List = new Element[]
		{
			pot4_1,
			pot4_2,
			pot4_3,
		};
		// Five tails for snake 2 of the fourth puzzle, in ascending order.
		Game4Snake2TailList = new Element[]
		{
			Game4Snake2Tail1,
			Game4Snake2Tail2,
			Game4Snake2Tail3,
			Game4Snake2Tail4,
			Game4Snake2Tail5
		};
		Game1Snake2TailList = new Element[]
		{
			Game1Snake2Tail1,
			Game1Snake2Tail2
		};
		pot47_List = new Element[]
		{
			pot47_1,
			pot47_2,
			pot47_3,
		};
		// Two entries: camTopPlatoVia1 at index 0 and camTopPlatoVia2 at index 1.
		camTopPlatoViaList = new Element[]
		{
			camTopPlatoVia1,
			camTopPlatoVia2
		};
		Game5Snake3TailList = new Element[]
		{
			Game5Snake3Tail1,
			Game5Snake3Tail2,
			Game5Snake3Tail3
		};
		// Index 0 is SnakePuzzle2 and index 3 is SnakePuzzle6, so an index maps to suffixes 2, 4,
		// 5 and 6 in turn.
		SnakePuzzleList = new Element[]
		{
			SnakePuzzle2,
			SnakePuzzle4,
			SnakePuzzle5,
			SnakePuzzle6
		};
		Snake2HeadList = new Element[]
		{
			Snake2Head1,
			Snake2Head2,
			Snake2Head3
		};
		Game4Snake1TailList = new Element[]
		{
			Game4Snake1Tail1,
			Game4Snake1Tail2,
			Game4Snake1Tail3
		};
		RockFormationList = new Element[]
		{
			RockFormation1
		};
		camCaveList = new Element[]
		{
			camCave1
		};
		// Three entries, one Snakes group per numbered puzzle with suffix 2, 4 or 5. It has no
		// entry for SnakePuzzle6.
		SnakesList = new Element[]
		{
			Snakes2,
			Snakes4,
			Snakes5
		};
		Game2Snake2TailList = new Element[]
		{
			Game2Snake2Tail1,
			Game2Snake2Tail2
		};
		pot58_List = new Element[]
		{
			pot58_1,
			pot58_2,
			pot58_3,
		};
		// Parallel to doorHandleList and empDoorHandleList: index i in all three belongs to the
		// same handle chain.
		handleList = new Element[]
		{
			handle1,
			handle2,
			handle3
		};
		// Orders the five whirlpools 1 to 5, so whirlpoolList[i] is whirlpool(i+1).
		whirlpoolList = new Element[]
		{
			whirlpool1,
			whirlpool2,
			whirlpool3,
			whirlpool4,
			whirlpool5
		};
		// Three tails for the SnakePuzzle6 snake. Its head, SnakeLastHead, is not included.
		SnakeLastTailList = new Element[]
		{
			SnakeLastTail1,
			SnakeLastTail2,
			SnakeLastTail3
		};
		empDoorHandleList = new Element[]
		{
			empDoorHandle1,
			empDoorHandle2,
			empDoorHandle3
		};
		pot31_List = new Element[]
		{
			pot31_1,
			pot31_2,
			pot31_3,
		};
		Snake5HeadList = new Element[]
		{
			Snake5Head1,
			Snake5Head2,
			Snake5Head3
		};
		// Contains note3Lid2 only, so its length is 1.
		note3LidList = new Element[]
		{
			note3Lid2
		};
		pot64_List = new Element[]
		{
			pot64_1,
			pot64_2,
			pot64_3,
		};
		rotatorList = new Element[]
		{
			rotator1,
			rotator2,
			rotator3
		};
		doorHandlerList = new Element[]
		{
			doorHandler1,
			doorHandler2
		};
		// Index equals suffix here: camDoorFourViaList[0] is camDoorFourVia0 and
		// camDoorFourViaList[2] is camDoorFourVia2.
		camDoorFourViaList = new Element[]
		{
			camDoorFourVia0,
			camDoorFourVia1,
			camDoorFourVia2
		};
		// Length 4, one more than the other pot part arrays.
		pot9_List = new Element[]
		{
			pot9_1,
			pot9_2,
			pot9_3,
			pot9_4
		};
		pot41_List = new Element[]
		{
			pot41_1,
			pot41_2,
			pot41_3,
		};
		pot44_List = new Element[]
		{
			pot44_1,
			pot44_2,
			pot44_3,
		};
		doorHandleList = new Element[]
		{
			doorHandle1,
			doorHandle2,
			doorHandle3
		};
		camDoor1ViaList = new Element[]
		{
			camDoor1Via1
		};
		// Three notes in order 1, 2, 3, registered earlier in the order 2, 3, 1.
		noteList = new Element[]
		{
			note1,
			note2,
			note3
		};
		// The last array built. Its three tails were registered in the order 3, 1, 2 and are
		// stored here as 1, 2, 3.
		Game5Snake1TailList = new Element[]
		{
			Game5Snake1Tail1,
			Game5Snake1Tail2,
			Game5Snake1Tail3
		};
	}
}
