/*
 * Binds one level's scene pieces to static Element fields and groups related pieces into arrays
 * that other code can index. initLevel first calls CameraControls.registerElement once per field,
 * passing a dot-separated path whose segments follow the same nesting as the field declarations.
 * Only after all of those calls does it build the arrays, so every array slot holds an Element
 * that was already assigned. All fields are static and shared by any code that reads them. They
 * stay null until initLevel has run, so initLevel must be called before anything reads a field or
 * list.
 */
using UnityEngine;

/// <summary>
/// Holds only static members, so the Elements belong to the class and not to an instance; extending
/// LevelBase does not change that. The indentation of the field declarations below sketches the
/// parent chains, but the path strings passed in initLevel are what the code actually uses.
/// </summary>
public class LevelBase32: LevelBase
{
	//******************ELEMENTS********************


	public static Element note1;
	public static Element note2;
	public static Element note3Lid;
	public static Element stepZoomBack;
	/// <summary>
	/// Each B entry is a chain of three fields: empLeftPush_Bn, then empLeft_Bn inside it, then
	/// left_Bn inside that. Their paths spell out that chain. The three tiers are stored in
	/// separate arrays (empLeftPush_BList, empLeft_BList, left_BList), and all three use the same
	/// index per number n.
	/// </summary>
	public static Element empLeftPush_B6;
		public static Element empLeft_B6;
			public static Element left_B6;
	public static Element empLeftPush_B3;
		public static Element empLeft_B3;
			public static Element left_B3;
	public static Element empLeftPush_B7;
		public static Element empLeft_B7;
			public static Element left_B7;
	public static Element empLeftPush_B1;
		public static Element empLeft_B1;
			public static Element left_B1;
	public static Element empLeftPush_B5;
		public static Element empLeft_B5;
			public static Element left_B5;
	public static Element empLeftPush_B4;
		public static Element empLeft_B4;
			public static Element left_B4;
	public static Element empLeftPush_B2;
		public static Element empLeft_B2;
			public static Element left_B2;
	public static Element empLeftPush_B8;
		public static Element empLeft_B8;
			public static Element left_B8;
	/// <summary>
	/// C entries use the same three-level pattern as the B entries but run only from 1 to 7.
	/// left_C8Immovable belongs to empLeft_C and is not part of this pattern or of left_CList.
	/// </summary>
	public static Element empLeftPush_C1;
		public static Element empLeft_C1;
			public static Element left_C1;
	public static Element empLeftPush_C4;
		public static Element empLeft_C4;
			public static Element left_C4;
	public static Element empLeftPush_C6;
		public static Element empLeft_C6;
			public static Element left_C6;
	public static Element empLeftPush_C2;
		public static Element empLeft_C2;
			public static Element left_C2;
	public static Element empLeftPush_C5;
		public static Element empLeft_C5;
			public static Element left_C5;
	public static Element empLeftPush_C7;
		public static Element empLeft_C7;
			public static Element left_C7;
	public static Element empLeftPush_C3;
		public static Element empLeft_C3;
			public static Element left_C3;
	/// <summary>
	/// Children of da: doorFrame2 and wood6 to wood11. They share woodList and doorFrameList with
	/// the children of empi.
	/// </summary>
	public static Element da;
		public static Element doorFrame2;
		public static Element wood11;
		public static Element wood9;
		public static Element wood8;
		public static Element wood10;
		public static Element wood6;
		public static Element wood7;
	/// <summary>
	/// Children of empi: doorFrame1 and wood1 to wood5. Because of this split, woodList draws its
	/// entries from two parents.
	/// </summary>
	public static Element empi;
		public static Element doorFrame1;
		public static Element wood5;
		public static Element wood4;
		public static Element wood3;
		public static Element wood1;
		public static Element wood2;
	public static Element camLeftBridgePuzzleAction;
	public static Element camEnterRightDoors;
	public static Element Plane;
	public static Element camPortalFinish;
	/// <summary>
	/// The six hit zones are declared out of numeric order, with rocksHitZone2 after the plank
	/// fields. rocksHitZoneList still sorts them from 1 to 6.
	/// </summary>
	public static Element rocksHitZone3;
	public static Element rocksHitZone1;
	public static Element rocksHitZone4;
	public static Element rocksHitZone5;
	public static Element rocksHitZone6;
	/// <summary>
	/// Only empPlanks2 goes into empPlanksList. empPlanks is registered but kept only in its own
	/// field.
	/// </summary>
	public static Element empPlanks2;
	public static Element empPlanks;
	public static Element rocksHitZone2;
	public static Element empLogs1;
	public static Element camActionWindows;
	public static Element empDoorWindowLever;
	public static Element windowsLidClosed;
	/// <summary>
	/// windowsLid is registered under empWindowsLid. windowsLidClosed is a separate root-level
	/// element, not a child of either.
	/// </summary>
	public static Element empWindowsLid;
		public static Element windowsLid;
	public static Element empLeftBridgeDoor;
		public static Element leftBridgeDoor;
	public static Element light;
	public static Element lightAnim;
	public static Element camEnterRightDoorVia1;
	public static Element empWindowLever;
		public static Element windowLever;
	/// <summary>
	/// stepZoom1-9, camStep1-9 and step1-9 make three parallel sets of nine. In stepZoomList,
	/// camStepList and stepList, index i holds number i+1 in all three, so the same index reaches a
	/// matching trio.
	/// </summary>
	public static Element stepZoom9;
	public static Element stepZoom8;
	public static Element stepZoom7;
	public static Element stepZoom4;
	public static Element stepZoom5;
	public static Element stepZoom6;
	public static Element stepZoom3;
	public static Element stepZoom2;
	public static Element stepZoom1;
	public static Element camStep9;
	public static Element camStep6;
	public static Element camStep3;
	public static Element camStep2;
	public static Element camStep5;
	public static Element camStep8;
	public static Element camStep7;
	public static Element camStep4;
	public static Element camStep1;
	/// <summary>
	/// step1 is declared and registered further down, next to camEnterLeftCorner. stepList still
	/// puts it at index 0.
	/// </summary>
	public static Element step9;
	public static Element step6;
	public static Element step3;
	public static Element step8;
	public static Element step5;
	public static Element step2;
	public static Element step7;
	public static Element step4;
	/// <summary>
	/// Three children of empRight_C. right_CList orders them 1, 2, 3 even though the declarations
	/// start with right_C2.
	/// </summary>
	public static Element empRight_C;
		public static Element right_C2;
		public static Element right_C3;
		public static Element right_C1;
	public static Element empPortalDoor;
		public static Element portalDoor;
	public static Element leftPuzzleHintZoom;
	public static Element enterLeftStepFowardZoom;
	public static Element camLeftPuzzleFoward;
	public static Element camEnterLeftStepFoward;
	public static Element camLeftPuzzleHint;
	public static Element leftPuzzleFowardZoom;
	/// <summary>
	/// empLeft_C contains left_C8Immovable and empSlideMaxPoint3. None of the empLeftPush_C chains
	/// are registered under it; their paths begin at the root.
	/// </summary>
	public static Element empLeft_C;
		public static Element left_C8Immovable;
		public static Element empSlideMaxPoint3;
	/// <summary>
	/// empLeft_B holds only empSlideMaxPoint2 by path. The B push chains are registered at the
	/// root, not under this element.
	/// </summary>
	public static Element empLeft_B;
		public static Element empSlideMaxPoint2;
	public static Element item_pickaxe;
	public static Element empPickaxeLid;
		public static Element pickaxeLid;
	public static Element camLeftRocksLever;
	public static Element bridgeCrossDoorGateZoom;
	public static Element bridgeCrossDoorChestEnterZoom;
	public static Element bridgeCrossDoorChestZoom;
	public static Element leftRocksLeverZoom;
	public static Element leftBridgePuzzleZoom;
	public static Element enterLeftCornerZoom;
	public static Element enterRightDoorStepsZoom;
	public static Element enterLeftZoom;
	public static Element enterRightZoom;
	public static Element templeHallwayDoorLeftZoom;
	public static Element templeHallwayDoorRightZoom;
	public static Element camTempleHallwayHint;
	public static Element templeHallwayHintZoom;
	public static Element templeEnterZoom;
	public static Element empLeverLid;
		public static Element leverLid;
	/// <summary>
	/// The deepest chain in the level: empKeyBox, keyBox, Empty, item_gateKeyPickup, four segments
	/// in the path.
	/// </summary>
	public static Element empKeyBox;
		public static Element keyBox;
			public static Element Empty;
				public static Element item_gateKeyPickup;
	/// <summary>
	/// Declared at root indentation, yet registered with the path empKeyBox.wheelLever, and its
	/// child item_leverPlace follows below it. item_leverPickup, by contrast, is a root-level path.
	/// </summary>
	public static Element wheelLever;
		public static Element item_leverPlace;
	public static Element item_leverPickup;
	public static Element camBridgeCrossDoorGate;
	public static Element camBridgeCrossDoorChestEnter;
	public static Element empPortalKeyDoor;
		public static Element portalKeyDoor;
	public static Element camBridgeCrossDoorChest;
	public static Element camLeftBridgePuzzle;
	public static Element camTempleHallwayDoorLeft;
	public static Element water;
	public static Element camTempleHallwayDoorRight;
	public static Element camFrontDoor;
	public static Element step1;
	public static Element camEnterLeftCorner;
	public static Element camEnterLeft;
	/// <summary>
	/// The stairway door chain nests the four right_B elements three levels down, under empRight_B.
	/// right_BList orders them 1 to 4, the reverse of their declaration order.
	/// </summary>
	public static Element empRightStairwayDoor;
		public static Element rightStairwayDoor;
			public static Element empRight_B;
				public static Element right_B4;
				public static Element right_B3;
				public static Element right_B2;
				public static Element right_B1;
	/// <summary>
	/// Despite the declaration indentation, the paths register right_A1 to right_A3 directly under
	/// hallRightDoor, next to empRight_A rather than inside it.
	/// </summary>
	public static Element empHallRightDoor;
		public static Element hallRightDoor;
			public static Element empRight_A;
				public static Element right_A3;
				public static Element right_A1;
				public static Element right_A2;
	/// <summary>
	/// Left hall door tree. By path, empLeft_A sits under empLeft_A_2, while every empLeftPush_A
	/// chain and empSlideMaxPoint hang directly from hallLeftDoor.
	/// </summary>
	public static Element empHallLeftDoor;
		public static Element hallLeftDoor;
			public static Element empLeft_A_2;
				public static Element empLeft_A;
					public static Element empLeftPush_A5;
						public static Element empLeft_A5;
							public static Element left_A5;
					public static Element empLeftPush_A7;
						public static Element empLeft_A7;
							public static Element left_A7;
					public static Element empLeftPush_A8;
						public static Element empLeft_A8;
							public static Element left_A8;
					public static Element empLeftPush_A1;
						public static Element empLeft_A1;
							public static Element left_A1;
					public static Element empLeftPush_A4;
						public static Element empLeft_A4;
							public static Element left_A4;
					public static Element empLeftPush_A2;
						public static Element empLeft_A2;
							public static Element left_A2;
					public static Element empLeftPush_A3;
						public static Element empLeft_A3;
							public static Element left_A3;
					public static Element empLeftPush_A6;
						public static Element empLeft_A6;
							public static Element left_A6;
				/// <summary>
				/// empSlideMaxPoint is not part of empSlideMaxPointList, which holds only the
				/// numbered points 2 and 3.
				/// </summary>
				public static Element empSlideMaxPoint;
	public static Element frontDoorZoom;
	public static Element camTempleEnter;
	public static Element camMain;
	public static Element camEnterRightDoorSteps;
	/// <summary>
	/// Front door puzzle tree. Cube sits under parent, and the three frontDoor_rot elements and
	/// parent2 are siblings under empFrontDoorPuzzle.
	/// </summary>
	public static Element empFrontDoor;
		public static Element frontDoor;
			public static Element empFrontDoorPuzzle;
				public static Element parent;
					public static Element Cube;
				public static Element frontDoor_rot3;
				public static Element frontDoor_rot2;
				public static Element frontDoor_rot1;
				public static Element parent2;
	public static Element empLeftTempleUpDoor;
	public static Element Portal;
	public static Element portalKeyHit;
	public static Element prednji;
	public static Element zadnji;
	/// <summary>
	/// keyRot2 and keyRot1 are both registered directly under item_portalKeyPlaced, even though
	/// keyRot1 is declared nested under keyRot2.
	/// </summary>
	public static Element item_portalKeyPlaced;
		public static Element keyRot2;
			public static Element keyRot1;
	public static Element note3;
	/// <summary>
	/// Six pots, each with three numbered children (_1, _2, _3). potList sorts the pots by the
	/// number in their names: 3, 29, 33, 45, 55, 88.
	/// </summary>
	public static Element pot3;
		public static Element pot3_1;
		public static Element pot3_2;
		public static Element pot3_3;
	public static Element pot88;
		public static Element pot88_1;
		public static Element pot88_2;
		public static Element pot88_3;
	public static Element pot29;
		public static Element pot29_1;
		public static Element pot29_2;
		public static Element pot29_3;
	public static Element pot33;
		public static Element pot33_1;
		public static Element pot33_2;
		public static Element pot33_3;
	public static Element pot45;
		public static Element pot45_1;
		public static Element pot45_2;
		public static Element pot45_3;
	public static Element pot55;
		public static Element pot55_1;
		public static Element pot55_2;
		public static Element pot55_3;



	/// <summary>
	/// Array fields are null until initLevel assigns them. Each assignment creates a new array
	/// holding the references that the Element fields hold at that moment.
	/// </summary>
	public static Element[] camStepList;
	public static Element[] empSlideMaxPointList;
	public static Element[] right_AList;
	public static Element[] pot29_List;
	public static Element[] keyRotList;
	public static Element[] pot33_List;
	public static Element[] empLeft_BList;
	public static Element[] potList;
	public static Element[] noteList;
	public static Element[] frontDoor_rotList;
	public static Element[] empLeftPush_CList;
	public static Element[] stepZoomList;
	public static Element[] left_CList;
	public static Element[] empLeft_A_List;
	public static Element[] empLeftPush_BList;
	public static Element[] left_BList;
	public static Element[] empLogsList;
	public static Element[] pot88_List;
	public static Element[] empLeft_AList;
	public static Element[] empPlanksList;
	public static Element[] woodList;
	public static Element[] right_BList;
	public static Element[] left_AList;
	public static Element[] pot3_List;
	public static Element[] right_CList;
	public static Element[] empLeftPush_AList;
	public static Element[] empLeft_CList;
	public static Element[] camEnterRightDoorViaList;
	public static Element[] rocksHitZoneList;
	public static Element[] stepList;
	public static Element[] doorFrameList;
	public static Element[] parentList;
	public static Element[] pot45_List;
	public static Element[] pot55_List;
	


	
	
	//**********************LEVEL******************
	
	public static void initLevel(){
		
		
		// Registers the root-level elements whose paths are a single segment. Each returned
		// Element is stored in the field of the same name.
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		note3Lid = CameraControls.registerElement("note3Lid");
		stepZoomBack = CameraControls.registerElement("stepZoomBack");
		empLeftPush_B6 = CameraControls.registerElement("empLeftPush_B6");
		// The path for a child repeats its parent's path and adds its own name after a dot. Here
		// empLeftPush_B6 is followed by empLeft_B6, and the next line adds left_B6.
		empLeft_B6 = CameraControls.registerElement("empLeftPush_B6.empLeft_B6");
		left_B6 = CameraControls.registerElement("empLeftPush_B6.empLeft_B6.left_B6");
		empLeftPush_B3 = CameraControls.registerElement("empLeftPush_B3");
		empLeft_B3 = CameraControls.registerElement("empLeftPush_B3.empLeft_B3");
		left_B3 = CameraControls.registerElement("empLeftPush_B3.empLeft_B3.left_B3");
		empLeftPush_B7 = CameraControls.registerElement("empLeftPush_B7");
		empLeft_B7 = CameraControls.registerElement("empLeftPush_B7.empLeft_B7");
		left_B7 = CameraControls.registerElement("empLeftPush_B7.empLeft_B7.left_B7");
		empLeftPush_B1 = CameraControls.registerElement("empLeftPush_B1");
		empLeft_B1 = CameraControls.registerElement("empLeftPush_B1.empLeft_B1");
		left_B1 = CameraControls.registerElement("empLeftPush_B1.empLeft_B1.left_B1");
		empLeftPush_B5 = CameraControls.registerElement("empLeftPush_B5");
		empLeft_B5 = CameraControls.registerElement("empLeftPush_B5.empLeft_B5");
		left_B5 = CameraControls.registerElement("empLeftPush_B5.empLeft_B5.left_B5");
		empLeftPush_B4 = CameraControls.registerElement("empLeftPush_B4");
		empLeft_B4 = CameraControls.registerElement("empLeftPush_B4.empLeft_B4");
		left_B4 = CameraControls.registerElement("empLeftPush_B4.empLeft_B4.left_B4");
		empLeftPush_B2 = CameraControls.registerElement("empLeftPush_B2");
		empLeft_B2 = CameraControls.registerElement("empLeftPush_B2.empLeft_B2");
		left_B2 = CameraControls.registerElement("empLeftPush_B2.empLeft_B2.left_B2");
		empLeftPush_B8 = CameraControls.registerElement("empLeftPush_B8");
		empLeft_B8 = CameraControls.registerElement("empLeftPush_B8.empLeft_B8");
		left_B8 = CameraControls.registerElement("empLeftPush_B8.empLeft_B8.left_B8");
		// The C chains run 1 to 7 and are registered in the order 1, 4, 6, 2, 5, 7, 3. Because the
		// lists are built later from the fields by name, this order does not affect them.
		empLeftPush_C1 = CameraControls.registerElement("empLeftPush_C1");
		empLeft_C1 = CameraControls.registerElement("empLeftPush_C1.empLeft_C1");
		left_C1 = CameraControls.registerElement("empLeftPush_C1.empLeft_C1.left_C1");
		empLeftPush_C4 = CameraControls.registerElement("empLeftPush_C4");
		empLeft_C4 = CameraControls.registerElement("empLeftPush_C4.empLeft_C4");
		left_C4 = CameraControls.registerElement("empLeftPush_C4.empLeft_C4.left_C4");
		empLeftPush_C6 = CameraControls.registerElement("empLeftPush_C6");
		empLeft_C6 = CameraControls.registerElement("empLeftPush_C6.empLeft_C6");
		left_C6 = CameraControls.registerElement("empLeftPush_C6.empLeft_C6.left_C6");
		empLeftPush_C2 = CameraControls.registerElement("empLeftPush_C2");
		empLeft_C2 = CameraControls.registerElement("empLeftPush_C2.empLeft_C2");
		left_C2 = CameraControls.registerElement("empLeftPush_C2.empLeft_C2.left_C2");
		empLeftPush_C5 = CameraControls.registerElement("empLeftPush_C5");
		empLeft_C5 = CameraControls.registerElement("empLeftPush_C5.empLeft_C5");
		left_C5 = CameraControls.registerElement("empLeftPush_C5.empLeft_C5.left_C5");
		empLeftPush_C7 = CameraControls.registerElement("empLeftPush_C7");
		empLeft_C7 = CameraControls.registerElement("empLeftPush_C7.empLeft_C7");
		left_C7 = CameraControls.registerElement("empLeftPush_C7.empLeft_C7.left_C7");
		empLeftPush_C3 = CameraControls.registerElement("empLeftPush_C3");
		empLeft_C3 = CameraControls.registerElement("empLeftPush_C3.empLeft_C3");
		left_C3 = CameraControls.registerElement("empLeftPush_C3.empLeft_C3.left_C3");
		// Children of da and of empi are registered right after their parent, using the parent's
		// name as the first path segment.
		da = CameraControls.registerElement("da");
		doorFrame2 = CameraControls.registerElement("da.doorFrame2");
		wood11 = CameraControls.registerElement("da.wood11");
		wood9 = CameraControls.registerElement("da.wood9");
		wood8 = CameraControls.registerElement("da.wood8");
		wood10 = CameraControls.registerElement("da.wood10");
		wood6 = CameraControls.registerElement("da.wood6");
		wood7 = CameraControls.registerElement("da.wood7");
		empi = CameraControls.registerElement("empi");
		doorFrame1 = CameraControls.registerElement("empi.doorFrame1");
		wood5 = CameraControls.registerElement("empi.wood5");
		wood4 = CameraControls.registerElement("empi.wood4");
		wood3 = CameraControls.registerElement("empi.wood3");
		wood1 = CameraControls.registerElement("empi.wood1");
		wood2 = CameraControls.registerElement("empi.wood2");
		camLeftBridgePuzzleAction = CameraControls.registerElement("camLeftBridgePuzzleAction");
		camEnterRightDoors = CameraControls.registerElement("camEnterRightDoors");
		Plane = CameraControls.registerElement("Plane");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		rocksHitZone3 = CameraControls.registerElement("rocksHitZone3");
		rocksHitZone1 = CameraControls.registerElement("rocksHitZone1");
		rocksHitZone4 = CameraControls.registerElement("rocksHitZone4");
		rocksHitZone5 = CameraControls.registerElement("rocksHitZone5");
		rocksHitZone6 = CameraControls.registerElement("rocksHitZone6");
		empPlanks2 = CameraControls.registerElement("empPlanks2");
		empPlanks = CameraControls.registerElement("empPlanks");
		rocksHitZone2 = CameraControls.registerElement("rocksHitZone2");
		empLogs1 = CameraControls.registerElement("empLogs1");
		camActionWindows = CameraControls.registerElement("camActionWindows");
		empDoorWindowLever = CameraControls.registerElement("empDoorWindowLever");
		windowsLidClosed = CameraControls.registerElement("windowsLidClosed");
		empWindowsLid = CameraControls.registerElement("empWindowsLid");
		// Two-segment paths put windowsLid under empWindowsLid and leftBridgeDoor under
		// empLeftBridgeDoor.
		windowsLid = CameraControls.registerElement("empWindowsLid.windowsLid");
		empLeftBridgeDoor = CameraControls.registerElement("empLeftBridgeDoor");
		leftBridgeDoor = CameraControls.registerElement("empLeftBridgeDoor.leftBridgeDoor");
		light = CameraControls.registerElement("light");
		lightAnim = CameraControls.registerElement("lightAnim");
		camEnterRightDoorVia1 = CameraControls.registerElement("camEnterRightDoorVia1");
		empWindowLever = CameraControls.registerElement("empWindowLever");
		windowLever = CameraControls.registerElement("empWindowLever.windowLever");
		stepZoom9 = CameraControls.registerElement("stepZoom9");
		stepZoom8 = CameraControls.registerElement("stepZoom8");
		stepZoom7 = CameraControls.registerElement("stepZoom7");
		stepZoom4 = CameraControls.registerElement("stepZoom4");
		stepZoom5 = CameraControls.registerElement("stepZoom5");
		stepZoom6 = CameraControls.registerElement("stepZoom6");
		stepZoom3 = CameraControls.registerElement("stepZoom3");
		stepZoom2 = CameraControls.registerElement("stepZoom2");
		stepZoom1 = CameraControls.registerElement("stepZoom1");
		camStep9 = CameraControls.registerElement("camStep9");
		camStep6 = CameraControls.registerElement("camStep6");
		camStep3 = CameraControls.registerElement("camStep3");
		camStep2 = CameraControls.registerElement("camStep2");
		camStep5 = CameraControls.registerElement("camStep5");
		camStep8 = CameraControls.registerElement("camStep8");
		camStep7 = CameraControls.registerElement("camStep7");
		camStep4 = CameraControls.registerElement("camStep4");
		camStep1 = CameraControls.registerElement("camStep1");
		step9 = CameraControls.registerElement("step9");
		step6 = CameraControls.registerElement("step6");
		step3 = CameraControls.registerElement("step3");
		step8 = CameraControls.registerElement("step8");
		step5 = CameraControls.registerElement("step5");
		step2 = CameraControls.registerElement("step2");
		step7 = CameraControls.registerElement("step7");
		step4 = CameraControls.registerElement("step4");
		// The three right_C children all use empRight_C as the first segment of their paths.
		empRight_C = CameraControls.registerElement("empRight_C");
		right_C2 = CameraControls.registerElement("empRight_C.right_C2");
		right_C3 = CameraControls.registerElement("empRight_C.right_C3");
		right_C1 = CameraControls.registerElement("empRight_C.right_C1");
		empPortalDoor = CameraControls.registerElement("empPortalDoor");
		portalDoor = CameraControls.registerElement("empPortalDoor.portalDoor");
		leftPuzzleHintZoom = CameraControls.registerElement("leftPuzzleHintZoom");
		enterLeftStepFowardZoom = CameraControls.registerElement("enterLeftStepFowardZoom");
		camLeftPuzzleFoward = CameraControls.registerElement("camLeftPuzzleFoward");
		camEnterLeftStepFoward = CameraControls.registerElement("camEnterLeftStepFoward");
		camLeftPuzzleHint = CameraControls.registerElement("camLeftPuzzleHint");
		leftPuzzleFowardZoom = CameraControls.registerElement("leftPuzzleFowardZoom");
		// left_C8Immovable and empSlideMaxPoint3 share empLeft_C as their parent path, and
		// empSlideMaxPoint2 shares empLeft_B.
		empLeft_C = CameraControls.registerElement("empLeft_C");
		left_C8Immovable = CameraControls.registerElement("empLeft_C.left_C8Immovable");
		empSlideMaxPoint3 = CameraControls.registerElement("empLeft_C.empSlideMaxPoint3");
		empLeft_B = CameraControls.registerElement("empLeft_B");
		empSlideMaxPoint2 = CameraControls.registerElement("empLeft_B.empSlideMaxPoint2");
		item_pickaxe = CameraControls.registerElement("item_pickaxe");
		empPickaxeLid = CameraControls.registerElement("empPickaxeLid");
		pickaxeLid = CameraControls.registerElement("empPickaxeLid.pickaxeLid");
		camLeftRocksLever = CameraControls.registerElement("camLeftRocksLever");
		bridgeCrossDoorGateZoom = CameraControls.registerElement("bridgeCrossDoorGateZoom");
		bridgeCrossDoorChestEnterZoom = CameraControls.registerElement("bridgeCrossDoorChestEnterZoom");
		bridgeCrossDoorChestZoom = CameraControls.registerElement("bridgeCrossDoorChestZoom");
		leftRocksLeverZoom = CameraControls.registerElement("leftRocksLeverZoom");
		leftBridgePuzzleZoom = CameraControls.registerElement("leftBridgePuzzleZoom");
		enterLeftCornerZoom = CameraControls.registerElement("enterLeftCornerZoom");
		enterRightDoorStepsZoom = CameraControls.registerElement("enterRightDoorStepsZoom");
		enterLeftZoom = CameraControls.registerElement("enterLeftZoom");
		enterRightZoom = CameraControls.registerElement("enterRightZoom");
		templeHallwayDoorLeftZoom = CameraControls.registerElement("templeHallwayDoorLeftZoom");
		templeHallwayDoorRightZoom = CameraControls.registerElement("templeHallwayDoorRightZoom");
		camTempleHallwayHint = CameraControls.registerElement("camTempleHallwayHint");
		templeHallwayHintZoom = CameraControls.registerElement("templeHallwayHintZoom");
		templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
		empLeverLid = CameraControls.registerElement("empLeverLid");
		leverLid = CameraControls.registerElement("empLeverLid.leverLid");
		// Four nested segments: empKeyBox, keyBox, Empty, item_gateKeyPickup. Each step down
		// appends one name to the previous path.
		empKeyBox = CameraControls.registerElement("empKeyBox");
		keyBox = CameraControls.registerElement("empKeyBox.keyBox");
		Empty = CameraControls.registerElement("empKeyBox.keyBox.Empty");
		item_gateKeyPickup = CameraControls.registerElement("empKeyBox.keyBox.Empty.item_gateKeyPickup");
		// wheelLever sits one segment under empKeyBox, beside keyBox, and item_leverPlace extends
		// that path by one segment.
		wheelLever = CameraControls.registerElement("empKeyBox.wheelLever");
		item_leverPlace = CameraControls.registerElement("empKeyBox.wheelLever.item_leverPlace");
		item_leverPickup = CameraControls.registerElement("item_leverPickup");
		camBridgeCrossDoorGate = CameraControls.registerElement("camBridgeCrossDoorGate");
		camBridgeCrossDoorChestEnter = CameraControls.registerElement("camBridgeCrossDoorChestEnter");
		empPortalKeyDoor = CameraControls.registerElement("empPortalKeyDoor");
		portalKeyDoor = CameraControls.registerElement("empPortalKeyDoor.portalKeyDoor");
		camBridgeCrossDoorChest = CameraControls.registerElement("camBridgeCrossDoorChest");
		camLeftBridgePuzzle = CameraControls.registerElement("camLeftBridgePuzzle");
		camTempleHallwayDoorLeft = CameraControls.registerElement("camTempleHallwayDoorLeft");
		water = CameraControls.registerElement("water");
		camTempleHallwayDoorRight = CameraControls.registerElement("camTempleHallwayDoorRight");
		camFrontDoor = CameraControls.registerElement("camFrontDoor");
		step1 = CameraControls.registerElement("step1");
		camEnterLeftCorner = CameraControls.registerElement("camEnterLeftCorner");
		camEnterLeft = CameraControls.registerElement("camEnterLeft");
		// The right_B paths run four segments deep, through rightStairwayDoor and empRight_B.
		empRightStairwayDoor = CameraControls.registerElement("empRightStairwayDoor");
		rightStairwayDoor = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor");
		empRight_B = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B");
		right_B4 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B4");
		right_B3 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B3");
		right_B2 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B2");
		right_B1 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B1");
		empHallRightDoor = CameraControls.registerElement("empHallRightDoor");
		hallRightDoor = CameraControls.registerElement("empHallRightDoor.hallRightDoor");
		// empRight_A and right_A1-3 all end up three segments deep, as siblings under
		// hallRightDoor.
		empRight_A = CameraControls.registerElement("empHallRightDoor.hallRightDoor.empRight_A");
		right_A3 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A3");
		right_A1 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A1");
		right_A2 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A2");
		empHallLeftDoor = CameraControls.registerElement("empHallLeftDoor");
		hallLeftDoor = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor");
		// empLeft_A_2 is the only element placed in empLeft_A_List. empLeft_A is registered one
		// level below it.
		empLeft_A_2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeft_A_2");
		empLeft_A = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeft_A_2.empLeft_A");
		// Each A push chain starts at hallLeftDoor: empLeftPush_An, then empLeft_An, then left_An,
		// making the deepest path five segments long.
		empLeftPush_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5");
		empLeft_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5.empLeft_A5");
		left_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5.empLeft_A5.left_A5");
		empLeftPush_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7");
		empLeft_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7.empLeft_A7");
		left_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7.empLeft_A7.left_A7");
		empLeftPush_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8");
		empLeft_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8.empLeft_A8");
		left_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8.empLeft_A8.left_A8");
		empLeftPush_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1");
		empLeft_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1.empLeft_A1");
		left_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1.empLeft_A1.left_A1");
		empLeftPush_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4");
		empLeft_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4.empLeft_A4");
		left_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4.empLeft_A4.left_A4");
		empLeftPush_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2");
		empLeft_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2.empLeft_A2");
		left_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2.empLeft_A2.left_A2");
		empLeftPush_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3");
		empLeft_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3.empLeft_A3");
		left_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3.empLeft_A3.left_A3");
		empLeftPush_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6");
		empLeft_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6.empLeft_A6");
		left_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6.empLeft_A6.left_A6");
		// empSlideMaxPoint is registered as a direct child of hallLeftDoor.
		empSlideMaxPoint = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empSlideMaxPoint");
		frontDoorZoom = CameraControls.registerElement("frontDoorZoom");
		camTempleEnter = CameraControls.registerElement("camTempleEnter");
		camMain = CameraControls.registerElement("camMain");
		camEnterRightDoorSteps = CameraControls.registerElement("camEnterRightDoorSteps");
		empFrontDoor = CameraControls.registerElement("empFrontDoor");
		frontDoor = CameraControls.registerElement("empFrontDoor.frontDoor");
		// The front door puzzle paths start with empFrontDoor.frontDoor.empFrontDoorPuzzle. Cube
		// adds parent as a fifth segment.
		empFrontDoorPuzzle = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle");
		parent = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent");
		Cube = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent.Cube");
		frontDoor_rot3 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot3");
		frontDoor_rot2 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot2");
		frontDoor_rot1 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot1");
		parent2 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent2");
		empLeftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor");
		Portal = CameraControls.registerElement("Portal");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		// prednji and zadnji are root-level elements and never go into a list.
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		// Both key rotation elements use the two-segment path item_portalKeyPlaced.keyRotN.
		keyRot2 = CameraControls.registerElement("item_portalKeyPlaced.keyRot2");
		keyRot1 = CameraControls.registerElement("item_portalKeyPlaced.keyRot1");
		note3 = CameraControls.registerElement("note3");
		// Each pot's three children repeat the pot name as their first path segment, for example
		// pot88.pot88_2.
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot88 = CameraControls.registerElement("pot88");
		pot88_1 = CameraControls.registerElement("pot88.pot88_1");
		pot88_2 = CameraControls.registerElement("pot88.pot88_2");
		pot88_3 = CameraControls.registerElement("pot88.pot88_3");
		pot29 = CameraControls.registerElement("pot29");
		pot29_1 = CameraControls.registerElement("pot29.pot29_1");
		pot29_2 = CameraControls.registerElement("pot29.pot29_2");
		pot29_3 = CameraControls.registerElement("pot29.pot29_3");
		pot33 = CameraControls.registerElement("pot33");
		pot33_1 = CameraControls.registerElement("pot33.pot33_1");
		pot33_2 = CameraControls.registerElement("pot33.pot33_2");
		pot33_3 = CameraControls.registerElement("pot33.pot33_3");
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		pot55 = CameraControls.registerElement("pot55");
		pot55_1 = CameraControls.registerElement("pot55.pot55_1");
		pot55_2 = CameraControls.registerElement("pot55.pot55_2");
		pot55_3 = CameraControls.registerElement("pot55.pot55_3");
		



		// The arrays are built only after all registrations because an array initializer reads
		// each field at that moment. Built earlier, a slot would hold the field's old value, for
		// example null on the first run. Example: camStepList[2] is camStep3.
		camStepList = new Element[]{camStep1, camStep2, camStep3, camStep4, camStep5, camStep6, camStep7, camStep8, camStep9};
		// Holds only the numbered slide points 2 and 3, at indexes 0 and 1.
		empSlideMaxPointList = new Element[]{empSlideMaxPoint2, empSlideMaxPoint3};
		right_AList = new Element[]{right_A1, right_A2, right_A3};
		pot29_List = new Element[]{pot29_1, pot29_2, pot29_3};
		keyRotList = new Element[]{keyRot1, keyRot2};
		pot33_List = new Element[]{pot33_1, pot33_2, pot33_3};
		// empLeft_BList[i], empLeftPush_BList[i] and left_BList[i] all refer to chain B(i+1). For
		// example, index 5 gives empLeft_B6, empLeftPush_B6 and left_B6.
		empLeft_BList = new Element[]{empLeft_B1, empLeft_B2, empLeft_B3, empLeft_B4, empLeft_B5, empLeft_B6, empLeft_B7, empLeft_B8};
		// Sorted by the number in the name, not by registration order. potList[1] is pot29 and
		// potList[5] is pot88.
		potList = new Element[]{pot3, pot29, pot33, pot45, pot55, pot88};
		// noteList leaves out note3Lid, so its three slots are note1, note2 and note3.
		noteList = new Element[]{note1, note2, note3};
		frontDoor_rotList = new Element[]{frontDoor_rot1, frontDoor_rot2, frontDoor_rot3};
		// Seven entries, matching left_CList and empLeft_CList index for index, so index 6 is
		// chain C7 in all three.
		empLeftPush_CList = new Element[]{empLeftPush_C1, empLeftPush_C2, empLeftPush_C3, empLeftPush_C4, empLeftPush_C5, empLeftPush_C6, empLeftPush_C7};
		stepZoomList = new Element[]{stepZoom1, stepZoom2, stepZoom3, stepZoom4, stepZoom5, stepZoom6, stepZoom7, stepZoom8, stepZoom9};
		left_CList = new Element[]{left_C1, left_C2, left_C3, left_C4, left_C5, left_C6, left_C7};
		// A one-entry array holding empLeft_A_2, not empLeft_A.
		empLeft_A_List = new Element[]{empLeft_A_2};
		empLeftPush_BList = new Element[]{empLeftPush_B1, empLeftPush_B2, empLeftPush_B3, empLeftPush_B4, empLeftPush_B5, empLeftPush_B6, empLeftPush_B7, empLeftPush_B8};
		left_BList = new Element[]{left_B1, left_B2, left_B3, left_B4, left_B5, left_B6, left_B7, left_B8};
		empLogsList = new Element[]{empLogs1};
		pot88_List = new Element[]{pot88_1, pot88_2, pot88_3};
		// As with the B lists, index i of empLeft_AList, empLeftPush_AList and left_AList points
		// at chain A(i+1).
		empLeft_AList = new Element[]{empLeft_A1, empLeft_A2, empLeft_A3, empLeft_A4, empLeft_A5, empLeft_A6, empLeft_A7, empLeft_A8};
		empPlanksList = new Element[]{empPlanks2};
		// Merges both wood groups in numeric order. wood1 to wood5 (children of empi) take indexes
		// 0 to 4, and wood6 to wood11 (children of da) take 5 to 10, so woodList[5] is wood6.
		woodList = new Element[]{wood1, wood2, wood3, wood4, wood5, wood6, wood7, wood8, wood9, wood10, wood11};
		// Numeric order, so right_BList[0] is right_B1 even though right_B4 is declared first.
		right_BList = new Element[]{right_B1, right_B2, right_B3, right_B4};
		left_AList = new Element[]{left_A1, left_A2, left_A3, left_A4, left_A5, left_A6, left_A7, left_A8};
		pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
		right_CList = new Element[]{right_C1, right_C2, right_C3};
		empLeftPush_AList = new Element[]{empLeftPush_A1, empLeftPush_A2, empLeftPush_A3, empLeftPush_A4, empLeftPush_A5, empLeftPush_A6, empLeftPush_A7, empLeftPush_A8};
		empLeft_CList = new Element[]{empLeft_C1, empLeft_C2, empLeft_C3, empLeft_C4, empLeft_C5, empLeft_C6, empLeft_C7};
		// A one-entry array. Only camEnterRightDoorVia1 exists among these fields.
		camEnterRightDoorViaList = new Element[]{camEnterRightDoorVia1};
		// Indexes 0 to 5 hold rocksHitZone1 to rocksHitZone6, regardless of the order they were
		// registered.
		rocksHitZoneList = new Element[]{rocksHitZone1, rocksHitZone2, rocksHitZone3, rocksHitZone4, rocksHitZone5, rocksHitZone6};
		// stepList[0] is step1, which is registered apart from the other steps but still leads
		// this list.
		stepList = new Element[]{step1, step2, step3, step4, step5, step6, step7, step8, step9};
		// doorFrame1 comes from empi and doorFrame2 from da, at indexes 0 and 1.
		doorFrameList = new Element[]{doorFrame1, doorFrame2};
		// A one-entry array holding parent2. parent, which carries Cube, is not included.
		parentList = new Element[]{parent2};
		pot45_List = new Element[]{pot45_1, pot45_2, pot45_3};
		pot55_List = new Element[]{pot55_1, pot55_2, pot55_3};
		

	}
	
	
}
