/// <summary>
/// Fills a large set of public static Element fields by passing a name, or a dot-separated path, to
/// CameraControls.registerElement and storing what each call returns. It then copies related fields
/// into Element arrays so other code can walk them by index. Everything happens inside initLevel:
/// all registrations run first, in a fixed order, and all arrays are built afterwards from the
/// stored values. Every member is static and public, so any code that reads these fields or arrays
/// depends on initLevel having run first.
/// </summary>
public class LevelBase22 : LevelBase
{
	/// <summary>
	/// These three are registered with plain names that have no parent segment, unlike the other
	/// numbered pot children further down, which use a "potN.potN_k" path. They are declared and
	/// registered in the order 3, 2, 1, but pot55_List stores them as 1, 2, 3, so pot55_List[0] is
	/// pot55_1.
	/// </summary>
	public static Element pot55_3;
	public static Element pot55_2;
	public static Element pot55_1;
	/// <summary>
	/// note1 and note2, together with note3, make up noteList in that order. note3Lid is never
	/// placed in any array, so code that walks noteList sees three entries and no lid.
	/// </summary>
	public static Element note1;
	public static Element note2;
	/// <summary>
	/// Only portalKeyLid2 is copied into portalKeyLidList. portalKeyLid is registered but reachable
	/// only through this field, so a loop over portalKeyLidList runs once and never touches it.
	/// </summary>
	public static Element portalKeyLid2;
	public static Element portalKeyLid;
	/// <summary>
	/// Each field from here down to camRightTempleUpstairsMiddle gets its value from a registration
	/// whose string is its own name with no dots. The exception is camRightTempleUpstairsMiddle
	/// itself, whose path passes through empCameraTopRotate.
	/// </summary>
	public static Element rightUpHelpZoom;
	public static Element camTopTempleHelp;
	public static Element placeholderForDoorBlockerLeft;
	public static Element blockerTop;
	public static Element camPortalFinish;
	public static Element doorHideWaterfall;
	public static Element camRightDoorAction;
	public static Element Plane;
	public static Element topLeverSaveArea;
	public static Element camPortalDoorAction;
	public static Element rightTempleLeverZoom;
	/// <summary>
	/// This is the only entry in camTopTempleViaList. The list therefore has length 1, and index 0
	/// is the only valid index.
	/// </summary>
	public static Element camTopTempleVia1;
	public static Element camTopTempleDoorInside;
	public static Element topTempleColumnZoom;
	/// <summary>
	/// camRightTempleUpstairsMiddle is registered under the path
	/// "empCameraTopRotate.camRightTempleUpstairsMiddle". The empCameraTopRotate registration runs
	/// on the line just before that one.
	/// </summary>
	public static Element empCameraTopRotate;
	public static Element camRightTempleUpstairsMiddle;
	/// <summary>
	/// This block declares four rotator pairs and four part pairs for the right temple top puzzle
	/// in a mixed order (4, 4, 2, 2, 3, 3, 1, 1). The four arrays built from them list the entries
	/// as 1, 2, 3, 4. Index i of each emp list lines up with index i of the matching non-emp list,
	/// whose path begins with that emp name.
	/// </summary>
	public static Element empRightTempleTopPuzzleRotator4;
	public static Element rightTempleTopPuzzleRotator4;
	public static Element empRightTempleTopPuzzlePart4;
	public static Element rightTempleTopPuzzlePart4;
	public static Element empRightTempleTopPuzzlePart2;
	public static Element rightTempleTopPuzzlePart2;
	public static Element empRightTempleTopPuzzleRotator2;
	public static Element rightTempleTopPuzzleRotator2;
	public static Element empRightTempleTopPuzzleRotator3;
	public static Element rightTempleTopPuzzleRotator3;
	public static Element empRightTempleTopPuzzlePart3;
	public static Element rightTempleTopPuzzlePart3;
	public static Element empRightTempleTopPuzzlePart1;
	public static Element rightTempleTopPuzzlePart1;
	public static Element empRightTempleTopPuzzleRotator1;
	public static Element rightTempleTopPuzzleRotator1;
	/// <summary>
	/// camActionLeftTemple1, camLeftTemple180 and camLeftTempleVia1 each fill a one-entry array:
	/// camActionLeftTempleList, camLeftTempleList and camLeftTempleViaList. camLeftTempleVia,
	/// declared further down without a number, is in none of them.
	/// </summary>
	public static Element camActionLeftTemple1;
	public static Element camLeftTemple180;
	public static Element camLeftTempleVia1;
	public static Element camRightTempleDownstairsPuzzleRoomHintVia;
	/// <summary>
	/// These four fields form one registration chain, each path one segment longer than the last:
	/// cover wrapper, cover, button wrapper, button. The deepest path has four segments.
	/// </summary>
	public static Element empRightFrontCover;
	public static Element rightFrontCover;
	public static Element empRightFrontButton;
	public static Element rightFrontButton;
	/// <summary>
	/// This is the only entry in camRightTempleDownstairsPuzzle1ViaList.
	/// </summary>
	public static Element camRightTempleDownstairsPuzzle1Via1;
	public static Element camLeftTempleVia;
	/// <summary>
	/// These fields form the same four-level chain as the right front cover group: wrapper, cover,
	/// button wrapper, button. Each one is registered under the full path of the one before it.
	/// </summary>
	public static Element empRightCover;
	public static Element rightCover;
	public static Element empRightButton;
	public static Element rightButton;
	/// <summary>
	/// Rotator parts and parts for the right temple first puzzle are declared 3, 3, 2, 2, 1, 1. The
	/// four arrays built from them store entries 1, 2, 3 at indexes 0, 1, 2.
	/// </summary>
	public static Element empRightTemplePuzzle1RotatorPart3;
	public static Element rightTemplePuzzle1RotatorPart3;
	public static Element empRightTemplePuzzle1Part3;
	public static Element rightTemplePuzzle1Part3;
	public static Element empRightTemplePuzzle1RotatorPart2;
	public static Element rightTemplePuzzle1RotatorPart2;
	public static Element empRightTemplePuzzle1Part2;
	public static Element rightTemplePuzzle1Part2;
	public static Element empRightTemplePuzzle1Part1;
	public static Element rightTemplePuzzle1Part1;
	public static Element empRightTemplePuzzle1RotatorPart1;
	public static Element rightTemplePuzzle1RotatorPart1;
	public static Element Cylinder;
	/// <summary>
	/// The three left temple first-puzzle pieces are declared in the order 3, 2, 1.
	/// empLeftTemplePuzzle1PieceList and leftTemplePuzzle1PieceList both store them as 1, 2, 3, so
	/// index i in one array matches index i in the other.
	/// </summary>
	public static Element empLeftTemplePuzzle1Piece3;
	public static Element leftTemplePuzzle1Piece3;
	public static Element empLeftTemplePuzzle1Piece2;
	public static Element leftTemplePuzzle1Piece2;
	public static Element empLeftTemplePuzzle1Piece1;
	public static Element leftTemplePuzzle1Piece1;
	/// <summary>
	/// keyPosition is registered with a plain name. key1, by contrast, is registered under the key
	/// rising element path, and key1 alone fills keyList.
	/// </summary>
	public static Element keyPosition;
	/// <summary>
	/// This chain is three levels deep at key1. It reaches four levels at pot43's children, whose
	/// paths run through leftTempleKeyRisingElement and then pot43.
	/// </summary>
	public static Element empLeftTempleKeyRisingElement;
	public static Element leftTempleKeyRisingElement;
	public static Element key1;
	/// <summary>
	/// pot43 is the only pot parent registered under a longer path rather than a plain name. It
	/// still sits in potList, in position 7 counting from 0, between pot39 and pot45.
	/// </summary>
	public static Element pot43;
	public static Element pot43_1;
	public static Element pot43_2;
	public static Element pot43_3;
	/// <summary>
	/// camRightStairsMiddle1 alone fills camRightStairsMiddleList. The unnumbered
	/// camRightStairsMiddle is registered separately and is not in the list.
	/// </summary>
	public static Element camRightStairsMiddle1;
	/// <summary>
	/// The left cover chain has the same four-level shape as the right cover chains. Its paths
	/// start with "empLeftCover".
	/// </summary>
	public static Element empLeftCover;
	public static Element leftCover;
	public static Element empLeftButton;
	public static Element leftButton;
	public static Element camPortalVia;
	/// <summary>
	/// camLeftStairsMiddleList holds camLeftStairsMiddle1 at index 0 and camLeftStairsMiddle2 at
	/// index 1, even though they are declared 2 then 1. The unnumbered camLeftStairsMiddle is not
	/// in that list.
	/// </summary>
	public static Element camLeftStairsMiddle2;
	public static Element camLeftStairsMiddle1;
	public static Element rightTempleBottomPuzzleRoomPuzzleZoom;
	public static Element rightTempleBottomPuzzleRoomHintZoom;
	public static Element camShowUnlockPortal;
	public static Element camRightTempleDownstairsPuzzleRoomHint;
	/// <summary>
	/// Three registrations nest here. The camera field camRightTempleDownstairsPuzzleRoomRotating
	/// is registered under the path of rightTemplePuzzle2Rotating, which is itself registered under
	/// empRightTemplePuzzle2Rotating.
	/// </summary>
	public static Element empRightTemplePuzzle2Rotating;
	public static Element rightTemplePuzzle2Rotating;
	public static Element camRightTempleDownstairsPuzzleRoomRotating;
	public static Element camRightTempleDownstairsPuzzleRoomBorder;
	/// <summary>
	/// Puzzle room entry 5 is declared apart from the others, which come later in the order 3, 2,
	/// 1, 6, 4. Both puzzle room arrays still list them as 1 through 6, so index 4 holds entry 5.
	/// </summary>
	public static Element empRightTemplePuzzleRoomPuzzle5;
	public static Element rightTemplePuzzleRoomPuzzle5;
	/// <summary>
	/// Each unblock field is registered under the path of its emp counterpart, for example
	/// "empWaterWheelUnblockRight.waterWheelUnblockRight".
	/// </summary>
	public static Element empWaterWheelUnblockRight;
	public static Element waterWheelUnblockRight;
	public static Element empWaterWheelUnblockLeft;
	public static Element waterWheelUnblockLeft;
	public static Element camUnblockWheel;
	public static Element Cube;
	/// <summary>
	/// These left temple second-puzzle fields feed four two-entry arrays. Every array stores part
	/// or rotator 1 at index 0 and 2 at index 1.
	/// </summary>
	public static Element empLeftTemplePuzzle2RotatorPart1;
	public static Element leftTemplePuzzle2RotatorPart1;
	public static Element empLeftTemplePuzzle2RotatorPart2;
	public static Element leftTemplePuzzle2RotatorPart2;
	public static Element empLeftTemplePuzzle2Part2;
	public static Element leftTemplePuzzle2Part2;
	public static Element Empty;
	/// <summary>
	/// Neither of these two emp fields has any field registered under its path.
	/// </summary>
	public static Element empWaterfallBarrier;
	public static Element empRightTempleButtonCoverUpstairs;
	/// <summary>
	/// rightTempleHandleWaterfall and waterfallStartLever are both registered one level below
	/// empWaterfallStartLever, as siblings rather than as a chain.
	/// </summary>
	public static Element empWaterfallStartLever;
	public static Element rightTempleHandleWaterfall;
	public static Element waterfallStartLever;
	public static Element rightTempleUpstairsDoorInsideZoom;
	public static Element camRightTempleUpstairsInsideWaterfallRoom;
	public static Element camRightTempleUpstairsEntrance;
	public static Element rightTempleBottomPuzzleOneZoom;
	public static Element camRightTempleDownstairsPuzzle1;
	/// <summary>
	/// The button wrapper here is named empFrontLeftButton, which puts the words in a different
	/// order from empLeftFrontCover. Its path string uses the same spelling as the field.
	/// </summary>
	public static Element empLeftFrontCover;
	public static Element leftFrontCover;
	public static Element empFrontLeftButton;
	public static Element frontLeftButton;
	public static Element empLeftTemplePuzzle2Part1;
	public static Element leftTemplePuzzle2Part1;
	public static Element camLeftTempleInsideBackRoom;
	/// <summary>
	/// Puzzle room pairs 3, 2, 1, 6 and 4 are declared in that order. Each non-emp entry is
	/// registered under the path of its emp partner.
	/// </summary>
	public static Element empRightTemplePuzzleRoomPuzzle3;
	public static Element rightTemplePuzzleRoomPuzzle3;
	public static Element empRightTemplePuzzleRoomPuzzle2;
	public static Element rightTemplePuzzleRoomPuzzle2;
	public static Element empRightTemplePuzzleRoomPuzzle1;
	public static Element rightTemplePuzzleRoomPuzzle1;
	public static Element empRightTemplePuzzleRoomPuzzle6;
	public static Element rightTemplePuzzleRoomPuzzle6;
	public static Element empRightTemplePuzzleRoomPuzzle4;
	public static Element rightTemplePuzzleRoomPuzzle4;
	public static Element rightTempleBottomPuzzleRoomZoom;
	public static Element rightTempleBottomDoorGoInsideZoom;
	public static Element camRightTempleDownstairsInsideMainRoom;
	public static Element waterWheelPuzzleColumnZoom;
	/// <summary>
	/// Emp entries 16, 8, 7 and 15 come first, and no child is registered under their paths. The
	/// other twelve emp entries each have a child registered beneath them.
	/// </summary>
	public static Element empWaterWheelPuzzle16;
	public static Element empWaterWheelPuzzle8;
	public static Element empWaterWheelPuzzle7;
	public static Element empWaterWheelPuzzle15;
	public static Element empWaterWheelPuzzle14;
	public static Element waterWheelPuzzle14;
	public static Element empWaterWheelPuzzle6;
	public static Element waterWheelPuzzle6;
	public static Element empWaterWheelPuzzle5;
	public static Element waterWheelPuzzle5;
	public static Element empWaterWheelPuzzle13;
	public static Element waterWheelPuzzle13;
	public static Element empWaterWheelPuzzle12;
	public static Element waterWheelPuzzle12;
	public static Element empWaterWheelPuzzle4;
	public static Element waterWheelPuzzle4;
	public static Element empWaterWheelPuzzle3;
	public static Element waterWheelPuzzle3;
	public static Element empWaterWheelPuzzle11;
	public static Element waterWheelPuzzle11;
	public static Element empWaterWheelPuzzle10;
	public static Element waterWheelPuzzle10;
	public static Element empWaterWheelPuzzle2;
	public static Element waterWheelPuzzle2;
	public static Element empWaterWheelPuzzle1;
	public static Element waterWheelPuzzle1;
	public static Element empWaterWheelPuzzle9;
	public static Element waterWheelPuzzle9;
	public static Element camWaterWheelPuzzle;
	public static Element camRightTempleDownstairsDoor;
	public static Element rightTempleOutsideTopDoorZoom;
	public static Element rightTempleOutsideStairsZoom;
	public static Element leftTempleInsideBoxKeyZoom;
	public static Element leftTempleInsidePuzzleTwoZoom;
	public static Element leftTempleInsidePuzzleOneZoom;
	public static Element leftTempleInsideWaterWheelZoom;
	public static Element leftTempleGoInsideZoom;
	/// <summary>
	/// The string for camLeftTempleInsideFisrtPuzzle is spelled exactly like the field, as every
	/// registration string here matches its field or ends with it.
	/// </summary>
	public static Element camLeftTempleInsideWheelButton;
	public static Element camLeftTempleInsideKeyBox;
	public static Element camLeftTempleInsideFisrtPuzzle;
	public static Element camLeftTempleInsideEntranceDownstairs;
	public static Element camLeftTempleDownstairsDoor;
	public static Element rightTempleBottomDoorOutsideZoom;
	public static Element camRightTempleUpstairsCliff;
	public static Element camRightStairsMiddle;
	public static Element portalZoom;
	public static Element camPortal;
	public static Element camLeftTempleUpstairsCliff;
	public static Element camLeftStairsMiddle;
	public static Element leftTempleOutsideStairsZoom;
	public static Element leftTempleBottomDoorOutsideZoom;
	public static Element camLeftOutsideCrossing;
	public static Element camRightOutsideCrossing;
	public static Element startleftZoom;
	public static Element camMain;
	/// <summary>
	/// empPlankFalling is registered with a plain name, and nothing is registered beneath it.
	/// </summary>
	public static Element empPlankFalling;
	/// <summary>
	/// The water wheel and the four doors each follow the emp-wrapper-then-child pattern: the child
	/// path is the wrapper name, a dot, then the child name.
	/// </summary>
	public static Element empWaterWheel;
	public static Element waterWheel;
	public static Element empRightTempleUpstairsWaterfallDoor;
	public static Element rightTempleUpstairsWaterfallDoor;
	public static Element empRightTempleUpDoor;
	public static Element rightTempleUpDoor;
	public static Element empLeftTempleUpDoor;
	public static Element leftTempleUpDoor;
	public static Element empLeftTempleBottomDoor;
	public static Element leftTempleBottomDoor;
	public static Element waterNorth;
	public static Element waterSouth;
	public static Element empRightTempleBottomDoor;
	public static Element rightTempleBottomDoor;
	public static Element startrightZoom;
	public static Element Portal;
	public static Element portalKeyHit;
	/// <summary>
	/// prednji and zadnji are registered under exactly those names.
	/// </summary>
	public static Element prednji;
	public static Element zadnji;
	/// <summary>
	/// Every pot parent from here on except pot43 is registered with a plain name. Its children use
	/// "potN.potN_k". pot9, pot6, pot57 and pot7 have four children each; pot10, pot39, pot54,
	/// pot45, pot8 and pot36 have three.
	/// </summary>
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	public static Element pot39;
	public static Element pot39_1;
	public static Element pot39_2;
	public static Element pot39_3;
	public static Element pot54;
	public static Element pot54_1;
	public static Element pot54_2;
	public static Element pot54_3;
	public static Element pot45;
	public static Element pot45_1;
	public static Element pot45_2;
	public static Element pot45_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element pot57;
	public static Element pot57_1;
	public static Element pot57_2;
	public static Element pot57_3;
	public static Element pot57_4;
	public static Element pot7;
	public static Element pot7_1;
	public static Element pot7_2;
	public static Element pot7_3;
	public static Element pot7_4;
	public static Element pot8;
	public static Element pot8_1;
	public static Element pot8_2;
	public static Element pot8_3;
	public static Element pot36;
	public static Element pot36_1;
	public static Element pot36_2;
	public static Element pot36_3;
	/// <summary>
	/// These five fields are the last ones registered, all with plain names.
	/// </summary>
	public static Element item_portalKey;
	public static Element item_portalKeyPlaced;
	public static Element note3;
	public static Element note3Lid;
	public static Element rightTempleTopDoorKeyPlacePosition;
	/// <summary>
	/// Every array field stays null until initLevel assigns it. A read before that call throws a
	/// NullReferenceException when indexed or measured.
	/// </summary>
	public static Element[] empRightTemplePuzzleRoomPuzzleList;
	public static Element[] pot54_List;
	public static Element[] portalKeyLidList;
	public static Element[] rightTemplePuzzle1PartList;
	public static Element[] pot9_List;
	public static Element[] pot8_List;
	public static Element[] camLeftStairsMiddleList;
	public static Element[] rightTemplePuzzleRoomPuzzleList;
	public static Element[] empLeftTemplePuzzle2PartList;
	public static Element[] empLeftTemplePuzzle1PieceList;
	public static Element[] camTopTempleViaList;
	public static Element[] rightTempleTopPuzzleRotatorList;
	public static Element[] empWaterWheelPuzzleList;
	public static Element[] pot36_List;
	public static Element[] pot10_List;
	public static Element[] pot57_List;
	public static Element[] pot43_List;
	public static Element[] leftTemplePuzzle2RotatorPartList;
	public static Element[] camLeftTempleViaList;
	public static Element[] camRightTempleDownstairsPuzzle1ViaList;
	public static Element[] rightTemplePuzzle1RotatorPartList;
	public static Element[] rightTempleTopPuzzlePartList;
	public static Element[] empRightTempleTopPuzzleRotatorList;
	/// <summary>
	/// potList holds the eleven pot parents in ascending numeric order: 6, 7, 8, 9, 10, 36, 39, 43,
	/// 45, 54, 57. It holds no pot55 parent.
	/// </summary>
	public static Element[] potList;
	/// <summary>
	/// waterWheelPuzzleList has twelve entries and empWaterWheelPuzzleList has sixteen, so their
	/// indexes do not line up.
	/// </summary>
	public static Element[] waterWheelPuzzleList;
	public static Element[] empRightTemplePuzzle1RotatorPartList;
	public static Element[] noteList;
	public static Element[] empRightTempleTopPuzzlePartList;
	public static Element[] pot7_List;
	public static Element[] leftTemplePuzzle1PieceList;
	public static Element[] pot6_List;
	public static Element[] camRightTempleDownstairsPuzzleList;
	public static Element[] camLeftTempleList;
	public static Element[] empRightTemplePuzzle1PartList;
	public static Element[] leftTemplePuzzle2PartList;
	public static Element[] empLeftTemplePuzzle2RotatorPartList;
	public static Element[] pot55_List;
	public static Element[] pot45_List;
	public static Element[] keyList;
	public static Element[] camActionLeftTempleList;
	public static Element[] pot39_List;
	public static Element[] camRightStairsMiddleList;

	/// <summary>
	/// initLevel assigns every static field declared above, then builds the arrays. Calling it
	/// again reruns every registration and replaces each array with a new one built from the new
	/// values.
	/// </summary>
	public static void initLevel()
	{
		// Registration follows the declaration order. Every dotted path is registered after the
		// shorter path it extends.
		pot55_3 = CameraControls.registerElement("pot55_3");
		pot55_2 = CameraControls.registerElement("pot55_2");
		pot55_1 = CameraControls.registerElement("pot55_1");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		portalKeyLid2 = CameraControls.registerElement("portalKeyLid2");
		portalKeyLid = CameraControls.registerElement("portalKeyLid");
		rightUpHelpZoom = CameraControls.registerElement("rightUpHelpZoom");
		camTopTempleHelp = CameraControls.registerElement("camTopTempleHelp");
		placeholderForDoorBlockerLeft = CameraControls.registerElement("placeholderForDoorBlockerLeft");
		blockerTop = CameraControls.registerElement("blockerTop");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		doorHideWaterfall = CameraControls.registerElement("doorHideWaterfall");
		camRightDoorAction = CameraControls.registerElement("camRightDoorAction");
		Plane = CameraControls.registerElement("Plane");
		topLeverSaveArea = CameraControls.registerElement("topLeverSaveArea");
		camPortalDoorAction = CameraControls.registerElement("camPortalDoorAction");
		rightTempleLeverZoom = CameraControls.registerElement("rightTempleLeverZoom");
		camTopTempleVia1 = CameraControls.registerElement("camTopTempleVia1");
		camTopTempleDoorInside = CameraControls.registerElement("camTopTempleDoorInside");
		topTempleColumnZoom = CameraControls.registerElement("topTempleColumnZoom");
		empCameraTopRotate = CameraControls.registerElement("empCameraTopRotate");
		// This is the first dotted path. "empCameraTopRotate.camRightTempleUpstairsMiddle" extends
		// the name registered on the line above.
		camRightTempleUpstairsMiddle = CameraControls.registerElement("empCameraTopRotate.camRightTempleUpstairsMiddle");
		empRightTempleTopPuzzleRotator4 = CameraControls.registerElement("empRightTempleTopPuzzleRotator4");
		rightTempleTopPuzzleRotator4 = CameraControls.registerElement("empRightTempleTopPuzzleRotator4.rightTempleTopPuzzleRotator4");
		empRightTempleTopPuzzlePart4 = CameraControls.registerElement("empRightTempleTopPuzzlePart4");
		rightTempleTopPuzzlePart4 = CameraControls.registerElement("empRightTempleTopPuzzlePart4.rightTempleTopPuzzlePart4");
		empRightTempleTopPuzzlePart2 = CameraControls.registerElement("empRightTempleTopPuzzlePart2");
		rightTempleTopPuzzlePart2 = CameraControls.registerElement("empRightTempleTopPuzzlePart2.rightTempleTopPuzzlePart2");
		empRightTempleTopPuzzleRotator2 = CameraControls.registerElement("empRightTempleTopPuzzleRotator2");
		rightTempleTopPuzzleRotator2 = CameraControls.registerElement("empRightTempleTopPuzzleRotator2.rightTempleTopPuzzleRotator2");
		empRightTempleTopPuzzleRotator3 = CameraControls.registerElement("empRightTempleTopPuzzleRotator3");
		rightTempleTopPuzzleRotator3 = CameraControls.registerElement("empRightTempleTopPuzzleRotator3.rightTempleTopPuzzleRotator3");
		empRightTempleTopPuzzlePart3 = CameraControls.registerElement("empRightTempleTopPuzzlePart3");
		rightTempleTopPuzzlePart3 = CameraControls.registerElement("empRightTempleTopPuzzlePart3.rightTempleTopPuzzlePart3");
		empRightTempleTopPuzzlePart1 = CameraControls.registerElement("empRightTempleTopPuzzlePart1");
		rightTempleTopPuzzlePart1 = CameraControls.registerElement("empRightTempleTopPuzzlePart1.rightTempleTopPuzzlePart1");
		empRightTempleTopPuzzleRotator1 = CameraControls.registerElement("empRightTempleTopPuzzleRotator1");
		rightTempleTopPuzzleRotator1 = CameraControls.registerElement("empRightTempleTopPuzzleRotator1.rightTempleTopPuzzleRotator1");
		camActionLeftTemple1 = CameraControls.registerElement("camActionLeftTemple1");
		camLeftTemple180 = CameraControls.registerElement("camLeftTemple180");
		camLeftTempleVia1 = CameraControls.registerElement("camLeftTempleVia1");
		camRightTempleDownstairsPuzzleRoomHintVia = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomHintVia");
		empRightFrontCover = CameraControls.registerElement("empRightFrontCover");
		rightFrontCover = CameraControls.registerElement("empRightFrontCover.rightFrontCover");
		// This path adds a third segment to the two already registered for the right front cover.
		// The next line adds a fourth.
		empRightFrontButton = CameraControls.registerElement("empRightFrontCover.rightFrontCover.empRightFrontButton");
		rightFrontButton = CameraControls.registerElement("empRightFrontCover.rightFrontCover.empRightFrontButton.rightFrontButton");
		camRightTempleDownstairsPuzzle1Via1 = CameraControls.registerElement("camRightTempleDownstairsPuzzle1Via1");
		camLeftTempleVia = CameraControls.registerElement("camLeftTempleVia");
		empRightCover = CameraControls.registerElement("empRightCover");
		rightCover = CameraControls.registerElement("empRightCover.rightCover");
		empRightButton = CameraControls.registerElement("empRightCover.rightCover.empRightButton");
		rightButton = CameraControls.registerElement("empRightCover.rightCover.empRightButton.rightButton");
		empRightTemplePuzzle1RotatorPart3 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart3");
		rightTemplePuzzle1RotatorPart3 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart3.rightTemplePuzzle1RotatorPart3");
		empRightTemplePuzzle1Part3 = CameraControls.registerElement("empRightTemplePuzzle1Part3");
		rightTemplePuzzle1Part3 = CameraControls.registerElement("empRightTemplePuzzle1Part3.rightTemplePuzzle1Part3");
		empRightTemplePuzzle1RotatorPart2 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart2");
		rightTemplePuzzle1RotatorPart2 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart2.rightTemplePuzzle1RotatorPart2");
		empRightTemplePuzzle1Part2 = CameraControls.registerElement("empRightTemplePuzzle1Part2");
		rightTemplePuzzle1Part2 = CameraControls.registerElement("empRightTemplePuzzle1Part2.rightTemplePuzzle1Part2");
		empRightTemplePuzzle1Part1 = CameraControls.registerElement("empRightTemplePuzzle1Part1");
		rightTemplePuzzle1Part1 = CameraControls.registerElement("empRightTemplePuzzle1Part1.rightTemplePuzzle1Part1");
		empRightTemplePuzzle1RotatorPart1 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart1");
		rightTemplePuzzle1RotatorPart1 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart1.rightTemplePuzzle1RotatorPart1");
		Cylinder = CameraControls.registerElement("Cylinder");
		empLeftTemplePuzzle1Piece3 = CameraControls.registerElement("empLeftTemplePuzzle1Piece3");
		leftTemplePuzzle1Piece3 = CameraControls.registerElement("empLeftTemplePuzzle1Piece3.leftTemplePuzzle1Piece3");
		empLeftTemplePuzzle1Piece2 = CameraControls.registerElement("empLeftTemplePuzzle1Piece2");
		leftTemplePuzzle1Piece2 = CameraControls.registerElement("empLeftTemplePuzzle1Piece2.leftTemplePuzzle1Piece2");
		empLeftTemplePuzzle1Piece1 = CameraControls.registerElement("empLeftTemplePuzzle1Piece1");
		leftTemplePuzzle1Piece1 = CameraControls.registerElement("empLeftTemplePuzzle1Piece1.leftTemplePuzzle1Piece1");
		keyPosition = CameraControls.registerElement("keyPosition");
		empLeftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement");
		leftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement");
		// key1's path is the leftTempleKeyRisingElement path plus ".key1". pot43 on the next line
		// extends the same prefix.
		key1 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.key1");
		pot43 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43");
		pot43_1 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_1");
		pot43_2 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_2");
		pot43_3 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_3");
		camRightStairsMiddle1 = CameraControls.registerElement("camRightStairsMiddle1");
		empLeftCover = CameraControls.registerElement("empLeftCover");
		leftCover = CameraControls.registerElement("empLeftCover.leftCover");
		empLeftButton = CameraControls.registerElement("empLeftCover.leftCover.empLeftButton");
		leftButton = CameraControls.registerElement("empLeftCover.leftCover.empLeftButton.leftButton");
		camPortalVia = CameraControls.registerElement("camPortalVia");
		camLeftStairsMiddle2 = CameraControls.registerElement("camLeftStairsMiddle2");
		camLeftStairsMiddle1 = CameraControls.registerElement("camLeftStairsMiddle1");
		rightTempleBottomPuzzleRoomPuzzleZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomPuzzleZoom");
		rightTempleBottomPuzzleRoomHintZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomHintZoom");
		camShowUnlockPortal = CameraControls.registerElement("camShowUnlockPortal");
		camRightTempleDownstairsPuzzleRoomHint = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomHint");
		empRightTemplePuzzle2Rotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating");
		rightTemplePuzzle2Rotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating.rightTemplePuzzle2Rotating");
		// This is the longest camera path: two registered segments plus the camera's own name.
		camRightTempleDownstairsPuzzleRoomRotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating.rightTemplePuzzle2Rotating.camRightTempleDownstairsPuzzleRoomRotating");
		camRightTempleDownstairsPuzzleRoomBorder = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomBorder");
		empRightTemplePuzzleRoomPuzzle5 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle5");
		rightTemplePuzzleRoomPuzzle5 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle5.rightTemplePuzzleRoomPuzzle5");
		empWaterWheelUnblockRight = CameraControls.registerElement("empWaterWheelUnblockRight");
		waterWheelUnblockRight = CameraControls.registerElement("empWaterWheelUnblockRight.waterWheelUnblockRight");
		empWaterWheelUnblockLeft = CameraControls.registerElement("empWaterWheelUnblockLeft");
		waterWheelUnblockLeft = CameraControls.registerElement("empWaterWheelUnblockLeft.waterWheelUnblockLeft");
		camUnblockWheel = CameraControls.registerElement("camUnblockWheel");
		Cube = CameraControls.registerElement("Cube");
		empLeftTemplePuzzle2RotatorPart1 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart1");
		leftTemplePuzzle2RotatorPart1 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart1.leftTemplePuzzle2RotatorPart1");
		empLeftTemplePuzzle2RotatorPart2 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart2");
		leftTemplePuzzle2RotatorPart2 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart2.leftTemplePuzzle2RotatorPart2");
		empLeftTemplePuzzle2Part2 = CameraControls.registerElement("empLeftTemplePuzzle2Part2");
		leftTemplePuzzle2Part2 = CameraControls.registerElement("empLeftTemplePuzzle2Part2.leftTemplePuzzle2Part2");
		Empty = CameraControls.registerElement("Empty");
		empWaterfallBarrier = CameraControls.registerElement("empWaterfallBarrier");
		empRightTempleButtonCoverUpstairs = CameraControls.registerElement("empRightTempleButtonCoverUpstairs");
		empWaterfallStartLever = CameraControls.registerElement("empWaterfallStartLever");
		rightTempleHandleWaterfall = CameraControls.registerElement("empWaterfallStartLever.rightTempleHandleWaterfall");
		// This shares its parent path with the line above, so two children sit directly under
		// empWaterfallStartLever.
		waterfallStartLever = CameraControls.registerElement("empWaterfallStartLever.waterfallStartLever");
		rightTempleUpstairsDoorInsideZoom = CameraControls.registerElement("rightTempleUpstairsDoorInsideZoom");
		camRightTempleUpstairsInsideWaterfallRoom = CameraControls.registerElement("camRightTempleUpstairsInsideWaterfallRoom");
		camRightTempleUpstairsEntrance = CameraControls.registerElement("camRightTempleUpstairsEntrance");
		rightTempleBottomPuzzleOneZoom = CameraControls.registerElement("rightTempleBottomPuzzleOneZoom");
		camRightTempleDownstairsPuzzle1 = CameraControls.registerElement("camRightTempleDownstairsPuzzle1");
		empLeftFrontCover = CameraControls.registerElement("empLeftFrontCover");
		leftFrontCover = CameraControls.registerElement("empLeftFrontCover.leftFrontCover");
		empFrontLeftButton = CameraControls.registerElement("empLeftFrontCover.leftFrontCover.empFrontLeftButton");
		frontLeftButton = CameraControls.registerElement("empLeftFrontCover.leftFrontCover.empFrontLeftButton.frontLeftButton");
		empLeftTemplePuzzle2Part1 = CameraControls.registerElement("empLeftTemplePuzzle2Part1");
		leftTemplePuzzle2Part1 = CameraControls.registerElement("empLeftTemplePuzzle2Part1.leftTemplePuzzle2Part1");
		camLeftTempleInsideBackRoom = CameraControls.registerElement("camLeftTempleInsideBackRoom");
		empRightTemplePuzzleRoomPuzzle3 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle3");
		rightTemplePuzzleRoomPuzzle3 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle3.rightTemplePuzzleRoomPuzzle3");
		empRightTemplePuzzleRoomPuzzle2 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle2");
		rightTemplePuzzleRoomPuzzle2 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle2.rightTemplePuzzleRoomPuzzle2");
		empRightTemplePuzzleRoomPuzzle1 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle1");
		rightTemplePuzzleRoomPuzzle1 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle1.rightTemplePuzzleRoomPuzzle1");
		empRightTemplePuzzleRoomPuzzle6 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle6");
		rightTemplePuzzleRoomPuzzle6 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle6.rightTemplePuzzleRoomPuzzle6");
		empRightTemplePuzzleRoomPuzzle4 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle4");
		rightTemplePuzzleRoomPuzzle4 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle4.rightTemplePuzzleRoomPuzzle4");
		rightTempleBottomPuzzleRoomZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomZoom");
		rightTempleBottomDoorGoInsideZoom = CameraControls.registerElement("rightTempleBottomDoorGoInsideZoom");
		camRightTempleDownstairsInsideMainRoom = CameraControls.registerElement("camRightTempleDownstairsInsideMainRoom");
		waterWheelPuzzleColumnZoom = CameraControls.registerElement("waterWheelPuzzleColumnZoom");
		// These four emp registrations have no matching child line. Numbers 14 and onward each get
		// a child straight after their wrapper.
		empWaterWheelPuzzle16 = CameraControls.registerElement("empWaterWheelPuzzle16");
		empWaterWheelPuzzle8 = CameraControls.registerElement("empWaterWheelPuzzle8");
		empWaterWheelPuzzle7 = CameraControls.registerElement("empWaterWheelPuzzle7");
		empWaterWheelPuzzle15 = CameraControls.registerElement("empWaterWheelPuzzle15");
		empWaterWheelPuzzle14 = CameraControls.registerElement("empWaterWheelPuzzle14");
		waterWheelPuzzle14 = CameraControls.registerElement("empWaterWheelPuzzle14.waterWheelPuzzle14");
		empWaterWheelPuzzle6 = CameraControls.registerElement("empWaterWheelPuzzle6");
		waterWheelPuzzle6 = CameraControls.registerElement("empWaterWheelPuzzle6.waterWheelPuzzle6");
		empWaterWheelPuzzle5 = CameraControls.registerElement("empWaterWheelPuzzle5");
		waterWheelPuzzle5 = CameraControls.registerElement("empWaterWheelPuzzle5.waterWheelPuzzle5");
		empWaterWheelPuzzle13 = CameraControls.registerElement("empWaterWheelPuzzle13");
		waterWheelPuzzle13 = CameraControls.registerElement("empWaterWheelPuzzle13.waterWheelPuzzle13");
		empWaterWheelPuzzle12 = CameraControls.registerElement("empWaterWheelPuzzle12");
		waterWheelPuzzle12 = CameraControls.registerElement("empWaterWheelPuzzle12.waterWheelPuzzle12");
		empWaterWheelPuzzle4 = CameraControls.registerElement("empWaterWheelPuzzle4");
		waterWheelPuzzle4 = CameraControls.registerElement("empWaterWheelPuzzle4.waterWheelPuzzle4");
		empWaterWheelPuzzle3 = CameraControls.registerElement("empWaterWheelPuzzle3");
		waterWheelPuzzle3 = CameraControls.registerElement("empWaterWheelPuzzle3.waterWheelPuzzle3");
		empWaterWheelPuzzle11 = CameraControls.registerElement("empWaterWheelPuzzle11");
		waterWheelPuzzle11 = CameraControls.registerElement("empWaterWheelPuzzle11.waterWheelPuzzle11");
		empWaterWheelPuzzle10 = CameraControls.registerElement("empWaterWheelPuzzle10");
		waterWheelPuzzle10 = CameraControls.registerElement("empWaterWheelPuzzle10.waterWheelPuzzle10");
		empWaterWheelPuzzle2 = CameraControls.registerElement("empWaterWheelPuzzle2");
		waterWheelPuzzle2 = CameraControls.registerElement("empWaterWheelPuzzle2.waterWheelPuzzle2");
		empWaterWheelPuzzle1 = CameraControls.registerElement("empWaterWheelPuzzle1");
		waterWheelPuzzle1 = CameraControls.registerElement("empWaterWheelPuzzle1.waterWheelPuzzle1");
		empWaterWheelPuzzle9 = CameraControls.registerElement("empWaterWheelPuzzle9");
		waterWheelPuzzle9 = CameraControls.registerElement("empWaterWheelPuzzle9.waterWheelPuzzle9");
		camWaterWheelPuzzle = CameraControls.registerElement("camWaterWheelPuzzle");
		camRightTempleDownstairsDoor = CameraControls.registerElement("camRightTempleDownstairsDoor");
		rightTempleOutsideTopDoorZoom = CameraControls.registerElement("rightTempleOutsideTopDoorZoom");
		rightTempleOutsideStairsZoom = CameraControls.registerElement("rightTempleOutsideStairsZoom");
		leftTempleInsideBoxKeyZoom = CameraControls.registerElement("leftTempleInsideBoxKeyZoom");
		leftTempleInsidePuzzleTwoZoom = CameraControls.registerElement("leftTempleInsidePuzzleTwoZoom");
		leftTempleInsidePuzzleOneZoom = CameraControls.registerElement("leftTempleInsidePuzzleOneZoom");
		leftTempleInsideWaterWheelZoom = CameraControls.registerElement("leftTempleInsideWaterWheelZoom");
		leftTempleGoInsideZoom = CameraControls.registerElement("leftTempleGoInsideZoom");
		camLeftTempleInsideWheelButton = CameraControls.registerElement("camLeftTempleInsideWheelButton");
		camLeftTempleInsideKeyBox = CameraControls.registerElement("camLeftTempleInsideKeyBox");
		// The path matches the field name letter for letter, including its spelling.
		camLeftTempleInsideFisrtPuzzle = CameraControls.registerElement("camLeftTempleInsideFisrtPuzzle");
		camLeftTempleInsideEntranceDownstairs = CameraControls.registerElement("camLeftTempleInsideEntranceDownstairs");
		camLeftTempleDownstairsDoor = CameraControls.registerElement("camLeftTempleDownstairsDoor");
		rightTempleBottomDoorOutsideZoom = CameraControls.registerElement("rightTempleBottomDoorOutsideZoom");
		camRightTempleUpstairsCliff = CameraControls.registerElement("camRightTempleUpstairsCliff");
		camRightStairsMiddle = CameraControls.registerElement("camRightStairsMiddle");
		portalZoom = CameraControls.registerElement("portalZoom");
		camPortal = CameraControls.registerElement("camPortal");
		camLeftTempleUpstairsCliff = CameraControls.registerElement("camLeftTempleUpstairsCliff");
		camLeftStairsMiddle = CameraControls.registerElement("camLeftStairsMiddle");
		leftTempleOutsideStairsZoom = CameraControls.registerElement("leftTempleOutsideStairsZoom");
		leftTempleBottomDoorOutsideZoom = CameraControls.registerElement("leftTempleBottomDoorOutsideZoom");
		camLeftOutsideCrossing = CameraControls.registerElement("camLeftOutsideCrossing");
		camRightOutsideCrossing = CameraControls.registerElement("camRightOutsideCrossing");
		startleftZoom = CameraControls.registerElement("startleftZoom");
		camMain = CameraControls.registerElement("camMain");
		empPlankFalling = CameraControls.registerElement("empPlankFalling");
		empWaterWheel = CameraControls.registerElement("empWaterWheel");
		waterWheel = CameraControls.registerElement("empWaterWheel.waterWheel");
		empRightTempleUpstairsWaterfallDoor = CameraControls.registerElement("empRightTempleUpstairsWaterfallDoor");
		rightTempleUpstairsWaterfallDoor = CameraControls.registerElement("empRightTempleUpstairsWaterfallDoor.rightTempleUpstairsWaterfallDoor");
		empRightTempleUpDoor = CameraControls.registerElement("empRightTempleUpDoor");
		rightTempleUpDoor = CameraControls.registerElement("empRightTempleUpDoor.rightTempleUpDoor");
		empLeftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor");
		leftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor.leftTempleUpDoor");
		empLeftTempleBottomDoor = CameraControls.registerElement("empLeftTempleBottomDoor");
		leftTempleBottomDoor = CameraControls.registerElement("empLeftTempleBottomDoor.leftTempleBottomDoor");
		waterNorth = CameraControls.registerElement("waterNorth");
		waterSouth = CameraControls.registerElement("waterSouth");
		empRightTempleBottomDoor = CameraControls.registerElement("empRightTempleBottomDoor");
		rightTempleBottomDoor = CameraControls.registerElement("empRightTempleBottomDoor.rightTempleBottomDoor");
		startrightZoom = CameraControls.registerElement("startrightZoom");
		Portal = CameraControls.registerElement("Portal");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		// pot10's children are registered straight after it, and each pot parent below is followed
		// by its children in the same way.
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		pot39 = CameraControls.registerElement("pot39");
		pot39_1 = CameraControls.registerElement("pot39.pot39_1");
		pot39_2 = CameraControls.registerElement("pot39.pot39_2");
		pot39_3 = CameraControls.registerElement("pot39.pot39_3");
		pot54 = CameraControls.registerElement("pot54");
		pot54_1 = CameraControls.registerElement("pot54.pot54_1");
		pot54_2 = CameraControls.registerElement("pot54.pot54_2");
		pot54_3 = CameraControls.registerElement("pot54.pot54_3");
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot57 = CameraControls.registerElement("pot57");
		pot57_1 = CameraControls.registerElement("pot57.pot57_1");
		pot57_2 = CameraControls.registerElement("pot57.pot57_2");
		pot57_3 = CameraControls.registerElement("pot57.pot57_3");
		pot57_4 = CameraControls.registerElement("pot57.pot57_4");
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
		item_portalKey = CameraControls.registerElement("item_portalKey");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		note3 = CameraControls.registerElement("note3");
		note3Lid = CameraControls.registerElement("note3Lid");
		// This is the last registration. Every array below reads only fields assigned above this
		// point.
		rightTempleTopDoorKeyPlacePosition = CameraControls.registerElement("rightTempleTopDoorKeyPlacePosition");

		// The arrays are built only after all registrations. Built earlier, they would capture
		// default values, because each slot copies the field's value at creation time. A later
		// change to a field does not update the arrays.
		empRightTemplePuzzleRoomPuzzleList = new Element[] { empRightTemplePuzzleRoomPuzzle1, empRightTemplePuzzleRoomPuzzle2, empRightTemplePuzzleRoomPuzzle3, empRightTemplePuzzleRoomPuzzle4, empRightTemplePuzzleRoomPuzzle5, empRightTemplePuzzleRoomPuzzle6 };
		pot54_List = new Element[] { pot54_1, pot54_2, pot54_3 };
		// The list holds portalKeyLid2 only, so its Length is 1.
		portalKeyLidList = new Element[] { portalKeyLid2 };
		rightTemplePuzzle1PartList = new Element[] { rightTemplePuzzle1Part1, rightTemplePuzzle1Part2, rightTemplePuzzle1Part3 };
		pot9_List = new Element[] { pot9_1, pot9_2, pot9_3, pot9_4 };
		pot8_List = new Element[] { pot8_1, pot8_2, pot8_3 };
		camLeftStairsMiddleList = new Element[] { camLeftStairsMiddle1, camLeftStairsMiddle2 };
		rightTemplePuzzleRoomPuzzleList = new Element[] { rightTemplePuzzleRoomPuzzle1, rightTemplePuzzleRoomPuzzle2, rightTemplePuzzleRoomPuzzle3, rightTemplePuzzleRoomPuzzle4, rightTemplePuzzleRoomPuzzle5, rightTemplePuzzleRoomPuzzle6 };
		empLeftTemplePuzzle2PartList = new Element[] { empLeftTemplePuzzle2Part1, empLeftTemplePuzzle2Part2 };
		empLeftTemplePuzzle1PieceList = new Element[] { empLeftTemplePuzzle1Piece1, empLeftTemplePuzzle1Piece2, empLeftTemplePuzzle1Piece3 };
		camTopTempleViaList = new Element[] { camTopTempleVia1 };
		rightTempleTopPuzzleRotatorList = new Element[] { rightTempleTopPuzzleRotator1, rightTempleTopPuzzleRotator2, rightTempleTopPuzzleRotator3, rightTempleTopPuzzleRotator4 };
		// The sixteen emp entries are listed 1 to 16, so index i holds empWaterWheelPuzzle(i+1).
		// For example, index 6 is empWaterWheelPuzzle7.
		empWaterWheelPuzzleList = new Element[] { empWaterWheelPuzzle1, empWaterWheelPuzzle2, empWaterWheelPuzzle3, empWaterWheelPuzzle4, empWaterWheelPuzzle5, empWaterWheelPuzzle6, empWaterWheelPuzzle7, empWaterWheelPuzzle8, empWaterWheelPuzzle9, empWaterWheelPuzzle10, empWaterWheelPuzzle11, empWaterWheelPuzzle12, empWaterWheelPuzzle13, empWaterWheelPuzzle14, empWaterWheelPuzzle15, empWaterWheelPuzzle16 };
		pot36_List = new Element[] { pot36_1, pot36_2, pot36_3 };
		pot10_List = new Element[] { pot10_1, pot10_2, pot10_3 };
		pot57_List = new Element[] { pot57_1, pot57_2, pot57_3, pot57_4 };
		pot43_List = new Element[] { pot43_1, pot43_2, pot43_3 };
		leftTemplePuzzle2RotatorPartList = new Element[] { leftTemplePuzzle2RotatorPart1, leftTemplePuzzle2RotatorPart2 };
		camLeftTempleViaList = new Element[] { camLeftTempleVia1 };
		camRightTempleDownstairsPuzzle1ViaList = new Element[] { camRightTempleDownstairsPuzzle1Via1 };
		rightTemplePuzzle1RotatorPartList = new Element[] { rightTemplePuzzle1RotatorPart1, rightTemplePuzzle1RotatorPart2, rightTemplePuzzle1RotatorPart3 };
		rightTempleTopPuzzlePartList = new Element[] { rightTempleTopPuzzlePart1, rightTempleTopPuzzlePart2, rightTempleTopPuzzlePart3, rightTempleTopPuzzlePart4 };
		empRightTempleTopPuzzleRotatorList = new Element[] { empRightTempleTopPuzzleRotator1, empRightTempleTopPuzzleRotator2, empRightTempleTopPuzzleRotator3, empRightTempleTopPuzzleRotator4 };
		// The eleven pot parents are listed by number. Index 0 is pot6 and index 10 is pot57.
		potList = new Element[] { pot6, pot7, pot8, pot9, pot10, pot36, pot39, pot43, pot45, pot54, pot57 };
		// The entries are numbered 1 to 6, then 9 to 14. Index 5 is waterWheelPuzzle6, while index
		// 6 is waterWheelPuzzle9, where empWaterWheelPuzzleList has empWaterWheelPuzzle7 at index
		// 6. Pairing the two lists by index is correct only for indexes 0 to 5.
		waterWheelPuzzleList = new Element[] { waterWheelPuzzle1, waterWheelPuzzle2, waterWheelPuzzle3, waterWheelPuzzle4, waterWheelPuzzle5, waterWheelPuzzle6, waterWheelPuzzle9, waterWheelPuzzle10, waterWheelPuzzle11, waterWheelPuzzle12, waterWheelPuzzle13, waterWheelPuzzle14 };
		empRightTemplePuzzle1RotatorPartList = new Element[] { empRightTemplePuzzle1RotatorPart1, empRightTemplePuzzle1RotatorPart2, empRightTemplePuzzle1RotatorPart3 };
		// noteList holds note1, note2 and note3 at indexes 0, 1 and 2.
		noteList = new Element[] { note1, note2, note3 };
		empRightTempleTopPuzzlePartList = new Element[] { empRightTempleTopPuzzlePart1, empRightTempleTopPuzzlePart2, empRightTempleTopPuzzlePart3, empRightTempleTopPuzzlePart4 };
		pot7_List = new Element[] { pot7_1, pot7_2, pot7_3, pot7_4 };
		leftTemplePuzzle1PieceList = new Element[] { leftTemplePuzzle1Piece1, leftTemplePuzzle1Piece2, leftTemplePuzzle1Piece3 };
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
		camRightTempleDownstairsPuzzleList = new Element[] { camRightTempleDownstairsPuzzle1 };
		// camLeftTemple180 is the list's only entry.
		camLeftTempleList = new Element[] { camLeftTemple180 };
		empRightTemplePuzzle1PartList = new Element[] { empRightTemplePuzzle1Part1, empRightTemplePuzzle1Part2, empRightTemplePuzzle1Part3 };
		leftTemplePuzzle2PartList = new Element[] { leftTemplePuzzle2Part1, leftTemplePuzzle2Part2 };
		empLeftTemplePuzzle2RotatorPartList = new Element[] { empLeftTemplePuzzle2RotatorPart1, empLeftTemplePuzzle2RotatorPart2 };
		// The list stores pot55_1, pot55_2, pot55_3 in that order, the reverse of their
		// declaration and registration.
		pot55_List = new Element[] { pot55_1, pot55_2, pot55_3 };
		pot45_List = new Element[] { pot45_1, pot45_2, pot45_3 };
		// keyList has one entry, key1, the element registered under the key rising element path.
		keyList = new Element[] { key1 };
		camActionLeftTempleList = new Element[] { camActionLeftTemple1 };
		pot39_List = new Element[] { pot39_1, pot39_2, pot39_3 };
		// This is the last array built, and its only entry is camRightStairsMiddle1.
		camRightStairsMiddleList = new Element[] { camRightStairsMiddle1 };
	}
}
