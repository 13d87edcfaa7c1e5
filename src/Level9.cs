/*
 * Runs one puzzle level. init builds all the static state: quests, items, puzzle element lists,
 * sounds and the starting camera. processEvent handles clicks on Up events and, on Update events,
 * moves rotating elements and tests for solutions. Each rotating element turns one stop per click:
 * the click picks the next hotspot from a 4-, 6- or 8-stop table and stores it in a per-element
 * slot, Update moves the element toward it, and the slot is cleared on arrival so the next click
 * is accepted. Solved arrangements stamp doors, enable zooms and solve named quests. load and save
 * persist the puzzle arrays in one fixed binary order.
 */
using System.Linq;
using UnityEngine;

public class Level9 : LevelBase9
{
	/// <summary>
	/// Order matters: each value's int is the item id passed to takeItem and usingItem. It also
	/// lines up by position with the offsets and item elements given to initItems in init: DoorKey
	/// with item_doorKey, Key with item_chestKeyPickup, Sticks with item_Sticks.
	/// </summary>
	enum Items
	{
		DoorKey,
		Key,
		Sticks
	}

	/// <summary>
	/// Quest ids are solved by name through solveQuest. The SolveButton names are also built at
	/// runtime by concatenation in processEvent, so renaming them means changing that formula too.
	/// </summary>
	static string[] quests = new string[]
	{
		"OpenBoxDoor",
		"GetScrew",
		"UseScrew",
		"OpenLeverDoor",
		"SolveButton2",
		"SolveButton3",
		"SolveButton4",
		"SolveButton6",
		"SolveButton7",
		"GetSticks",
		"UseSticks",
		"GetKey",
		"SolveRings",
		"UseKey"
	};

	/// <summary>
	/// Stop tables for 4-, 6- and 8-stop rotations, filled in init; the getNextRotationHotspot
	/// methods step through them by index.
	/// </summary>
	static Hotspot[] rotObjects4Hotspots;
	static Hotspot[] rotObjects6Hotspots;
	static Hotspot[] rotObjects8Hotspots;
	/// <summary>
	/// Per-element target stop while a rotation runs. Null means idle, and a click is ignored while
	/// its slot is non-null. These arrays are created in init and are not written by save or read
	/// by load.
	/// </summary>
	static Hotspot[] boxPuzzleNextHotspots;
	static Hotspot[] secondDoorLocksNextHotspots;
	static Hotspot[] monolithRotationsNextHotsposts;
	/// <summary>
	/// Target stop for monolithRight, set by the two levers and cleared when reached.
	/// </summary>
	static Hotspot monolithButtonsNextHotspot;
	static Hotspot[] rotationPuzzleNextHotspots;

	static Element[] boxPuzzle;
	/// <summary>
	/// Target angle per box piece, compared by exact float equality against current in
	/// checkIfBoxPuzzleSolved.
	/// </summary>
	static float[] boxPuzzleCorrectMask;

	static Element[] secondDoorLocks;
	/// <summary>
	/// Value of each lock's current on the previous Update while it turns; an unchanged value marks
	/// the end of the move.
	/// </summary>
	static float[] secondDoorLocksLastFrameCurrent;

	static Element[] monolithButtons;
	static Element[] monolithRotations;
	static Element[] monolithRotationsWithSlots;
	static Element[] allPlacedSticks;
	static Element[] floorCameras;
	static Element currentRotationsCamera;
	/// <summary>
	/// Number parsed from the name of each slot's monolith once a stick is placed there, -1 while
	/// the slot is empty. A monolith whose number appears here no longer responds to its button.
	/// </summary>
	static int[] monolithRotationsWithPlacedSticks;
	/// <summary>
	/// Set once per stick slot when its SolveButton quest has been solved, so each of those quests
	/// is solved only once.
	/// </summary>
	static bool[] buttonsQuestSolved;

	static Element[] rotationPuzzle;
	static float[] rotationPuzzleLastFrameCurrent;
	static bool[] rotationQuestSolved;

	/// <summary>
	/// Reads the arrays in exactly the order save writes them. Each array is an Int32 count
	/// followed by its entries; currentRotationsCamera is a single element with no count. Changing
	/// one method without the other shifts every later field. The stop tables and next-hotspot
	/// arrays are not read here; they come only from init.
	/// </summary>
	public static void load(System.IO.BinaryReader reader)
	{
		boxPuzzle = new Element[reader.ReadInt32()];
		for (int i = 0; i < boxPuzzle.Length; i++) boxPuzzle[i] = CameraControls.readElement(reader);
		boxPuzzleCorrectMask = new float[reader.ReadInt32()];
		for (int i = 0; i < boxPuzzleCorrectMask.Length; i++) boxPuzzleCorrectMask[i] = reader.ReadSingle();
		secondDoorLocks = new Element[reader.ReadInt32()];
		for (int i = 0; i < secondDoorLocks.Length; i++) secondDoorLocks[i] = CameraControls.readElement(reader);
		secondDoorLocksLastFrameCurrent = new float[reader.ReadInt32()];
		for (int i = 0; i < secondDoorLocksLastFrameCurrent.Length; i++) secondDoorLocksLastFrameCurrent[i] = reader.ReadSingle();
		monolithButtons = new Element[reader.ReadInt32()];
		for (int i = 0; i < monolithButtons.Length; i++) monolithButtons[i] = CameraControls.readElement(reader);
		monolithRotations = new Element[reader.ReadInt32()];
		for (int i = 0; i < monolithRotations.Length; i++) monolithRotations[i] = CameraControls.readElement(reader);
		monolithRotationsWithSlots = new Element[reader.ReadInt32()];
		for (int i = 0; i < monolithRotationsWithSlots.Length; i++) monolithRotationsWithSlots[i] = CameraControls.readElement(reader);
		allPlacedSticks = new Element[reader.ReadInt32()];
		for (int i = 0; i < allPlacedSticks.Length; i++) allPlacedSticks[i] = CameraControls.readElement(reader);
		floorCameras = new Element[reader.ReadInt32()];
		for (int i = 0; i < floorCameras.Length; i++) floorCameras[i] = CameraControls.readElement(reader);
		currentRotationsCamera = CameraControls.readElement(reader);
		monolithRotationsWithPlacedSticks = new int[reader.ReadInt32()];
		for (int i = 0; i < monolithRotationsWithPlacedSticks.Length; i++) monolithRotationsWithPlacedSticks[i] = reader.ReadInt32();
		buttonsQuestSolved = new bool[reader.ReadInt32()];
		for (int i = 0; i < buttonsQuestSolved.Length; i++) buttonsQuestSolved[i] = reader.ReadBoolean();
		rotationPuzzle = new Element[reader.ReadInt32()];
		for (int i = 0; i < rotationPuzzle.Length; i++) rotationPuzzle[i] = CameraControls.readElement(reader);
		rotationPuzzleLastFrameCurrent = new float[reader.ReadInt32()];
		for (int i = 0; i < rotationPuzzleLastFrameCurrent.Length; i++) rotationPuzzleLastFrameCurrent[i] = reader.ReadSingle();
		rotationQuestSolved = new bool[reader.ReadInt32()];
		for (int i = 0; i < rotationQuestSolved.Length; i++) rotationQuestSolved[i] = reader.ReadBoolean();
	}

	/// <summary>
	/// Mirror of load, field for field. A null array field would throw on its Length, so init or
	/// load must have filled every field first.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer)
	{
		writer.Write(boxPuzzle.Length);
		for (int i = 0; i < boxPuzzle.Length; i++) CameraControls.writeElement(writer, boxPuzzle[i]);
		writer.Write(boxPuzzleCorrectMask.Length);
		for (int i = 0; i < boxPuzzleCorrectMask.Length; i++) writer.Write(boxPuzzleCorrectMask[i]);
		writer.Write(secondDoorLocks.Length);
		for (int i = 0; i < secondDoorLocks.Length; i++) CameraControls.writeElement(writer, secondDoorLocks[i]);
		writer.Write(secondDoorLocksLastFrameCurrent.Length);
		for (int i = 0; i < secondDoorLocksLastFrameCurrent.Length; i++) writer.Write(secondDoorLocksLastFrameCurrent[i]);
		writer.Write(monolithButtons.Length);
		for (int i = 0; i < monolithButtons.Length; i++) CameraControls.writeElement(writer, monolithButtons[i]);
		writer.Write(monolithRotations.Length);
		for (int i = 0; i < monolithRotations.Length; i++) CameraControls.writeElement(writer, monolithRotations[i]);
		writer.Write(monolithRotationsWithSlots.Length);
		for (int i = 0; i < monolithRotationsWithSlots.Length; i++) CameraControls.writeElement(writer, monolithRotationsWithSlots[i]);
		writer.Write(allPlacedSticks.Length);
		for (int i = 0; i < allPlacedSticks.Length; i++) CameraControls.writeElement(writer, allPlacedSticks[i]);
		writer.Write(floorCameras.Length);
		for (int i = 0; i < floorCameras.Length; i++) CameraControls.writeElement(writer, floorCameras[i]);
		CameraControls.writeElement(writer, currentRotationsCamera);
		writer.Write(monolithRotationsWithPlacedSticks.Length);
		for (int i = 0; i < monolithRotationsWithPlacedSticks.Length; i++) writer.Write(monolithRotationsWithPlacedSticks[i]);
		writer.Write(buttonsQuestSolved.Length);
		for (int i = 0; i < buttonsQuestSolved.Length; i++) writer.Write(buttonsQuestSolved[i]);
		writer.Write(rotationPuzzle.Length);
		for (int i = 0; i < rotationPuzzle.Length; i++) CameraControls.writeElement(writer, rotationPuzzle[i]);
		writer.Write(rotationPuzzleLastFrameCurrent.Length);
		for (int i = 0; i < rotationPuzzleLastFrameCurrent.Length; i++) writer.Write(rotationPuzzleLastFrameCurrent[i]);
		writer.Write(rotationQuestSolved.Length);
		for (int i = 0; i < rotationQuestSolved.Length; i++) writer.Write(rotationQuestSolved[i]);
	}

	/// <summary>
	/// initLevel runs first and pushing camMain comes last, after all elements, flags and sounds
	/// are set.
	/// </summary>
	public static void init(){

		initLevel();

		// Initialize quests
		LevelBase.initQuests(quests,
			"OpenBoxDoor",
			"GetScrew",
			"UseScrew",
			"OpenLeverDoor",
			"SolveButton2", "SolveButton3", "SolveButton4",
			"SolveButton6", "SolveButton7",
			"GetSticks",
			"UseSticks",
			"GetKey",
			"SolveRings",
			"UseKey");
        // Two flags for the two ring pairs and seven for the stick slots, matching the indexes
        // used in checkIfRotationPuzzleIsSolved and the Update loop.
        rotationQuestSolved = new bool[2];
        buttonsQuestSolved = new bool[7];

		LevelBase.initItems(
			typeof(Items),
			new[] {
				new ItemTransformOffset(-0.01f, -0.15f, 0, -83.3f, 502.2f, 0, 26),
				new ItemTransformOffset(0, 0, 0, 165.1f, 127.2f, 42.8f, 25),
				new ItemTransformOffset(-0.36f, -0.61f, 0.353f, -43.79f, 508.524f, -63.501f, 25)},
			item_doorKey, item_chestKeyPickup, item_Sticks);

		rotObjects4Hotspots = LevelBase.regularHotspots(4);
		rotObjects6Hotspots = LevelBase.regularHotspots(6);
		rotObjects8Hotspots = LevelBase.regularHotspots(8);

		rotationPuzzleNextHotspots = new Hotspot[4];
		boxPuzzleNextHotspots = new Hotspot[6];
		// Eighteen slots, one per entry of monolithRotations and monolithButtons, which share
		// indexes.
		monolithRotationsNextHotsposts = new Hotspot[18];

		boxPuzzle = new Element[] {rotationPuzzleOne, rotationPuzzleTwo, rotationPuzzleThree, rotationPuzzleFour, rotationPuzzleFive, rotationPuzzleSix};
		foreach(var obj in boxPuzzle) {
			CameraControls.setElementAxis(obj, Vector3.forward, RepeatMode.Repeat);
		}
		// Each value is a multiple of 0.25, matching the quarter-stop snapping in Update. A piece
		// that has made a full turn wraps to 0, which is why 0.0 is used rather than 1.
		boxPuzzleCorrectMask = new float[] {0.25f, 0.5f, 0.75f, 0.5f, 0.75f, 0.0f};

		// Order defines the shared index: button i turns monolithRotations[i]. Each name must be
		// "monolith" followed by digits, because processEvent parses the number out of it.
		monolithRotations = new Element[] {monolith1, monolith2, monolith3, monolith4, monolith5, monolith6, monolith7, monolith8, monolith9, monolith10, monolith11, monolith12, monolith16, monolith17, monolith18, monolith19, monolith20, monolith21};
		// The seven stick slots. Index i here lines up with allPlacedSticks[i], floorCameras[i],
		// monolithRotationsWithPlacedSticks[i] and case i in canStickBePlaced.
		monolithRotationsWithSlots = new Element[] { monolith2, monolith6, monolith7, monolith11, monolithstatic14, monolith18, monolith19 };
		allPlacedSticks = new Element[] { placedStick2, placedStick6, placedStick7, placedStick11, placedStick14, placedStick18, placedStick19 };
		// The last camera, camMonolithTop, is entered through camMonolithTopVia wherever it is
		// pushed; the loop below gives only the first six LookX100.
		floorCameras = new Element[] { camFloor2, camFloor3, camFloor4, camFloor5, camFloor6, camFloor7, camMonolithTop };

		monolithButtons = new Element[] { button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11, button12, button16, button17, button18, button19, button20, button21 };

		rotationPuzzle = new Element[]{ firstPuzzleSmallRotation, firstPuzzleBigRotation, secondPuzzleSmallRotation, secondPuzzleBigRotation};
		rotationPuzzleLastFrameCurrent = new float[] {-1, -1, -1, -1};
		for(int i = 0; i < rotationPuzzle.Length; i++)
		{
			CameraControls.setElementAxis(rotationPuzzle[i], Vector3.forward, RepeatMode.Repeat);
			// Random.Range with int arguments excludes the upper bound, so each ring starts on
			// entry 1 to 5 of the 8-stop table, never on entry 0.
			rotationPuzzle[i].current = rotationPuzzle[i].commited = rotObjects8Hotspots[UnityEngine.Random.Range(1, 6)].position;
		}

		secondDoorLocks = new Element[] {lockSecondDoorTwo, lockSecondDoorOne, lockSecondDoorThree};
		// -1 cannot equal a lock's current, so the first Update of a move never reads as finished.
		secondDoorLocksLastFrameCurrent = new float[] {-1, -1, -1};
		secondDoorLocksNextHotspots = new Hotspot[3];

        currentRotationsCamera = camFloor2;

		key.visible = false;
		// Slot 0 starts with its stick in place, recorded as 2 for monolith2, which is why the
		// loop below hides only sticks 1 to 6.
		monolithRotationsWithPlacedSticks = new int[] { 2, -1, -1, -1, -1, -1, -1 };
		for(int i = 1; i < allPlacedSticks.Length; i++)
		{
			allPlacedSticks[i].visible = false;
		}
		for(int i = 0; i < floorCameras.Length - 1; i++)
		{
			floorCameras[i].cameraType = CameraType.LookX100;
		}

		// These zooms open later: RightSideZoom when the second-door locks line up, chestZoom when
		// the rings open the main door, boxPuzzleZoomInside when the box puzzle is solved.
		RightSideZoom.usable = chestZoom.usable = false;
		camMain.cameraType = camInner.cameraType = CameraType.Limit1090;
		boxPuzzleZoomInside.usable = false;

		// The particles are parented under portalEnergy, keeping their local transform
		// (worldPositionStays false), and stay inactive until the key is placed.
		LevelBase.portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticles"));
		LevelBase.portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
		LevelBase.portalParticles.SetActive(false);

		chestKey.visible = false;

        portalEnergy.visible = false;
        portal.usable = false;

		//sounds

		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false);
		rotationPuzzleOne.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rotationPuzzleTwo.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rotationPuzzleSix.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rotationPuzzleFive.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rotationPuzzleFour.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rotationPuzzleThree.soundSlide = new Sound(AudioLib.stoneSlide, true);
		key.soundActivate = new Sound(AudioLib.stoneScrew, false);
		boxPuzzleDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
		doorWithKey.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
		secondDoorLeftWing.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
		lockSecondDoorOne.soundSlide = new Sound(AudioLib.stoneSlide, true);
		lockSecondDoorTwo.soundSlide = new Sound(AudioLib.stoneSlide, true);
		lockSecondDoorThree.soundSlide = new Sound(AudioLib.stoneSlide, true);
		monolithRight.soundSlide = new Sound(AudioLib.earthquake, true, 300, 300, 0.8f);
		foreach(var monolith in monolithList)
		{
			monolith.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 140, 150);
		}
		foreach(var stick in placedStickList)
		{
			stick.soundActivate = new Sound(AudioLib.stickStoneInsert, 0.4f);
		}
		mainDoorRightWing.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
		firstPuzzleSmallRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		firstPuzzleBigRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		secondPuzzleSmallRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		secondPuzzleBigRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		leverUp.soundActivate = new Sound(AudioLib.lever, 0.6f);
		leverDown.soundActivate = new Sound(AudioLib.lever, 0.6f);
		flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.6f);


		LevelBase.initMovementSounds(new CameraPairSound[] {
		  	new CameraPairSound(null, camMain, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camDoorWithKey, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camBoxPuzzleHints, new Sound(AudioLib.sandRun, true)),
			new CameraPairSound(camMain, camBoxPuzzle, new Sound(AudioLib.sandRun, true)),
			new CameraPairSound(camBoxPuzzle, camBoxPuzzleInside, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camBoxPuzzleHints, camRightSideLevelrs, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camDoorWithKey, camInner, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camInner, camSecondDoorRotHint, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(camInner, camLeftMonolith, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(camInner, cam1stRotationPuzzle, new Sound(AudioLib.sandRun, true)),
			new CameraPairSound(camInner, cam2ndRotationPuzzle, new Sound(AudioLib.sandRun, true)),
			new CameraPairSound(camInner, camSteps, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camSteps, camChest, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camInner, camFloor2, new Sound(AudioLib.stoneRun, true))
		});

		CameraControls.pushCamera(camMain);
		
	}

	/// <summary>
	/// Up events handle clicks: zoom targets push cameras, items are taken or used, and rotating
	/// elements get a next stop. Update events move those elements and test for solutions. The
	/// checks are independent ifs rather than else branches, so several can act on one event.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if(type == InteractionEventType.Up)
		{

			if(boxPuzzleZoom.focused)
			{
				CameraControls.pushCamera(camBoxPuzzle);
			}

			if(boxPuzleHintsZoom.focused)
			{
				CameraControls.pushCamera(camBoxPuzzleHints);
			}

			if(doorWithKeyZoom.focused)
			{
				CameraControls.pushCamera(camDoorWithKey);
			}

			if(innerZoom.focused)
			{
				CameraControls.pushCamera(camInner);
			}

			if(leftMonolithZoom.focused)
			{
			    // The left monolith view returns to the floor of the last placed stick; the top
			    // floor is entered through its via camera.
			    if (currentRotationsCamera == camMonolithTop)
				{
					CameraControls.pushCamera(camMonolithTop, camMonolithTopVia, 1.5f);
				}
				else
				{
					CameraControls.pushCamera(currentRotationsCamera);
				}
			}

			if(RightSideZoom.focused)
			{
				CameraControls.pushCamera(camRightSideLevelrs);
			}

			if(firstRotationPuzzleZoom.focused)
			{
				CameraControls.pushCamera(cam1stRotationPuzzle, (Element)null, 1.5f);
			}

			if(secondRotationPuzzleZoom.focused)
			{
				CameraControls.pushCamera(cam2ndRotationPuzzle, (Element)null, 1.5f);
			}

			if(secondDoorRotationHintZoom.focused)
			{
				CameraControls.pushCamera(camSecondDoorRotHint);
			}

			if(stepsZoom.focused)
			{
				CameraControls.pushCamera(camSteps, (Element)null, 1.5f);
			}

			if(chestZoom.focused)
			{
				CameraControls.pushCamera(camChest, (Element)null, 2f);
			}

			if(boxPuzzleZoomInside.focused)
			{
				CameraControls.pushCamera(camBoxPuzzleInside);
			}

			if(item_chestKeyPickup.focused)
			{
				CameraControls.takeItem(item_chestKeyPickup, (int)(Items.Key));
				LevelBase.solveQuest("GetKey");
			}

			if(item_doorKey.focused)
			{
				CameraControls.takeItem(item_doorKey, (int)Items.DoorKey);
				LevelBase.solveQuest("GetScrew");
			}

			if(item_Sticks.focused)
			{
				CameraControls.takeItem(item_Sticks, (int)Items.Sticks);
				LevelBase.solveQuest("GetSticks");
			}

			// Locks take clicks only until the second door has been stamped open. A lock that is
			// already turning keeps its current target.
			if(!LevelBase.wasStamped(secondDoorLeftWing))
			{
				for(int i = 0; i < secondDoorLocks.Length; i++)
				{
					if(secondDoorLocks[i].focused && secondDoorLocksNextHotspots[i] == null)
					{
						secondDoorLocksNextHotspots[i] = getNextRotationHotspot6(secondDoorLocks[i]);
					}
				}
			}

			if(leverDown.focused)
			{
				// A lever acts only while resting near an end (below 0.1 or above 0.9) and then
				// flips toward the other end. leverDown turns monolithRight one quarter forward
				// and shakes the camera unless monolithRight is already at 1.
				if(leverDown.current < 0.1f || leverDown.current > 0.9f)
				{
					monolithButtonsNextHotspot = getNextRotationHotspot4(monolithRight);
                    if (monolithRight.current != 1)
                        CameraControls.shakeCamera();
					LevelBase.stampNow(leverDown, leverDown.current < 0.5f ? 1 : -1);
				}
			}

			if(leverUp.focused)
			{
				// Same as leverDown but one quarter backward; the camera shakes unless
				// monolithRight is already at 0.
				if(leverUp.current < 0.1f || leverUp.current > 0.9f)
				{
					monolithButtonsNextHotspot = getNextRotationHotspot4(monolithRight, false);
                    if (monolithRight.current != 0)
                        CameraControls.shakeCamera();
					LevelBase.stampNow(leverUp, leverUp.current < 0.5f ? 1 : -1);
				}
			}

			for(int i = 0; i < boxPuzzle.Length; i++)
			{
				if(boxPuzzle[i].focused && boxPuzzleNextHotspots[i] == null)
				{
					boxPuzzleNextHotspots[i] = getNextRotationHotspot4(boxPuzzle[i]);
				}
			}

			// Using the screw item on keyPlacement1 consumes it, shows the key and opens
			// doorWithKey through stampNow.
			if(LevelBase.usingItem((int)Items.DoorKey))
			{
				if(keyPlacement1.focused)
				{
					key.visible = true;
					CameraControls.removeUsedItem();
					LevelBase.stampNow(doorWithKey, 1, 0.25f);
					LevelBase.solveQuest("UseScrew");
				}
			}

			for(int i = 0; i < monolithButtons.Length; i++)
			{
				// The monolith number is parsed from its name, so "monolith16" gives 16. It is
				// compared with the numbers of placed sticks: once a stick sits in a monolith, its
				// button no longer turns it. int.Parse throws on any other name format.
				var nameInNumber = int.Parse(monolithRotations[i].name.Replace("monolith", string.Empty));
				if(monolithButtons[i].focused && !monolithRotationsWithPlacedSticks.Contains(nameInNumber) &&  monolithRotationsNextHotsposts[i] == null)
				{
					LevelBase.stampNow(monolithButtons[i], monolithButtons[i].current < 0.5f ? 1 : -1);
					// Button index 7 (button8) only animates itself and turns nothing. Indexes up
					// to 11 show the lower action camera, the rest the upper one.
					if(i != 7)
					{
						monolithRotationsNextHotsposts[i] = getNextRotationHotspot4(monolithRotations[i]);
						if (i <= 11)
						{
							CameraControls.showActionCamera(camActionMonolithBot, 0.1f);
						}
						else
						{
							CameraControls.showActionCamera(camActionMonolithTop, 0.1f);
						}
					}
				}
			}

			for(int i = 0; i < monolithRotationsWithSlots.Length; i++)
			{
				// A stick goes in only while the Sticks item is in use, the slot was hit, and the
				// slot's monolith sits at the angle canStickBePlaced requires. The item is kept
				// for the earlier slots.
				if(LevelBase.usingItem((int)Items.Sticks) && monolithRotationsWithSlots[i].hit && canStickBePlaced(i))
				{
					if(!monolithRotationsWithSlots[i].name.Contains("static"))
					{
						monolithRotationsWithPlacedSticks[i] = int.Parse(monolithRotationsWithSlots[i].name.Replace("monolith", string.Empty));
					}
					else
					{
						// Static monolith names need the longer prefix stripped, so
						// "monolithstatic14" gives 14.
						monolithRotationsWithPlacedSticks[i] = int.Parse(monolithRotationsWithSlots[i].name.Replace("monolithstatic", string.Empty));
					}

					allPlacedSticks[i].visible = true;
					// The view moves to the floor of the new stick, and that floor is remembered
					// for leftMonolithZoom.
					currentRotationsCamera = floorCameras[i];
					if(currentRotationsCamera == camMonolithTop)
					{
						CameraControls.replaceCamera(camMonolithTop, camMonolithTopVia);
					}
					else
					{
						CameraControls.replaceCamera(currentRotationsCamera);
					}

					// Only the last slot, index 6, consumes the sticks item and solves UseSticks.
					if(i == 6 && LevelBase.usingItem((int)Items.Sticks))
					{	
					  CameraControls.removeUsedItem();
					  LevelBase.solveQuest("UseSticks");
					}
				}
				else if(monolithRotationsWithSlots[i].focused && allPlacedSticks[i].visible)
				{
					// A slot that already holds a stick works as a shortcut to its floor camera.
					if(floorCameras[i] == camMonolithTop)
					{
						CameraControls.pushCamera(camMonolithTop, camMonolithTopVia, 1.5f);
					}
					else {
						CameraControls.pushCamera(floorCameras[i]);
					}
				}
			}

			for(int i = 0; i < rotationPuzzle.Length; i++)
			{
				if(rotationPuzzle[i].focused && rotationPuzzleNextHotspots[i] == null)
				{
					rotationPuzzleNextHotspots[i] = getNextRotationHotspot8(rotationPuzzle[i]);
				}
			}

			if(portal.focused)
			{
				// Entering the portal ends the level, and its ambient loop is muted directly
				// through the sound source.
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}

			if(LevelBase.usingItem((int)Items.Key))
			{
				if(placeKey.hit)
				{
					// stampNow returns whether the stamp happened. The portal is enabled and the
					// key consumed only on success.
					if(LevelBase.stampNow(chestKey, 2))
					{
						portal.usable = true;
						placeKey.usable = false;
						CameraControls.removeUsedItem();
                        chestKey.visible = true;
                        portalEnergy.visible = true;
						if(LevelBase.portalParticles)
						{
							LevelBase.portalParticles.SetActive(true);
						}
						LevelBase.solveQuest("UseKey");
					}
				}
			}
		}

		if(type == InteractionEventType.Update)
		{
			rotate();

			// Box pieces move only until boxPuzzleDoor is stamped, which freezes the puzzle once
			// it is solved.
			if(!LevelBase.wasStamped(boxPuzzleDoor))
			{
				for(int i = 0; i < boxPuzzle.Length; i++)
				{
					if(boxPuzzleNextHotspots[i] != null)
					{
						LevelBase.moveTowardsHotspot(boxPuzzle[i], boxPuzzleNextHotspots[i], 0.5f * Time.deltaTime);
					}
					// A move ends when current is an exact multiple of 0.25. For example, 0.5
					// gives 50 % 25 = 0 and stops, while 0.6 leaves a non-zero remainder and keeps
					// moving. A value of 1 wraps to 0 so that the mask can match it.
					if(boxPuzzle[i].current*100 % 25 == 0)
					{
						if(boxPuzzle[i].current == 1)
						{
							boxPuzzle[i].current = 0;
						}
						boxPuzzleNextHotspots[i] = null;
					}
				}

				checkIfBoxPuzzleSolved();
			}

			if(monolithButtonsNextHotspot != null)
			{
				LevelBase.moveTowardsHotspot(monolithRight, monolithButtonsNextHotspot, 0.5f * Time.deltaTime);
				// monolithRight's move ends on exact equality with the target position.
				if(monolithRight.current == monolithButtonsNextHotspot.position)
				{
					monolithButtonsNextHotspot = null;
				}
			}

			for(int i = 0; i < 7; i++)
			{
				// Each slot whose monolith sits at its stick angle solves its quest once. Indexes
				// 1, 2, 3, 5 and 6 build SolveButton2, 3, 4, 6 and 7, the names in the quest list;
				// slots 0 and 4 are skipped.
				if(canStickBePlaced(i) && !buttonsQuestSolved[i] && i != 0 && i != 4)
				{
					buttonsQuestSolved[i] = true;
					LevelBase.solveQuest(string.Concat("SolveButton", i+1));
				}
			}

			if(!LevelBase.wasStamped(mainDoorRightWing))
			{
				checkIfRotationPuzzleIsSolved();
			}

			// The flap opens when the four rings sit at 0.125, 0.375, 0.75 and 0.25. This is
			// tested every Update until the flap is stamped, and the same success makes note3
			// usable.
			if(!LevelBase.wasStamped(flap))
			{
				bool allRight = true;
				if(rotationPuzzle[0].current != 0.125f)
				{
					allRight = false;
				}
				if(rotationPuzzle[1].current != 0.375f)
				{
					allRight = false;
				}
				if(rotationPuzzle[2].current != 0.75f)
				{
					allRight = false;
				}
				if(rotationPuzzle[3].current != 0.25f)
				{
					allRight = false;
				}
				if(allRight)
				{
					CameraControls.showActionCamera(camBoxPuzzleInside, 2f, 0.25f, 0.5f);
					LevelBase.stampNow(flap, 1, 0.5f);
					note3.usable = true;
				}
			}
		}
	}

	/// <summary>
	/// Gives the angle required of the monolith in each stick slot, compared by exact float
	/// equality; for example, slot 2 needs 0.75. Any index without a case returns false.
	/// </summary>
	static bool canStickBePlaced(int rotationIndex)
	{
		if(rotationIndex == 0)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0;
		}

		if(rotationIndex == 1)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.5f;
		}

		if(rotationIndex == 2)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.75f;
		}

		if(rotationIndex == 3)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.5f;
		}

		if(rotationIndex == 4)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0f;
		}

		if(rotationIndex == 5)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.75f;
		}

		if(rotationIndex == 6)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.25f;
		}

		if(rotationIndex == 7)
		{
			return monolithRotationsWithSlots[rotationIndex].current == 0.25f;
		}

		return false;
	}

	/// <summary>
	/// Advances the second-door locks, the monolith rotations and the rings toward their targets,
	/// and opens the second door once the locks line up. It runs at the start of each Update,
	/// before the box and ring checks.
	/// </summary>
	static void rotate()
	{
		for(int i = 0; i < secondDoorLocks.Length; i++)
		{
			if(secondDoorLocksNextHotspots[i] != null)
			{
				LevelBase.moveTowardsHotspot(secondDoorLocks[i], secondDoorLocksNextHotspots[i], 0.5f * Time.deltaTime);
				// The move counts as finished when current did not change since the last frame. A
				// value of 1 wraps to 0, and the slot is freed for the next click.
				if(secondDoorLocksLastFrameCurrent[i] == secondDoorLocks[i].current)
				{
					if(secondDoorLocks[i].current == 1)
					{
						secondDoorLocks[i].current = 0;
					}
					secondDoorLocksNextHotspots[i] = null;
				}
				secondDoorLocksLastFrameCurrent[i] = secondDoorLocks[i].current;
			}
		}
		bool allRight = true;
		// Lock 0 must rest at 0.5, that is, stop 3 of 6.
		if(secondDoorLocks[0].current != 0.5f)
		{
			allRight = false;
		}

		// Stop 5 of 6 is 5/6, about 0.8333; rounding to two places gives 0.83 for the comparison.
		// The string comparison uses the invariant culture, so "." is always the decimal separator.
		var value = System.Math.Round(secondDoorLocks[1].current, 2);
		if(value.ToString(System.Globalization.CultureInfo.InvariantCulture) != "0.83")
		{
			allRight = false;
		}
		value = System.Math.Round(secondDoorLocks[2].current, 2);
		if(value.ToString(System.Globalization.CultureInfo.InvariantCulture) != "0.83")
		{
			allRight = false;
		}

		// RightSideZoom is enabled as soon as the locks match. The action camera and the quest
		// follow only if the stamp succeeds.
		if(allRight && !LevelBase.wasStamped(secondDoorLeftWing))
		{
		  	RightSideZoom.usable = true;
			if(LevelBase.stampNow(secondDoorLeftWing, 1, 0.5f))
			{
				CameraControls.showActionCamera(camBoxPuzzleHints, 2.5f, 0.5f, 0.5f);
				LevelBase.solveQuest("OpenLeverDoor");
			}
		}

		for(int i = 0; i < monolithRotations.Length; i++)
		{
			if(monolithRotationsNextHotsposts[i] != null)
			{
				LevelBase.moveTowardsHotspot(monolithRotations[i], monolithRotationsNextHotsposts[i], 0.5f * Time.deltaTime);
				// Same quarter-stop snapping as the box pieces, including the wrap from 1 to 0.
				if(monolithRotations[i].current*100 % 25 == 0)
				{
					if(monolithRotations[i].current == 1)
					{
						monolithRotations[i].current = 0;
					}
					monolithRotationsNextHotsposts[i] = null;
				}
			}
		}

		for(int i = 0; i < rotationPuzzle.Length; i++)
		{
			if(rotationPuzzleNextHotspots[i] != null)
			{
				LevelBase.moveTowardsHotspot(rotationPuzzle[i], rotationPuzzleNextHotspots[i], 0.5f * Time.deltaTime);
				// A ring's move ends when current stops changing between frames or reaches 0; a
				// value of 1 wraps to 0.
				if(rotationPuzzleLastFrameCurrent[i] == rotationPuzzle[i].current || rotationPuzzle[i].current == 0)
				{
					if(rotationPuzzle[i].current == 1)
					{
						rotationPuzzle[i].current = 0;
					}
					rotationPuzzleNextHotspots[i] = null;
				}
				rotationPuzzleLastFrameCurrent[i] = rotationPuzzle[i].current;
			}
		}
	}

	/// <summary>
	/// Maps the current stop to the next one. current is rounded to two decimals and matched to k/6
	/// (0, 0.17, 0.33, 0.5, 0.67, 0.83), and entry k+1 is returned; for example, 0.5 gives
	/// rotObjects6Hotspots[4]. Approximately absorbs float noise left after rounding, and values
	/// between stops fall through to pickHotspot.
	/// </summary>
	static Hotspot getNextRotationHotspot6(Element rotObject)
	{
		var round = (float)System.Math.Round(rotObject.current, 2);
		if (Mathf.Approximately(round, 0))
		{
			return rotObjects6Hotspots[1];
		} 
		if (Mathf.Approximately(round, 0.17f))
		{
			return rotObjects6Hotspots[2];
		} 
		if (Mathf.Approximately(round, 0.33f))
		{
			return rotObjects6Hotspots[3];
		}
		if (Mathf.Approximately(round, 0.5f))
		{
			return rotObjects6Hotspots[4];
		} 
		if (Mathf.Approximately(round, 0.67f))
		{
			return rotObjects6Hotspots[5];
		} 
		if (Mathf.Approximately(round, 0.83f))
		{
			return rotObjects6Hotspots[6];
		}
		return LevelBase.pickHotspot(rotObject, rotObjects6Hotspots);
	}

	/// <summary>
	/// Finds the entry whose position matches current rounded to three decimals and returns the
	/// following entry. The last entry is never matched by the loop, so it goes to pickHotspot, as
	/// does any value between stops.
	/// </summary>
	static Hotspot getNextRotationHotspot8(Element rotObject)
	{
		var round = (float)System.Math.Round(rotObject.current, 3);
		for(int i = 0; i < rotObjects8Hotspots.Length - 1; i++)
		{
			if(Mathf.Approximately(round, rotObjects8Hotspots[i].position))
			{
				return rotObjects8Hotspots[i+1];
			}
		}
		return LevelBase.pickHotspot(rotObject, rotObjects8Hotspots);
	}

	/// <summary>
	/// Steps one quarter stop forward or back by exact comparison with 0, 0.25, 0.5, 0.75 and 1,
	/// reading entries 0 to 4 of rotObjects4Hotspots. For example, 0.5 forward gives entry 3 and
	/// backward gives entry 1. Going back from 0, forward from 1, or any other value falls through
	/// to pickHotspot.
	/// </summary>
	static Hotspot getNextRotationHotspot4(Element rotObject, bool forward = true)
	{
        var toReturn = rotObject.current;

		if (toReturn == 0)
		{
			if (forward)
				return rotObjects4Hotspots[1];
		}
		if (toReturn == 0.25)
		{
			if (forward)
				return rotObjects4Hotspots[2];
			return rotObjects4Hotspots[0];
		} 
		if (toReturn == 0.5)
		{
			if (forward)
				return rotObjects4Hotspots[3];
			return rotObjects4Hotspots[1];
		} 
		if (toReturn == 0.75)
		{
			if (forward)
				return rotObjects4Hotspots[4];
			return rotObjects4Hotspots[2];
		}
		if (toReturn == 1 && !forward)
		{
			return rotObjects4Hotspots[3];
		} 
		return LevelBase.pickHotspot(rotObject, rotObjects4Hotspots);
	}

	/// <summary>
	/// Every piece must equal its mask value exactly. On success the quest is solved, the inside
	/// zoom opens and the door is stamped, and Update stops calling this because it checks
	/// wasStamped first.
	/// </summary>
	static void checkIfBoxPuzzleSolved()
	{
		bool allRight = true;
		for(int i = 0; i < boxPuzzle.Length; i++)
		{
			if(boxPuzzle[i].current != boxPuzzleCorrectMask[i])
			{
			  	allRight = false;
			}
		}

		if(allRight)
		{
			LevelBase.solveQuest("OpenBoxDoor");

		  	boxPuzzleZoomInside.usable = true;
			LevelBase.stampNow(boxPuzzleDoor);
		}
	}

	/// <summary>
	/// The main door opens when all four rings are at 0, and Update stops calling this once that
	/// door is stamped. On success both door locks are stamped and SolveRings is solved.
	/// </summary>
	static void checkIfRotationPuzzleIsSolved()
	{
		bool allRight = true;
		for(int i = 0; i < rotationPuzzle.Length; i++)
		{
			if(rotationPuzzle[i].current != 0)
			{
				allRight = false;
			}
		}

		if(allRight && LevelBase.stampNow(mainDoorRightWing, 0.5f, 0.5f))
		{
			CameraControls.showActionCamera(camSteps, 3f, 0.5f, 0.5f);
			chestZoom.usable = true;
			LevelBase.stampNow(mainDoorLock1);
			LevelBase.stampNow(mainDoorLock2);

			LevelBase.solveQuest("SolveRings");
		}

		// The two flags record when each puzzle's pair of rings first reaches 0 together; save and
		// load keep them.
		if(!rotationQuestSolved[0])
		{
			if (rotationPuzzle[0].current == 0f && rotationPuzzle[1].current == 0f)
			{
				rotationQuestSolved[0] = true;
			}
		}

		if(!rotationQuestSolved[1])
		{
			if (rotationPuzzle[2].current == 0f && rotationPuzzle[3].current == 0f)
			{
				rotationQuestSolved[1] = true;
			}
		}
	}
}
