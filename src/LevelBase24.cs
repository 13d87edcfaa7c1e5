/*
 * Passes one name string per scene object of this level to CameraControls.registerElement, keeps
 * each returned Element in a static field of the same name, and then gathers related fields into
 * static arrays sorted by their numeric suffix. initLevel is the only method, and it runs in two
 * phases: all registration calls first, then all array building. Nothing here has a value until
 * initLevel runs, so any caller must run it before reading a field or list. Because every member
 * is static, one set of references is shared by the whole program, and a second initLevel call
 * replaces every field and every array.
 */
using UnityEngine;

/// <summary>
/// Declares no instance members, so code elsewhere reads these references as LevelBase24.name
/// without an object. Code that keeps its own copy of an array from an earlier initLevel call keeps
/// the old references after a new call, because each call builds new arrays.
/// </summary>
public class LevelBase24 : LevelBase
{	public static Element camLeftPieceAction = null;
	/// <summary>
	/// Each Element field starts as null and stays null until initLevel assigns it. Each field name
	/// equals the last dot-separated segment of its registration string, so camPuzzle3 is filled
	/// from "empCamPuzzle3.camPuzzle3" and pot51_1 from "pot50.pot51_1".
	/// </summary>
	public static Element camRightPieceAction = null;
	public static Element camHidersAction = null;
	/// <summary>
	/// hider1, hider2 and hider3 become hiderList in that order, so hiderList[0] is hider1;
	/// camHidersAction is not part of that array.
	/// </summary>
	public static Element hider1 = null;
	public static Element hider2 = null;
	public static Element hider3 = null;
	/// <summary>
	/// pot50 is the parent in the registration strings of the three children named pot51_1 to
	/// pot51_3. There is no pot51 field: the children go into pot51_List, while pot50 itself is
	/// entry 10 of potList.
	/// </summary>
	public static Element pot50 = null;
	public static Element pot51_1 = null;
	public static Element pot51_2 = null;
	public static Element pot51_3 = null;
	/// <summary>
	/// The pot81 children are declared as 3, 2, 1, but pot81_List orders them 1, 2, 3, so
	/// pot81_List[0] is pot81_1. Declaration order never decides array order in this class.
	/// </summary>
	public static Element pot81 = null;
	public static Element pot81_3 = null;
	public static Element pot81_2 = null;
	public static Element pot81_1 = null;
	public static Element pot48 = null;
	public static Element pot48_3 = null;
	public static Element pot48_2 = null;
	public static Element pot48_1 = null;
	/// <summary>
	/// note1, note2 and note3, which is declared much further down, form noteList in numeric order;
	/// note3Lid, declared just below, is a separate field and is not in that array.
	/// </summary>
	public static Element note1 = null;
	public static Element note2 = null;
	public static Element pot64 = null;
	public static Element pot64_3 = null;
	public static Element pot64_2 = null;
	public static Element pot64_1 = null;
	public static Element note3Lid = null;
	public static Element camHint2Via = null;
	public static Element BezierCurve = null;
	/// <summary>
	/// cliff3 and cliff2 make up cliffList, whose index 0 is cliff2; the unnumbered cliff field is
	/// registered on its own and is left out of that array.
	/// </summary>
	public static Element cliff3 = null;
	/// <summary>
	/// rightDoorCube2 and leftDoorCube1 each end up alone in a one-entry array, rightDoorCubeList
	/// and leftDoorCubeList, so each array has only index 0 and the number in the name does not
	/// match the index.
	/// </summary>
	public static Element rightDoorCube2 = null;
	public static Element leftDoorCube1 = null;
	public static Element rightCenterZoom = null;
	public static Element leftCenterZoom = null;
	public static Element camRightPiece = null;
	public static Element camLeftPiece = null;
	public static Element camPortalDoorAction = null;
	/// <summary>
	/// Each camPuzzleN is registered under the string of its empCamPuzzleN, and both arrays built
	/// from them are ordered 1 to 3. Index i of camPuzzleList is therefore the child of index i of
	/// empCamPuzzleList; for example, camPuzzleList[2] sits under empCamPuzzleList[2].
	/// </summary>
	public static Element empCamPuzzle3 = null;
	public static Element camPuzzle3 = null;
	/// <summary>
	/// camActionLastPuzzle stays outside camActionPuzzleList, which holds only camActionPuzzle1 and
	/// camActionPuzzle2, so that array has two entries even though there are three empCamPuzzle
	/// entries.
	/// </summary>
	public static Element camActionLastPuzzle = null;
	public static Element empCamPuzzle2 = null;
	public static Element camPuzzle2 = null;
	public static Element camActionPuzzle2 = null;
	public static Element empCamPuzzle1 = null;
	public static Element camPuzzle1 = null;
	public static Element camActionPuzzle1 = null;
	public static Element camSnakesAction = null;
	public static Element cliff2 = null;
	public static Element camPortalFinish = null;
	public static Element portalKeyZoom = null;
	public static Element camPortalKey = null;
	public static Element fourthPuzzleZoom = null;
	/// <summary>
	/// The fields from empRiserPuzzle to rdoor1 all come from strings that begin with
	/// "empRiserPuzzle", the deepest of them with "empRiserPuzzle.Riser.Empty". Riser is the shared
	/// parent of the locks, the last-puzzle lockers, both rdoor entries and item_PortalKey.
	/// </summary>
	public static Element empRiserPuzzle = null;
	public static Element Riser = null;
	/// <summary>
	/// The locks are declared as 3, 2, 1, 4, yet lockList is built as lock1 to lock4, so
	/// lockList[3] is lock4 and index i always holds number i plus one.
	/// </summary>
	public static Element lock3 = null;
	public static Element lock2 = null;
	public static Element lock1 = null;
	public static Element lock4 = null;
	/// <summary>
	/// Empty is registered under Riser and is itself the parent segment for all eight
	/// lastPuzzleButton strings. That makes each button string four segments long, for example
	/// "empRiserPuzzle.Riser.Empty.lastPuzzleButton5".
	/// </summary>
	public static Element Empty = null;
	/// <summary>
	/// The buttons are declared 5, 6, 7, 8, 4, 3, 2, 1, but lastPuzzleButtonList is built 1 to 8,
	/// so lastPuzzleButtonList[4] is lastPuzzleButton5.
	/// </summary>
	public static Element lastPuzzleButton5 = null;
	public static Element lastPuzzleButton6 = null;
	public static Element lastPuzzleButton7 = null;
	public static Element lastPuzzleButton8 = null;
	public static Element lastPuzzleButton4 = null;
	public static Element lastPuzzleButton3 = null;
	public static Element lastPuzzleButton2 = null;
	public static Element lastPuzzleButton1 = null;
	/// <summary>
	/// The lockers are declared 3, 4, 2, 1; puzzleLastLockerList sorts them to 1 to 4, giving four
	/// entries parallel in count to lockList.
	/// </summary>
	public static Element puzzleLastLocker3 = null;
	public static Element puzzleLastLocker4 = null;
	public static Element puzzleLastLocker2 = null;
	public static Element puzzleLastLocker1 = null;
	/// <summary>
	/// rdoor2 and rdoor1 form rdoorList in the order rdoor1, rdoor2. item_PortalKey between them is
	/// registered under Riser and is a different field from item_portalKeyPlaced, which uses a
	/// top-level string.
	/// </summary>
	public static Element rdoor2 = null;
	public static Element item_PortalKey = null;
	public static Element rdoor1 = null;
	public static Element camActionSnakes = null;
	public static Element camFourthPuzzle = null;
	/// <summary>
	/// item_cube6 to item_cube8 are declared here and item_cube1 to item_cube5 further down.
	/// item_cubeList merges all eight by number, so item_cubeList[5] is item_cube6 and
	/// item_cubeList[7] is item_cube8.
	/// </summary>
	public static Element item_cube7 = null;
	public static Element item_cube8 = null;
	public static Element item_cube6 = null;
	public static Element thirdPuzzleZoom = null;
	public static Element secondPuzzleZoom = null;
	public static Element firstPuzzleZoom = null;
	/// <summary>
	/// Every string from empSnake4 through glava4 begins with "empSnake4.snake4", so the third
	/// puzzle's rotators, its buttons, receiver3 and glava4 all sit under snake4. puzzle3Holder,
	/// declared after them, is not part of that path.
	/// </summary>
	public static Element empSnake4 = null;
	public static Element snake4 = null;
	public static Element empPuzzle3 = null;
	public static Element puzzle3Rotator2 = null;
	public static Element puzzle3Rotator1 = null;
	public static Element puzzle3Rotator3 = null;
	public static Element puzzle3Rotator4 = null;
	public static Element empPuzzle3Buttons = null;
	/// <summary>
	/// The eleven puzzle3 buttons are declared 11, 1, 6, 10, 9, 8, 7, 2, 3, 5, 4. puzzle3ButtonList
	/// sorts them 1 to 11, so index 10 is puzzle3Button11, and it is the longest button array in
	/// the class.
	/// </summary>
	public static Element puzzle3Button11 = null;
	public static Element puzzle3Button1 = null;
	public static Element puzzle3Button6 = null;
	public static Element puzzle3Button10 = null;
	public static Element puzzle3Button9 = null;
	public static Element puzzle3Button8 = null;
	public static Element puzzle3Button7 = null;
	public static Element puzzle3Button2 = null;
	public static Element puzzle3Button3 = null;
	public static Element puzzle3Button5 = null;
	public static Element puzzle3Button4 = null;
	public static Element receiver3 = null;
	public static Element glava4 = null;
	/// <summary>
	/// puzzle3Holder is registered with a top-level string. puzzle2Holder and puzzle1Holder, by
	/// contrast, are registered under snake3 and snake2.
	/// </summary>
	public static Element puzzle3Holder = null;
	/// <summary>
	/// Strings from empSnake3 through something3 begin with "empSnake3.snake3". puzzle2Holder is
	/// the parent of both empPuzzle2 and empPuzzle2Buttons, so the second puzzle's rotators and
	/// buttons are four segments deep.
	/// </summary>
	public static Element empSnake3 = null;
	public static Element snake3 = null;
	public static Element receiver2 = null;
	public static Element laserSnake3 = null;
	public static Element puzzle2Holder = null;
	public static Element empPuzzle2 = null;
	public static Element puzzle2Rotator3 = null;
	public static Element puzzle2Rotator4 = null;
	public static Element puzzle2Rotator2 = null;
	public static Element puzzle2Rotator1 = null;
	public static Element empPuzzle2Buttons = null;
	/// <summary>
	/// puzzle2ButtonList holds seven buttons sorted 1 to 7, while the first and third puzzles have
	/// eight and eleven. Code that walks these arrays has to use each array's own Length rather
	/// than a shared count.
	/// </summary>
	public static Element puzzle2Button7 = null;
	public static Element puzzle2Button6 = null;
	public static Element puzzle2Button4 = null;
	public static Element puzzle2Button5 = null;
	public static Element puzzle2Button1 = null;
	public static Element puzzle2Button3 = null;
	public static Element puzzle2Button2 = null;
	public static Element glava3 = null;
	/// <summary>
	/// something3 is registered under glava3, one level below snake3, and it is the last entry of
	/// somethingList.
	/// </summary>
	public static Element something3 = null;
	/// <summary>
	/// Strings from empSnake2 through something2 begin with "empSnake2.snake2". The first puzzle
	/// therefore lives under snake2, not snake1, and this shifts the indexes of several arrays
	/// relative to snakeList.
	/// </summary>
	public static Element empSnake2 = null;
	public static Element snake2 = null;
	public static Element receiver1 = null;
	public static Element laserSnake2 = null;
	public static Element puzzle1Holder = null;
	public static Element empPuzzle1Buttons = null;
	public static Element puzzle1Button3 = null;
	public static Element puzzle1Button4 = null;
	public static Element puzzle1Button2 = null;
	public static Element puzzle1Button1 = null;
	public static Element puzzle1Button8 = null;
	public static Element puzzle1Button7 = null;
	public static Element puzzle1Button6 = null;
	public static Element puzzle1Button5 = null;
	/// <summary>
	/// empPuzzle1 is declared after its buttons, yet both it and empPuzzle1Buttons are children of
	/// puzzle1Holder. That parent's string is registered before either of them.
	/// </summary>
	public static Element empPuzzle1 = null;
	public static Element puzzle1Rotator3 = null;
	public static Element puzzle1Rotator4 = null;
	public static Element puzzle1Rotator2 = null;
	public static Element puzzle1Rotator1 = null;
	/// <summary>
	/// glava2 is the first entry of glavaList; glavaList holds glava2, glava3 and glava4, and
	/// leaves out the unnumbered glava under snake1.
	/// </summary>
	public static Element glava2 = null;
	public static Element something2 = null;
	public static Element camActionPortalGate = null;
	/// <summary>
	/// item_cube1 to item_cube5 are declared here in the order 5, 4, 2, 1, 3; item_cubeList puts
	/// them at indexes 0 to 4 by number, ahead of cube6 to cube8.
	/// </summary>
	public static Element item_cube5 = null;
	public static Element item_cube4 = null;
	public static Element item_cube2 = null;
	public static Element item_cube1 = null;
	public static Element item_cube3 = null;
	/// <summary>
	/// portalDoor is registered as a child of empPortalDoor, the same parent-and-child pattern used
	/// for camTempleInside and the camPuzzle entries.
	/// </summary>
	public static Element empPortalDoor = null;
	public static Element portalDoor = null;
	public static Element portalZoom = null;
	public static Element camPortal = null;
	public static Element camPortalDoor = null;
	public static Element portalDoorZoom = null;
	public static Element templeInsideZoom = null;
	public static Element empCamTempleInside = null;
	public static Element camTempleInside = null;
	/// <summary>
	/// These hint2 camera and zoom fields are registered on their own with top-level strings.
	/// camHintList holds only camHint1 and camHint2, so none of the left, right, behind or back
	/// variants are reachable through an array.
	/// </summary>
	public static Element camHint2LeftBack = null;
	public static Element camHint2RightBack = null;
	public static Element hint2RightBackZoom = null;
	public static Element hint2LeftBackZoom = null;
	public static Element hint2LeftZoom = null;
	public static Element hint2RightZoom = null;
	public static Element camHint2Left = null;
	public static Element camHint2Behind = null;
	public static Element camHint2Right = null;
	public static Element templeZoom = null;
	public static Element camTempleFront = null;
	/// <summary>
	/// lastPuzzleHolder is the parent segment of both door cube holders, the six extra spots and
	/// the nine placer holders. Each of these becomes its own array, sorted by number.
	/// </summary>
	public static Element lastPuzzleHolder = null;
	public static Element empDoorCubeHolder2 = null;
	public static Element empDoorCubeHolder1 = null;
	public static Element lastPuzzleExtraSpot1 = null;
	public static Element lastPuzzleExtraSpot5 = null;
	public static Element lastPuzzleExtraSpot6 = null;
	public static Element lastPuzzleExtraSpot4 = null;
	public static Element lastPuzzleExtraSpot3 = null;
	public static Element lastPuzzleExtraSpot2 = null;
	/// <summary>
	/// The placer holders are declared 9, 4, 7, 5, 8, 2, 1, 3, 6. lastPuzzlePlacerHolderList sorts
	/// them, so the index is the number minus one, for example index 8 is lastPuzzlePlacerHolder9.
	/// </summary>
	public static Element lastPuzzlePlacerHolder9 = null;
	public static Element lastPuzzlePlacerHolder4 = null;
	public static Element lastPuzzlePlacerHolder7 = null;
	public static Element lastPuzzlePlacerHolder5 = null;
	public static Element lastPuzzlePlacerHolder8 = null;
	public static Element lastPuzzlePlacerHolder2 = null;
	public static Element lastPuzzlePlacerHolder1 = null;
	public static Element lastPuzzlePlacerHolder3 = null;
	public static Element lastPuzzlePlacerHolder6 = null;
	public static Element Cube = null;
	public static Element hint2Zoom = null;
	public static Element camHint2 = null;
	/// <summary>
	/// camHint1 is registered under empCamHint1, while camHint2 uses a top-level string.
	/// camHintList therefore mixes a nested and a top-level entry, and empCamHintList has only the
	/// one entry, empCamHint1.
	/// </summary>
	public static Element empCamHint1 = null;
	public static Element camHint1 = null;
	public static Element camHint1Via = null;
	public static Element Plane = null;
	public static Element Cylinder = null;
	public static Element camMain = null;
	public static Element hint1Zoom = null;
	/// <summary>
	/// rotSymbPuzzle1 to rotSymbPuzzle4 are registered under empRotSymbPuzzle and become
	/// rotSymbPuzzleList in numeric order.
	/// </summary>
	public static Element empRotSymbPuzzle = null;
	public static Element rotSymbPuzzle1 = null;
	public static Element rotSymbPuzzle2 = null;
	public static Element rotSymbPuzzle3 = null;
	public static Element rotSymbPuzzle4 = null;
	public static Element cliff = null;
	/// <summary>
	/// empSnake1 starts the deepest chain in the class, empSnake1, snake1, glava, something1,
	/// laserSnake1. The laserSnake1 string has five segments, while laserSnake2 and laserSnake3 sit
	/// directly under their snake.
	/// </summary>
	public static Element empSnake1 = null;
	public static Element snake1 = null;
	public static Element glava = null;
	public static Element something1 = null;
	public static Element laserSnake1 = null;
	public static Element camTempleEnter = null;
	/// <summary>
	/// item_portalKeyPlaced uses a top-level string and is a separate field from item_PortalKey
	/// under Riser; the two names differ in case as well as in suffix.
	/// </summary>
	public static Element item_portalKeyPlaced = null;
	public static Element Portal = null;
	public static Element prednji = null;
	public static Element zadnji = null;
	public static Element portalKeyHit = null;
	public static Element note3 = null;
	/// <summary>
	/// Each potN parent from here on is followed by its children, registered as "potN.potN_k". Each
	/// set of children becomes potN_List. Most sets have three children; pot57, pot7 and pot9 have
	/// four.
	/// </summary>
	public static Element pot42 = null;
	public static Element pot42_1 = null;
	public static Element pot42_2 = null;
	public static Element pot42_3 = null;
	public static Element pot67 = null;
	public static Element pot67_1 = null;
	public static Element pot67_2 = null;
	public static Element pot67_3 = null;
	public static Element pot39 = null;
	public static Element pot39_1 = null;
	public static Element pot39_2 = null;
	public static Element pot39_3 = null;
	public static Element pot54 = null;
	public static Element pot54_1 = null;
	public static Element pot54_2 = null;
	public static Element pot54_3 = null;
	/// <summary>
	/// pot57 is one of the three pots with a fourth child, so pot57_List has four entries and
	/// pot57_List[3] is pot57_4.
	/// </summary>
	public static Element pot57 = null;
	public static Element pot57_1 = null;
	public static Element pot57_2 = null;
	public static Element pot57_3 = null;
	public static Element pot57_4 = null;
	public static Element pot47 = null;
	public static Element pot47_1 = null;
	public static Element pot47_2 = null;
	public static Element pot47_3 = null;
	public static Element pot58 = null;
	public static Element pot58_1 = null;
	public static Element pot58_2 = null;
	public static Element pot58_3 = null;
	public static Element pot7 = null;
	public static Element pot7_1 = null;
	public static Element pot7_2 = null;
	public static Element pot7_3 = null;
	public static Element pot7_4 = null;
	public static Element pot8 = null;
	public static Element pot8_1 = null;
	public static Element pot8_2 = null;
	public static Element pot8_3 = null;
	public static Element pot36 = null;
	public static Element pot36_1 = null;
	public static Element pot36_2 = null;
	public static Element pot36_3 = null;
	public static Element pot43 = null;
	public static Element pot43_1 = null;
	public static Element pot43_2 = null;
	public static Element pot43_3 = null;
	public static Element pot63 = null;
	public static Element pot63_1 = null;
	public static Element pot63_2 = null;
	public static Element pot63_3 = null;
	public static Element pot66 = null;
	public static Element pot66_1 = null;
	public static Element pot66_2 = null;
	public static Element pot66_3 = null;
	public static Element pot10 = null;
	public static Element pot10_1 = null;
	public static Element pot10_2 = null;
	public static Element pot10_3 = null;
	public static Element pot9 = null;
	public static Element pot9_1 = null;
	public static Element pot9_2 = null;
	public static Element pot9_3 = null;
	public static Element pot9_4 = null;

	/// <summary>
	/// Each array stays null until the second phase of initLevel creates it. None has a value
	/// before that, and each holds the field values as they were at that moment.
	/// </summary>
	public static Element[] lockList = null;
	public static Element[] camActionPuzzleList = null;
	public static Element[] puzzle2RotatorList = null;
	/// <summary>
	/// Every potN_List holds only the children of potN, in order of their _k suffix. The parents
	/// themselves are collected separately in potList.
	/// </summary>
	public static Element[] pot8_List = null;
	/// <summary>
	/// potList is the one array that holds pot parents; its children-arrays are indexed by their
	/// own suffixes, not by position in potList.
	/// </summary>
	public static Element[] potList = null;
	public static Element[] puzzle2ButtonList = null;
	public static Element[] puzzle1RotatorList = null;
	public static Element[] camHintList = null;
	public static Element[] pot43_List = null;
	public static Element[] empCamHintList = null;
	public static Element[] empPuzzleList = null;
	public static Element[] leftDoorCubeList = null;
	public static Element[] pot9_List = null;
	public static Element[] pot67_List = null;
	public static Element[] lastPuzzleButtonList = null;
	public static Element[] rotSymbPuzzleList = null;
	public static Element[] pot63_List = null;
	public static Element[] pot58_List = null;
	public static Element[] laserSnakeList = null;
	public static Element[] somethingList = null;
	public static Element[] pot66_List = null;
	public static Element[] empSnakeList = null;
	public static Element[] pot42_List = null;
	public static Element[] pot51_List = null;
	public static Element[] puzzle3ButtonList = null;
	public static Element[] empCamPuzzleList = null;
	public static Element[] noteList = null;
	public static Element[] pot57_List = null;
	public static Element[] pot7_List = null;
	public static Element[] snakeList = null;
	public static Element[] hiderList = null;
	public static Element[] pot39_List = null;
	public static Element[] puzzle3RotatorList = null;
	public static Element[] pot48_List = null;
	public static Element[] item_cubeList = null;
	public static Element[] pot54_List = null;
	public static Element[] camPuzzleList = null;
	public static Element[] empDoorCubeHolderList = null;
	public static Element[] lastPuzzleExtraSpotList = null;
	public static Element[] cliffList = null;
	public static Element[] receiverList = null;
	public static Element[] pot64_List = null;
	public static Element[] rightDoorCubeList = null;
	public static Element[] pot10_List = null;
	public static Element[] puzzleLastLockerList = null;
	public static Element[] puzzle1ButtonList = null;
	public static Element[] pot47_List = null;
	public static Element[] glavaList = null;
	public static Element[] rdoorList = null;
	public static Element[] lastPuzzlePlacerHolderList = null;
	public static Element[] pot81_List = null;
	public static Element[] pot36_List = null;

	/// <summary>
	/// Must run before any field or array of this class is read. It has no return value and reports
	/// nothing; its results are left only in the static fields.
	/// </summary>
	public static void initLevel()
	{	
		// The registration phase calls registerElement with the same strings, in the same order,
		// as the fields are declared. In each call whose string contains a dot, the part before
		// the last dot has already been registered earlier in this method.
		camLeftPieceAction = CameraControls.registerElement("camLeftPieceAction");
		camRightPieceAction = CameraControls.registerElement("camRightPieceAction");
		camHidersAction = CameraControls.registerElement("camHidersAction");
		hider1 = CameraControls.registerElement("hider1");
		hider2 = CameraControls.registerElement("hider2");
		hider3 = CameraControls.registerElement("hider3");
		pot50 = CameraControls.registerElement("pot50");
		// A dotted string names the parent first. "pot50.pot51_1" places pot51_1 under pot50, and
		// pot50 was registered on the line above.
		pot51_1 = CameraControls.registerElement("pot50.pot51_1");
		pot51_2 = CameraControls.registerElement("pot50.pot51_2");
		pot51_3 = CameraControls.registerElement("pot50.pot51_3");
		pot81 = CameraControls.registerElement("pot81");
		pot81_3 = CameraControls.registerElement("pot81.pot81_3");
		pot81_2 = CameraControls.registerElement("pot81.pot81_2");
		pot81_1 = CameraControls.registerElement("pot81.pot81_1");
		pot48 = CameraControls.registerElement("pot48");
		pot48_3 = CameraControls.registerElement("pot48.pot48_3");
		pot48_2 = CameraControls.registerElement("pot48.pot48_2");
		pot48_1 = CameraControls.registerElement("pot48.pot48_1");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		pot64 = CameraControls.registerElement("pot64");
		pot64_3 = CameraControls.registerElement("pot64.pot64_3");
		pot64_2 = CameraControls.registerElement("pot64.pot64_2");
		pot64_1 = CameraControls.registerElement("pot64.pot64_1");
		note3Lid = CameraControls.registerElement("note3Lid");
		camHint2Via = CameraControls.registerElement("camHint2Via");
		BezierCurve = CameraControls.registerElement("BezierCurve");
		cliff3 = CameraControls.registerElement("cliff3");
		rightDoorCube2 = CameraControls.registerElement("rightDoorCube2");
		leftDoorCube1 = CameraControls.registerElement("leftDoorCube1");
		rightCenterZoom = CameraControls.registerElement("rightCenterZoom");
		leftCenterZoom = CameraControls.registerElement("leftCenterZoom");
		camRightPiece = CameraControls.registerElement("camRightPiece");
		camLeftPiece = CameraControls.registerElement("camLeftPiece");
		camPortalDoorAction = CameraControls.registerElement("camPortalDoorAction");
		empCamPuzzle3 = CameraControls.registerElement("empCamPuzzle3");
		camPuzzle3 = CameraControls.registerElement("empCamPuzzle3.camPuzzle3");
		camActionLastPuzzle = CameraControls.registerElement("camActionLastPuzzle");
		empCamPuzzle2 = CameraControls.registerElement("empCamPuzzle2");
		camPuzzle2 = CameraControls.registerElement("empCamPuzzle2.camPuzzle2");
		camActionPuzzle2 = CameraControls.registerElement("camActionPuzzle2");
		empCamPuzzle1 = CameraControls.registerElement("empCamPuzzle1");
		camPuzzle1 = CameraControls.registerElement("empCamPuzzle1.camPuzzle1");
		camActionPuzzle1 = CameraControls.registerElement("camActionPuzzle1");
		camSnakesAction = CameraControls.registerElement("camSnakesAction");
		cliff2 = CameraControls.registerElement("cliff2");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		portalKeyZoom = CameraControls.registerElement("portalKeyZoom");
		camPortalKey = CameraControls.registerElement("camPortalKey");
		fourthPuzzleZoom = CameraControls.registerElement("fourthPuzzleZoom");
		empRiserPuzzle = CameraControls.registerElement("empRiserPuzzle");
		Riser = CameraControls.registerElement("empRiserPuzzle.Riser");
		lock3 = CameraControls.registerElement("empRiserPuzzle.Riser.lock3");
		lock2 = CameraControls.registerElement("empRiserPuzzle.Riser.lock2");
		lock1 = CameraControls.registerElement("empRiserPuzzle.Riser.lock1");
		lock4 = CameraControls.registerElement("empRiserPuzzle.Riser.lock4");
		Empty = CameraControls.registerElement("empRiserPuzzle.Riser.Empty");
		lastPuzzleButton5 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton5");
		lastPuzzleButton6 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton6");
		lastPuzzleButton7 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton7");
		lastPuzzleButton8 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton8");
		lastPuzzleButton4 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton4");
		lastPuzzleButton3 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton3");
		lastPuzzleButton2 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton2");
		lastPuzzleButton1 = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton1");
		puzzleLastLocker3 = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker3");
		puzzleLastLocker4 = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker4");
		puzzleLastLocker2 = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker2");
		puzzleLastLocker1 = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker1");
		rdoor2 = CameraControls.registerElement("empRiserPuzzle.Riser.rdoor2");
		item_PortalKey = CameraControls.registerElement("empRiserPuzzle.Riser.item_PortalKey");
		rdoor1 = CameraControls.registerElement("empRiserPuzzle.Riser.rdoor1");
		camActionSnakes = CameraControls.registerElement("camActionSnakes");
		camFourthPuzzle = CameraControls.registerElement("camFourthPuzzle");
		item_cube7 = CameraControls.registerElement("item_cube7");
		item_cube8 = CameraControls.registerElement("item_cube8");
		item_cube6 = CameraControls.registerElement("item_cube6");
		thirdPuzzleZoom = CameraControls.registerElement("thirdPuzzleZoom");
		secondPuzzleZoom = CameraControls.registerElement("secondPuzzleZoom");
		firstPuzzleZoom = CameraControls.registerElement("firstPuzzleZoom");
		empSnake4 = CameraControls.registerElement("empSnake4");
		snake4 = CameraControls.registerElement("empSnake4.snake4");
		empPuzzle3 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3");
		puzzle3Rotator2 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator2");
		puzzle3Rotator1 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator1");
		puzzle3Rotator3 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator3");
		puzzle3Rotator4 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator4");
		empPuzzle3Buttons = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons");
		puzzle3Button11 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button11");
		puzzle3Button1 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button1");
		puzzle3Button6 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button6");
		puzzle3Button10 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button10");
		puzzle3Button9 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button9");
		puzzle3Button8 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button8");
		puzzle3Button7 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button7");
		puzzle3Button2 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button2");
		puzzle3Button3 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button3");
		puzzle3Button5 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button5");
		puzzle3Button4 = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button4");
		receiver3 = CameraControls.registerElement("empSnake4.snake4.receiver3");
		glava4 = CameraControls.registerElement("empSnake4.snake4.glava4");
		puzzle3Holder = CameraControls.registerElement("puzzle3Holder");
		empSnake3 = CameraControls.registerElement("empSnake3");
		snake3 = CameraControls.registerElement("empSnake3.snake3");
		receiver2 = CameraControls.registerElement("empSnake3.snake3.receiver2");
		laserSnake3 = CameraControls.registerElement("empSnake3.snake3.laserSnake3");
		puzzle2Holder = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder");
		empPuzzle2 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2");
		puzzle2Rotator3 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator3");
		puzzle2Rotator4 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator4");
		puzzle2Rotator2 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator2");
		puzzle2Rotator1 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator1");
		empPuzzle2Buttons = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons");
		puzzle2Button7 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button7");
		puzzle2Button6 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button6");
		puzzle2Button4 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button4");
		puzzle2Button5 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button5");
		puzzle2Button1 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button1");
		puzzle2Button3 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button3");
		puzzle2Button2 = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button2");
		glava3 = CameraControls.registerElement("empSnake3.snake3.glava3");
		something3 = CameraControls.registerElement("empSnake3.snake3.glava3.something3");
		empSnake2 = CameraControls.registerElement("empSnake2");
		snake2 = CameraControls.registerElement("empSnake2.snake2");
		receiver1 = CameraControls.registerElement("empSnake2.snake2.receiver1");
		laserSnake2 = CameraControls.registerElement("empSnake2.snake2.laserSnake2");
		puzzle1Holder = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder");
		empPuzzle1Buttons = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons");
		puzzle1Button3 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button3");
		puzzle1Button4 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button4");
		puzzle1Button2 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button2");
		puzzle1Button1 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button1");
		puzzle1Button8 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button8");
		puzzle1Button7 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button7");
		puzzle1Button6 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button6");
		puzzle1Button5 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button5");
		empPuzzle1 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1");
		puzzle1Rotator3 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator3");
		puzzle1Rotator4 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator4");
		puzzle1Rotator2 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator2");
		puzzle1Rotator1 = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator1");
		glava2 = CameraControls.registerElement("empSnake2.snake2.glava2");
		something2 = CameraControls.registerElement("empSnake2.snake2.glava2.something2");
		camActionPortalGate = CameraControls.registerElement("camActionPortalGate");
		item_cube5 = CameraControls.registerElement("item_cube5");
		item_cube4 = CameraControls.registerElement("item_cube4");
		item_cube2 = CameraControls.registerElement("item_cube2");
		item_cube1 = CameraControls.registerElement("item_cube1");
		item_cube3 = CameraControls.registerElement("item_cube3");
		empPortalDoor = CameraControls.registerElement("empPortalDoor");
		portalDoor = CameraControls.registerElement("empPortalDoor.portalDoor");
		portalZoom = CameraControls.registerElement("portalZoom");
		camPortal = CameraControls.registerElement("camPortal");
		camPortalDoor = CameraControls.registerElement("camPortalDoor");
		portalDoorZoom = CameraControls.registerElement("portalDoorZoom");
		templeInsideZoom = CameraControls.registerElement("templeInsideZoom");
		empCamTempleInside = CameraControls.registerElement("empCamTempleInside");
		camTempleInside = CameraControls.registerElement("empCamTempleInside.camTempleInside");
		camHint2LeftBack = CameraControls.registerElement("camHint2LeftBack");
		camHint2RightBack = CameraControls.registerElement("camHint2RightBack");
		hint2RightBackZoom = CameraControls.registerElement("hint2RightBackZoom");
		hint2LeftBackZoom = CameraControls.registerElement("hint2LeftBackZoom");
		hint2LeftZoom = CameraControls.registerElement("hint2LeftZoom");
		hint2RightZoom = CameraControls.registerElement("hint2RightZoom");
		camHint2Left = CameraControls.registerElement("camHint2Left");
		camHint2Behind = CameraControls.registerElement("camHint2Behind");
		camHint2Right = CameraControls.registerElement("camHint2Right");
		templeZoom = CameraControls.registerElement("templeZoom");
		camTempleFront = CameraControls.registerElement("camTempleFront");
		lastPuzzleHolder = CameraControls.registerElement("lastPuzzleHolder");
		empDoorCubeHolder2 = CameraControls.registerElement("lastPuzzleHolder.empDoorCubeHolder2");
		empDoorCubeHolder1 = CameraControls.registerElement("lastPuzzleHolder.empDoorCubeHolder1");
		lastPuzzleExtraSpot1 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot1");
		lastPuzzleExtraSpot5 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot5");
		lastPuzzleExtraSpot6 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot6");
		lastPuzzleExtraSpot4 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot4");
		lastPuzzleExtraSpot3 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot3");
		lastPuzzleExtraSpot2 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot2");
		lastPuzzlePlacerHolder9 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder9");
		lastPuzzlePlacerHolder4 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder4");
		lastPuzzlePlacerHolder7 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder7");
		lastPuzzlePlacerHolder5 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder5");
		lastPuzzlePlacerHolder8 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder8");
		lastPuzzlePlacerHolder2 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder2");
		lastPuzzlePlacerHolder1 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder1");
		lastPuzzlePlacerHolder3 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder3");
		lastPuzzlePlacerHolder6 = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder6");
		Cube = CameraControls.registerElement("Cube");
		hint2Zoom = CameraControls.registerElement("hint2Zoom");
		camHint2 = CameraControls.registerElement("camHint2");
		empCamHint1 = CameraControls.registerElement("empCamHint1");
		camHint1 = CameraControls.registerElement("empCamHint1.camHint1");
		camHint1Via = CameraControls.registerElement("camHint1Via");
		Plane = CameraControls.registerElement("Plane");
		Cylinder = CameraControls.registerElement("Cylinder");
		camMain = CameraControls.registerElement("camMain");
		hint1Zoom = CameraControls.registerElement("hint1Zoom");
		empRotSymbPuzzle = CameraControls.registerElement("empRotSymbPuzzle");
		rotSymbPuzzle1 = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle1");
		rotSymbPuzzle2 = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle2");
		rotSymbPuzzle3 = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle3");
		rotSymbPuzzle4 = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle4");
		cliff = CameraControls.registerElement("cliff");
		empSnake1 = CameraControls.registerElement("empSnake1");
		snake1 = CameraControls.registerElement("empSnake1.snake1");
		glava = CameraControls.registerElement("empSnake1.snake1.glava");
		something1 = CameraControls.registerElement("empSnake1.snake1.glava.something1");
		// This is the deepest string, at five segments. Each of its four prefixes is registered on
		// the lines just above it, in parent-to-child order.
		laserSnake1 = CameraControls.registerElement("empSnake1.snake1.glava.something1.laserSnake1");
		camTempleEnter = CameraControls.registerElement("camTempleEnter");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		Portal = CameraControls.registerElement("Portal");
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		note3 = CameraControls.registerElement("note3");
		pot42 = CameraControls.registerElement("pot42");
		pot42_1 = CameraControls.registerElement("pot42.pot42_1");
		pot42_2 = CameraControls.registerElement("pot42.pot42_2");
		pot42_3 = CameraControls.registerElement("pot42.pot42_3");
		pot67 = CameraControls.registerElement("pot67");
		pot67_1 = CameraControls.registerElement("pot67.pot67_1");
		pot67_2 = CameraControls.registerElement("pot67.pot67_2");
		pot67_3 = CameraControls.registerElement("pot67.pot67_3");
		pot39 = CameraControls.registerElement("pot39");
		pot39_1 = CameraControls.registerElement("pot39.pot39_1");
		pot39_2 = CameraControls.registerElement("pot39.pot39_2");
		pot39_3 = CameraControls.registerElement("pot39.pot39_3");
		pot54 = CameraControls.registerElement("pot54");
		pot54_1 = CameraControls.registerElement("pot54.pot54_1");
		pot54_2 = CameraControls.registerElement("pot54.pot54_2");
		pot54_3 = CameraControls.registerElement("pot54.pot54_3");
		pot57 = CameraControls.registerElement("pot57");
		pot57_1 = CameraControls.registerElement("pot57.pot57_1");
		pot57_2 = CameraControls.registerElement("pot57.pot57_2");
		pot57_3 = CameraControls.registerElement("pot57.pot57_3");
		pot57_4 = CameraControls.registerElement("pot57.pot57_4");
		pot47 = CameraControls.registerElement("pot47");
		pot47_1 = CameraControls.registerElement("pot47.pot47_1");
		pot47_2 = CameraControls.registerElement("pot47.pot47_2");
		pot47_3 = CameraControls.registerElement("pot47.pot47_3");
		pot58 = CameraControls.registerElement("pot58");
		pot58_1 = CameraControls.registerElement("pot58.pot58_1");
		pot58_2 = CameraControls.registerElement("pot58.pot58_2");
		pot58_3 = CameraControls.registerElement("pot58.pot58_3");
		pot7 = CameraControls.registerElement("pot7");
		pot7_1 = CameraControls.registerElement("pot7.pot7_1");
		pot7_2 = CameraControls.registerElement("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement("pot7.pot7_3");
		pot7_4 = CameraControls.registerElement("pot7.pot7_4");
		pot8 = CameraControls.registerElement("pot8");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot36 = CameraControls.registerElement("pot36");
		pot36_1 = CameraControls.registerElement("pot36.pot36_1");
		pot36_2 = CameraControls.registerElement("pot36.pot36_2");
		pot36_3 = CameraControls.registerElement("pot36.pot36_3");
		pot43 = CameraControls.registerElement("pot43");
		pot43_1 = CameraControls.registerElement("pot43.pot43_1");
		pot43_2 = CameraControls.registerElement("pot43.pot43_2");
		pot43_3 = CameraControls.registerElement("pot43.pot43_3");
		pot63 = CameraControls.registerElement("pot63");
		pot63_1 = CameraControls.registerElement("pot63.pot63_1");
		pot63_2 = CameraControls.registerElement("pot63.pot63_2");
		pot63_3 = CameraControls.registerElement("pot63.pot63_3");
		pot66 = CameraControls.registerElement("pot66");
		pot66_1 = CameraControls.registerElement("pot66.pot66_1");
		pot66_2 = CameraControls.registerElement("pot66.pot66_2");
		pot66_3 = CameraControls.registerElement("pot66.pot66_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");

		// The array phase has to come after every registerElement call. Each initializer reads the
		// fields' current values, so building an array earlier would fill it with the initial
		// nulls, and later assignments to the fields would not reach it.
		lockList = new Element[] {lock1, lock2, lock3, lock4};
		camActionPuzzleList = new Element[] {camActionPuzzle1, camActionPuzzle2};
		puzzle2RotatorList = new Element[] {puzzle2Rotator1, puzzle2Rotator2, puzzle2Rotator3, puzzle2Rotator4};
		pot8_List = new Element[] {pot8_1, pot8_2, pot8_3};
		// potList holds 19 parents in ascending numeric order 7, 8, 9, 10, 36, 39, 42, 43, 47, 48,
		// 50, 54, 57, 58, 63, 64, 66, 67, 81. For example, potList[10] is pot50 and potList[18] is
		// pot81.
		potList = new Element[] {pot7, pot8, pot9, pot10, pot36, pot39, pot42, pot43, pot47, pot48, pot50, pot54, pot57, pot58, pot63, pot64, pot66, pot67, pot81};
		puzzle2ButtonList = new Element[] {puzzle2Button1, puzzle2Button2, puzzle2Button3, puzzle2Button4, puzzle2Button5, puzzle2Button6, puzzle2Button7};
		puzzle1RotatorList = new Element[] {puzzle1Rotator1, puzzle1Rotator2, puzzle1Rotator3, puzzle1Rotator4};
		camHintList = new Element[] {camHint1, camHint2};
		pot43_List = new Element[] {pot43_1, pot43_2, pot43_3};
		// empCamHintList, leftDoorCubeList and rightDoorCubeList each hold a single entry, so only
		// index 0 is valid in them.
		empCamHintList = new Element[] {empCamHint1};
		// empPuzzleList[i] sits under snakeList[i + 1], because empPuzzle1 is registered under
		// snake2, empPuzzle2 under snake3 and empPuzzle3 under snake4; snake1 has no puzzle entry.
		empPuzzleList = new Element[] {empPuzzle1, empPuzzle2, empPuzzle3};
		leftDoorCubeList = new Element[] {leftDoorCube1};
		pot9_List = new Element[] {pot9_1, pot9_2, pot9_3, pot9_4};
		pot67_List = new Element[] {pot67_1, pot67_2, pot67_3};
		lastPuzzleButtonList = new Element[] {lastPuzzleButton1, lastPuzzleButton2, lastPuzzleButton3, lastPuzzleButton4, lastPuzzleButton5, lastPuzzleButton6, lastPuzzleButton7, lastPuzzleButton8};
		rotSymbPuzzleList = new Element[] {rotSymbPuzzle1, rotSymbPuzzle2, rotSymbPuzzle3, rotSymbPuzzle4};
		pot63_List = new Element[] {pot63_1, pot63_2, pot63_3};
		pot58_List = new Element[] {pot58_1, pot58_2, pot58_3};
		// laserSnakeList[i] sits under snakeList[i]: laserSnake1 is under snake1, and laserSnake2
		// and laserSnake3 are under snake2 and snake3. snake4 has no laser entry, so this array
		// has three entries where snakeList has four.
		laserSnakeList = new Element[] {laserSnake1, laserSnake2, laserSnake3};
		// somethingList follows the same index pairing as laserSnakeList: something1 to something3
		// are under snake1 to snake3, each through that snake's glava entry.
		somethingList = new Element[] {something1, something2, something3};
		pot66_List = new Element[] {pot66_1, pot66_2, pot66_3};
		// empSnakeList and snakeList both run 1 to 4, and snakeList[i] is registered under
		// empSnakeList[i].
		empSnakeList = new Element[] {empSnake1, empSnake2, empSnake3, empSnake4};
		pot42_List = new Element[] {pot42_1, pot42_2, pot42_3};
		pot51_List = new Element[] {pot51_1, pot51_2, pot51_3};
		puzzle3ButtonList = new Element[] {puzzle3Button1, puzzle3Button2, puzzle3Button3, puzzle3Button4, puzzle3Button5, puzzle3Button6, puzzle3Button7, puzzle3Button8, puzzle3Button9, puzzle3Button10, puzzle3Button11};
		empCamPuzzleList = new Element[] {empCamPuzzle1, empCamPuzzle2, empCamPuzzle3};
		noteList = new Element[] {note1, note2, note3};
		pot57_List = new Element[] {pot57_1, pot57_2, pot57_3, pot57_4};
		pot7_List = new Element[] {pot7_1, pot7_2, pot7_3, pot7_4};
		snakeList = new Element[] {snake1, snake2, snake3, snake4};
		hiderList = new Element[] {hider1, hider2, hider3};
		pot39_List = new Element[] {pot39_1, pot39_2, pot39_3};
		puzzle3RotatorList = new Element[] {puzzle3Rotator1, puzzle3Rotator2, puzzle3Rotator3, puzzle3Rotator4};
		pot48_List = new Element[] {pot48_1, pot48_2, pot48_3};
		// item_cubeList gathers cubes declared in two separate places into one ordering 1 to 8.
		// Its index is the cube number minus one.
		item_cubeList = new Element[] {item_cube1, item_cube2, item_cube3, item_cube4, item_cube5, item_cube6, item_cube7, item_cube8};
		pot54_List = new Element[] {pot54_1, pot54_2, pot54_3};
		camPuzzleList = new Element[] {camPuzzle1, camPuzzle2, camPuzzle3};
		empDoorCubeHolderList = new Element[] {empDoorCubeHolder1, empDoorCubeHolder2};
		lastPuzzleExtraSpotList = new Element[] {lastPuzzleExtraSpot1, lastPuzzleExtraSpot2, lastPuzzleExtraSpot3, lastPuzzleExtraSpot4, lastPuzzleExtraSpot5, lastPuzzleExtraSpot6};
		// cliffList starts at cliff2, so cliffList[0] is cliff2 and cliffList[1] is cliff3.
		cliffList = new Element[] {cliff2, cliff3};
		// receiverList[i] sits under snakeList[i + 1]: receiver1 is under snake2, receiver2 under
		// snake3 and receiver3 under snake4. With empPuzzleList and glavaList, this array shares
		// the one-step offset from snakeList.
		receiverList = new Element[] {receiver1, receiver2, receiver3};
		pot64_List = new Element[] {pot64_1, pot64_2, pot64_3};
		rightDoorCubeList = new Element[] {rightDoorCube2};
		pot10_List = new Element[] {pot10_1, pot10_2, pot10_3};
		puzzleLastLockerList = new Element[] {puzzleLastLocker1, puzzleLastLocker2, puzzleLastLocker3, puzzleLastLocker4};
		puzzle1ButtonList = new Element[] {puzzle1Button1, puzzle1Button2, puzzle1Button3, puzzle1Button4, puzzle1Button5, puzzle1Button6, puzzle1Button7, puzzle1Button8};
		pot47_List = new Element[] {pot47_1, pot47_2, pot47_3};
		// glavaList[i] is also under snakeList[i + 1]: glava2 is under snake2, glava3 under snake3
		// and glava4 under snake4.
		glavaList = new Element[] {glava2, glava3, glava4};
		rdoorList = new Element[] {rdoor1, rdoor2};
		// lastPuzzlePlacerHolderList, with nine entries, is the largest array built from
		// lastPuzzleHolder's children. lastPuzzleExtraSpotList has six and empDoorCubeHolderList
		// has two.
		lastPuzzlePlacerHolderList = new Element[] {lastPuzzlePlacerHolder1, lastPuzzlePlacerHolder2, lastPuzzlePlacerHolder3, lastPuzzlePlacerHolder4, lastPuzzlePlacerHolder5, lastPuzzlePlacerHolder6, lastPuzzlePlacerHolder7, lastPuzzlePlacerHolder8, lastPuzzlePlacerHolder9};
		pot81_List = new Element[] {pot81_1, pot81_2, pot81_3};
		pot36_List = new Element[] {pot36_1, pot36_2, pot36_3};

	}
}
