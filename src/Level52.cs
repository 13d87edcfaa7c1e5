/*
 * Runs one puzzle level as a set of static state plus one event handler. init sets up cameras,
 * items, sounds and nine puzzle objects, and processEvent takes every interaction event.
 * processEvent first passes each event to every puzzle, then applies the level's own drag, click
 * and per-frame rules. The nested PillarsPuzzle, BoxPuzzle and DropPuzzle classes settle dragged
 * or falling elements and raise a solved flag, which the Update branch polls to open doors and
 * enable zoom targets. save and load stream the puzzles and the level flags in one fixed order,
 * and load expects init to have built the puzzles already.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// All state here is static and shared by every caller. The puzzle fields stay null until init
/// builds them, so init has to run before processEvent, save or load touch any puzzle.
/// </summary>
public class Level52 : LevelBase52 {
	
	//Start State
	private static GameObject portalEffect;
	
	//Shaker State
	private static Hotspot[] hotspots5;
	/// <summary>
	/// init fills these from regularHotspots(4) and regularHotspots(3). The four columns ease
	/// toward entries of hotspots5 and start on its indices 0 to 3, so that array must hold at
	/// least four hotspots.
	/// </summary>
	private static Hotspot[] hotspots4;
	
	//Puzzle State
	private static PillarsPuzzle pillarsPuzzle1;
	private static PillarsPuzzle pillarsPuzzle2;
	/// <summary>
	/// Five drop puzzles whose grids are 2, 2, 3, 4 and 6 cells wide. They keep the same order in
	/// save, load and processEvent, and save and load depend on that order.
	/// </summary>
	private static DropPuzzle dropPuzzle1;
	private static DropPuzzle dropPuzzle2;
	private static DropPuzzle dropPuzzle3;
	private static DropPuzzle dropPuzzle4;
	private static DropPuzzle dropPuzzle5;
	private static BoxPuzzle boxPuzzle1;
	private static BoxPuzzle boxPuzzle2;
	
	//Misc
	private static int bellClickCount;
	/// <summary>
	/// Becomes true once the four columns line up. From then on the column drag handler in
	/// processEvent no longer stamps or unstamps the columns.
	/// </summary>
	private static bool columnSolved;
	/// <summary>
	/// Counts finished pulls of the secret door group, from 0 to 4. Each finished pull hides one
	/// more panel, and the fourth also enables secretZoom.
	/// </summary>
	private static int solvedSecretCount;
	
	//Misc Quest State
	private static bool finishedPillarsPuzzle1;
	/// <summary>
	/// These flags let each quest be solved once, even though the Update branch sees the same
	/// solved state on every frame that follows.
	/// </summary>
	private static bool finishedPillarsPuzzle2;
	private static bool openedLaserDoors;
	
	//Required Methods
	public static void load(BinaryReader reader) {
		// Reads the exact sequence save writes: nine puzzle blocks, then the level values. Each
		// puzzle's load writes into arrays of an object that only init creates, so calling this
		// before init dereferences null fields.
		pillarsPuzzle1.load(reader);
		pillarsPuzzle2.load(reader);
		
		dropPuzzle1.load(reader);
		dropPuzzle2.load(reader);
		dropPuzzle3.load(reader);
		dropPuzzle4.load(reader);
		dropPuzzle5.load(reader);
		
		boxPuzzle1.load(reader);
		boxPuzzle2.load(reader);
		
		// These reads mirror save type by type: Int32, Boolean, Int32, then three Booleans.
		// Swapping any two would misread every value after them.
		bellClickCount = reader.ReadInt32();
		columnSolved = reader.ReadBoolean();
		solvedSecretCount = reader.ReadInt32();
		finishedPillarsPuzzle1 = reader.ReadBoolean();
		finishedPillarsPuzzle2 = reader.ReadBoolean();
		openedLaserDoors = reader.ReadBoolean();
	}
	/// <summary>
	/// Writes the puzzles first, in the same order load reads them back. The level values that
	/// follow carry no tags or lengths, so the position of each value is the only thing that
	/// identifies it.
	/// </summary>
	public static void save(BinaryWriter writer) {
		pillarsPuzzle1.save(writer);
		pillarsPuzzle2.save(writer);
		
		dropPuzzle1.save(writer);
		dropPuzzle2.save(writer);
		dropPuzzle3.save(writer);
		dropPuzzle4.save(writer);
		dropPuzzle5.save(writer);
		
		boxPuzzle1.save(writer);
		boxPuzzle2.save(writer);
		
		writer.Write(bellClickCount);
		writer.Write(columnSolved);
		writer.Write(solvedSecretCount);
		writer.Write(finishedPillarsPuzzle1);
		writer.Write(finishedPillarsPuzzle2);
		writer.Write(openedLaserDoors);
	}
	
	public static void init () {
		// Runs the base setup first, then registers the quest list, passing the same array for
		// both arguments. Every name later given to solveQuest in processEvent appears in that
		// list, so renaming one side alone breaks the match.
		initLevel();
		initQuests(quests, quests);
		
		//Camera Initilizations
		camCentral.cameraType = CameraType.LookX150;
		camTopIn.cameraType = CameraType.LookX50;
		camTempleInsideSmall.cameraType = CameraType.LookX50;
		camFrontal.cameraType = CameraType.LookX50;
		camUp1.cameraType = CameraType.LookX50;
		camUp2.cameraType = CameraType.LookX50;
		camTemple1Inside.cameraType = CameraType.LookX50;
		// These three cameras get a crane element as well as the LookCraneHorizontal type. The
		// LookX cameras above set only a type.
		camColumn.cameraCrane = empCamCenter;
		camColumn.cameraType = CameraType.LookCraneHorizontal;
		camRisers1.cameraCrane = empRiserCamCrane;
		camRisers1.cameraType = CameraType.LookCraneHorizontal;
		camRisers2.cameraCrane = empRiser2CamCrane;
		camRisers2.cameraType = CameraType.LookCraneHorizontal;
		
		//Quest State Initilizations
		columnSolved = false;
		finishedPillarsPuzzle1 = false;
		finishedPillarsPuzzle2 = false;
		openedLaserDoors = false;
		
		//Get Gameobjects and Set Visibility
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);
		zadnji.visible = false;
		
		//Collision State
		laserDoorBig.laserMaxLength = 500f;
		
		//Misc State
		solvedSecretCount = 0;
				
		//Items (First One is Selected)
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(-0.114f, -0.12f, 0.033f, 16.53f, -89.025f, -133.292f, 20),
			new ItemTransformOffset(0, 0, 0, 29.936f, -74.747f, -131.158f,20f),
			new ItemTransformOffset(0, 0, 0, -22.118f, -20.396f, -58.16f, 22)
		}, new Element[] {
			item_tri,
			item_keyBell,
			item_portalKey
		});
		// All three items start unusable. item_tri becomes usable after drop puzzle 2,
		// item_keyBell after box puzzle 2, and item_portalKey after the portal key lever. The
		// offsets and elements given to initItems follow the Items enum order, as do the indices
		// 0, 1 and 2 passed to usingItem.
		item_tri.usable = false;
		item_keyBell.usable = false;
		item_portalKey.usable = false;
		triPlaced.visible = false;
		keyBellDoorPlaced.visible = false;
		
		//Puzzle1 State
		stateSet(leftPuzzleRot1, 1, true);
		stateSet(leftPuzzleRot2, 0.25f, true);
		stateSet(leftPuzzleRot3, 0.5f, true);
		stateSet(startLefttRotator1, 0.5f, true);
		stateSet(startLefttRotator2, 0.5f, true);
		stateSet(startLefttRotator3, 0, true);
		Element[] tubesL = new Element[] { leftPuzzleRot1, leftPuzzleRot2, leftPuzzleRot3 };
		Element[] rectanglesL = new Element[] { startLefttRotator1, startLefttRotator2, startLefttRotator3 };
		pillarsPuzzle1 = new PillarsPuzzle(tubesL, rectanglesL);
		// Each row is {tube hotspot, rectangle hotspot} for the pair at that index. For example,
		// row 0 {1, 1} asks leftPuzzleRot1 to rest on tube hotspot 1 and startLefttRotator1 on
		// rectangle hotspot 1.
		int[][] solutionL = new int[][] {
			new int[] { 1, 1 },
			new int[] { 2, 0 },
			new int[] { 1, 2 }
		};
		pillarsPuzzle1.registerSolution(solutionL);
		
		//Puzzle2 State
		stateSet(rightPuzzleRot1, 1, true);
		stateSet(rightPuzzleRot2, 0.25f, true);
		stateSet(rightPuzzleRot3, 0.5f, true);
		stateSet(startRightRotator1, 0.5f, true);
		stateSet(startRightRotator2, 0.5f, true);
		stateSet(startRightRotator3, 0, true);
		Element[] tubesR = new Element[] { rightPuzzleRot1, rightPuzzleRot2, rightPuzzleRot3 };
		Element[] rectanglesR = new Element[] { startRightRotator1, startRightRotator2, startRightRotator3 };
		pillarsPuzzle2 = new PillarsPuzzle(tubesR, rectanglesR);
		// The rectangle targets (1, 0, 2) are the same as on the left. Only the first two tube
		// targets differ: 3 and 0 here instead of 1 and 2.
		int[][] solutionR = new int[][] {
			new int[] { 3, 1 },
			new int[] { 0, 0 },
			new int[] { 1, 2 }
		};
		pillarsPuzzle2.registerSolution(solutionR);
		
		//Puzzle3
		Element[,] grid1 = new Element[,] {
			{ empP1_1, empP1_2 }, {
			empP1_3, empP1_4 }, {
			empP1_5, empP1_6 }, {
			empP1_7, empP1_8 }
		};
		// The droppers arrays become the puzzle's breakables. Clicking one hides it, and any that
		// are still usable also fall through the grid the same way the cubes do.
		Element[] droppers1 = new Element[] { p1Dropper1, p1Dropper2, p1Dropper3, p1Dropper4 };
		Element[] cubes1 = new Element[] { p1Solution1, p1Solution2, p1Solution3, p1Solution4 };
		// An empty blocks array means no cell of this grid is permanently occupied.
		Element[] blocks1 = new Element[0];
		// One Orientation per cube, in the same order as cubes1. Each diagonal orientation needs
		// exactly three neighbours. A 2x2 cluster gives exactly that: two edge neighbours and one
		// across the diagonal.
		DropPuzzle.Orientation[] matches1 = new DropPuzzle.Orientation[] { DropPuzzle.Orientation.LowerRight,
				DropPuzzle.Orientation.UpperRight,
				DropPuzzle.Orientation.LowerLeft,
				DropPuzzle.Orientation.UpperLeft };
		float distance;
		// distance is the gap between grid1[0,0] and grid1[1,0], two cells of neighbouring rows in
		// one column. DropPuzzle uses it both as the reach of one falling step and as the spacing
		// that joined cubes must have.
		distance = (empP1_1.gameObject.transform.position - empP1_3.gameObject.transform.position).magnitude;
		dropPuzzle1 = new DropPuzzle(grid1, droppers1, cubes1, blocks1, matches1, p1Reset, reset1Hider, distance);
		
		//Puzzle 4
		Element[,] grid2 = new Element[,] {
			{ empP2_1, empP2_2 }, {
			empP2_3, empP2_4 }, {
			empP2_5, empP2_6 }, {
			empP2_7, empP2_8 }, {
			empP2_9, empP2_10}
		};
		Element[] droppers2 = new Element[] { p2Dropper1, p2Dropper2, p2Dropper3, p2Dropper4, p2Dropper5 };
		Element[] cubes2 = new Element[] { p2Solution1, p2Solution2, p2Solution3, p2Solution4 };
		// blocks lists grid cells themselves: empP2_10 is grid2[4,1]. When drop checks that cell,
		// the block sits at distance 0 from it, so no falling piece ever enters it.
		Element[] blocks2 = new Element[] { empP2_10 };
		DropPuzzle.Orientation[] matches2 = new DropPuzzle.Orientation[] { DropPuzzle.Orientation.LowerRight,
				DropPuzzle.Orientation.LowerLeft,
				DropPuzzle.Orientation.UpperRight,
				DropPuzzle.Orientation.UpperLeft };
		distance = (empP2_1.gameObject.transform.position - empP2_3.gameObject.transform.position).magnitude;
		dropPuzzle2 = new DropPuzzle(grid2, droppers2, cubes2, blocks2, matches2, p2reset, reset2Hider, distance);
		
		//Puzzle 5
		Element[,] grid3 = new Element[,] {
			{ empP3_1, empP3_2, empP3_3 }, {
			empP3_4, empP3_5, empP3_6 }, {
			empP3_7, empP3_8, empP3_9 }, {
			empP3_10, empP3_11, empP3_12 }, {
			empP3_13, empP3_14, empP3_15 }, {
			empP3_16, empP3_17, empP3_18 }
		};
		Element[] droppers3 = new Element[] { p3Dropper1, p3Dropper2, p3Dropper3, p3Dropper4, p3Dropper5, p3Dropper6, p3Dropper7, p3Dropper8, p3Dropper9, p3Dropper10 };
		Element[] cubes3 = new Element[] { p3Solution1, p3Solution2, p3Solution3, p3Solution4, p3Solution5 };
		Element[] blocks3 = new Element[] { empP3_3, empP3_7, empP3_16 };
		// Four Left/Right cubes and one Middle cube. Each Left or Right cube must end with exactly
		// one neighbour, and the Middle cube with two.
		DropPuzzle.Orientation[] matches3 = new DropPuzzle.Orientation[] { DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Middle };
		distance = (empP3_1.gameObject.transform.position - empP3_4.gameObject.transform.position).magnitude; 
		dropPuzzle3 = new DropPuzzle(grid3, droppers3, cubes3, blocks3, matches3, p3reset, reset3Hider, distance);
		
		//Puzzle 6
		Element[,] grid4 = new Element[,] { 
			{empP4_36, empP4_35, empP4_34, empP4_33},
			{empP4_32, empP4_31, empP4_30, empP4_29},
			{empP4_28, empP4_27, empP4_26, empP4_25},
			{empP4_24, empP4_23, empP4_22, empP4_21},
			{empP4_20, empP4_19, empP4_18, empP4_17},
			{empP4_16, empP4_15, empP4_14, empP4_13},
			{empP4_12, empP4_11, empP4_10, empP4_9},
			{empP4_8, empP4_7, empP4_6, empP4_5},
			{empP4_4, empP4_3, empP4_2, empP4_1}
		};
		
		//drppers
		Element[] droppers4 = new Element[] { p4Dropper22, p4Dropper21, p4Dropper20, p4Dropper18, p4Dropper17, p4Dropper16, p4Dropper15, p4Dropper14, p4Dropper13,
			p4Dropper12, p4Dropper19, p4Dropper11, p4Dropper10, p4Dropper9, p4Dropper8, p4Dropper7, p4Dropper5, p4Dropper4, p4Dropper3, p4Dropper1, p4Dropper6, p4Dropper2 };
		
		//solutions
		Element[] cubes4 = new Element[] { p4Solution9, p4Solution10, p4Solution8, p4Solution7, p4Solution6, p4Solution3, p4Solution5, p4Solution2,  p4Solution4, p4Solution1 };
		//woden planks
		Element[] blocks4 = new Element[] { empP4_27, empP4_23, empP4_22, empP4_15 };
		//way to join with the cubes
		DropPuzzle.Orientation[] matches4 = new DropPuzzle.Orientation[] { DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Left,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Right,
				DropPuzzle.Orientation.Left };
		// grid4 is listed in descending numbering, so empP4_36 is grid4[0,0] and empP4_32 is
		// grid4[1,0]. Their distance is the row spacing, measured the same way as in the other
		// drop puzzles.
		distance = (empP4_36.gameObject.transform.position - empP4_32.gameObject.transform.position).magnitude;
		dropPuzzle4 = new DropPuzzle(grid4, droppers4, cubes4, blocks4, matches4, p4reset, reset4Hider, distance);
		
		//Puzzle 7
		Element[,] grid5 = new Element[,] { 
			{empP5_1, empP5_2, empP5_3, empP5_4, empP5_5, empP5_6},
			{empP5_7, empP5_8, empP5_9, empP5_10, empP5_11, empP5_12},
			{empP5_13, empP5_14, empP5_15, empP5_16, empP5_17, empP5_18},
			{empP5_19, empP5_20, empP5_21, empP5_22, empP5_23, empP5_24},
			{empP5_25, empP5_26, empP5_27, empP5_28, empP5_29, empP5_30},
			{empP5_31, empP5_32, empP5_33, empP5_34, empP5_35, empP5_36},
			{empP5_37, empP5_38, empP5_39, empP5_40, empP5_41, empP5_42},
			{empP5_43, empP5_44, empP5_45, empP5_46, empP5_47, empP5_48},
			{empP5_49, empP5_50, empP5_51, empP5_52, empP5_53, empP5_54}
		};
		
		Element[] droppers5 = new Element[] { p5Dropper1, p5Dropper2, p5Dropper3, p5Dropper4, p5Dropper5, p5Dropper6, p5Dropper7, p5Dropper8, p5Dropper9, p5Dropper10,
			p5Dropper11, p5Dropper12, p5Dropper13, p5Dropper14, p5Dropper15, p5Dropper16, p5Dropper17, p5Dropper18, p5Dropper19,
			p5Dropper20, p5Dropper21, p5Dropper22, p5Dropper23, p5Dropper24, p5Dropper25, p5Dropper26, p5Dropper27, p5Dropper28, p5Dropper29,
			p5Dropper30, p5Dropper31, p5Dropper32, p5Dropper33, p5Dropper34
		};
		Element[] cubes5 = new Element[] { p5Solution1, p5Solution2, p5Solution3, p5Solution4, p5Solution5, p5Solution6, p5Solution7, p5Solution8, p5Solution9, p5Solution10,
			p5Solution11, p5Solution12, p5Solution13, p5Solution14, p5Solution15
		};
		// As in the other drop puzzles, these five cells of grid5 are always treated as occupied,
		// so pieces stop above them.
		Element[] blocks5 = new Element[] { empP5_12, empP5_19, empP5_22, empP5_38, empP5_47 };
		DropPuzzle.Orientation[] matches5 = new DropPuzzle.Orientation[] { DropPuzzle.Orientation.Left, DropPuzzle.Orientation.Middle, DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Left, DropPuzzle.Orientation.Left,
			DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Left, DropPuzzle.Orientation.Left,
			DropPuzzle.Orientation.Left, DropPuzzle.Orientation.Middle, DropPuzzle.Orientation.Right, DropPuzzle.Orientation.Middle
		};
		distance = (empP5_1.gameObject.transform.position - empP5_7.gameObject.transform.position).magnitude;
		dropPuzzle5 = new DropPuzzle(grid5, droppers5, cubes5, blocks5, matches5, p5eset, reset5Hider, distance);
		
		//Puzzle 8
		Element[] risers1 = new Element[] { riserP1_1, riserP1_2, riserP1_3, riserP1_4, riserP1_5, riserP1_6, riserP1_7, riserP1_8, riserP1_9 };
		// Nine risers. Each must settle on the hotspot index at the same position in boxSolution1,
		// and those indices point into the regularHotspots(3) array that BoxPuzzle creates.
		boxPuzzle1 = new BoxPuzzle(risers1);
		int[] boxSolution1 = new int[] { 3, 1, 3, 3, 1, 3, 3, 1, 3 };
		boxPuzzle1.registerSolution(boxSolution1);
		
		//Puzzle 9
		Element[] risers2 = new Element[] { riserP2_1, riserP2_2, riserP2_3, riserP2_4, riserP2_5, riserP2_6, riserP2_7, riserP2_8, riserP2_9 };
		boxPuzzle2 = new BoxPuzzle(risers2);
		int[] boxSolution2 = new int[] { 3, 2, 1, 3, 2, 1, 3, 2, 1 };
		boxPuzzle2.registerSolution(boxSolution2);
		
		//Hotspot Distances
		hotspots5 = regularHotspots(4);
		hotspots4 = regularHotspots(3);
		
		//Move Boxes to Initial Position
		empBoxes.repeatMode = RepeatMode.Repeat;
		// Columns use RepeatMode.Repeat and take drag priority. They start on four different
		// hotspots (1, 0, 3, 2). The alignment test in Update needs their currents to match, so it
		// does not pass until the player moves them.
		column1.repeatMode = RepeatMode.Repeat;
		column2.repeatMode = RepeatMode.Repeat;
		column3.repeatMode = RepeatMode.Repeat;
		column4.repeatMode = RepeatMode.Repeat;
		column1.dragPriority = true;
		column2.dragPriority = true;
		column3.dragPriority = true;
		column4.dragPriority = true;
		currentToHotspot(column1, hotspots5[1]);
		currentToHotspot(column2, hotspots5[0]);
		currentToHotspot(column3, hotspots5[3]);
		currentToHotspot(column4, hotspots5[2]);
		// empBoxes is stamped to 0.2, the same target the column drag handler stamps on whichever
		// column is held.
		stampNow(empBoxes, 0.2f, 0, false);

		//Misc State Init
		bellClickCount = 0;
		
		finishedPillarsPuzzle1 = false;
		finishedPillarsPuzzle2 = false;
		openedLaserDoors = false;
		
		//Zooms
		startLeftInsideZoom.usable = false;
		// All these zooms start disabled. Each one is enabled by a door, gate, lever or puzzle
		// result in processEvent; for example, startLeftInsideZoom turns on when gateStartLeft
		// passes 0.7.
		startRightInsideZoom.usable = false;
		startMidZoom.usable = false;
		templeSideInZoom.usable = false;
		t1InsideGoZoom.usable = false;
		t1PuzzleLeftZoom.usable = false;
		insideLaddersZoom.usable = false;
		secretZoom.usable = false;
		walkway1Zoom.usable = false;
		towerZoom.usable = false;
		towerInZoom.usable = false;
		goInTopZoom.usable = false;
		goRotators1Zoom.usable = false;
		goRotators2Zoom.usable = false;
		bellInZoom.usable = false;
		goTempleYardZoom.usable = false;
		portalZoom.usable = false;
		
		//Visibility
		laserBeamLeft.visible = false;
		laserDoorBig.visible = false;
		item_portalKeyPlaced.visible = false;
		
		//Set First Camera
		CameraControls.pushCamera (camStart, (Element)null, 1);
		
		//Assign Sounds
		note2Button.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		note2Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		laserBeamLeft.soundActivate = new Sound(AudioLib.laserTurnOn, 0.2f);
		laserBeamLeft.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
		laserDoorBig.soundActivate = new Sound(AudioLib.laserTurnOn, 0.2f);
		laserDoorBig.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
		gateStartLeft.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		gateStartRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		gateFront.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		laserDoorHolder.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);

		
		foreach (Element stuck in startLefttRotatorList)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		foreach (Element stuck in leftPuzzleRotList)
			stuck.soundSlide =new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f);
			
		foreach (Element stuck in startRightRotatorList)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		foreach (Element stuck in rightPuzzleRotList)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f);
		
		//Shakers wind up sound
		column4.soundLoop = new Sound(AudioLib.rockSlide_02_F3, 0.5f);
		
		doorTempleFront.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f); 
		doorT1left.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		doorT1Right.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		handle2door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		p1Reset.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		reset1Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
		p2reset.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		reset2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
		triPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f);
		doorTempleSide1.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		doorTempleSideInterior.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		
		p3reset.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		reset3Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
		p4reset.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		reset4Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
		doorOutside.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		towerOutDoors.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		leverLaserLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		largeGateMid.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 500f);
		doorOutTemple.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		p5eset.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f);
		reset5Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
		doorTempleLeft.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f);
		doorTempleInRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		handle3door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		empR1.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f);
		empR2.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f);
		empR3.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f);
		
		foreach (Element stuck in riserP1_List)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		foreach (Element stuck in riserP2_List)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		foreach (Element stuck in empShaker1_List)
			stuck.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f);
		foreach (Element stuck in shaker1_List)
			stuck.soundSlide = new Sound(AudioLib.smallMechanism_01, false, 50f, 70f);
		frontDoorRight.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		
		doorSecret1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f);
		portalKeyLever.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		doorBell.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f);
		keyBellDoorPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f);
		bell.soundActivate = new Sound(AudioLib.bigBell2, false, 50f, 70f);
		doorEnd.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f);
		
		registerPortalSounds(portalGate, item_portalKeyPlaced, zadnji);
		// These lines read portalGate.soundLoop and the soundActivate fields of
		// item_portalKeyPlaced and zadnji without assigning them first, so they depend on
		// registerPortalSounds having set them and must stay after that call.
		portalGate.soundLoop.minDistance = 100;
		portalGate.soundLoop.maxDistance = 200;
		item_portalKeyPlaced.soundActivate.minDistance = 100;
		item_portalKeyPlaced.soundActivate.maxDistance = 200;
		zadnji.soundActivate.minDistance = 100;
		zadnji.soundActivate.maxDistance = 200;
        
		// Each CameraPairSound links a sound to the move between two cameras. The first pair has a
		// null start, for the move onto camStart.
		initMovementSounds (
			new CameraPairSound (null, camStart,
				new Sound (AudioLib.snowWalkDeep, true, 50f, 70f)),
			new CameraPairSound (camStart, camBridge,
				new Sound (AudioLib.snowRunDeep, true, 50f, 70f)),
			new CameraPairSound (camBridge, camBridge2,
				new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camBridge2, camGates,
				new Sound (AudioLib.snowRockRun, true, 50f, 70f)),
			new CameraPairSound (camGates, camFrontal,
				new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camFrontal, camFrontLeft,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camFrontLeft, camPuzzleStartLeft,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camFrontal, camFrontRight,
			                     new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camFrontRight, camPuzzleStartRight,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camFrontal, camCentral,
							     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
		    new CameraPairSound (camCentral, camColumn,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camCentral, camTemple1Door,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTemple1Door, camTemple1Inside,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTemple1Inside, camt1InsideLeftVia,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camt1InsideLeftVia, camt1InsideLeft,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
		    new CameraPairSound (camTemple1Inside, camt1InsideRight,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTemple1Inside, camHandle2,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camCentral, camRightDoor,
								 new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camLaddersUp2, camDoorSecret,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camDoorSecret, camPortalKey,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camCentral, camTempleSideFront,
								new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camTempleSideFront, camTempleInsideSmall,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTempleInsideSmall, camWindowsInside,
								 new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTempleInsideSmall, camPuzzle3,
								new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTempleInsideSmall, camOutVia1,
								new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camOutVia1, camOutVia3,
								new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camOutVia3, camPuzzle4,
								new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camPuzzle4, camTowerOut,
								new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camTowerOut, camTowerInterior,
								new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTowerInterior, camLaserTower,
								new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTowerInterior, camGrabbers,
								new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camCentral, camUp1,
			                     new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camUp1, camTempleInside,
								 new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camTempleInside, camTopIn,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTopIn, camInsideTop,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camInsideTop, camRisers1,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTopIn, camRisers2,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camTopIn, camTopKey,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camUp1, camUp2,
			                     new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camUp2, camBellDoor,
								 new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camBellDoor, camBell,
								 new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camUp2, camBigDoor,
			                     new Sound (AudioLib.rockRun, true, 50f, 70f)),
			new CameraPairSound (camBigDoor, camPortal,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camPortal, camPortalThrough,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camBigDoor, camPrePortal,
								 new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camPrePortal, camBell,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camPrePortal, camPortal,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camPortal, camPortalThrough,
			                     new Sound (AudioLib.rockWalk, true, 50f, 70f)),
			new CameraPairSound (camRightDoor, camLaddersUp2,
								 new Sound (AudioLib.rockRun, true, 50f, 70f))

		);
	}
	
	//Quest List
	private static string[] quests = new string[] {
													"SolveFirstDoorLeftPuzzle",
													"SolveFirstDoorRightPuzzle",
													"SolveRotatingPillar",
													"SolveDropPuzzle1",
													"SolveDropPuzzle2AndGetTriangle",
													"GetPortalKey",
													"SolveDropPuzzle3",
													"SolveDropPuzzle4",
													"OpenLaserDoor",
													"SolveDropPuzzle5",
													"SolveBoxPuzzle1",
													"SolveBoxPuzzle2AndGetBellKey",
													"OpenPortalDoor",
													"UseKey"
												};
	
	public static void processEvent(InteractionEventType type) {
		// Every puzzle sees each event before the level's own rules run. On an Update, the solved
		// and animating flags read further down therefore already reflect this frame.
		pillarsPuzzle1.process(type);
		pillarsPuzzle2.process(type);
		dropPuzzle1.process(type);
		dropPuzzle2.process(type);
		dropPuzzle3.process(type);
		dropPuzzle4.process(type);
		dropPuzzle5.process(type);
		boxPuzzle1.process(type);
		boxPuzzle2.process(type);
		
		// Drag and DragEnd both carry drag deltas. dragEnd is passed along so the offset calls can
		// tell a release from an ongoing drag.
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			bool dragEnd = type == InteractionEventType.DragEnd;
			
			//Shakers
			if(shaker1_1.focused)
				stateOffset(empShaker1_1, CameraControls.difference.y * 0.5f, dragEnd);
			// The two shakers move their empties in opposite directions for the same vertical drag
			// (factors 0.5 and -0.5). Update locks each one once its committed value passes 0.7.
			if(shaker1_2.focused)
				stateOffset(empShaker1_2, CameraControls.difference.y * -0.5f, dragEnd);
				
			//Start Scene
			if(gateStartLeft.focused) { 
				// A vertical drag opens the gate at half the pointer movement. Past 0.7 the gate
				// is stamped fully open, loses focus and usability so later drags skip it, and its
				// inner zoom is enabled. doorTempleLeft, towerOutDoors, doorT1left and
				// portalKeyLever below follow the same pattern.
				stateOffset(gateStartLeft, CameraControls.difference.y * 0.5f, dragEnd);
				if(gateStartLeft.current > 0.7f) {
					stampNow(gateStartLeft, 1, 0, false);
					gateStartLeft.focused = false;
					gateStartLeft.usable = false;
					startLeftInsideZoom.usable = true;
				}
			}
			if(gateStartRight.focused) {
				stateOffset(gateStartRight, CameraControls.difference.y * 0.5f, dragEnd);
				if(gateStartRight.current > 0.7f) {
					stampNow(gateStartRight, 1, 0, false);
					gateStartRight.focused = false;
					gateStartRight.usable = false;
					startRightInsideZoom.usable = true;
				}
			}
				
			//Column
			if(!columnSolved) {
				// While a column is held it is re-stamped to 0.2 on each drag event. On DragEnd
				// the stamp is removed, so once the column is no longer focused the Update branch
				// can ease it to a hotspot.
				if(column1.focused) {
					stampNow(column1, 0.2f, 0, false);
					if(type == InteractionEventType.DragEnd) {
						unstamp(column1);
					}
				}
				if(column2.focused) {
					stampNow(column2, 0.2f, 0, false);
					if(type == InteractionEventType.DragEnd) {
						unstamp(column2);
					}
				}
				if(column3.focused) {
					stampNow(column3, 0.2f, 0, false);
					if(type == InteractionEventType.DragEnd) {
						unstamp(column3);
					}
				}
				if(column4.focused) {
					stampNow(column4, 0.2f, 0, false);
					if(type == InteractionEventType.DragEnd) {
						unstamp(column4);
					}
				}
			}
			
			//laserrotatorts
			if (rG1.focused){
				// The three rotator grips turn their empties with horizontal drag, sign reversed.
				// Update later checks whether all three rest near 0.5.
				stateOffset(empR1, -CameraControls.difference.x * 0.5f, dragEnd);
			}
			if (rG2.focused){
				stateOffset(empR2, -CameraControls.difference.x * 0.5f, dragEnd);
			}
			if (rG3.focused){
				stateOffset(empR3, -CameraControls.difference.x * 0.5f, dragEnd);
			}
				
			//Temple Front Door
			if(doorTempleLeft.focused) {
				// Uses a 0.4 factor, so it needs more drag than the 0.5 gates. Opening it enables
				// two zooms at once.
				stateOffset(doorTempleLeft, CameraControls.difference.y * 0.4f, dragEnd);
				if(doorTempleLeft.current > 0.7f) {
					stampNow(doorTempleLeft, 1, 0, false);
					doorTempleLeft.focused = false;
					doorTempleLeft.usable = false;
					goRotators1Zoom.usable = true;
					hint1TopGoZoom.usable = true;
				}
			}
			
			if(towerOutDoors.focused) {
				stateOffset(towerOutDoors, CameraControls.difference.y * 0.5f, dragEnd);
				if(towerOutDoors.current > 0.7f) {
					stampNow(towerOutDoors, 1, 0, false);
					towerOutDoors.focused = false;
					towerOutDoors.usable = false;
					towerInZoom.usable = true;
				}
			}
			
			if(leverLaserLeft.focused) {
				// The lever and laserDoorHolder get the same offset, which keeps their states in
				// step. leverLaserLeft only becomes usable after the laser door appears in Update.
				stateOffset(leverLaserLeft, -CameraControls.difference.x * 0.5f, dragEnd);
				stateOffset(laserDoorHolder, -CameraControls.difference.x * 0.5f, dragEnd);
			}
			
			//Inside Temple 1 Left
			if(doorT1left.focused) {
				stateOffset(doorT1left, CameraControls.difference.y * 0.5f, dragEnd);
				if(doorT1left.current > 0.7f) {
					stampNow(doorT1left, 1, 0, false);
					doorT1left.focused = false;
					doorT1left.usable = false;
					t1PuzzleLeftZoom.usable = true;
				}
			}
			
			//Left secret door
			if (doorSecret1.focused && doorSecret1.current < 0.5f && CameraControls.differenceFrame.y > 0.01f)
			{
				// The four panels move only while doorSecret1 is under half open and the pointer
				// moved up more than 0.01 this frame. Each panel takes the full vertical
				// difference, without scaling. Update takes over once doorSecret1 reaches 0.5.
				stateOffset(doorSecret1, CameraControls.difference.y, dragEnd);
				stateOffset(doorSecret2, CameraControls.difference.y, dragEnd);
				stateOffset(doorSecret3, CameraControls.difference.y, dragEnd);
				stateOffset(doorSecret4, CameraControls.difference.y, dragEnd);
			}
			
			//Portal Key holder
			if(portalKeyLever.focused) {
				// The y difference is negated, so the lever moves the opposite way to the other
				// gates, and portalRiser follows it. Past 0.7 both are stamped to 1 and the portal
				// key item becomes usable.
				stateOffset(portalKeyLever, -CameraControls.difference.y * 0.5f, dragEnd);
				stateOffset(portalRiser, -CameraControls.difference.y * 0.5f, dragEnd);
				if(portalKeyLever.current > 0.7f) {
					stampNow(portalKeyLever, 1, 0, false);
					stampNow(portalRiser, 1, 0, false);
					portalKeyLever.focused = false;
					portalKeyLever.usable = false;
					item_portalKey.usable = true;
				}
			}
		}
		
		// Up events handle clicks. Each focused zoom pushes a camera, sometimes through via
		// elements and with an extra numeric argument; the item, bell and portal clicks follow.
		if (type == InteractionEventType.Up) {
			//Start Scene
			if(startClick1Zoom.focused) {
				CameraControls.pushCamera(camBridge, new Element[] { camStartVia1 }, 4);
			}
			if(startClick2Zoom.focused) {
				CameraControls.pushCamera(camBridge2, new Element[] { camBridge1}, 4);
			}
			if(startClick3Zoom.focused) { 
				CameraControls.pushCamera(camGates, new Element[] {camBridge3}, 2);
			}
			if(startUpZoom.focused) {
				CameraControls.pushCamera(camFrontal);
			}
			if(startLeftZoom.focused) {
				CameraControls.pushCamera(camFrontLeft);
			}
			if(startRightZoom.focused) {
				CameraControls.pushCamera(camFrontRight);
			}
			if(startLeftInsideZoom.focused) {
				CameraControls.pushCamera(camPuzzleStartLeft);
			}
			if(startRightInsideZoom.focused) {
				CameraControls.pushCamera(camPuzzleStartRight);
			}
			if(startMidZoom.focused) {
				CameraControls.pushCamera(camCentral, camStartMidVia);
			}
			if(templeSideZoom.focused) {
				CameraControls.pushCamera(camTempleSideFront, new Element[] { camTempleSideVia1, camTempleSideVia2 }, 2);
			}
			if(courtRightZoom.focused) {
				CameraControls.pushCamera(camRightDoor, new Element[] {camRightVia0, camRightVia}, 2.3f);
			}
			if(upStairsStartZoom.focused) {
				CameraControls.pushCamera(camUp1, (Element)null, 3);
			}
			if(templeFrontZoom.focused) {
				CameraControls.pushCamera(camTemple1Door);
			}
			//Column Zoom
			if(columnCenterZoom.focused) {
				CameraControls.pushCamera(camColumn);
			}
			if(upStairs2Zoom.focused) {
				CameraControls.pushCamera(camUp2, new Element[] { camUpVia1, camUpVia2 });
			}
			if(goBellZoom.focused) {
				CameraControls.pushCamera(camBellDoor, new Element[] { camBellVia1, camBellVia2}, 1.5f);
			}
			if(bellInZoom.focused) {
				CameraControls.pushCamera(camBell, new Element[] { camLaddersVia1, camLaddersVia2}, 1.5f); 
			}
			if(goTopDoorZoom.focused) {
				CameraControls.pushCamera(camBigDoor, (Element)null, 1.5f);
			}
			if(portalZoom.focused) { 
				CameraControls.pushCamera(camPortal, (Element)null, 1.5f);
			}
			if(goInTopZoom.focused) {
				CameraControls.pushCamera(camTopIn);
			}
			if(goRotators1Zoom.focused) {
				CameraControls.pushCamera(camInsideTop);
			}
			if(goRotatorsZoom.focused) {
				CameraControls.pushCamera(camRisers1);
			}
			if(hint1TopGoZoom.focused) {
				CameraControls.pushCamera(canHintBack);
			}
			if(goRotators2Zoom.focused) {
				CameraControls.pushCamera(camRisers2, camViaInsideTop);				
			}
			if(hint2TopGoZoom.focused) {
				CameraControls.pushCamera(canHintBack2);
			}
			if(keyMidTopZoom.focused) {
				CameraControls.pushCamera(camTopKey);
			}
			// This zoom responds only after doorEnd is past 0.9.
			if(portal2Zoom.focused && doorEnd.current >0.9f) {
				CameraControls.pushCamera(camPrePortal);
			}
			if(templeSideInZoom.focused) {
				CameraControls.pushCamera(camTempleInsideSmall);
			} 
			if(templeSideWindowsZoom.focused) {
				CameraControls.pushCamera(camWindowsInside);
			}
			if(puzzle3Zoom.focused) {
				CameraControls.pushCamera(camPuzzle3);
			}
			if(walkway1Zoom.focused) {
				CameraControls.pushCamera(camOutVia1, camOutVia0);
			}
			if(walkway0Zoom.focused) {
				CameraControls.pushCamera(camOutVia3, camOutVia2);
			}
			if(walkway2Zoom.focused) {
				CameraControls.pushCamera(camPuzzle4, camOutVia4);
			}
			if(towerZoom.focused) {
				CameraControls.pushCamera(camTowerOut, camTowerVia);
			}
			if(towerInZoom.focused) {
				CameraControls.pushCamera(camTowerInterior, camTowerOutVia);
			}
			if(towerRotoZoom.focused) {
				CameraControls.pushCamera(camGrabbers);
			}
			if(towerInLaserZoom.focused) {
				CameraControls.pushCamera(camLaserTower);
			}
			if(goTempleYardZoom.focused) {
				CameraControls.pushCamera(camTempleInside, camTempleInsideVia);
			}
			//Zoom Inside Temple 1
			if(t1InsideGoZoom.focused) {
				CameraControls.pushCamera(camTemple1Inside);
			}
			if(t1HandleZoom.focused) {
				CameraControls.pushCamera(camHandle2);
			}
			if(t1InsideLeftZoom.focused) {
				CameraControls.pushCamera(camt1InsideLeftVia);
			}
			if(t1PuzzleLeftZoom.focused) {
				CameraControls.pushCamera(camt1InsideLeft);
			}
			if(t1InsideRightZoom.focused) {
				CameraControls.pushCamera(camt1InsideRight, camt1InsideRightVia);
			}
			if(insideLaddersZoom.focused) {
				CameraControls.pushCamera(camLaddersUp2, camLaddersUp1);
			}
			//Zoom Inside Temple 2 Secret Area
			if(topBridgeZoom.focused) {
				CameraControls.pushCamera(camDoorSecret);
			}
			if(secretZoom.focused) {
				CameraControls.pushCamera(camPortalKey, (Element)null, 1);
			}
			
			//Picked Up Items
			if(item_tri.focused) {
				// Picking up an item also solves its quest. The triangle and bell key quests are
				// not marked when their puzzles are solved, so this is the only place they
				// complete.
				CameraControls.takeItem(Items.Triangle);
				solveQuest("SolveDropPuzzle2AndGetTriangle");
			}
			if(item_keyBell.focused) {
				CameraControls.takeItem(Items.BellKey);
				solveQuest("SolveBoxPuzzle2AndGetBellKey");
			}
			if(item_portalKey.focused) {
				CameraControls.takeItem(Items.PortalKey);
				solveQuest("GetPortalKey");
			}
			
			//Using an Item
			if(usingItem(0) && triPlace.focused) {
				// Index 0 is the triangle, the first item given to initItems. Placing it opens
				// doorTempleSide1 to 0.8, shows an action camera, enables templeSideInZoom and
				// reveals the placed triangle.
				CameraControls.removeUsedItem();
				stampNow(doorTempleSide1, 0.8f, 0, false);
				
				CameraControls.showActionCamera(camTempleSideFront, 0.6f);
				
				templeSideInZoom.usable = true;
				triPlaced.visible = true;
			}
			
			// Index 1 is the bell key. Placing it opens doorBell, enables bellInZoom and shows the
			// placed key.
			if(usingItem(1) && placeKeyBell.focused) {
				CameraControls.removeUsedItem();
				stampNow(doorBell, 1, 0, false);
				bellInZoom.usable = true;
				keyBellDoorPlaced.visible = true;
			}
			
			//Bell
			if(bell.focused && bellClickCount < 3 && !isAnimating(bell)) {
				// An accepted ring resets bell and bellBell to 0, clears their stamps and stamps
				// them to 0.3 again, so the swing replays. Clicks are ignored while the bell is
				// still animating and after the third ring.
				stateSet(bell, 0, true);
				stateSet(bellBell, 0, true);
				unstamp(bellBell);
				unstamp(bell);
				stampNow(bell, 0.3f, 0, false);
				stampNow(bellBell, 0.3f, 0, false);
				bellClickCount++;
			}
			
			// Index 2 is the portal key. Using it turns on the portal effect and shows the placed
			// key, which is the condition the portal gate click below checks.
			if(usingItem(2) && portalKeyHit.focused) {
				CameraControls.removeUsedItem();
				portalEffect.SetActive(true);
				item_portalKeyPlaced.visible = true;
				zadnji.visible = true;
				solveQuest("UseKey");
			}
			
			// item_portalKeyPlaced.visible doubles as the record that the key was used, so the
			// portal cannot end the level before that.
			if(portalGate.focused && item_portalKeyPlaced.visible) {
				CameraControls.finishLevel(camPortalThrough);
			}
		}
			
		//Per-Frame
		if(type == InteractionEventType.Update) {
			
			//Puzzle 1&2
			int front = 0;
			// front counts how many of the two pillar puzzles are both solved and settled this
			// frame, from 0 to 2.
			if(pillarsPuzzle1.solved && !pillarsPuzzle1.animating) {
				front++; 
				if(!finishedPillarsPuzzle1) {
					finishedPillarsPuzzle1 = true;
					solveQuest("SolveFirstDoorLeftPuzzle");
				}
			}
			if(pillarsPuzzle2.solved && !pillarsPuzzle2.animating) {
				front++; 
				if(!finishedPillarsPuzzle2) {
					finishedPillarsPuzzle2 = true;
					solveQuest("SolveFirstDoorRightPuzzle");
				}
			}
			if(front == 1) {
				
				// With one side done, gateFront eases toward 0.7. The action camera is requested
				// only while gateFront is still exactly 0, which limits it to the gate's first
				// moving frames.
				if(gateFront.current == 0) {
					CameraControls.showActionCamera(camFrontal, 0.6f, 0f, 0.5f);
				}
				
				stateTowards(gateFront, 0.2f, 0.7f, true, false);
			}
			else if(front == 2 && !wasStamped(gateFront)) {
				
				// Reached once both sides are done. gateFront is stamped fully open, and the
				// wasStamped guard stops this branch from running again on later frames.
				CameraControls.showActionCamera(camFrontal, 0.6f, 0f, 0.5f);
				
				stampNow(gateFront, 1, 0, false);
				startMidZoom.usable = true;
			}
			
			//Shakers 4 & 2
			if(wasStamped(empShaker1_2) && wasStamped(empShaker1_1) && !wasStamped(frontDoorRight)) {
				// Both shaker empties must already be stamped. The checks that stamp them come
				// after this one in the same Update, so the door opens on the frame after the
				// second shaker locks.
				stampNow(frontDoorRight, 1, 0, false);
				
				insideLaddersZoom.usable = true;
			}
			if(empShaker1_2.commited > 0.7f) {
				stampNow(empShaker1_2, 1, 0, false);
				shaker1_2.usable = false;
			}
			if(empShaker1_1.commited > 0.7f) {
				stampNow(empShaker1_1, 1, 0, false);
				shaker1_1.usable = false;
			}
			
			//Drop Puzzle1
			if(dropPuzzle1.solved && !dropPuzzle1.animating && !wasStamped(doorT1Right)) {
				
				// Each result block below is guarded by wasStamped on the door it opens, so it
				// runs once even though solved stays true from then on.
				CameraControls.showActionCamera(camInsideLeftAction, 2f, 0f, 0.5f);
				
				stampNow(doorT1Right, 1, 0, false);
				solveQuest("SolveDropPuzzle1");
			}
			//if clear, open the handle doors and make the triangle item available
			if(dropPuzzle2.solved && !dropPuzzle2.animating && !wasStamped(handle2door1)) {
				
				// Drop puzzle 2 opens both handle doors and makes the triangle collectable. Its
				// quest is solved on pickup, not here.
				CameraControls.showActionCamera(camHandle2, 2f, 0f, 0.5f);
				
				stampNow(handle2door1, 1, 0, false);
				stampNow(handle2door2, 1, 0, false);
				item_tri.usable = true;
			}
			//Puzzle3
			if (dropPuzzle3.solved && !dropPuzzle3.animating && !wasStamped(doorTempleSideInterior))
			{
				stampNow(doorTempleSideInterior, 1, 0, false);
				
				CameraControls.showActionCamera(camPuzzle3Action, 1f, 0f, 0.5f);
				
				walkway1Zoom.usable = true;
				solveQuest("SolveDropPuzzle3");
			}
			//Puzzle4
			if (dropPuzzle4.solved && !dropPuzzle4.animating && !wasStamped(doorOutside)){
				stampNow(doorOutside, 1, 0, false);
				towerZoom.usable = true;
				solveQuest("SolveDropPuzzle4");
			}
			//Puzzle 5
			if (dropPuzzle5.solved && !dropPuzzle5.animating && !wasStamped(doorOutTemple)){
				stampNow(doorOutTemple, 1, 0, false);
				goInTopZoom.usable = true;
				goRotators1Zoom.usable = true;
				solveQuest("SolveDropPuzzle5");
			}
			//Puzzle 7
			if (boxPuzzle1.solved && !boxPuzzle1.animating && !wasStamped(doorTempleInRight)){
				// Box puzzle 1 requests two action cameras in a row, opens doorTempleInRight to
				// 0.8 and enables the route to the second box puzzle.
				CameraControls.showActionCamera(camViaInsideTop, 2f, 0f, 0.5f);
				stampNow(doorTempleInRight, 0.8f, 0, false);
				goRotators2Zoom.usable = true;
				
				CameraControls.showActionCamera(camActionRot, 1f, 0f, 0.5f);
				
				solveQuest("SolveBoxPuzzle1");
			}
			//Puzzle 8
			if (boxPuzzle2.solved && !boxPuzzle2.animating && !wasStamped(handle3door1)){
				
				CameraControls.showActionCamera(camTopKey, 2f, 0f, 0.5f);
				
				stampNow(handle3door1, 0.8f, 0, false);
				stampNow(handle3door2, 0.8f, 0, false);
				item_keyBell.usable = true;
			}
			
			if(note2Button.focused) {
				// This runs on every Update while the button is focused, re-stamping the button
				// and its hider each time and enabling note2.
				note2Button.usable = true;
				stampNow(note2Button, 1, 0, false);
				stampNow(note2Hider, 1, 0, false);
				note2.usable = true;
			}
			
			// Alignment runs only while the front temple door is unstamped and no column is held.
			// Each column eases toward the hotspot pickHotspot returns, at half of deltaTime per
			// frame.
			if(!wasStamped(doorTempleFront) && !column1.focused && !column2.focused && !column3.focused && !column4.focused) {
				//Begin moving the columns towards their hotspots
				if(!column1.focused) moveTowardsHotspot(column1, pickHotspot(column1, hotspots5), LevelTime.deltaTime * 0.5f);
				if(!column2.focused) moveTowardsHotspot(column2, pickHotspot(column2, hotspots5), LevelTime.deltaTime * 0.5f);
				if(!column3.focused) moveTowardsHotspot(column3, pickHotspot(column3, hotspots5), LevelTime.deltaTime * 0.5f);
				if(!column4.focused) moveTowardsHotspot(column4, pickHotspot(column4, hotspots5), LevelTime.deltaTime * 0.5f);
				
				//Check if they are aligned
				if(closeEnough(column1.current, column2.current, 0.01f) && closeEnough(column2.current, column3.current, 0.01f) && closeEnough(column3.current, column4.current, 0.01f)) {
					
					// Only neighbouring pairs are compared (1-2, 2-3, 3-4), so columns 1 and 4 are
					// never tested against each other directly. On success the door opens, the
					// left laser appears and columnSolved stops the column drag handling.
					CameraControls.showActionCamera(camTemple1Door, 2f, 0, 0.5f);
					
					stampNow(doorTempleFront, 1, 0, false);
					t1InsideGoZoom.usable = true;
					laserBeamLeft.visible = true;
					columnSolved = true;
					solveQuest("SolveRotatingPillar");
				}
			}
			
			// laserDoorHolder's loop stays muted on every frame until the big laser door is
			// visible. The block below unmutes it when the door appears.
			if (!laserDoorBig.visible)
				laserDoorHolder.soundLoop.source.mute = true;
				
			
			// Passes when no grip is held, all three empties are within the 0.1 tolerance of 0.5
			// (for example 0.45, 0.52, 0.56) and the door is not yet shown. The rotators are then
			// set to exactly 0.5 and locked.
			if(!rG1.focused && !rG2.focused && !rG3.focused && closeEnough(empR1.current, 0.5f, 0.1f) && closeEnough(empR2.current, 0.5f, 0.1f) && closeEnough(empR3.current, 0.5f, 0.1f) && !laserDoorBig.visible){	
				
				CameraControls.showActionCamera(camLaserTower, 2f, 0f, 0.5f);
				
				stateSet(empR1, 0.5f, true);
				stateSet(empR2, 0.5f, true);
				stateSet(empR3, 0.5f, true);
				rG1.usable = false;
				rG2.usable = false;
				rG3.usable = false;
				laserDoorBig.visible = true;
				leverLaserLeft.usable = true;
				laserDoorHolder.soundLoop.source.mute = false;
			}
			// The gate opens above 0.97 and closes again below 0.9. Between those values nothing
			// changes, so a lever resting near one threshold does not toggle the gate every frame.
			if(leverLaserLeft.current > 0.97f && laserDoorBig.visible) {
				stampNow(largeGateMid, 1, 0, false);
				goTempleYardZoom.usable = true;
				if(!openedLaserDoors) {
					openedLaserDoors = true;
					solveQuest("OpenLaserDoor");
				}
			}
			//In case we lose the laser beam, we lose access to the zoom
			if(leverLaserLeft.current < 0.9f && wasStamped(largeGateMid)) {
				stampNow(largeGateMid, -1, 0, false);
				goTempleYardZoom.usable = false;
			}
			
			// One ring moves doorEnd toward 0.1, two rings toward 0.2, and the third stamps it to
			// 0.7 and enables portalZoom. Each step waits until the bell animation has finished.
			if(!isAnimating(bell) && bellClickCount == 1) {
				stateTowards(doorEnd, 0.1f, 0.5f, true, false);
			}
			if(!isAnimating(bell) && bellClickCount == 2) {
				stateTowards(doorEnd, 0.2f, 0.5f, true, false);
			}
			if(!isAnimating(bell) && bellClickCount == 3 && !wasStamped(doorEnd)) {
				stampNow(doorEnd, 0.7f, 0, false);
				portalZoom.usable = true;
				
				solveQuest("OpenPortalDoor");
			}
			
			// Once doorSecret1 reaches half open, all four panels are stamped to 1 and focus is
			// dropped. The count advances only on the frame doorSecret1's committed value is
			// exactly 1.
			if (doorSecret1.current >= 0.5f) {
				stampNow(doorSecret1, 1, 0, false);
				stampNow(doorSecret2, 1, 0, false);
				stampNow(doorSecret3, 1, 0, false);
				stampNow(doorSecret4, 1, 0, false);
				doorSecret1.focused = false;
				if (doorSecret1.commited == 1)
				{
					solvedSecretCount++;
					// Panels vanish from last to first: count 1 hides doorSecret4, 2 hides
					// doorSecret3, 3 hides doorSecret2, and 4 hides doorSecret1 and ends the
					// sequence.
					if (solvedSecretCount == 1)
						doorSecret4.visible = false;
					if (solvedSecretCount == 2)
						doorSecret3.visible = false;
					if (solvedSecretCount == 3)
						doorSecret2.visible = false;
					if (solvedSecretCount == 4)
					{
						doorSecret1.visible = false;
						doorSecret1.usable = false;
						secretZoom.usable = true;
					}
					else
					{
						// For counts 1 to 3, the panels are unstamped and set back to 0. That puts
						// doorSecret1 below 0.5 again, so this block stops firing until the next
						// pull.
						unstamp(doorSecret1);
						unstamp(doorSecret2);
						unstamp(doorSecret3);
						unstamp(doorSecret4);
						stateSet(doorSecret1, 0, true);
						stateSet(doorSecret2, 0, true);
						stateSet(doorSecret3, 0, true);
						stateSet(doorSecret4, 0, true);
					}
					
				}
			}
		}
	}
	
	/// <summary>
	/// If empty's selected hotspot in hotspots equals hotspot and handle is not yet stamped, handle
	/// is set to 0 and stamped with 3. Otherwise, the stamp is cleared whenever empty's selected
	/// hotspot in hotspots4 differs from hotspot.
	/// </summary>
	private static void shakeHandle(Element handle, Element empty, Hotspot[] hotspots, int hotspot) {
		if(selectedHotspot(empty, hotspots) == hotspot && !wasStamped(handle)) {
			stateSet(handle, 0, true);
			stampNow(handle, 3, 0, false);
		} else if(selectedHotspot(empty, hotspots4) != hotspot) {
			unstamp(handle);
		}
	}
	
	/// <summary>
	/// Pairs each tube with the rectangle at the same index. Horizontal drags turn the tube,
	/// vertical drags slide the rectangle, and released pieces ease to the nearest hotspot. solved
	/// becomes true once nothing is moving and every pair sits on its registered hotspots.
	/// </summary>
	private class PillarsPuzzle {
		/// <summary>
		/// Tubes settle on entries of regularHotspots(4) and rectangles on entries of
		/// regularHotspots(2). Solution rows index into these two arrays respectively.
		/// </summary>
		private Hotspot[] hotspots5;
		private Hotspot[] hotspots3;
		private Element[] tubes;
		private Element[] rectangles;

		private int[][] solutions;
		public bool solved;
		/// <summary>
		/// animating is true while a pair is being dragged or is between hotspots. It is recomputed
		/// on every process call.
		/// </summary>
		public bool animating;
		
		public PillarsPuzzle(Element[] tubes, Element[] rectangles) {
			this.tubes = tubes;
			this.rectangles = rectangles;
			
			solved = false;
			animating = false;
			
			//Hotspots equally spaced over 100 units
			hotspots5 = regularHotspots(4);
			hotspots3 = regularHotspots(2);
			
			// Only the tubes get RepeatMode.Repeat here; the rectangles keep whatever mode they
			// already had.
			for(int i = 0; i < tubes.Length; i++) {
				tubes[i].repeatMode = RepeatMode.Repeat;
			}
		}
		
		public void load(BinaryReader reader){
			// When T and R are not -1, they must not exceed the array lengths set in the
			// constructor, because elements are written in place. The solutions block reads as
			// many values as the registered array holds rather than using S, so the saved and
			// registered shapes must match.
			int T = reader.ReadInt32();
			if (T != -1)
				for (int i = 0; i < T; i ++)
			       tubes[i] = CameraControls.readElement(reader);
			
			int R = reader.ReadInt32();
			if (R != -1)
				for (int i = 0; i < R; i ++)
					rectangles[i] = CameraControls.readElement(reader);
			   
			int S = reader.ReadInt32();
			if(S != -1)
				for (int i = 0; i < solutions.Length; i++)
					for (int j = 0; j < solutions[i].Length; j++)
					    solutions[i][j] = reader.ReadInt32();
			
			solved = reader.ReadBoolean();
			animating = reader.ReadBoolean();
		}
		
		public void save(BinaryWriter writer) {
			// -1 stands for a null array, which load then skips. solutions is written row by row
			// with only the outer length, so the inner lengths come from the registered array when
			// loading.
			if (tubes == null)
				writer.Write(-1);
			else
			{
				writer.Write(tubes.Length);
				for (int i = 0; i < tubes.Length; i ++)
				    CameraControls.writeElement(writer, tubes[i]);
			}
			
			if (rectangles == null)
				writer.Write(-1);
			else
			{
				writer.Write(rectangles.Length);
				for (int i = 0; i < rectangles.Length; i ++)
					CameraControls.writeElement(writer, rectangles[i]);
			}

			
			if (solutions == null)
				writer.Write(-1);
			else
			{
				writer.Write(solutions.Length);
				for (int i = 0; i < solutions.Length; i ++)
				    for (int j = 0; j <solutions[i].Length; j++)
					   writer.Write(solutions[i][j]);
			}
			
			writer.Write(solved);
			writer.Write(animating);
		}
			
		
		public void process(InteractionEventType type) {
			// A solved puzzle ignores every later event, so its pieces stay where they settled.
			if(solved) return;
			
			// Cleared first so that only this call's drag or unsettled pieces can set it again.
			animating = false;
			
			if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
				//Update based on if dragged
				for(int i = 0; i < tubes.Length; i++) {
					if(rectangles[i].focused) {
						Vector3 dif = CameraControls.differenceFrame;
						// The frame delta is capped at length 0.04. For example, (0.06, 0.02) has
						// length about 0.063 and becomes about (0.0379, 0.0126).
						if(dif.magnitude > 0.04f) 
							dif = dif.normalized * 0.04f;
						
						// One axis must beat the other by more than 0.01, or the drag is ignored.
						// In the example above, 0.0379 - 0.0126 = 0.0253, so the tube turns by
						// -0.0379 * 0.55, about -0.021. Near-diagonal drags move nothing.
						if(Mathf.Abs(dif.x) > Mathf.Abs(dif.y) && Mathf.Abs(dif.x)- Mathf.Abs(dif.y) > 0.01f) {
							stateOffset(tubes[i], -dif.x * 0.55f, true);
						}
						else if(Mathf.Abs(dif.y) > Mathf.Abs(dif.x) && Mathf.Abs(dif.y) - Mathf.Abs(dif.x) > 0.01f) {
							stateOffset(rectangles[i], dif.y, true);
						}
						animating = true;
					}
				}
			}
			
			if(type == InteractionEventType.Update) {
				//Calculate if it is in a solvable state
				for(int i = 0; i < tubes.Length; i++) {
					// Only pairs whose rectangle is not held ease toward their nearest hotspots. A
					// held rectangle's tube also stays where the drag left it.
					if(!rectangles[i].focused) {
						moveTowardsHotspot(tubes[i], pickHotspot(tubes[i], hotspots5), LevelTime.deltaTime * 0.5f);
						moveTowardsHotspot(rectangles[i], pickHotspot(rectangles[i], hotspots3), LevelTime.deltaTime * 0.5f);
					}
					// selectedHotspot returning -1 means the piece is between hotspots, which
					// keeps the puzzle animating and delays the solve check.
					if(selectedHotspot(tubes[i], hotspots5) == -1 || selectedHotspot(rectangles[i], hotspots3) == -1) {
						animating = true;
					}
				}
				
			}
			
			//Check if solved
			if(!animating) {
				// Starts from solved and clears it on any mismatch. Index 0 of a row checks the
				// tube and index 1 checks the rectangle, so the puzzle is solved only when all
				// three pairs match their rows.
				solved = true;
				for(int i = 0; i < solutions.Length; i++) {
					for(int j = 0; j < solutions[i].Length; j++) {
						if(j == 0 && selectedHotspot(tubes[i], hotspots5) != solutions[i][j]) {
							solved = false;
						}
						if(j == 1 && selectedHotspot(rectangles[i], hotspots3) != solutions[i][j]) {
							solved = false;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Must be called before any process call that finds nothing moving, because the solve
		/// check reads solutions.Length.
		/// </summary>
		public void registerSolution(int[][] solutions) {
			this.solutions = solutions;
		}
	}
	
	//Logic same as PillarsPuzzle with mods
	private class BoxPuzzle {
		/// <summary>
		/// Risers settle on entries of regularHotspots(3), and each solutions entry is an index
		/// into that array.
		/// </summary>
		private Hotspot[] hotspots4;
		private Element[] risers;
		
		private int[] solutions;
		public bool solved;
		public bool animating;
		
		public BoxPuzzle(Element[] risers) {
			this.risers = risers;
			
			solved = false;
			animating = false;
			
			//Hotspots equally spaced over 100 units
			hotspots4 = regularHotspots(3);
			
			for(int i = 0; i < risers.Length; i++) {
				// dragPriority is set on every riser as soon as the puzzle is built.
				risers[i].dragPriority = true;
			}
		}
		
		public void load(BinaryReader reader){
			// R entries are written into the existing risers array, and S values into the
			// registered solutions array. Both counts must fit the arrays set up in init.
			int R = reader.ReadInt32();
			if (R != -1)
				for (int i = 0; i < R; i ++)
					risers[i] = CameraControls.readElement(reader);
			   
			int S = reader.ReadInt32();
			if (S != -1)
				for (int i = 0; i < S; i ++)
				    solutions[i] = reader.ReadInt32();
			
			solved = reader.ReadBoolean();
			animating = reader.ReadBoolean();
		}
		
		public void save(BinaryWriter writer) {
			if (risers == null)
				writer.Write(-1);
			else
			{
				writer.Write(risers.Length);
				for (int i = 0; i < risers.Length; i ++)
					CameraControls.writeElement(writer, risers[i]);
			}

			
			if (solutions == null)
				writer.Write(-1);
			else
			{
				writer.Write(solutions.Length);
				for (int i = 0; i < solutions.Length; i ++)
					   writer.Write(solutions[i]);
			}
			
			writer.Write(solved);
			writer.Write(animating);
		}
			
		
		public void process(InteractionEventType type) {
			if(solved) return;
			
			if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
				// On DragEnd, stay is passed to stateOffset so the final offset is treated as a
				// release rather than an ongoing drag.
				bool stay = type == InteractionEventType.DragEnd;
				
				for(int i = 0; i < risers.Length; i++) {
					if(risers[i].focused) {
						// Upward pointer movement gives a negative offset, at half the pointer
						// distance.
						stateOffset(risers[i], -CameraControls.difference.y * 0.5f, stay);
					}
				}
			}
			
			if(type == InteractionEventType.Update) {
				for(int i = 0; i < risers.Length; i++) {
					if(!risers[i].focused) {
						moveTowardsHotspot(risers[i], pickHotspot(risers[i], hotspots4), LevelTime.deltaTime * 0.5f);
					}
				}
				
				//Calculate if it is in a solvable state
				animating = false;
				// Unlike in PillarsPuzzle, animating is recomputed only on Update, so Drag events
				// leave the previous frame's value in place.
				for(int i = 0; i < risers.Length; i++) {
					if(selectedHotspot(risers[i], hotspots4) == -1) {
						animating = true;
					}
				}
				
				//Check if solved
				if(!animating) {
					// Example: boxSolution2 {3, 2, 1, ...} needs riser 1 on hotspot 3, riser 2 on
					// 2 and riser 3 on 1, repeated for each group of three.
					solved = true;
					for(int i = 0; i < risers.Length; i++) {
						if(selectedHotspot(risers[i], hotspots4) != solutions[i]) {
							solved = false;
						}
					}
				}
			}
		}
		
		public void registerSolution(int[] solutions) {
			this.solutions = solutions;
		}
	}
	
	//Logic same as PillarsPuzzle with mods
	private class DropPuzzle {
		/// <summary>
		/// Left and Right need one neighbour, Middle needs two, and the four diagonal values need
		/// three. The constructor turns each value into a direction in the cube's own axes.
		/// </summary>
		public enum Orientation { Left, Right, Middle, LowerRight, LowerLeft, UpperRight, UpperLeft };
		
		private Element[,] grid;
		/// <summary>
		/// breakables are the droppers init passes in: clicking one hides it, and the usable ones
		/// fall like cubes. blocks are fixed cells that are never entered.
		/// </summary>
		private Element[] breakables;
		private Element[] cubes;
		private Element[] blocks;
		
		//after you press them, set them to unuable, then, if they are breakable or softer obstacles that stop the piece on its way down, just setting them invisible and unusable
		//if they are hardware, replay them back to their initial state and set their usable=true and visible=true
		private Element reset;
		private Element hider;
		//set them to usable after the hider animation of returning a cube to its initial pos is over to its initial visible and usable state
		//Such that we have a clean state after the reset animation is over
		
		private Vector3[] orientations;
		/// <summary>
		/// Initial positions are captured in the constructor. When the hider reset completes, cubes
		/// and breakables are moved back to them.
		/// </summary>
		private Vector3[] initialPosCubes;
		private Vector3[] initialPosBreakables;
		/// <summary>
		/// distMin is the row spacing taken from init. distDiagonalMin is the matching diagonal
		/// spacing, used for diagonal neighbours.
		/// </summary>
		private float distMin;
		private float distDiagonalMin;
		
		private Orientation[] matches;
		
		public bool solved;
		public bool animating;
		
		public DropPuzzle(Element[,] grid, Element[] breakables, Element[] cubes, Element[] blocks, Orientation[] matches, Element reset, Element hider, float distMin) {
			this.grid = grid;
			this.breakables = breakables;
			this.cubes = cubes;
			this.blocks = blocks;
			this.distMin = distMin;
			
			this.reset = reset;
			this.hider = hider;
			
			this.matches = matches;
			
			solved = false;
			animating = false;
			
			// For distMin = 1 this gives about 1.414, the distance between centres of diagonally
			// adjacent cells in a square grid.
			distDiagonalMin = Mathf.Sqrt(Mathf.Pow(distMin,2) +Mathf.Pow(distMin,2));
			orientations = new Vector3[cubes.Length];
			initialPosCubes = new Vector3[cubes.Length];
			initialPosBreakables = new Vector3[breakables.Length];
			
			for(int i = 0; i < cubes.Length; i++) {
				initialPosCubes[i] = cubes[i].gameObject.transform.position;
			}
			
			for(int i = 0; i < breakables.Length; i++) {
				initialPosBreakables[i] = breakables[i].gameObject.transform.position;
				breakables[i].soundCustom = new Sound(AudioLib.breakSmall, false, 50f, 70f);
			}
			
			//Calculate Orientations of cubes
			for(int i = 0; i < orientations.Length; i++) {
				 
				// Left points along the cube's -up, Right and Middle along +up, and each diagonal
				// combines plus or minus forward with plus or minus up. Normalizing brings a
				// diagonal such as forward + up from length about 1.414 down to a unit vector at
				// 45 degrees between the two axes.
				orientations[i] = Vector3.zero;
				if(matches[i] == Orientation.Left) {
					orientations[i] = -cubes[i].gameObject.transform.up;
				}
				else if(matches[i] == Orientation.Right || matches[i] == Orientation.Middle) {
					orientations[i] = cubes[i].gameObject.transform.up;
				}
				else if(matches[i] == Orientation.LowerRight) {
					orientations[i] = -cubes[i].gameObject.transform.forward + cubes[i].gameObject.transform.up;
				}
				else if(matches[i] == Orientation.LowerLeft) {
					orientations[i] = -cubes[i].gameObject.transform.forward + -cubes[i].gameObject.transform.up;
				}
				else if(matches[i] == Orientation.UpperRight) {
					orientations[i] = cubes[i].gameObject.transform.forward + cubes[i].gameObject.transform.up;
				}
				else if(matches[i] == Orientation.UpperLeft) {
					orientations[i] = cubes[i].gameObject.transform.forward + -cubes[i].gameObject.transform.up;
				}
				
				orientations[i].Normalize();
			}
		}
		
		public void load(BinaryReader reader){
			 // Both dimensions are read, but the loop uses the existing grid's own dimensions. The
			 // saved grid must therefore have the same shape as the one built in init.
			 int G1 = reader.ReadInt32();
			 int G2 = reader.ReadInt32();
			if (G1 != -1 && G2 != -1)
				for (int i = 0; i < grid.GetLength(0); i ++)
					for (int j = 0; j < grid.GetLength(1); j ++)
						grid[i, j] = CameraControls.readElement(reader);
			
			int B = reader.ReadInt32();
			if (B != -1)
				for (int i = 0; i < B; i ++)
			       breakables[i] =  CameraControls.readElement(reader);
			
			int C = reader.ReadInt32();
			if (C != -1)
				for (int i = 0; i < C; i ++)
			       cubes[i] =  CameraControls.readElement(reader);
			
			int BL = reader.ReadInt32();
			if (BL != -1)
				for (int i = 0; i < BL; i ++)
			       blocks[i] =  CameraControls.readElement(reader);
			
			// reset and hider have no count or null marker, so exactly two elements are read here.
			reset = CameraControls.readElement(reader);
			hider = CameraControls.readElement(reader);
			
			int O = reader.ReadInt32();
			if (O != -1)
			for (int i = 0; i < O; i ++)
			       orientations[i] = UnityUtils.readVector3(reader);
			
			int IC = reader.ReadInt32();
			if (IC != -1)
			for (int i = 0; i < IC; i ++)
			       initialPosCubes[i] = UnityUtils.readVector3(reader);
			
			int IB = reader.ReadInt32();
			if (IB != -1)
			for (int i = 0; i < IB; i ++)
			       initialPosBreakables[i] = UnityUtils.readVector3(reader);
			
			// Both distances are replaced by the saved values, not recomputed from the grid.
			distMin = reader.ReadSingle();
			distDiagonalMin = reader.ReadSingle();
			
			solved = reader.ReadBoolean();
			animating = reader.ReadBoolean();
		}
		
		
		public void save(BinaryWriter writer) {
			// A null grid writes two -1 markers, one for each dimension, so load always reads two
			// ints here.
			if (grid == null)
			{
				writer.Write(-1);
				writer.Write(-1);
			}
			else
			{
				writer.Write(grid.GetLength(0));
				writer.Write(grid.GetLength(1));
				for (int i = 0; i < grid.GetLength(0); i ++)
					for (int j = 0; j < grid.GetLength(1); j ++)
						 CameraControls.writeElement(writer, grid[i, j]);
			}
			
			if (breakables == null)
				writer.Write(-1);
			else
			{
				writer.Write(breakables.Length);
				for (int i = 0; i < breakables.Length; i ++)
				    CameraControls.writeElement(writer, breakables[i]);
			}
			
			if (cubes == null)
				writer.Write(-1);
			else
			{
				writer.Write(cubes.Length);
				for (int i = 0; i < cubes.Length; i ++)
				    CameraControls.writeElement(writer, cubes[i]);
			}
			
			if (blocks == null)
				writer.Write(-1);
			else
			{
				writer.Write(blocks.Length);
				for (int i = 0; i < blocks.Length; i ++)
				    CameraControls.writeElement(writer, blocks[i]);
			}
			
			// Always written, with no null marker, matching the two unconditional reads in load.
			CameraControls.writeElement(writer, reset);
			CameraControls.writeElement(writer, hider);
			
			if (orientations == null)
				writer.Write(-1);
			else
			{
				writer.Write(orientations.Length);
				for (int i = 0; i < orientations.Length; i ++)
				    UnityUtils.writeVector3(writer, orientations[i]);
			}
			
			if (initialPosCubes == null)
				writer.Write(-1);
			else
			{
				writer.Write(initialPosCubes.Length);
				for (int i = 0; i < initialPosCubes.Length; i ++)
				    UnityUtils.writeVector3(writer, initialPosCubes[i]);
			}
			
			if (initialPosBreakables == null)
				writer.Write(-1);
			else
			{
				writer.Write(initialPosBreakables.Length);
				for (int i = 0; i < initialPosBreakables.Length; i ++)
				    UnityUtils.writeVector3(writer, initialPosBreakables[i]);
			}
			
			writer.Write(distMin);
			writer.Write(distDiagonalMin);
			
			writer.Write(solved);
			writer.Write(animating);
		}

			
		
		public void process(InteractionEventType type) {
			// Once solved, the puzzle ignores resets and clicks, and nothing in it moves again.
			if(solved) return;
			
			//Start breaking some breakables
			if(type == InteractionEventType.Up) {
				// A reset click counts only when neither the reset element nor the puzzle is
				// moving. Otherwise, the same click is checked against the breakables.
				if(reset.focused && !isAnimating(reset) && !animating) {
					stampNow(reset, 2, 0, false);
					stampNow(hider, 2, 0, false);
				} else {
					// Breaking a piece only hides it, disables it and flags the puzzle as
					// animating. The falling itself happens on the following Update calls.
					for(int i = 0; i < breakables.Length; i++) {
							
						if(breakables[i].focused) {
							// Debug.DrawRay only shows in Unity's scene view. It draws 5 units
							// along the piece's -right axis for 10 seconds.
							Debug.DrawRay(breakables[i].gameObject.transform.position, -breakables[i].gameObject.transform.right * 5, Color.red, 10);
							breakables[i].usable = false;
							breakables[i].visible = false;
							//sound for break of the walls on the platform
							AudioPlayer.play2D(breakables[i].soundCustom);
							animating = true;
						}
					}
				}
			}
			
			if(type == InteractionEventType.Update) {
				
				// Once reset's committed value reaches 1 and it has stopped animating, it is
				// stamped with -3.
				if(reset.commited == 1.0f && !isAnimating(reset)) {
					stampNow(reset, -3, 0, false);
				}
				
				// When the hider completes, every breakable is restored and cubes and breakables
				// return to their initial positions. The hider is stamped with -3 as well.
				if(hider.commited == 1.0f && !isAnimating(hider)) {
					stampNow(hider, -3, 0, false);
					
					for(int i = 0; i < breakables.Length; i++){
						 breakables[i].usable = true;
						 breakables[i].visible = true;
					}
						
					for(int i = 0; i < cubes.Length; i++){
						 cubes[i].gameObject.transform.position = initialPosCubes[i];
					}
						
					for(int i = 0; i < breakables.Length; i++){
						 breakables[i].gameObject.transform.position = initialPosBreakables[i];
					}
				}
				
				// animating is cleared, then set again by drop if any piece moved, so the loop
				// continues frame by frame until a frame where nothing moves.
				if(animating) {
					animating = false;
					drop(cubes, ref animating);
					drop(breakables, ref animating);
					
					if(!animating) {
						// Runs once, on the first frame where nothing moved. neighbours[i] counts
						// how many other cubes are correctly joined to cube i.
						int[] neighbours = new int[cubes.Length];
						//Check every cube against all others
						for(int i = 0; i < cubes.Length; i++) {
							for(int j = 0; j < cubes.Length; j++) {
								// Skips the cube itself, which would otherwise give a zero-length
								// direction.
								if(cubes[j] == cubes[i]) continue;
								
								bool verifyOrtho = false;
								bool verifyDiag = false;
								
								Vector3 diffPos = cubes[j].gameObject.transform.position - cubes[i].gameObject.transform.position;
								// The direction from cube i to cube j is compared with the reverse
								// of j's orientation. Values near 1 mean j's matching face points
								// back toward i.
								float angDot = Vector3.Dot(diffPos.normalized, (-orientations[j]));
								Vector3 localPos = cubes[i].gameObject.transform.InverseTransformDirection(diffPos); //localPos.y check to compare the left and the right hand of the puzzle
								
								// Two Left/Right cubes must face each other within about 18
								// degrees (dot above 0.95). Pairs involving Middle use the
								// absolute dot, with the local y sign choosing which side of the
								// cube may match.
								if((matches[i] == Orientation.Left || matches[i] == Orientation.Right) && (matches[j] == Orientation.Left || matches[j] == Orientation.Right))
									verifyOrtho = angDot > 0.95f;
								else if(matches[i] == Orientation.Middle && matches[j] == Orientation.Middle || //middle x other
									(matches[i] == Orientation.Left && matches[j] == Orientation.Middle && Mathf.Sign(localPos.y) < 0 ||//left x middle
									matches[i] == Orientation.Right && matches[j] == Orientation.Middle && Mathf.Sign(localPos.y) > 0 ||//right x middle
									matches[i] == Orientation.Middle && matches[j] == Orientation.Left && Mathf.Sign(localPos.y) > 0 ||//middle x left
									matches[i] == Orientation.Middle && matches[j] == Orientation.Right && Mathf.Sign(localPos.y) < 0))//middle x right
										verifyOrtho = Mathf.Abs(angDot) > 0.95f;
								else if((matches[i] == Orientation.LowerRight || matches[i] == Orientation.LowerLeft || matches[i] == Orientation.UpperRight || matches[i] == Orientation.UpperLeft) 
									&&  (matches[j] == Orientation.LowerRight || matches[j] == Orientation.LowerLeft || matches[j] == Orientation.UpperRight || matches[j] == Orientation.UpperLeft))
									verifyDiag = angDot > 0.7f;
								
								// Diagonal cubes accept a dot above 0.7 (about 45.6 degrees) at
								// either distance. For example, with distMin = 1, a neighbour at
								// 1.02 or 1.43 counts as long as the distance is within the 0.05
								// tolerance.
								if((verifyOrtho && closeEnough(diffPos.magnitude, distMin, 0.05f)) || (verifyDiag && (closeEnough(diffPos.magnitude, distMin, 0.05f) || closeEnough(diffPos.magnitude, distDiagonalMin, 0.05f))))
									neighbours[i]++;
							}
						}
						
						//Verify if they are all connected
						solved = true;
						// Every cube must have exactly the count its orientation needs. One extra
						// or missing contact anywhere leaves the puzzle unsolved.
						for(int i = 0; i < neighbours.Length; i++) {
							if(((matches[i] == Orientation.Left || matches[i] == Orientation.Right) && neighbours[i] != 1) ||
							   (matches[i] == Orientation.Middle && neighbours[i] != 2) ||
							   ((matches[i] == Orientation.LowerRight || matches[i] == Orientation.LowerLeft || matches[i] == Orientation.UpperRight || matches[i] == Orientation.UpperLeft) 
								&& neighbours[i] != 3))
							 {
								solved = false;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Moves each usable dropper one frame's step toward any free cell below it within one
		/// row's reach. motion is set to true when anything moves.
		/// </summary>
		private void drop(Element[] droppers, ref bool motion) {
			for(int i = 0; i < droppers.Length; i++) {
				// Broken (unusable) pieces no longer fall.
				if(!droppers[i].usable) continue;
				
				Vector3 diff = Vector3.zero;
				float angDot = 0;
				bool force = false;
				
				for(int j = 0; j < grid.GetLength(0); j++) {
					for(int k = 0; k < grid.GetLength(1); k++) {
						
						diff = droppers[i].gameObject.transform.position - grid[j, k].gameObject.transform.position;
						angDot = Vector3.Dot(diff.normalized, Vector3.up);
						
						// A cell counts as below when it is within distMin (plus 0.01) and the
						// direction from cell to piece is within about 18 degrees of world up. A
						// piece resting exactly on a cell gives a zero direction, whose dot is 0,
						// so it is not pulled again.
						if(closeEnough(diff.magnitude, distMin, 0.01f) || diff.magnitude < distMin) {
							if(angDot > 0.95f) {
								
								//Check there isn't a cube descending
								for(int y = 0; y < cubes.Length; y++) {
									// A cell is occupied if any other cube, any usable breakable
									// or any block lies within 0.1 of its centre. Broken
									// breakables are ignored.
									diff = grid[j, k].gameObject.transform.position - cubes[y].gameObject.transform.position; 
									
									if(cubes[y] != droppers[i] && closeEnough(diff.magnitude, 0, 0.1f)) {
										force = true;
									}
								}
								
								//Check there isn't a breakable descending
								for(int n = 0; n < breakables.Length; n++) {
									diff = grid[j, k].gameObject.transform.position - breakables[n].gameObject.transform.position;
									
									if(breakables[n] != droppers[i] && closeEnough(diff.magnitude, 0, 0.1f) && breakables[n].usable) {
										force = true;
									}
								}
								
								//Is there anything else
								for(int n = 0; n < blocks.Length; n++) {
									// blocks are themselves grid cells, so a block's own cell is
									// always at distance 0 and is always occupied.
									diff = grid[j, k].gameObject.transform.position - blocks[n].gameObject.transform.position;
									
									if(closeEnough(diff.magnitude, 0, 0.1f)) {
										force = true;
									}
								}
								
								// force is declared once per dropper, outside the cell loops. A
								// blocked cell found earlier in the scan therefore also stops
								// moves toward cells checked later.
								if(!force) {
									Debug.DrawRay(grid[j, k].gameObject.transform.position, -grid[j, k].gameObject.transform.right * 5, Color.blue, 10);
									
									//Move the dropper down one cell
									droppers[i].gameObject.transform.position = Vector3.MoveTowards(droppers[i].gameObject.transform.position, grid[j, k].gameObject.transform.position, LevelTime.deltaTime * 7);
									
									// MoveTowards advances at 7 units per second scaled by
									// LevelTime.deltaTime, without passing the cell centre.
									motion = true;
								}
							}
						}
					}
				}
			}
		}
	}
	
	
	
	
	
	/// <summary>
	/// The order matters: init registers the item elements in this order, and the usingItem indices
	/// 0, 1 and 2 in processEvent follow it.
	/// </summary>
	private enum Items { Triangle, BellKey, PortalKey }
}
