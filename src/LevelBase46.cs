/*
 * Binds a fixed set of named scene elements to static fields, then groups related fields into
 * arrays. initLevel calls CameraControls.registerElement once per field, passing a dotted path
 * string. A child's path repeats its parent's path up to the last dot. It then builds the arrays
 * from the fields it has just set. All state is static, so any code that reads LevelBase46 shares
 * these fields and arrays, and they hold their default values until initLevel has run. The
 * registrations must come before the array literals, because each literal copies whatever the
 * fields hold at that moment.
 */
using UnityEngine;

/// <summary>
/// Has no instance state: all members are static, so an instance of LevelBase46 adds nothing to
/// what LevelBase provides, and the fields are reached through the class name.
/// </summary>
public class LevelBase46 : LevelBase
{	
	/// <summary>
	/// This first group follows the path prefix empP1: the root, its mine1Holder child, fourteen
	/// numbered mine1b entries and three light entries. Each field keeps its default value until
	/// initLevel assigns it.
	/// </summary>
	public static Element empP1;
	public static Element mine1Holder;
	public static Element mine1b1;
	/// <summary>
	/// Fields are declared in text order (1, 10, 11 … 14, 2 … 9), not numeric order. mine1bList
	/// restores numeric order, so a loop should use the array rather than this declaration order.
	/// </summary>
	public static Element mine1b10;
	public static Element mine1b11;
	public static Element mine1b12;
	public static Element mine1b13;
	public static Element mine1b14;
	public static Element mine1b2;
	public static Element mine1b3;
	public static Element mine1b4;
	public static Element mine1b5;
	public static Element mine1b6;
	public static Element mine1b7;
	public static Element mine1b8;
	public static Element mine1b9;
	public static Element mine1Light1;
	public static Element mine1Light2_1;
	public static Element mine1Light2_2;
	/// <summary>
	/// Second group under empP2: mine2Holder with thirteen numbered mine2b entries plus two pairs
	/// (m2double1, m2double2) and one m2Solo entry. Each pair or solo entry gets its own small
	/// array in initLevel.
	/// </summary>
	public static Element empP2;
	public static Element mine2Holder;
	public static Element m2double1_1;
	public static Element m2double1_2;
	public static Element m2double2_1;
	public static Element m2double2_2;
	public static Element m2Solo1;
	public static Element mine2b1;
	public static Element mine2b10;
	public static Element mine2b11;
	public static Element mine2b12;
	public static Element mine2b13;
	public static Element mine2b2;
	public static Element mine2b3;
	public static Element mine2b4;
	public static Element mine2b5;
	public static Element mine2b6;
	public static Element mine2b7;
	public static Element mine2b8;
	public static Element mine2b9;
	/// <summary>
	/// Third group under empP3: mine3Holder with twelve numbered mine3b entries, plus a pair, a
	/// second pair and a triple (m3double1, m3Solo1, m3triple1). Each of these gets its own array
	/// in initLevel.
	/// </summary>
	public static Element empP3;
	public static Element mine3Holder;
	public static Element m3double1_1;
	public static Element m3double1_2;
	public static Element m3Solo1_1;
	public static Element m3Solo1_2;
	public static Element m3triple1_1;
	public static Element m3triple1_2;
	public static Element m3triple1_3;
	public static Element mine3b1;
	public static Element mine3b10;
	public static Element mine3b11;
	public static Element mine3b12;
	public static Element mine3b2;
	public static Element mine3b3;
	public static Element mine3b4;
	public static Element mine3b5;
	public static Element mine3b6;
	public static Element mine3b7;
	public static Element mine3b8;
	public static Element mine3b9;
	/// <summary>
	/// From here on the fields no longer share one prefix. The registered path strings in initLevel
	/// show which ones are nested, such as trianglePlaced under doorElevatorFront or camRightDoor
	/// under Empty.
	/// </summary>
	public static Element Cube;
	public static Element Plane;
	public static Element note3;
	public static Element note2;
	public static Element camP1Action;
	public static Element camP2bVia1;
	public static Element portalKeyPlace;
	public static Element elevInsideZoom;
	public static Element bottom1ReverseZoom;
	public static Element camTower1BottomReverse;
	public static Element camTowerReverse1;
	public static Element upReverse1Zoom;
	public static Element camUpReverse2;
	public static Element camUpReverse;
	public static Element sRZoom1;
	public static Element portalZoom;
	public static Element camMiddle2;
	public static Element camMiddleVia;
	public static Element goMiddleZoom;
	public static Element startRightOutZoom;
	public static Element keyOutTake;
	public static Element keyInsideTake;
	public static Element keyHolder2;
	public static Element keyPlacedStart2;
	public static Element camBottom2Door;
	public static Element camLadders2Bot;
	public static Element camLadders2Top;
	public static Element camLadders2Via;
	public static Element goInStartLeftZoom;
	public static Element doorTopSmall;
	public static Element doorFrontRight;
	public static Element topGoDownZoom;
	public static Element startPuzzleZoom;
	public static Element camLaddersTurn;
	public static Element camLaddersTop;
	public static Element camLaddersBottom;
	public static Element camDoorLeft;
	public static Element camTopBridge;
	public static Element camPuzzleOne;
	public static Element camDoorRight;
	public static Element camMiddleDoor;
	public static Element startRightZoom;
	public static Element startLeftZoom;
	public static Element startMidZoom;
	public static Element goInHouse2Zoom;
	public static Element right1Zoom;
	public static Element right2Zoom;
	public static Element goRightZoom;
	public static Element goLeftZoom;
	public static Element goElevatorZoom;
	public static Element goInHouseZoom;
	/// <summary>
	/// camFork0 and camFork2 are the two entries of camForkList. The class has no camFork1 field,
	/// so the array index and the number in the name differ for camFork2.
	/// </summary>
	public static Element camFork0;
	public static Element doorElevatorFront;
	public static Element trianglePlaced;
	public static Element trianglePlace;
	/// <summary>
	/// Root of the p1b board. The board and each of its two row and two column parents are
	/// registered under empHelper. Each numbered child sits one level below its emp-prefixed
	/// parent.
	/// </summary>
	public static Element empHelper;
	public static Element p1bZoom;
	public static Element p1bBoard;
	public static Element empP1b;
	public static Element camP1b;
	public static Element empP1bR2;
	public static Element p1bR2;
	public static Element empP1bC2;
	public static Element p1bC2;
	public static Element empP1bR1;
	public static Element p1bR1;
	public static Element empP1bC1;
	public static Element p1bC1;
	public static Element camChooseStart;
	public static Element Empty;
	public static Element camRightDoor;
	public static Element doorFrontMain;
	public static Element camMid;
	public static Element holderElevator;
	public static Element camElevatorTurn;
	public static Element camInElevator;
	public static Element elevator;
	public static Element leverElevator;
	public static Element empRoomRDoor;
	public static Element roomRDoor;
	public static Element keyPlaced;
	public static Element keyPlace;
	public static Element empRoomLDoor;
	public static Element roomLDoor;
	public static Element handle;
	public static Element roomLItemZoom;
	public static Element roomRItemZoom;
	public static Element camRoomLItem;
	public static Element camRoomRItem;
	public static Element keyBase;
	public static Element keyPickup;
	public static Element triangleItemDoor;
	public static Element item_key;
	public static Element camRoomRDoor;
	public static Element houseLDoorZoom;
	public static Element houseRDoorZoom;
	public static Element camFork2;
	/// <summary>
	/// Root of the largest nested group. The p4b board, its seven row and six column parent/child
	/// pairs, the p3b board, the hex and portal-key items and the right-house cameras and zooms are
	/// all registered under the house2 path.
	/// </summary>
	public static Element house2;
	public static Element noteHider;
	public static Element empP4bBase;
	public static Element p4bBoard;
	public static Element empP4b;
	public static Element camP4b;
	public static Element empP4bR3;
	public static Element p4bR3;
	public static Element empP4bR5;
	public static Element p4bR5;
	public static Element empP4bR4;
	public static Element p4bR4;
	public static Element empP4bR1;
	public static Element p4bR1;
	public static Element empP4bR2;
	public static Element p4bR2;
	public static Element empP4bR7;
	public static Element p4bR7;
	public static Element empP4bR6;
	public static Element p4bR6;
	public static Element empP4bC5;
	public static Element p4bC5;
	public static Element empP4bC2;
	public static Element p4bC2;
	public static Element empP4bC1;
	public static Element p4bC1;
	public static Element empP4bC6;
	public static Element p4bC6;
	public static Element empP4bC3;
	public static Element p4bC3;
	public static Element empP4bC4;
	public static Element p4bC4;
	public static Element camP3bAction;
	public static Element p4bZoom;
	public static Element p3bZoom;
	public static Element houseRItemZoom;
	public static Element houseRZoom;
	public static Element camHouseRItem;
	public static Element camHouseR;
	public static Element camHouseRDoor;
	public static Element p4bCover;
	public static Element empDoorHouseR;
	public static Element doorHouseR;
	public static Element hexPlaced;
	public static Element hexPlace;
	public static Element portalKeyBase;
	public static Element portalKeyPickup;
	public static Element portalKeyItemDoor;
	public static Element item_portalKey;
	public static Element p3bBoard;
	public static Element empP3b;
	public static Element camP3b;
	public static Element empP3bR1;
	public static Element p3bR1;
	public static Element empP3bR2;
	public static Element p3bR2;
	public static Element empP3bC2;
	public static Element p3bC2;
	public static Element empP3bC3;
	public static Element p3bC3;
	public static Element empP3bC1;
	public static Element p3bC1;
	public static Element hexBase;
	public static Element hexPickup;
	public static Element item_hex;
	public static Element hexItemDoor;
	public static Element camDoorElev;
	public static Element p2bBoard;
	public static Element p2Bottom;
	public static Element empP2bR3;
	public static Element p2bR3;
	public static Element empP2bR2;
	public static Element p2bR2;
	public static Element empP2bR1;
	public static Element p2bR1;
	public static Element empP2bC1;
	public static Element p2bC1;
	public static Element empP2bC2;
	public static Element p2bC2;
	public static Element empP2b;
	public static Element camP2b;
	public static Element camStart;
	public static Element elevZoom;
	public static Element p1aZoom;
	/// <summary>
	/// Root of the left-house group. Its cameras, zooms, the p2a and p3a parts, the door mechanism
	/// and the triangle item are all registered under the house1 path.
	/// </summary>
	public static Element house1;
	public static Element camHouseL;
	public static Element houseLZoom;
	public static Element camHouseLDoor;
	public static Element p2aZoom;
	public static Element p3aZoom;
	public static Element houseLItemZoom;
	public static Element camHouseLItem;
	public static Element camP3aAction;
	public static Element camP3a;
	public static Element camP2a;
	public static Element empP2a;
	public static Element p2aBase;
	public static Element empDoorHouse1;
	public static Element doorHouse1;
	public static Element doorMechBase;
	public static Element doorMech;
	public static Element doorMechR;
	public static Element doorMechL;
	public static Element doorMechRMove;
	public static Element doorMechLMove;
	public static Element empP3a;
	public static Element p3aBase;
	public static Element p3aCover;
	public static Element triangleBase;
	public static Element item_triangle;
	public static Element triangleDoor;
	public static Element trianglePickup;
	public static Element doorEntrance;
	public static Element keyHolder;
	public static Element item_keyPlacedStart;
	public static Element camPortal;
	public static Element camPortalThrough;
	public static Element portalKeyPlaced;
	public static Element portalGate;
	public static Element zadnji;
	/// <summary>
	/// Five pot roots, each with numbered children under its own path. pot6 has four children and
	/// pot47, pot2, pot3 and pot5 have three each. potList and the per-pot arrays group them.
	/// </summary>
	public static Element pot47;
	public static Element pot47_1;
	public static Element pot47_2;
	public static Element pot47_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element note1;
	/// <summary>
	/// The arrays are declared in a different order from the one initLevel builds them in. That
	/// does not matter, because each one is assigned a freshly allocated array after all element
	/// fields are set.
	/// </summary>
	public static Element[] empP1bCList;
	public static Element[] camUpReverseList;
	public static Element[] doorHouseList;
	public static Element[] p1bRList;
	public static Element[] m3double1_List;
	public static Element[] potList;
	public static Element[] sRZoomList;
	public static Element[] p2bCList;
	public static Element[] pot6_List;
	public static Element[] pot2_List;
	public static Element[] m3triple1_List;
	public static Element[] keyPlacedStartList;
	public static Element[] pot3_List;
	public static Element[] m2double2_List;
	public static Element[] m2SoloList;
	public static Element[] empP2bCList;
	public static Element[] mine3bList;
	public static Element[] pot5_List;
	public static Element[] p2bRList;
	public static Element[] empP4bCList;
	public static Element[] mine1bList;
	public static Element[] houseList;
	public static Element[] p4bCList;
	public static Element[] m3Solo1_List;
	public static Element[] mine1Light2_List;
	public static Element[] empP3bRList;
	public static Element[] noteList;
	public static Element[] camTowerReverseList;
	public static Element[] empDoorHouseList;
	public static Element[] empP3bCList;
	public static Element[] camMiddleList;
	public static Element[] empP1bRList;
	public static Element[] p3bRList;
	public static Element[] camForkList;
	public static Element[] keyHolderList;
	public static Element[] mine1LightList;
	public static Element[] camP2bViaList;
	public static Element[] p1bCList;
	public static Element[] empP4bRList;
	public static Element[] empPList;
	public static Element[] pot47_List;
	public static Element[] p3bCList;
	public static Element[] p4bRList;
	public static Element[] mine2bList;
	public static Element[] empP2bRList;
	public static Element[] m2double1_List;

	/// <summary>
	/// Registers every element field from its path string, then builds the 46 arrays. It must run
	/// before any code reads these fields or arrays. A second call runs every registration again
	/// and replaces each array reference with a new array, while any code still holding an old
	/// array keeps its old contents.
	/// </summary>
	public static void initLevel() {		
		// Each call takes only the path string. Its return value is stored unchanged in the
		// matching field, and the code here neither checks nor transforms it.
		empP1 = CameraControls.registerElement("empP1");
		// mine1Holder's path extends empP1's, and each mine1b path extends mine1Holder's. Renaming
		// a parent in these strings means changing every path that begins with it, or the
		// children's paths stop matching the parent.
		mine1Holder = CameraControls.registerElement("empP1.mine1Holder");
		// Registration order inside this block follows text order (mine1b1, mine1b10, mine1b11 …).
		// No later line depends on that order; mine1bList reorders the entries numerically.
		mine1b1 = CameraControls.registerElement("empP1.mine1Holder.mine1b1");
		mine1b10 = CameraControls.registerElement("empP1.mine1Holder.mine1b10");
		mine1b11 = CameraControls.registerElement("empP1.mine1Holder.mine1b11");
		mine1b12 = CameraControls.registerElement("empP1.mine1Holder.mine1b12");
		mine1b13 = CameraControls.registerElement("empP1.mine1Holder.mine1b13");
		mine1b14 = CameraControls.registerElement("empP1.mine1Holder.mine1b14");
		mine1b2 = CameraControls.registerElement("empP1.mine1Holder.mine1b2");
		mine1b3 = CameraControls.registerElement("empP1.mine1Holder.mine1b3");
		mine1b4 = CameraControls.registerElement("empP1.mine1Holder.mine1b4");
		mine1b5 = CameraControls.registerElement("empP1.mine1Holder.mine1b5");
		mine1b6 = CameraControls.registerElement("empP1.mine1Holder.mine1b6");
		mine1b7 = CameraControls.registerElement("empP1.mine1Holder.mine1b7");
		mine1b8 = CameraControls.registerElement("empP1.mine1Holder.mine1b8");
		mine1b9 = CameraControls.registerElement("empP1.mine1Holder.mine1b9");
		mine1Light1 = CameraControls.registerElement("empP1.mine1Holder.mine1Light1");
		mine1Light2_1 = CameraControls.registerElement("empP1.mine1Holder.mine1Light2_1");
		mine1Light2_2 = CameraControls.registerElement("empP1.mine1Holder.mine1Light2_2");
		empP2 = CameraControls.registerElement("empP2");
		// Same three-level layout as the first group: empP2, then mine2Holder, then each mine2
		// entry. The pair and solo entries are registered before the numbered ones.
		mine2Holder = CameraControls.registerElement("empP2.mine2Holder");
		m2double1_1 = CameraControls.registerElement("empP2.mine2Holder.m2double1_1");
		m2double1_2 = CameraControls.registerElement("empP2.mine2Holder.m2double1_2");
		m2double2_1 = CameraControls.registerElement("empP2.mine2Holder.m2double2_1");
		m2double2_2 = CameraControls.registerElement("empP2.mine2Holder.m2double2_2");
		m2Solo1 = CameraControls.registerElement("empP2.mine2Holder.m2Solo1");
		mine2b1 = CameraControls.registerElement("empP2.mine2Holder.mine2b1");
		mine2b10 = CameraControls.registerElement("empP2.mine2Holder.mine2b10");
		mine2b11 = CameraControls.registerElement("empP2.mine2Holder.mine2b11");
		mine2b12 = CameraControls.registerElement("empP2.mine2Holder.mine2b12");
		mine2b13 = CameraControls.registerElement("empP2.mine2Holder.mine2b13");
		mine2b2 = CameraControls.registerElement("empP2.mine2Holder.mine2b2");
		mine2b3 = CameraControls.registerElement("empP2.mine2Holder.mine2b3");
		mine2b4 = CameraControls.registerElement("empP2.mine2Holder.mine2b4");
		mine2b5 = CameraControls.registerElement("empP2.mine2Holder.mine2b5");
		mine2b6 = CameraControls.registerElement("empP2.mine2Holder.mine2b6");
		mine2b7 = CameraControls.registerElement("empP2.mine2Holder.mine2b7");
		mine2b8 = CameraControls.registerElement("empP2.mine2Holder.mine2b8");
		mine2b9 = CameraControls.registerElement("empP2.mine2Holder.mine2b9");
		empP3 = CameraControls.registerElement("empP3");
		// Same layout again under empP3. The three m3triple1 entries go into one three-element
		// array, and the double and solo pairs into two-element arrays.
		mine3Holder = CameraControls.registerElement("empP3.mine3Holder");
		m3double1_1 = CameraControls.registerElement("empP3.mine3Holder.m3double1_1");
		m3double1_2 = CameraControls.registerElement("empP3.mine3Holder.m3double1_2");
		m3Solo1_1 = CameraControls.registerElement("empP3.mine3Holder.m3Solo1_1");
		m3Solo1_2 = CameraControls.registerElement("empP3.mine3Holder.m3Solo1_2");
		m3triple1_1 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_1");
		m3triple1_2 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_2");
		m3triple1_3 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_3");
		mine3b1 = CameraControls.registerElement("empP3.mine3Holder.mine3b1");
		mine3b10 = CameraControls.registerElement("empP3.mine3Holder.mine3b10");
		mine3b11 = CameraControls.registerElement("empP3.mine3Holder.mine3b11");
		mine3b12 = CameraControls.registerElement("empP3.mine3Holder.mine3b12");
		mine3b2 = CameraControls.registerElement("empP3.mine3Holder.mine3b2");
		mine3b3 = CameraControls.registerElement("empP3.mine3Holder.mine3b3");
		mine3b4 = CameraControls.registerElement("empP3.mine3Holder.mine3b4");
		mine3b5 = CameraControls.registerElement("empP3.mine3Holder.mine3b5");
		mine3b6 = CameraControls.registerElement("empP3.mine3Holder.mine3b6");
		mine3b7 = CameraControls.registerElement("empP3.mine3Holder.mine3b7");
		mine3b8 = CameraControls.registerElement("empP3.mine3Holder.mine3b8");
		mine3b9 = CameraControls.registerElement("empP3.mine3Holder.mine3b9");
		// Paths without a dot are registered directly, with no parent prefix. Cube, Plane, note3
		// and note2 are the first of many top-level entries that follow.
		Cube = CameraControls.registerElement("Cube");
		Plane = CameraControls.registerElement("Plane");
		note3 = CameraControls.registerElement("note3");
		note2 = CameraControls.registerElement("note2");
		camP1Action = CameraControls.registerElement("camP1Action");
		camP2bVia1 = CameraControls.registerElement("camP2bVia1");
		portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
		elevInsideZoom = CameraControls.registerElement("elevInsideZoom");
		bottom1ReverseZoom = CameraControls.registerElement("bottom1ReverseZoom");
		camTower1BottomReverse = CameraControls.registerElement("camTower1BottomReverse");
		camTowerReverse1 = CameraControls.registerElement("camTowerReverse1");
		upReverse1Zoom = CameraControls.registerElement("upReverse1Zoom");
		camUpReverse2 = CameraControls.registerElement("camUpReverse2");
		camUpReverse = CameraControls.registerElement("camUpReverse");
		sRZoom1 = CameraControls.registerElement("sRZoom1");
		portalZoom = CameraControls.registerElement("portalZoom");
		camMiddle2 = CameraControls.registerElement("camMiddle2");
		camMiddleVia = CameraControls.registerElement("camMiddleVia");
		goMiddleZoom = CameraControls.registerElement("goMiddleZoom");
		startRightOutZoom = CameraControls.registerElement("startRightOutZoom");
		keyOutTake = CameraControls.registerElement("keyOutTake");
		keyInsideTake = CameraControls.registerElement("keyInsideTake");
		keyHolder2 = CameraControls.registerElement("keyHolder2");
		keyPlacedStart2 = CameraControls.registerElement("keyPlacedStart2");
		camBottom2Door = CameraControls.registerElement("camBottom2Door");
		camLadders2Bot = CameraControls.registerElement("camLadders2Bot");
		camLadders2Top = CameraControls.registerElement("camLadders2Top");
		camLadders2Via = CameraControls.registerElement("camLadders2Via");
		goInStartLeftZoom = CameraControls.registerElement("goInStartLeftZoom");
		doorTopSmall = CameraControls.registerElement("doorTopSmall");
		doorFrontRight = CameraControls.registerElement("doorFrontRight");
		topGoDownZoom = CameraControls.registerElement("topGoDownZoom");
		startPuzzleZoom = CameraControls.registerElement("startPuzzleZoom");
		camLaddersTurn = CameraControls.registerElement("camLaddersTurn");
		camLaddersTop = CameraControls.registerElement("camLaddersTop");
		camLaddersBottom = CameraControls.registerElement("camLaddersBottom");
		camDoorLeft = CameraControls.registerElement("camDoorLeft");
		camTopBridge = CameraControls.registerElement("camTopBridge");
		camPuzzleOne = CameraControls.registerElement("camPuzzleOne");
		camDoorRight = CameraControls.registerElement("camDoorRight");
		camMiddleDoor = CameraControls.registerElement("camMiddleDoor");
		startRightZoom = CameraControls.registerElement("startRightZoom");
		startLeftZoom = CameraControls.registerElement("startLeftZoom");
		startMidZoom = CameraControls.registerElement("startMidZoom");
		goInHouse2Zoom = CameraControls.registerElement("goInHouse2Zoom");
		right1Zoom = CameraControls.registerElement("right1Zoom");
		right2Zoom = CameraControls.registerElement("right2Zoom");
		goRightZoom = CameraControls.registerElement("goRightZoom");
		goLeftZoom = CameraControls.registerElement("goLeftZoom");
		goElevatorZoom = CameraControls.registerElement("goElevatorZoom");
		goInHouseZoom = CameraControls.registerElement("goInHouseZoom");
		camFork0 = CameraControls.registerElement("camFork0");
		doorElevatorFront = CameraControls.registerElement("doorElevatorFront");
		// Both triangle entries extend doorElevatorFront's path, so they are registered right
		// after it as its direct children.
		trianglePlaced = CameraControls.registerElement("doorElevatorFront.trianglePlaced");
		trianglePlace = CameraControls.registerElement("doorElevatorFront.trianglePlace");
		empHelper = CameraControls.registerElement("empHelper");
		// The p1b entries sit under empHelper. Each row or column is registered as a parent and
		// then a child whose path repeats it, e.g. "empHelper.empP1bR2" followed by
		// "empHelper.empP1bR2.p1bR2".
		p1bZoom = CameraControls.registerElement("empHelper.p1bZoom");
		p1bBoard = CameraControls.registerElement("empHelper.p1bBoard");
		empP1b = CameraControls.registerElement("empHelper.empP1b");
		camP1b = CameraControls.registerElement("empHelper.empP1b.camP1b");
		empP1bR2 = CameraControls.registerElement("empHelper.empP1bR2");
		p1bR2 = CameraControls.registerElement("empHelper.empP1bR2.p1bR2");
		empP1bC2 = CameraControls.registerElement("empHelper.empP1bC2");
		p1bC2 = CameraControls.registerElement("empHelper.empP1bC2.p1bC2");
		empP1bR1 = CameraControls.registerElement("empHelper.empP1bR1");
		p1bR1 = CameraControls.registerElement("empHelper.empP1bR1.p1bR1");
		empP1bC1 = CameraControls.registerElement("empHelper.empP1bC1");
		p1bC1 = CameraControls.registerElement("empHelper.empP1bC1.p1bC1");
		camChooseStart = CameraControls.registerElement("camChooseStart");
		Empty = CameraControls.registerElement("Empty");
		// camRightDoor is the only child registered under Empty.
		camRightDoor = CameraControls.registerElement("Empty.camRightDoor");
		doorFrontMain = CameraControls.registerElement("doorFrontMain");
		camMid = CameraControls.registerElement("camMid");
		holderElevator = CameraControls.registerElement("holderElevator");
		camElevatorTurn = CameraControls.registerElement("holderElevator.camElevatorTurn");
		camInElevator = CameraControls.registerElement("holderElevator.camInElevator");
		elevator = CameraControls.registerElement("holderElevator.elevator");
		// leverElevator's path has three segments: it sits under elevator, which sits under
		// holderElevator.
		leverElevator = CameraControls.registerElement("holderElevator.elevator.leverElevator");
		empRoomRDoor = CameraControls.registerElement("empRoomRDoor");
		roomRDoor = CameraControls.registerElement("empRoomRDoor.roomRDoor");
		// keyPlaced and keyPlace both sit two levels down, under roomRDoor, which is itself under
		// empRoomRDoor.
		keyPlaced = CameraControls.registerElement("empRoomRDoor.roomRDoor.keyPlaced");
		keyPlace = CameraControls.registerElement("empRoomRDoor.roomRDoor.keyPlace");
		empRoomLDoor = CameraControls.registerElement("empRoomLDoor");
		roomLDoor = CameraControls.registerElement("empRoomLDoor.roomLDoor");
		// handle sits under roomLDoor, mirroring how keyPlaced sits under roomRDoor in the
		// right-hand door chain.
		handle = CameraControls.registerElement("empRoomLDoor.roomLDoor.handle");
		roomLItemZoom = CameraControls.registerElement("roomLItemZoom");
		roomRItemZoom = CameraControls.registerElement("roomRItemZoom");
		camRoomLItem = CameraControls.registerElement("camRoomLItem");
		camRoomRItem = CameraControls.registerElement("camRoomRItem");
		keyBase = CameraControls.registerElement("keyBase");
		// keyPickup, triangleItemDoor and item_key share the keyBase parent.
		keyPickup = CameraControls.registerElement("keyBase.keyPickup");
		triangleItemDoor = CameraControls.registerElement("keyBase.triangleItemDoor");
		item_key = CameraControls.registerElement("keyBase.item_key");
		camRoomRDoor = CameraControls.registerElement("camRoomRDoor");
		houseLDoorZoom = CameraControls.registerElement("houseLDoorZoom");
		houseRDoorZoom = CameraControls.registerElement("houseRDoorZoom");
		camFork2 = CameraControls.registerElement("camFork2");
		house2 = CameraControls.registerElement("house2");
		noteHider = CameraControls.registerElement("house2.noteHider");
		// The p4b board is nested under house2 and empP4bBase. Its camera path
		// "house2.empP4bBase.p4bBoard.empP4b.camP4b" has five segments, the most in this group.
		empP4bBase = CameraControls.registerElement("house2.empP4bBase");
		p4bBoard = CameraControls.registerElement("house2.empP4bBase.p4bBoard");
		empP4b = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4b");
		camP4b = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4b.camP4b");
		// Rows are registered in the order 3, 5, 4, 1, 2, 7, 6. empP4bRList and p4bRList later
		// store them as 1 to 7, so index 2 holds row 3 in both arrays.
		empP4bR3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR3");
		p4bR3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR3.p4bR3");
		empP4bR5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR5");
		p4bR5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR5.p4bR5");
		empP4bR4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR4");
		p4bR4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR4.p4bR4");
		empP4bR1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR1");
		p4bR1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR1.p4bR1");
		empP4bR2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR2");
		p4bR2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR2.p4bR2");
		empP4bR7 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR7");
		p4bR7 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR7.p4bR7");
		empP4bR6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR6");
		p4bR6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR6.p4bR6");
		// Columns are registered in the order 5, 2, 1, 6, 3, 4. The column arrays store them as 1
		// to 6, so index 4 holds column 5.
		empP4bC5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC5");
		p4bC5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC5.p4bC5");
		empP4bC2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC2");
		p4bC2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC2.p4bC2");
		empP4bC1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC1");
		p4bC1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC1.p4bC1");
		empP4bC6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC6");
		p4bC6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC6.p4bC6");
		empP4bC3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC3");
		p4bC3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC3.p4bC3");
		empP4bC4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC4");
		p4bC4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC4.p4bC4");
		camP3bAction = CameraControls.registerElement("house2.camP3bAction");
		p4bZoom = CameraControls.registerElement("house2.p4bZoom");
		p3bZoom = CameraControls.registerElement("house2.p3bZoom");
		houseRItemZoom = CameraControls.registerElement("house2.houseRItemZoom");
		houseRZoom = CameraControls.registerElement("house2.houseRZoom");
		camHouseRItem = CameraControls.registerElement("house2.camHouseRItem");
		camHouseR = CameraControls.registerElement("house2.camHouseR");
		camHouseRDoor = CameraControls.registerElement("house2.camHouseRDoor");
		p4bCover = CameraControls.registerElement("house2.p4bCover");
		empDoorHouseR = CameraControls.registerElement("house2.empDoorHouseR");
		doorHouseR = CameraControls.registerElement("house2.empDoorHouseR.doorHouseR");
		// hexPlaced is nested three levels under house2, beneath empDoorHouseR and doorHouseR.
		// hexPlace on the next line sits directly under house2.
		hexPlaced = CameraControls.registerElement("house2.empDoorHouseR.doorHouseR.hexPlaced");
		hexPlace = CameraControls.registerElement("house2.hexPlace");
		portalKeyBase = CameraControls.registerElement("house2.portalKeyBase");
		portalKeyPickup = CameraControls.registerElement("house2.portalKeyBase.portalKeyPickup");
		portalKeyItemDoor = CameraControls.registerElement("house2.portalKeyBase.portalKeyItemDoor");
		item_portalKey = CameraControls.registerElement("house2.portalKeyBase.item_portalKey");
		// The p3b board sits directly under house2, one level higher than p4bBoard, which is under
		// empP4bBase. Its two rows and three columns use the same parent/child naming.
		p3bBoard = CameraControls.registerElement("house2.p3bBoard");
		empP3b = CameraControls.registerElement("house2.p3bBoard.empP3b");
		camP3b = CameraControls.registerElement("house2.p3bBoard.empP3b.camP3b");
		empP3bR1 = CameraControls.registerElement("house2.p3bBoard.empP3bR1");
		p3bR1 = CameraControls.registerElement("house2.p3bBoard.empP3bR1.p3bR1");
		empP3bR2 = CameraControls.registerElement("house2.p3bBoard.empP3bR2");
		p3bR2 = CameraControls.registerElement("house2.p3bBoard.empP3bR2.p3bR2");
		empP3bC2 = CameraControls.registerElement("house2.p3bBoard.empP3bC2");
		p3bC2 = CameraControls.registerElement("house2.p3bBoard.empP3bC2.p3bC2");
		empP3bC3 = CameraControls.registerElement("house2.p3bBoard.empP3bC3");
		p3bC3 = CameraControls.registerElement("house2.p3bBoard.empP3bC3.p3bC3");
		empP3bC1 = CameraControls.registerElement("house2.p3bBoard.empP3bC1");
		p3bC1 = CameraControls.registerElement("house2.p3bBoard.empP3bC1.p3bC1");
		// hexBase is top-level, not under house2. Its three children, including item_hex, extend
		// its path.
		hexBase = CameraControls.registerElement("hexBase");
		hexPickup = CameraControls.registerElement("hexBase.hexPickup");
		item_hex = CameraControls.registerElement("hexBase.item_hex");
		hexItemDoor = CameraControls.registerElement("hexBase.hexItemDoor");
		camDoorElev = CameraControls.registerElement("camDoorElev");
		// The p2b board is top-level. p2Bottom, the three row pairs, the two column pairs and
		// empP2b/camP2b all extend its path.
		p2bBoard = CameraControls.registerElement("p2bBoard");
		p2Bottom = CameraControls.registerElement("p2bBoard.p2Bottom");
		empP2bR3 = CameraControls.registerElement("p2bBoard.empP2bR3");
		p2bR3 = CameraControls.registerElement("p2bBoard.empP2bR3.p2bR3");
		empP2bR2 = CameraControls.registerElement("p2bBoard.empP2bR2");
		p2bR2 = CameraControls.registerElement("p2bBoard.empP2bR2.p2bR2");
		empP2bR1 = CameraControls.registerElement("p2bBoard.empP2bR1");
		p2bR1 = CameraControls.registerElement("p2bBoard.empP2bR1.p2bR1");
		empP2bC1 = CameraControls.registerElement("p2bBoard.empP2bC1");
		p2bC1 = CameraControls.registerElement("p2bBoard.empP2bC1.p2bC1");
		empP2bC2 = CameraControls.registerElement("p2bBoard.empP2bC2");
		p2bC2 = CameraControls.registerElement("p2bBoard.empP2bC2.p2bC2");
		empP2b = CameraControls.registerElement("p2bBoard.empP2b");
		camP2b = CameraControls.registerElement("p2bBoard.empP2b.camP2b");
		camStart = CameraControls.registerElement("camStart");
		elevZoom = CameraControls.registerElement("elevZoom");
		p1aZoom = CameraControls.registerElement("p1aZoom");
		house1 = CameraControls.registerElement("house1");
		// house1's direct children: cameras, zooms and the p2a, p3a, door and triangle parents.
		camHouseL = CameraControls.registerElement("house1.camHouseL");
		houseLZoom = CameraControls.registerElement("house1.houseLZoom");
		camHouseLDoor = CameraControls.registerElement("house1.camHouseLDoor");
		p2aZoom = CameraControls.registerElement("house1.p2aZoom");
		p3aZoom = CameraControls.registerElement("house1.p3aZoom");
		houseLItemZoom = CameraControls.registerElement("house1.houseLItemZoom");
		camHouseLItem = CameraControls.registerElement("house1.camHouseLItem");
		camP3aAction = CameraControls.registerElement("house1.camP3aAction");
		camP3a = CameraControls.registerElement("house1.camP3a");
		camP2a = CameraControls.registerElement("house1.camP2a");
		empP2a = CameraControls.registerElement("house1.empP2a");
		p2aBase = CameraControls.registerElement("house1.empP2a.p2aBase");
		empDoorHouse1 = CameraControls.registerElement("house1.empDoorHouse1");
		doorHouse1 = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1");
		// The door mechanism chain goes house1, empDoorHouse1, doorHouse1, doorMechBase, doorMech.
		// doorMechR and doorMechL sit under doorMech, while doorMechRMove and doorMechLMove sit
		// one level up under doorMechBase.
		doorMechBase = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase");
		doorMech = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech");
		doorMechR = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech.doorMechR");
		doorMechL = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech.doorMechL");
		doorMechRMove = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMechRMove");
		doorMechLMove = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMechLMove");
		empP3a = CameraControls.registerElement("house1.empP3a");
		p3aBase = CameraControls.registerElement("house1.empP3a.p3aBase");
		// p3aCover sits under p3aBase, which sits under empP3a.
		p3aCover = CameraControls.registerElement("house1.empP3a.p3aBase.p3aCover");
		triangleBase = CameraControls.registerElement("house1.triangleBase");
		item_triangle = CameraControls.registerElement("house1.triangleBase.item_triangle");
		triangleDoor = CameraControls.registerElement("house1.triangleBase.triangleDoor");
		trianglePickup = CameraControls.registerElement("house1.triangleBase.trianglePickup");
		doorEntrance = CameraControls.registerElement("doorEntrance");
		keyHolder = CameraControls.registerElement("keyHolder");
		// item_keyPlacedStart is the only child of keyHolder. keyHolder2 and keyPlacedStart2 were
		// registered earlier as separate top-level entries, and only those two go into
		// keyHolderList and keyPlacedStartList.
		item_keyPlacedStart = CameraControls.registerElement("keyHolder.item_keyPlacedStart");
		camPortal = CameraControls.registerElement("camPortal");
		camPortalThrough = CameraControls.registerElement("camPortalThrough");
		portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
		portalGate = CameraControls.registerElement("portalGate");
		zadnji = CameraControls.registerElement("zadnji");
		// Each pot root is registered before its children, so the children's paths extend a root
		// that has already been registered.
		pot47 = CameraControls.registerElement("pot47");
		pot47_1 = CameraControls.registerElement("pot47.pot47_1");
		pot47_2 = CameraControls.registerElement("pot47.pot47_2");
		pot47_3 = CameraControls.registerElement("pot47.pot47_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot2 = CameraControls.registerElement("pot2");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		// Last registration. From here on all element fields that the arrays read have been
		// assigned.
		note1 = CameraControls.registerElement("note1");
		// Array building starts here and must stay after all registrations. A literal placed
		// before its fields were registered would copy their default values instead of the
		// registered results.
		empP1bCList = new Element[]{
			empP1bC1,
			empP1bC2
		};
		// camUpReverseList holds camUpReverse2 only. The camUpReverse field registered above is
		// not in it.
		camUpReverseList = new Element[]{
			camUpReverse2
		};
		// doorHouseList and empDoorHouseList each hold one entry, doorHouse1 and its parent
		// empDoorHouse1, so index 0 pairs them.
		doorHouseList = new Element[]{
			doorHouse1
		};
		// p1bRList and empP1bRList both list rows 1 then 2, so index i pairs a parent with its
		// child. For example, index 1 gives empP1bR2 and p1bR2, whose path ends "empP1bR2.p1bR2".
		p1bRList = new Element[]{
			p1bR1,
			p1bR2
		};
		m3double1_List = new Element[]{
			m3double1_1,
			m3double1_2
		};
		// Ordered by the number in each name: pot2, pot3, pot5, pot6, pot47. pot47 was registered
		// first, but it is at index 4.
		potList = new Element[]{
			pot2,
			pot3,
			pot5,
			pot6,
			pot47
		};
		// sRZoomList has a single entry, sRZoom1.
		sRZoomList = new Element[]{
			sRZoom1
		};
		p2bCList = new Element[]{
			p2bC1,
			p2bC2
		};
		// The only pot list with four entries, so index 3 (pot6_4) exists here but not in
		// pot2_List, pot3_List, pot5_List or pot47_List.
		pot6_List = new Element[]{
			pot6_1,
			pot6_2,
			pot6_3,
			pot6_4
		};
		pot2_List = new Element[]{
			pot2_1,
			pot2_2,
			pot2_3
		};
		// Three entries in name order. Index 2 is m3triple1_3.
		m3triple1_List = new Element[]{
			m3triple1_1,
			m3triple1_2,
			m3triple1_3
		};
		// keyPlacedStartList holds keyPlacedStart2, not item_keyPlacedStart registered under
		// keyHolder.
		keyPlacedStartList = new Element[]{
			keyPlacedStart2
		};
		pot3_List = new Element[]{
			pot3_1,
			pot3_2,
			pot3_3
		};
		m2double2_List = new Element[]{
			m2double2_1,
			m2double2_2
		};
		// m2SoloList holds the single m2Solo1 entry.
		m2SoloList = new Element[]{
			m2Solo1
		};
		// empP2bCList and p2bCList both list columns 1 then 2, so they pair by index like the row
		// arrays.
		empP2bCList = new Element[]{
			empP2bC1,
			empP2bC2
		};
		// Twelve entries in numeric order, so mine3bList[i] is mine3b(i+1). For example, index 9
		// is mine3b10, although mine3b10 was the second mine3b entry registered.
		mine3bList = new Element[]{
			mine3b1,
			mine3b2,
			mine3b3,
			mine3b4,
			mine3b5,
			mine3b6,
			mine3b7,
			mine3b8,
			mine3b9,
			mine3b10,
			mine3b11,
			mine3b12
		};
		pot5_List = new Element[]{
			pot5_1,
			pot5_2,
			pot5_3
		};
		// Three rows in numeric order. empP2bRList, built last but one, lists the matching parents
		// in the same order.
		p2bRList = new Element[]{
			p2bR1,
			p2bR2,
			p2bR3
		};
		// Six column parents in numeric order. p4bCList uses the same order, so index 4 pairs
		// empP4bC5 with p4bC5, whose path ends "empP4bC5.p4bC5".
		empP4bCList = new Element[]{
			empP4bC1,
			empP4bC2,
			empP4bC3,
			empP4bC4,
			empP4bC5,
			empP4bC6
		};
		// Fourteen entries, mine1b1 to mine1b14 at indices 0 to 13. That is one more than
		// mine2bList and two more than mine3bList.
		mine1bList = new Element[]{
			mine1b1,
			mine1b2,
			mine1b3,
			mine1b4,
			mine1b5,
			mine1b6,
			mine1b7,
			mine1b8,
			mine1b9,
			mine1b10,
			mine1b11,
			mine1b12,
			mine1b13,
			mine1b14
		};
		// house1 at index 0 and house2 at index 1, matching the numbers in their names.
		houseList = new Element[]{
			house1,
			house2
		};
		// p4bCList holds the children of the columns in empP4bCList, in the same numeric order.
		p4bCList = new Element[]{
			p4bC1,
			p4bC2,
			p4bC3,
			p4bC4,
			p4bC5,
			p4bC6
		};
		// m3Solo1_List has two entries even though its name says solo. m2SoloList, by contrast,
		// has one.
		m3Solo1_List = new Element[]{
			m3Solo1_1,
			m3Solo1_2
		};
		// mine1Light2_List holds the two Light2 entries. mine1Light1 goes into the separate
		// mine1LightList.
		mine1Light2_List = new Element[]{
			mine1Light2_1,
			mine1Light2_2
		};
		empP3bRList = new Element[]{
			empP3bR1,
			empP3bR2
		};
		// note1, note2, note3 in numeric order. note3 and note2 were registered near the start and
		// note1 last, but index 0 is note1.
		noteList = new Element[]{
			note1,
			note2,
			note3
		};
		// camTowerReverseList holds camTowerReverse1 only. camTower1BottomReverse is not part of
		// it.
		camTowerReverseList = new Element[]{
			camTowerReverse1
		};
		empDoorHouseList = new Element[]{
			empDoorHouse1
		};
		// Three column parents of the p3b board. p3bCList lists their children in the same order.
		empP3bCList = new Element[]{
			empP3bC1,
			empP3bC2,
			empP3bC3
		};
		// camMiddleList holds camMiddle2 only. camMiddleVia is not part of it.
		camMiddleList = new Element[]{
			camMiddle2
		};
		empP1bRList = new Element[]{
			empP1bR1,
			empP1bR2
		};
		p3bRList = new Element[]{
			p3bR1,
			p3bR2
		};
		// Index 0 is camFork0 and index 1 is camFork2, so the index does not equal the number in
		// the name.
		camForkList = new Element[]{
			camFork0,
			camFork2
		};
		// keyHolderList holds keyHolder2, not the keyHolder registered as item_keyPlacedStart's
		// parent.
		keyHolderList = new Element[]{
			keyHolder2
		};
		mine1LightList = new Element[]{
			mine1Light1
		};
		camP2bViaList = new Element[]{
			camP2bVia1
		};
		p1bCList = new Element[]{
			p1bC1,
			p1bC2
		};
		// Seven row parents in numeric order, rebuilt from the 3, 5, 4, 1, 2, 7, 6 registration
		// order. p4bRList pairs with this array by index, e.g. index 6 is empP4bR7 here and p4bR7
		// there.
		empP4bRList = new Element[]{
			empP4bR1,
			empP4bR2,
			empP4bR3,
			empP4bR4,
			empP4bR5,
			empP4bR6,
			empP4bR7
		};
		// The three mine-group roots in order. empPList[k] is the root whose holder owns the
		// entries in the matching mine array, e.g. index 1 is empP2 above mine2bList's thirteen
		// entries.
		empPList = new Element[]{
			empP1,
			empP2,
			empP3
		};
		// pot47_List follows potList's last entry and holds its three children in numeric order.
		pot47_List = new Element[]{
			pot47_1,
			pot47_2,
			pot47_3
		};
		p3bCList = new Element[]{
			p3bC1,
			p3bC2,
			p3bC3
		};
		// Seven rows in numeric order, matching empP4bRList index for index. Both arrays have
		// length 7, while the column arrays have length 6.
		p4bRList = new Element[]{
			p4bR1,
			p4bR2,
			p4bR3,
			p4bR4,
			p4bR5,
			p4bR6,
			p4bR7
		};
		// Thirteen entries in numeric order, so mine2bList[12] is mine2b13.
		mine2bList = new Element[]{
			mine2b1,
			mine2b2,
			mine2b3,
			mine2b4,
			mine2b5,
			mine2b6,
			mine2b7,
			mine2b8,
			mine2b9,
			mine2b10,
			mine2b11,
			mine2b12,
			mine2b13
		};
		// Three row parents in numeric order, paired by index with p2bRList built earlier.
		empP2bRList = new Element[]{
			empP2bR1,
			empP2bR2,
			empP2bR3
		};
		// The last array built. Its two entries are the m2double1 pair, kept apart from
		// m2double2_List.
		m2double1_List = new Element[]{
			m2double1_1,
			m2double1_2
		};
	}
}
