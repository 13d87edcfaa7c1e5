/*
 * Gives one level its named scene objects and groups them, in a single pass. initLevel passes
 * CameraControls.registerElement a bare name or a dot-separated path such as "pot45.pot45_1", and
 * stores each returned Element in a static field. Once all fields are set, it copies related ones
 * into arrays so that a set of buttons, ivy pieces, jig pieces or pots can be walked by index.
 * Every field is static, so all readers of LevelBase35 share the same handles. initLevel must run
 * before any field or array is read; until then each one is still null.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Adds no instance fields to LevelBase. Every field here is written only by initLevel, so the
/// class works as a table of named handles rather than an object with its own state.
/// </summary>
public class LevelBase35 : LevelBase {
/// <summary>
/// Set from the bare name "noteRock". Unlike note1, note2 and note3, it is not put in noteList, so
/// code that walks that list never reaches it.
/// </summary>
public static Element noteRock;
public static Element note1;
public static Element note2;
/// <summary>
/// A separate handle from note3. Only note3 goes into noteList.
/// </summary>
public static Element note3Lid;
public static Element aa;
public static Element wheelCloseZoom; 
public static Element camWheel;
public static Element item_macheteFw;
public static Element item_GateKeyPickup;
public static Element templeMiddleZoom2; 
/// <summary>
/// The ivy cut handles are declared and registered out of numeric order: 3_6 down to 3_2 here, and
/// 3_1 further on. initLevel puts them back in suffix order when it builds ivyCut1_List,
/// ivyCut2_List and ivyCut3_List.
/// </summary>
public static Element ivyCut3_6;
public static Element ivyCut3_5;
public static Element ivyCut3_4;
public static Element ivyCut3_3;
public static Element ivyCut3_2;
public static Element ivyCut2_7;
public static Element ivyCut2_6;
public static Element ivyCut2_8;
public static Element ivyCut1_9;
public static Element ivyCut1_10;
public static Element ivyCut1_7;
public static Element ivyCut1_8;
public static Element ivyCut1_6;
public static Element ivyCut1_5;
/// <summary>
/// The two small lasers are registered by bare name and are not placed in any array.
/// </summary>
public static Element templeLeft_LaserSmall;
public static Element Cylinder;
public static Element templeRight_LaserSmall;
/// <summary>
/// camTempleRightAction and camActionLeftTemple stay out of the action arrays. Only the Action2
/// handles declared further on go into camTempleRightActionList and camTempleLeftActionList.
/// </summary>
public static Element camTempleRightAction;
public static Element camActionLeftTemple;
public static Element camTempleMiddleAction; 
/// <summary>
/// Only the Rear2 handles feed templeRight_LaserRearList and templeLeft_LaserRearList, each a
/// one-item array. templeRight_LaserRear and templeLeft_LaserRear, declared below, can be reached
/// only through their own fields.
/// </summary>
public static Element templeRight_LaserRear2; 
public static Element templeLeft_LaserRear2;
/// <summary>
/// Heads a three-level chain. CircleRight is registered at "empCircleRight.CircleRight" and
/// sensorRight one level deeper. By contrast, sensorLeft sits one level below CircleLeft, which has
/// no parent path of its own.
/// </summary>
public static Element empCircleRight;
public static Element CircleRight;
public static Element sensorRight; 
public static Element camCrossRightVia;
public static Element camCrossLeftVia;

/// <summary>
/// An emp field declared beside a button holds the parent path under which that button is
/// registered. Here buttonsLeft2 is requested at "empButtonsLeft_UpRight.buttonsLeft2".
/// </summary>
public static Element empButtonsLeft_UpRight;
public static Element buttonsLeft2;

public static Element templeRight_LaserRear;
public static Element templeLeft_LaserRear; 
public static Element ivyCut3_1;
public static Element ivyCut2_5;
public static Element ivyCut2_3;
public static Element ivyCut2_4;
public static Element ivyCut2_1;
public static Element ivyCut1_3;
public static Element ivyCut1_4;
public static Element ivyCut1_2;
public static Element ivyCut1_1;
/// <summary>
/// Kept apart from the numbered ivyCut pieces and not included in any ivy array.
/// </summary>
public static Element ivy;
/// <summary>
/// The cam fields are registered by bare names with no parent path, like the zoom fields further
/// on.
/// </summary>
public static Element camActionBigRightPipe;
public static Element camActionBigLeftPipe;
public static Element CircleLeft;
public static Element sensorLeft;
public static Element camPortalFinish;
public static Element da;
public static Element camActionBigRight;
public static Element camActionBigLeft;
public static Element camTempleRightAction2;
public static Element camTempleLeftAction2; 

	
public static Element Plane;
public static Element ivyCutFw;
/// <summary>
/// Holds the puzzle parents and their lids. Three lids are registered under their emp parent path,
/// for example "empTempleRightLeftPuzzle.templeRightLeftPuzzleLid". templeRightMiddlePuzzleLid is
/// registered by its bare name further down. No lid is registered under empTempleLeftLeftPuzzle.
/// </summary>
public static Element empTempleRightMiddlePuzzle;
public static Element empTempleRightLeftPuzzle;
public static Element templeRightLeftPuzzleLid;
public static Element empTempleRightRightPuzzle;
public static Element templeRightRightPuzzleLid;
public static Element empTempleLeftMiddlePuzzle;
public static Element templeLeftMiddlePuzzleLid;
public static Element empTempleLeftLeftPuzzle;
public static Element empTempleLeftRightPuzzle;
public static Element templeLeftRightPuzzleLid;

public static Element empButtonsMiddle_UpMiddle;
public static Element buttonsMiddle4;

/// <summary>
/// water is registered one level below empWater, at "empWater.water".
/// </summary>
public static Element empWater;
public static Element water;
/// <summary>
/// The parent path is spelled "emppuzzleJigMiddle" with a lowercase p, unlike empPuzzleJigLeft and
/// empPuzzleJigRight, and the four child paths repeat that exact spelling.
/// </summary>
public static Element emppuzzleJigMiddle;
public static Element puzzleJigMiddle4;
public static Element puzzleJigMiddle3;
public static Element puzzleJigMiddle2;
public static Element puzzleJigMiddle1;
/// <summary>
/// The left jig has two pieces and the right jig four. Each piece is registered under its own
/// parent path, and each list orders the pieces by suffix.
/// </summary>
public static Element empPuzzleJigLeft;
public static Element puzzleJigLeft2;
public static Element puzzleJigLeft1;
public static Element empPuzzleJigRight;
public static Element puzzleJigRight4;
public static Element puzzleJigRight3;
public static Element puzzleJigRight1;
public static Element puzzleJigRight2;

public static Element templeLeft_Laser;

/// <summary>
/// There are six right-hand buttons, each under its own emp parent. They are registered in the
/// order 4, 2, 5, 1, 6, 3, but buttonsRightList orders them 1 to 6.
/// </summary>
public static Element empButtonsRight_MiddleRight;
public static Element buttonsRight4;

public static Element empButtonsRight_UpRight;
public static Element buttonsRight2;

public static Element empButtonsRight_DownLeft;
public static Element buttonsRight5;

/// <summary>
/// There are ten middle buttons, each one level below an emp parent. They are registered in the
/// order 4, 6, 7, 10, 1, 9, 5, 8, 3, 2, and buttonsMiddleList sorts them by suffix.
/// </summary>
public static Element empButtonsMiddle_MiddleLeft;
public static Element buttonsMiddle6;

public static Element empButtonsMiddle_MiddleMiddle;
public static Element buttonsMiddle7;

public static Element empButtonsMiddle_BottomMiddle;
public static Element buttonsMiddle10;

/// <summary>
/// Unlike the other three left buttons, this one is registered by the bare name "buttonsLeft3" with
/// no emp parent. It still lands at index 2 of buttonsLeftList.
/// </summary>
public static Element buttonsLeft3;

public static Element empButtonsMiddle_TopLeft;
public static Element buttonsMiddle1;

public static Element empButtonsMiddle_DownMiddle;
public static Element buttonsMiddle9;

public static Element empButtonsMiddle_UpRight;
public static Element buttonsMiddle5;

public static Element empButtonsMiddle_MiddleRight;
public static Element buttonsMiddle8;

public static Element empButtonsMiddle_UpLeft;
public static Element buttonsMiddle3;

public static Element empButtonsMiddle_TopMiddle;
public static Element buttonsMiddle2;

public static Element empButtonsLeft_DownRight;
public static Element buttonsLeft4;

/// <summary>
/// No button is registered beneath this parent; only the parent itself is requested.
/// </summary>
public static Element empButtonsLeft_DownLeft;

public static Element empButtonsLeft_UpLeft;
public static Element buttonsLeft1;

public static Element empButtonsRight_UpLeft;
public static Element buttonsRight1;

public static Element empButtonsRight_DownRight;
public static Element buttonsRight6;

public static Element empButtonsRight_MiddleLeft;
public static Element buttonsRight3;



public static Element ivyCut2_2; 
public static Element gateKeyLid;
/// <summary>
/// item_machete and item_macheteFw are separate handles, each registered by bare name.
/// </summary>
public static Element item_machete;
/// <summary>
/// Each valve is registered one level below its emp parent, for example "empValveRight.valveRight".
/// </summary>
public static Element empValveRight;
public static Element valveRight;
public static Element empValveLeft;
public static Element valveLeft;
	
public static Element Cube;
public static Element camCrossVia;
/// <summary>
/// None of the zoom fields is nested under a parent or added to an array, except templeMiddleZoom2,
/// which fills templeMiddleZoomList.
/// </summary>
public static Element templeRightZoom;
public static Element templeMiddleEndZoom; 
public static Element templeMiddleCrossZoom; 
public static Element templeMiddleRightPuzzleZoom; 
public static Element templeMiddleLeftPuzzleZoom; 
public static Element templeMiddleEnterZoom;
public static Element templeMiddleZoom;
/// <summary>
/// The field names and their path strings keep the spellings coss and Foward. Each lookup uses the
/// exact string literal shown, so renaming a field leaves the requested path unchanged.
/// </summary>
public static Element crossRightFowardRightPuzzleZoom; 
public static Element cossLeftFowardLeftPuzzleZoom;
public static Element cossRightFowardZoom;
public static Element templeRightEnter;
public static Element templeRightLeftPuzzleZoom; 
public static Element templeRightRightPuzzleZoom; 
public static Element templeRightMiddlePuzzleZoom; 
public static Element templeLeftMiddlePuzzleZoom; 
public static Element templeLeftRightPuzzleZoom; 
public static Element templeLeftLeftPuzzleZoom; 
public static Element templeLeftEnterZoom;
public static Element crossLeftFowardZoom;
public static Element templeLeftZoom;
public static Element crossLeftZoom;
public static Element crossRightZoom;
public static Element crossPathZoom;
public static Element camTempleMiddleEnd; 
public static Element camTempleMiddleCross; 
public static Element camTempleMiddleLeftPuzzle; 
public static Element camTempleMiddleRightPuzzle; 
public static Element camCrossRightFowardRightPuzzle;
public static Element camCrossLeftFowardLeftPuzzle;
public static Element templeRight_Laser;
/// <summary>
/// Each ring is registered one level below its emp parent.
/// </summary>
public static Element empTempleLeft_Ring;
public static Element templeLeft_Ring;
public static Element empTempleRight_Ring;
public static Element templeRight_Ring;
public static Element templeRightMiddlePuzzleLid;
public static Element camTempleLeftLeftPuzzle;
public static Element camTempleLeftRightPuzzle;
public static Element camTempleLeftMiddlePuzzle;
public static Element camTempleRightMiddlePuzzle;
public static Element camTempleRightRightPuzzle;
public static Element camTempleRightLeftPuzzle;
public static Element empCrystal_Right;
public static Element camCrossRightFoward;
public static Element camCrossLeftFoward;
public static Element camTempleRight;
public static Element camCrossRight;
public static Element camCrossLeft;
/// <summary>
/// The right door is nested three levels deep: empTempleDoor_Right, then templeDoor_Right, then
/// rightDoorFw and templeDoor_RightHandle as siblings. The left door repeats that shape under
/// empTempleDoor_Left.
/// </summary>
public static Element empTempleDoor_Right;
public static Element templeDoor_Right;
public static Element rightDoorFw;
public static Element templeDoor_RightHandle;
public static Element camTempleRightEnter;
public static Element camTempleMiddle;
public static Element camTempleMiddleEnter;
/// <summary>
/// The middle door is nested only two levels deep and has no handle or Fw child registered.
/// </summary>
public static Element empTempleDoor_Middle;
public static Element templeDoor_Middle;
public static Element empWaterfallLeft;
public static Element empWaterfallRight;
public static Element camMain;
public static Element camTempleLeft;
public static Element camTempleLeftEnter;
public static Element camCrossPath;

/// <summary>
/// wheelLid and Circle are siblings, both registered one level below empWheelLid.
/// </summary>
public static Element empWheelLid;
public static Element wheelLid;
public static Element Circle;
	
public static Element empLakeSmall;
public static Element empTempleDoor_Left;
public static Element templeDoor_Left;
public static Element leftDoorFw;
public static Element templeDoor_LeftHandle;
public static Element empCrystal_Left;
/// <summary>
/// These three portal handles are registered by bare name and are not put in any array.
/// </summary>
public static Element portalKeyHit;
public static Element item_portalKeyPlaced;
public static Element Portal;
/// <summary>
/// prednji and zadnji are registered under their own names and are not grouped into any array.
/// </summary>
public static Element prednji;
public static Element zadnji;
/// <summary>
/// Declared and registered after the other notes but placed third in noteList, so noteList[2] is
/// this handle.
/// </summary>
public static Element note3;
	//Pots
	public static Element pot3_1;
	
	/// <summary>
	/// Each potN parent has three children registered at "potN.potN_1" through "potN.potN_3".
	/// potN_List holds those children in suffix order, while potList holds only the parents.
	/// pot3_1, declared above, has no parent and sits alone in pot3_List.
	/// </summary>
	public static Element pot45;
	public static Element pot45_1;
	public static Element pot45_2;
	public static Element pot45_3;
	
	public static Element pot80;
	public static Element pot80_1;
	public static Element pot80_2;
	public static Element pot80_3;
	
	public static Element pot12;
	public static Element pot12_1;
	public static Element pot12_2;
	public static Element pot12_3;
	
	public static Element pot88;
	public static Element pot88_1;
	public static Element pot88_2;
	public static Element pot88_3;
	
	public static Element pot33;
	public static Element pot33_1;
	public static Element pot33_2;
	public static Element pot33_3;
	
	public static Element pot29;
	public static Element pot29_1;
	public static Element pot29_2;
	public static Element pot29_3;
	
	public static Element pot35;
	public static Element pot35_1;
	public static Element pot35_2;
	public static Element pot35_3;
	
	public static Element pot18;
	public static Element pot18_1;
	public static Element pot18_2;
	public static Element pot18_3;

	/// <summary>
	/// Each array stays null until initLevel reaches its end, and a new array is built on every
	/// call. Where a group is numbered, index i holds the member with suffix i+1.
	/// </summary>
	public static Element[] buttonsRightList;
	public static Element[] templeLeft_LaserRearList;
	public static Element[] pot88_List;
	public static Element[] ivyCut1_List;

	public static Element[] puzzleJigRightList;
	public static Element[] pot33_List;
	public static Element[] buttonsMiddleList;
	public static Element[] pot12_List;
	/// <summary>
	/// Holds note1, note2 and note3 in that order; noteRock and note3Lid are left out.
	/// </summary>
	public static Element[] noteList;
	/// <summary>
	/// Holds only templeMiddleZoom2. templeMiddleZoom must be read from its own field.
	/// </summary>
	public static Element[] templeMiddleZoomList;
	public static Element[] pot80_List;
	public static Element[] puzzleJigLeftList;
	public static Element[] pot35_List;
	public static Element[] pot3_List;
	public static Element[] pot29_List;
	public static Element[] camTempleRightActionList;
	public static Element[] templeRight_LaserRearList;
	public static Element[] camTempleLeftActionList;
	public static Element[] pot18_List;
	public static Element[] buttonsLeftList;
	public static Element[] ivyCut2_List;
	public static Element[] ivyCut3_List;
	public static Element[] pot45_List;
	/// <summary>
	/// Holds the eight pot parents in ascending order of the number in their names, 12, 18, 29, 33,
	/// 35, 45, 80, 88, not in declaration order. So potList[0] is pot12 and potList[7] is pot88.
	/// </summary>
	public static Element[] potList;
	public static Element[] puzzleJigMiddleList;
	
	




	/// <summary>
	/// Does nothing. Constructing an instance registers no elements; only initLevel fills the
	/// fields.
	/// </summary>
	public LevelBase35(){
	}
	/// <summary>
	/// First requests every element, then builds the arrays. Each array initializer copies the
	/// field values it reads at that moment, so every field it reads is assigned earlier in this
	/// method. Each dotted path names its parent first, and in this method each parent is requested
	/// before its children. A second call overwrites every field and array with the new results.
	/// </summary>
	public static void initLevel(){
		// Each call's result goes straight into the field of the same name, with no check on the
		// returned value.
		noteRock = CameraControls.registerElement("noteRock");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		note3Lid = CameraControls.registerElement("note3Lid");
		aa = CameraControls.registerElement("aa");
		wheelCloseZoom = CameraControls.registerElement("wheelCloseZoom");
		camWheel = CameraControls.registerElement("camWheel");
		item_macheteFw = CameraControls.registerElement("item_macheteFw");
		item_GateKeyPickup = CameraControls.registerElement("item_GateKeyPickup");
		templeMiddleZoom2 = CameraControls.registerElement("templeMiddleZoom2");
		
		// The ivy pieces are requested by bare names in mixed order; the lists at the end restore
		// suffix order.
		ivyCut3_6 = CameraControls.registerElement("ivyCut3_6");
		ivyCut3_5 = CameraControls.registerElement("ivyCut3_5");
		ivyCut3_4 = CameraControls.registerElement("ivyCut3_4");
		ivyCut3_3 = CameraControls.registerElement("ivyCut3_3");
		ivyCut3_2 = CameraControls.registerElement("ivyCut3_2");
		ivyCut2_7 = CameraControls.registerElement("ivyCut2_7");
		ivyCut2_6 = CameraControls.registerElement("ivyCut2_6");
		ivyCut2_8 = CameraControls.registerElement("ivyCut2_8");
		ivyCut1_9 = CameraControls.registerElement("ivyCut1_9");
		ivyCut1_10 = CameraControls.registerElement("ivyCut1_10");
		ivyCut1_7 = CameraControls.registerElement("ivyCut1_7");
		ivyCut1_8 = CameraControls.registerElement("ivyCut1_8");
		ivyCut1_6 = CameraControls.registerElement("ivyCut1_6");
		ivyCut1_5 = CameraControls.registerElement("ivyCut1_5");
		templeLeft_LaserSmall = CameraControls.registerElement("templeLeft_LaserSmall");
		Cylinder = CameraControls.registerElement("Cylinder");
		templeRight_LaserSmall = CameraControls.registerElement("templeRight_LaserSmall");
		camTempleRightAction = CameraControls.registerElement("camTempleRightAction");
		camActionLeftTemple = CameraControls.registerElement("camActionLeftTemple");
		camTempleMiddleAction = CameraControls.registerElement("camTempleMiddleAction");
		templeRight_LaserRear2 = CameraControls.registerElement("templeRight_LaserRear2");
		templeLeft_LaserRear2 = CameraControls.registerElement("templeLeft_LaserRear2");
		empCircleRight = CameraControls.registerElement("empCircleRight");
		// The right circle is requested through its parent path, and sensorRight one level deeper
		// on the next line.
		CircleRight = CameraControls.registerElement("empCircleRight.CircleRight");
		sensorRight = CameraControls.registerElement("empCircleRight.CircleRight.sensorRight");
		camCrossRightVia = CameraControls.registerElement("camCrossRightVia");
		camCrossLeftVia = CameraControls.registerElement("camCrossLeftVia");
		empButtonsLeft_UpRight = CameraControls.registerElement("empButtonsLeft_UpRight");
		buttonsLeft2 = CameraControls.registerElement("empButtonsLeft_UpRight.buttonsLeft2");
		templeRight_LaserRear = CameraControls.registerElement("templeRight_LaserRear");
		templeLeft_LaserRear = CameraControls.registerElement("templeLeft_LaserRear");
		ivyCut3_1 = CameraControls.registerElement("ivyCut3_1");
		ivyCut2_5 = CameraControls.registerElement("ivyCut2_5");
		ivyCut2_3 = CameraControls.registerElement("ivyCut2_3");
		ivyCut2_4 = CameraControls.registerElement("ivyCut2_4");
		ivyCut2_1 = CameraControls.registerElement("ivyCut2_1");
		ivyCut1_3 = CameraControls.registerElement("ivyCut1_3");
		ivyCut1_4 = CameraControls.registerElement("ivyCut1_4");
		ivyCut1_2 = CameraControls.registerElement("ivyCut1_2");
		ivyCut1_1 = CameraControls.registerElement("ivyCut1_1");
		ivy = CameraControls.registerElement("ivy");
		camActionBigRightPipe = CameraControls.registerElement("camActionBigRightPipe");
		camActionBigLeftPipe = CameraControls.registerElement("camActionBigLeftPipe");
		CircleLeft = CameraControls.registerElement("CircleLeft");
		// The parent here is CircleLeft itself, registered just above by bare name, not an emp
		// parent.
		sensorLeft = CameraControls.registerElement("CircleLeft.sensorLeft");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		da = CameraControls.registerElement("da");
		camActionBigRight = CameraControls.registerElement("camActionBigRight");
		camActionBigLeft = CameraControls.registerElement("camActionBigLeft");
		camTempleRightAction2 = CameraControls.registerElement("camTempleRightAction2");
		camTempleLeftAction2 = CameraControls.registerElement("camTempleLeftAction2");
		Plane = CameraControls.registerElement("Plane");
		ivyCutFw = CameraControls.registerElement("ivyCutFw");

		empTempleRightMiddlePuzzle = CameraControls.registerElement("empTempleRightMiddlePuzzle");
		empTempleRightLeftPuzzle = CameraControls.registerElement("empTempleRightLeftPuzzle");
		// Each lid path starts with the puzzle parent requested on the line before it.
		templeRightLeftPuzzleLid = CameraControls.registerElement("empTempleRightLeftPuzzle.templeRightLeftPuzzleLid");
		empTempleRightRightPuzzle = CameraControls.registerElement("empTempleRightRightPuzzle");
		templeRightRightPuzzleLid = CameraControls.registerElement("empTempleRightRightPuzzle.templeRightRightPuzzleLid");
		empTempleLeftMiddlePuzzle = CameraControls.registerElement("empTempleLeftMiddlePuzzle");
		templeLeftMiddlePuzzleLid = CameraControls.registerElement("empTempleLeftMiddlePuzzle.templeLeftMiddlePuzzleLid");
		empTempleLeftLeftPuzzle = CameraControls.registerElement("empTempleLeftLeftPuzzle");
		empTempleLeftRightPuzzle = CameraControls.registerElement("empTempleLeftRightPuzzle");
		templeLeftRightPuzzleLid = CameraControls.registerElement("empTempleLeftRightPuzzle.templeLeftRightPuzzleLid");

		empButtonsMiddle_UpMiddle = CameraControls.registerElement("empButtonsMiddle_UpMiddle");
		buttonsMiddle4 = CameraControls.registerElement("empButtonsMiddle_UpMiddle.buttonsMiddle4");
		
		empWater = CameraControls.registerElement("empWater");
		water = CameraControls.registerElement("empWater.water");
		emppuzzleJigMiddle = CameraControls.registerElement("emppuzzleJigMiddle");
		// The middle jig pieces are requested from 4 down to 1; puzzleJigMiddleList reverses that
		// to 1 through 4.
		puzzleJigMiddle4 = CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle4");
		puzzleJigMiddle3 = CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle3");
		puzzleJigMiddle2 = CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle2");
		puzzleJigMiddle1 = CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle1");
		empPuzzleJigLeft = CameraControls.registerElement("empPuzzleJigLeft");
		puzzleJigLeft2 = CameraControls.registerElement("empPuzzleJigLeft.puzzleJigLeft2");
		puzzleJigLeft1 = CameraControls.registerElement("empPuzzleJigLeft.puzzleJigLeft1");
		empPuzzleJigRight = CameraControls.registerElement("empPuzzleJigRight");
		puzzleJigRight4 = CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight4");
		puzzleJigRight3 = CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight3");
		// The right jig pieces are requested in the order 4, 3, 1, 2; puzzleJigRightList sorts
		// them to 1 through 4.
		puzzleJigRight1 = CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight1");
		puzzleJigRight2 = CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight2");
		
		templeLeft_Laser = CameraControls.registerElement("templeLeft_Laser");
		
		empButtonsRight_MiddleRight = CameraControls.registerElement("empButtonsRight_MiddleRight");
		buttonsRight4 = CameraControls.registerElement("empButtonsRight_MiddleRight.buttonsRight4");
		
		empButtonsRight_UpRight = CameraControls.registerElement("empButtonsRight_UpRight");
		buttonsRight2 = CameraControls.registerElement("empButtonsRight_UpRight.buttonsRight2");
		
		empButtonsRight_DownLeft = CameraControls.registerElement("empButtonsRight_DownLeft");
		buttonsRight5 = CameraControls.registerElement("empButtonsRight_DownLeft.buttonsRight5");
		
		empButtonsMiddle_MiddleLeft = CameraControls.registerElement("empButtonsMiddle_MiddleLeft");
		buttonsMiddle6 = CameraControls.registerElement("empButtonsMiddle_MiddleLeft.buttonsMiddle6");
		
		empButtonsMiddle_MiddleMiddle = CameraControls.registerElement("empButtonsMiddle_MiddleMiddle");
		buttonsMiddle7 = CameraControls.registerElement("empButtonsMiddle_MiddleMiddle.buttonsMiddle7");
		
		empButtonsMiddle_BottomMiddle = CameraControls.registerElement("empButtonsMiddle_BottomMiddle");
		buttonsMiddle10 = CameraControls.registerElement("empButtonsMiddle_BottomMiddle.buttonsMiddle10");
		
		// Uses the bare name, with no emp parent, unlike the other left buttons.
		buttonsLeft3 = CameraControls.registerElement("buttonsLeft3");
		
		empButtonsMiddle_TopLeft = CameraControls.registerElement("empButtonsMiddle_TopLeft");
		buttonsMiddle1 = CameraControls.registerElement("empButtonsMiddle_TopLeft.buttonsMiddle1");
		
		empButtonsMiddle_DownMiddle = CameraControls.registerElement("empButtonsMiddle_DownMiddle");
		buttonsMiddle9 = CameraControls.registerElement("empButtonsMiddle_DownMiddle.buttonsMiddle9");
		
		empButtonsMiddle_UpRight = CameraControls.registerElement("empButtonsMiddle_UpRight");
		buttonsMiddle5 = CameraControls.registerElement("empButtonsMiddle_UpRight.buttonsMiddle5");
		
		empButtonsMiddle_MiddleRight = CameraControls.registerElement("empButtonsMiddle_MiddleRight");
		buttonsMiddle8 = CameraControls.registerElement("empButtonsMiddle_MiddleRight.buttonsMiddle8");
		
		empButtonsMiddle_UpLeft = CameraControls.registerElement("empButtonsMiddle_UpLeft");
		buttonsMiddle3 = CameraControls.registerElement("empButtonsMiddle_UpLeft.buttonsMiddle3");
		
		empButtonsMiddle_TopMiddle = CameraControls.registerElement("empButtonsMiddle_TopMiddle");
		buttonsMiddle2 = CameraControls.registerElement("empButtonsMiddle_TopMiddle.buttonsMiddle2");
		
		empButtonsLeft_DownRight = CameraControls.registerElement("empButtonsLeft_DownRight");
		buttonsLeft4 = CameraControls.registerElement("empButtonsLeft_DownRight.buttonsLeft4");
		
		// Only the parent is requested here; no child path under it follows.
		empButtonsLeft_DownLeft = CameraControls.registerElement("empButtonsLeft_DownLeft");
		
		empButtonsLeft_UpLeft = CameraControls.registerElement("empButtonsLeft_UpLeft");
		buttonsLeft1 = CameraControls.registerElement("empButtonsLeft_UpLeft.buttonsLeft1");
		
		empButtonsRight_UpLeft = CameraControls.registerElement("empButtonsRight_UpLeft");
		buttonsRight1 = CameraControls.registerElement("empButtonsRight_UpLeft.buttonsRight1");
		
		empButtonsRight_DownRight = CameraControls.registerElement("empButtonsRight_DownRight");
		buttonsRight6 = CameraControls.registerElement("empButtonsRight_DownRight.buttonsRight6");
		
		empButtonsRight_MiddleLeft = CameraControls.registerElement("empButtonsRight_MiddleLeft");
		buttonsRight3 = CameraControls.registerElement("empButtonsRight_MiddleLeft.buttonsRight3");
		
		ivyCut2_2 = CameraControls.registerElement("ivyCut2_2");
		gateKeyLid = CameraControls.registerElement("gateKeyLid");
		item_machete = CameraControls.registerElement("item_machete");
		empValveRight = CameraControls.registerElement("empValveRight");
		valveRight = CameraControls.registerElement("empValveRight.valveRight");
		empValveLeft = CameraControls.registerElement("empValveLeft");
		valveLeft = CameraControls.registerElement("empValveLeft.valveLeft");
		
		Cube = CameraControls.registerElement("Cube");
		camCrossVia = CameraControls.registerElement("camCrossVia");
		templeRightZoom = CameraControls.registerElement("templeRightZoom");
		templeMiddleEndZoom = CameraControls.registerElement("templeMiddleEndZoom");
		templeMiddleCrossZoom = CameraControls.registerElement("templeMiddleCrossZoom");
		templeMiddleRightPuzzleZoom = CameraControls.registerElement("templeMiddleRightPuzzleZoom");
		templeMiddleLeftPuzzleZoom = CameraControls.registerElement("templeMiddleLeftPuzzleZoom");
		templeMiddleEnterZoom = CameraControls.registerElement("templeMiddleEnterZoom");
		templeMiddleZoom = CameraControls.registerElement("templeMiddleZoom");
		crossRightFowardRightPuzzleZoom = CameraControls.registerElement("crossRightFowardRightPuzzleZoom");
		cossLeftFowardLeftPuzzleZoom = CameraControls.registerElement("cossLeftFowardLeftPuzzleZoom");
		cossRightFowardZoom = CameraControls.registerElement("cossRightFowardZoom");
		templeRightEnter = CameraControls.registerElement("templeRightEnter");
		templeRightLeftPuzzleZoom = CameraControls.registerElement("templeRightLeftPuzzleZoom");
		templeRightRightPuzzleZoom = CameraControls.registerElement("templeRightRightPuzzleZoom");
		templeRightMiddlePuzzleZoom = CameraControls.registerElement("templeRightMiddlePuzzleZoom");
		templeLeftMiddlePuzzleZoom = CameraControls.registerElement("templeLeftMiddlePuzzleZoom");
		templeLeftRightPuzzleZoom = CameraControls.registerElement("templeLeftRightPuzzleZoom");
		templeLeftLeftPuzzleZoom = CameraControls.registerElement("templeLeftLeftPuzzleZoom");
		templeLeftEnterZoom = CameraControls.registerElement("templeLeftEnterZoom");
		crossLeftFowardZoom = CameraControls.registerElement("crossLeftFowardZoom");
		templeLeftZoom = CameraControls.registerElement("templeLeftZoom");
		crossLeftZoom = CameraControls.registerElement("crossLeftZoom");
		crossRightZoom = CameraControls.registerElement("crossRightZoom");
		crossPathZoom = CameraControls.registerElement("crossPathZoom");
		camTempleMiddleEnd = CameraControls.registerElement("camTempleMiddleEnd");
		camTempleMiddleCross = CameraControls.registerElement("camTempleMiddleCross");
		camTempleMiddleLeftPuzzle = CameraControls.registerElement("camTempleMiddleLeftPuzzle");
		camTempleMiddleRightPuzzle = CameraControls.registerElement("camTempleMiddleRightPuzzle");
		camCrossRightFowardRightPuzzle = CameraControls.registerElement("camCrossRightFowardRightPuzzle");
		camCrossLeftFowardLeftPuzzle = CameraControls.registerElement("camCrossLeftFowardLeftPuzzle");


		templeRight_Laser = CameraControls.registerElement("templeRight_Laser");

		empTempleLeft_Ring = CameraControls.registerElement("empTempleLeft_Ring");
		templeLeft_Ring = CameraControls.registerElement("empTempleLeft_Ring.templeLeft_Ring");
		empTempleRight_Ring = CameraControls.registerElement("empTempleRight_Ring");
		templeRight_Ring = CameraControls.registerElement("empTempleRight_Ring.templeRight_Ring");
		// Uses the bare name even though the two other right-temple lids are requested through
		// their parent paths.
		templeRightMiddlePuzzleLid = CameraControls.registerElement("templeRightMiddlePuzzleLid");
		camTempleLeftLeftPuzzle = CameraControls.registerElement("camTempleLeftLeftPuzzle");
		camTempleLeftRightPuzzle = CameraControls.registerElement("camTempleLeftRightPuzzle");
		camTempleLeftMiddlePuzzle = CameraControls.registerElement("camTempleLeftMiddlePuzzle");
		camTempleRightMiddlePuzzle = CameraControls.registerElement("camTempleRightMiddlePuzzle");
		camTempleRightRightPuzzle = CameraControls.registerElement("camTempleRightRightPuzzle");
		camTempleRightLeftPuzzle = CameraControls.registerElement("camTempleRightLeftPuzzle");
		empCrystal_Right = CameraControls.registerElement("empCrystal_Right");
		camCrossRightFoward = CameraControls.registerElement("camCrossRightFoward");
		camCrossLeftFoward = CameraControls.registerElement("camCrossLeftFoward");
		camTempleRight = CameraControls.registerElement("camTempleRight");
		camCrossRight = CameraControls.registerElement("camCrossRight");
		camCrossLeft = CameraControls.registerElement("camCrossLeft");
		empTempleDoor_Right = CameraControls.registerElement("empTempleDoor_Right");
		templeDoor_Right = CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right");
		// Requested two levels below empTempleDoor_Right, and the same prefix is used for the
		// handle on the next line.
		rightDoorFw = CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right.rightDoorFw");
		templeDoor_RightHandle = CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right.templeDoor_RightHandle");
		camTempleRightEnter = CameraControls.registerElement("camTempleRightEnter");
		camTempleMiddle = CameraControls.registerElement("camTempleMiddle");
		camTempleMiddleEnter = CameraControls.registerElement("camTempleMiddleEnter");
		empTempleDoor_Middle = CameraControls.registerElement("empTempleDoor_Middle");
		templeDoor_Middle = CameraControls.registerElement("empTempleDoor_Middle.templeDoor_Middle");
		
		empWaterfallLeft = CameraControls.registerElement("empWaterfallLeft");
		empWaterfallRight = CameraControls.registerElement("empWaterfallRight");
		camMain = CameraControls.registerElement("camMain");
		camTempleLeft = CameraControls.registerElement("camTempleLeft");
		camTempleLeftEnter = CameraControls.registerElement("camTempleLeftEnter");
		camCrossPath = CameraControls.registerElement("camCrossPath");
		empWheelLid = CameraControls.registerElement("empWheelLid");
		wheelLid = CameraControls.registerElement("empWheelLid.wheelLid");
		// Shares the empWheelLid prefix with wheelLid.
		Circle = CameraControls.registerElement("empWheelLid.Circle");
		
		empLakeSmall = CameraControls.registerElement("empLakeSmall");
		empTempleDoor_Left = CameraControls.registerElement("empTempleDoor_Left");
		templeDoor_Left = CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left");
		leftDoorFw = CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left.leftDoorFw");
		templeDoor_LeftHandle = CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left.templeDoor_LeftHandle");
		empCrystal_Left = CameraControls.registerElement("empCrystal_Left");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		Portal = CameraControls.registerElement("Portal");
		
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		note3 = CameraControls.registerElement("note3");
		
		// The only pot piece requested without a parent path.
		pot3_1 = CameraControls.registerElement("pot3_1");
	
		// Each pot parent is requested before its three children, whose paths repeat the parent
		// name as a prefix.
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		
		pot80 = CameraControls.registerElement("pot80");
		pot80_1 = CameraControls.registerElement("pot80.pot80_1");
		pot80_2 = CameraControls.registerElement("pot80.pot80_2");
		pot80_3 = CameraControls.registerElement("pot80.pot80_3");
		
		pot12 = CameraControls.registerElement("pot12");
		pot12_1 = CameraControls.registerElement("pot12.pot12_1");
		pot12_2 = CameraControls.registerElement("pot12.pot12_2");
		pot12_3 = CameraControls.registerElement("pot12.pot12_3");
		
		pot88 = CameraControls.registerElement("pot88");
		pot88_1 = CameraControls.registerElement("pot88.pot88_1");
		pot88_2 = CameraControls.registerElement("pot88.pot88_2");
		pot88_3 = CameraControls.registerElement("pot88.pot88_3");
		
		pot33 = CameraControls.registerElement("pot33");
		pot33_1 = CameraControls.registerElement("pot33.pot33_1");
		pot33_2 = CameraControls.registerElement("pot33.pot33_2");
		pot33_3 = CameraControls.registerElement("pot33.pot33_3");
		
		pot29 = CameraControls.registerElement("pot29");
		pot29_1 = CameraControls.registerElement("pot29.pot29_1");
		pot29_2 = CameraControls.registerElement("pot29.pot29_2");
		pot29_3 = CameraControls.registerElement("pot29.pot29_3");
		
		pot35 = CameraControls.registerElement("pot35");
		pot35_1 = CameraControls.registerElement("pot35.pot35_1");
		pot35_2 = CameraControls.registerElement("pot35.pot35_2");
		pot35_3 = CameraControls.registerElement("pot35.pot35_3");
		
		pot18 = CameraControls.registerElement("pot18");
		pot18_1 = CameraControls.registerElement("pot18.pot18_1");
		pot18_2 = CameraControls.registerElement("pot18.pot18_2");
		pot18_3 = CameraControls.registerElement("pot18.pot18_3");
		
		// Orders the right-hand buttons by suffix, so buttonsRightList[3] is buttonsRight4, even
		// though buttonsRight4 was the first one requested.
		buttonsRightList = new Element[]{buttonsRight1, buttonsRight2, buttonsRight3, buttonsRight4, buttonsRight5, buttonsRight6};
		// A one-item array holding only templeLeft_LaserRear2.
		templeLeft_LaserRearList = new Element[]{templeLeft_LaserRear2};
		pot88_List = new Element[]{pot88_1, pot88_2, pot88_3};
		// Ten pieces in suffix order. For example, ivyCut1_List[4] is ivyCut1_5, which was
		// requested sixth among the ivyCut1 pieces.
		ivyCut1_List = new Element[]{ivyCut1_1, ivyCut1_2, ivyCut1_3, ivyCut1_4, ivyCut1_5, ivyCut1_6, ivyCut1_7, ivyCut1_8, ivyCut1_9, ivyCut1_10};
		
		// Four right jig pieces in suffix order, so puzzleJigRightList[2] is puzzleJigRight3.
		puzzleJigRightList = new Element[]{puzzleJigRight1, puzzleJigRight2, puzzleJigRight3, puzzleJigRight4};
		pot33_List = new Element[]{pot33_1, pot33_2, pot33_3};
		// Ten middle buttons; buttonsMiddleList[9] is buttonsMiddle10, which sits under
		// empButtonsMiddle_BottomMiddle.
		buttonsMiddleList = new Element[]{buttonsMiddle1, buttonsMiddle2, buttonsMiddle3, buttonsMiddle4, buttonsMiddle5, buttonsMiddle6, buttonsMiddle7, buttonsMiddle8, buttonsMiddle9, buttonsMiddle10};
		pot12_List = new Element[]{pot12_1, pot12_2, pot12_3};
		// note3 is read here after being assigned near the end of the registrations, so it is
		// already set.
		noteList = new Element[]{note1, note2, note3};
		// A one-item array holding templeMiddleZoom2, which was requested near the top of the
		// method.
		templeMiddleZoomList = new Element[]{templeMiddleZoom2};
		pot80_List = new Element[]{pot80_1, pot80_2, pot80_3};
		puzzleJigLeftList = new Element[]{puzzleJigLeft1, puzzleJigLeft2};
		pot35_List = new Element[]{pot35_1, pot35_2, pot35_3};
		// A one-item array holding the one pot piece that has no parent.
		pot3_List = new Element[]{pot3_1};
		pot29_List = new Element[]{pot29_1, pot29_2, pot29_3};
		// This line and the one two below each wrap a single Action2 handle in a one-item array.
		camTempleRightActionList = new Element[]{camTempleRightAction2};
		templeRight_LaserRearList = new Element[]{templeRight_LaserRear2};
		camTempleLeftActionList = new Element[]{camTempleLeftAction2};
		pot18_List = new Element[]{pot18_1, pot18_2, pot18_3};
		// Four left buttons in suffix order; index 2 is buttonsLeft3, the one requested without a
		// parent path.
		buttonsLeftList = new Element[]{buttonsLeft1, buttonsLeft2, buttonsLeft3, buttonsLeft4};
		ivyCut2_List = new Element[]{ivyCut2_1, ivyCut2_2, ivyCut2_3, ivyCut2_4, ivyCut2_5, ivyCut2_6, ivyCut2_7, ivyCut2_8};
		ivyCut3_List = new Element[]{ivyCut3_1, ivyCut3_2, ivyCut3_3, ivyCut3_4, ivyCut3_5, ivyCut3_6};
		pot45_List = new Element[]{pot45_1, pot45_2, pot45_3};
		// Collects the pot parents, not their children, sorted by the number in their names.
		potList = new Element[]{pot12, pot18, pot29, pot33, pot35, pot45, pot80, pot88};
		// Reverses the request order of the middle jig pieces, so puzzleJigMiddleList[0] is
		// puzzleJigMiddle1, the last of the four requested.
		puzzleJigMiddleList = new Element[]{puzzleJigMiddle1, puzzleJigMiddle2, puzzleJigMiddle3, puzzleJigMiddle4};
		
	}
}
