/*
 * Runs one puzzle level. init sets up its elements, items, quests, sounds and starting camera, and
 * processEvent then receives every interaction event to move dragged parts, settle released ones
 * and unlock the next step. Four alike stone machines are each read by handleNewMachine into a
 * position code from 0 to 3, and combinations of those codes open doors, covers and the stamper.
 * All progress sits in static fields shared by the methods. load and save cover the element
 * arrays, timestamps and flags, but the hotspot arrays and particle systems are filled only by
 * init, so init must run before events arrive.
 */
using UnityEngine;

public class Level6 : LevelBase6
{
	/// <summary>
	/// Quest names handed to initQuests; each solveQuest call below uses one of these strings.
	/// </summary>
	static string[] quests = {"OpenFlap", "OpenSecondMachine", "OpenRotations", "SolveRotations", "GetMachinePart", "OpenStamper", "GetLens", "StampLens", "OpenRightDoor", "EnableLaser", "SetLaserHeight", "OpenLeftDoor", "SetLens", "OpenKeyContainer", "GetKey", "PlaceKey"};

	/// <summary>
	/// Cast to int for takeItem and usingItem. Its order matches the offset and pickup arrays
	/// passed to initItems in init.
	/// </summary>
	enum Items
	{
		Key,
		Block2x,
		LensMaterial,
		Lens
	}

	/// <summary>
	/// Rebuilt by init and never saved, so they exist only after init has run.
	/// </summary>
	static Hotspot[] doorSpinnerHotspots, lHotspots, rHotspots, sliderHotspots;
	static ParticleSystem pParticlesSand, pParticlesSand1;
	/// <summary>
	/// Each machine array holds the left slider, three right sliders and the weight, in that order,
	/// and handleNewMachine indexes them by that layout.
	/// </summary>
	static Element[] mn1, mn2, mn3, mn4, doorSpinners;
	/// <summary>
	/// A value of -1 means the animation has not started. Otherwise it holds the Time.time of the
	/// trigger, and the Update branch passes the seconds elapsed since then to stateSet.
	/// </summary>
	static float openLaserTimestamp = 0f, rightDoorTimestamp = 0f, buttonTimestamp = 0f, smashTimestamp = 0f, openButtonTimestamp = 0f;
	/// <summary>
	/// One-shot guards, so that SetLaserHeight and OpenLeftDoor are solved only once even though
	/// their conditions stay true on later frames.
	/// </summary>
	static bool solvedSetLaserHeight = false, solvedOpenLeftDoor = false;

	/// <summary>
	/// Reads the exact order save writes: five length-prefixed element arrays, then five floats,
	/// then two bools. Changing either method without the other shifts every later read.
	/// </summary>
	public static void load(System.IO.BinaryReader reader)
	{
		mn1 = new Element[reader.ReadInt32()];
		for (int i = 0; i < mn1.Length; i++)
			mn1[i] = CameraControls.readElement (reader);

		mn2 = new Element[reader.ReadInt32()];
		for (int i = 0; i < mn2.Length; i++)
			mn2[i] = CameraControls.readElement (reader);

		mn3 = new Element[reader.ReadInt32()];
		for (int i = 0; i < mn3.Length; i++)
			mn3[i] = CameraControls.readElement (reader);

		mn4 = new Element[reader.ReadInt32()];
		for (int i = 0; i < mn4.Length; i++)
			mn4[i] = CameraControls.readElement (reader);

		doorSpinners = new Element[reader.ReadInt32()];
		for (int i = 0; i < doorSpinners.Length; i++)
			doorSpinners[i] = CameraControls.readElement (reader);

		// These come after the arrays and must stay in the same order as in save.
		openLaserTimestamp = reader.ReadSingle();
		rightDoorTimestamp = reader.ReadSingle();
		buttonTimestamp = reader.ReadSingle();
		smashTimestamp = reader.ReadSingle();
		openButtonTimestamp = reader.ReadSingle();
		solvedSetLaserHeight = reader.ReadBoolean();
		solvedOpenLeftDoor = reader.ReadBoolean();
	}

	/// <summary>
	/// Each array is written as its length followed by its elements, so load can size the array
	/// before reading it.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer)
	{
		writer.Write (mn1.Length);
		for (int i = 0; i < mn1.Length; i++)
			CameraControls.writeElement (writer, mn1[i]);

		writer.Write (mn2.Length);
		for (int i = 0; i < mn2.Length; i++)
			CameraControls.writeElement (writer, mn2[i]);

		writer.Write (mn3.Length);
		for (int i = 0; i < mn3.Length; i++)
			CameraControls.writeElement (writer, mn3[i]);

		writer.Write (mn4.Length);
		for (int i = 0; i < mn4.Length; i++)
			CameraControls.writeElement (writer, mn4[i]);

		writer.Write (doorSpinners.Length);
		for (int i = 0; i < doorSpinners.Length; i++)
			CameraControls.writeElement (writer, doorSpinners[i]);

		writer.Write (openLaserTimestamp);
		writer.Write (rightDoorTimestamp);
		writer.Write (buttonTimestamp);
		writer.Write (smashTimestamp);
		writer.Write (openButtonTimestamp);
		writer.Write (solvedSetLaserHeight);
		writer.Write (solvedOpenLeftDoor);
	}

	public static void init ()
	{
		initLevel ();
		// One transform offset per Items entry, in enum order, paired by position with the pickup
		// element for that item.
		initItems (typeof (Items), new ItemTransformOffset[] {
			new ItemTransformOffset (  0.00000f ,  0.00000f ,  0.00000f , 165.10001f ,  127.20000f ,   42.80000f ,  25.00000f ),
			new ItemTransformOffset (  0.20882f ,  0.66764f , -0.39594f , -155.67799f ,  142.20000f ,   39.75999f ,  40.83676f ),
			new ItemTransformOffset ( -0.05000f ,  0.17000f , -0.39000f ,  -37.03200f ,  173.57200f ,  123.64300f ,   7.713497f ),
			new ItemTransformOffset (  0.00000f , -0.07000f ,  0.06000f ,  -33.76500f ,  310.96001f , -382.40500f ,  19.24000f ) },
			new Element[] { item_chestKeyFloor, item_weightPickup, item_lensMaterialPickup, item_lensPickup });

		initQuests (quests, "OpenFlap", "OpenSecondMachine", "OpenRotations", "SolveRotations", "GetMachinePart", "OpenStamper", "GetLens", "StampLens", "OpenRightDoor", "EnableLaser", "SetLaserHeight", "OpenLeftDoor", "SetLens", "OpenKeyContainer", "GetKey", "PlaceKey");
		initQuests (quests, "OpenFlap", "OpenSecondMachine", "OpenRotations", "SolveRotations", "GetMachinePart", "OpenStamper", "GetLens", "StampLens", "OpenRightDoor", "EnableLaser", "SetLaserHeight", "OpenLeftDoor", "SetLens", "OpenKeyContainer", "GetKey", "PlaceKey");
		// Cleared here because they are static and would otherwise carry over from an earlier run
		// of this level.
		solvedSetLaserHeight = false;
		solvedOpenLeftDoor = false;

		// Index 4 is the weight. It turns about the forward axis with RepeatMode.Repeat and is
		// driven only by code, never by a drag.
		mn1 = new Element[] { newMachine1_l1, newMachine1_r1, newMachine1_r2, newMachine1_r3, newMachine1_weight };
		mn2 = new Element[] { newMachine2_l1, newMachine2_r1, newMachine2_r2, newMachine2_r3, newMachine2_weight };
		mn3 = new Element[] { newMachine3_l1, newMachine3_r1, newMachine3_r2, newMachine3_r3, newMachine3_weight };
		mn4 = new Element[] { newMachine4_l1, newMachine4_r1, newMachine4_r2, newMachine4_r3, newMachine4_weight };
		CameraControls.setElementAxis (newMachine1_weight, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (newMachine2_weight, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (newMachine3_weight, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis (newMachine4_weight, Vector3.forward, RepeatMode.Repeat);

		doorSpinners = new Element[] { CameraControls.setElementAxis (spinnerTop, Vector3.forward, RepeatMode.Repeat), CameraControls.setElementAxis (spinnerRight, Vector3.forward, RepeatMode.Repeat), CameraControls.setElementAxis (spinnerBottom, Vector3.forward, RepeatMode.Repeat), CameraControls.setElementAxis (spinnerLeft, Vector3.forward, RepeatMode.Repeat) };
		// All five animations start idle, and the Update branch ignores any timestamp below zero.
		openLaserTimestamp = -1;
		rightDoorTimestamp = -1;
		buttonTimestamp = -1;
		smashTimestamp = -1;
		openButtonTimestamp = -1;

		insideZoom.usable = false;
		item_chestKeyFloor.usable = false;
		note3.usable = false;

		// lHotspots is shared by every machine's left slider, and rHotspots by all twelve right
		// sliders. sliderHotspots serves both clamps, and the spinners share eight hotspots.
		lHotspots = regularHotspots (2);
		rHotspots = regularHotspots (1);
		sliderHotspots = regularHotspots (1);
		doorSpinnerHotspots = regularHotspots (8);

		// The spinners begin on hotspots 0, 2, 4 and 6. The front door opens only once
		// selectedHotspot reports 2 for all four of them.
		currentToHotspot (doorSpinners[0], doorSpinnerHotspots[0]);
		currentToHotspot (doorSpinners[1], doorSpinnerHotspots[2]);
		currentToHotspot (doorSpinners[2], doorSpinnerHotspots[4]);
		currentToHotspot (doorSpinners[3], doorSpinnerHotspots[6]);
		// Starting states of the four conduit elements. The laser opens when their committed
		// states reach 0, 0.5891, 0.5891 and 0.384, each within 0.03, so every one of them must be
		// moved.
		stateSet (element1, 0.77f, true);
		stateSet (element2, 0.90f, true);
		stateSet (element3, 0.20f, true);
		stateSet (element4, 0.05f, true);
		stateSet (leftTop, 0.88f, true);
		CameraControls.setElementAxis (leftTop, Vector3.forward, RepeatMode.Repeat);
		boundsSet (leftTop, 0, 1);
		bottomLeftTower.usable = false;
		lensMaterial.visible = false;
		bottomRightTower.usable = false;
		item_weightPickup.usable = false;
		// This right slider of machine 1 stays hidden until the Block2x item is placed on
		// placeMachine1.
		newMachine1_r2.visible = false;
		lens.visible = false;
		button.usable = false;
		item_lensPickup.visible = false;
		lensPickupExtender.usable = false;
		climbRightTower.usable = false;
		stateSet (newMachine3_r3, 1, true);
		camInside.cameraType = CameraType.LookX100;
		laserOrigin.visible = false;
		laserBounce.visible = false;
		reflect.visible = false;
		smallMiddle.animateMaterialTo = -1;
		laserBounce.laserMaxLength = 10000;
		laserOrigin.laserMaxLength = 10000;
		leftViewer.invalidateLaser = true;
		leftTop.invalidateLaser = true;

		// The particles are parented to portalEnergy and kept inactive until the key is placed.
		// The null check at placement tolerates a failed load.
		portalParticles = (GameObject) GameObject.Instantiate (Resources.Load ("PortalParticlesLevel6"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;
		chestKey.soundActivate = new Sound (AudioLib.gateStoneInsert);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound (AudioLib.portalOpen);
		falling2.soundActivate = new Sound (AudioLib.stoneDrop, 0.5f);
		falling4.soundActivate = new Sound (AudioLib.stoneDrop, 0.5f);
		falling3.soundActivate = new Sound (AudioLib.stoneDrop, 0.5f);
		falling7.soundActivate = new Sound (AudioLib.stoneDrop, 0.5f);
		falling1.soundActivate = new Sound (AudioLib.stoneDrop, 0.5f);
		falling5.soundActivate = new Sound (AudioLib.stoneDrop2, 0.5f);
		falling6.soundActivate = new Sound (AudioLib.stoneDrop2, 0.5f);
		falling8.soundActivate = new Sound (AudioLib.stoneDrop2, 0.5f);
		foreach (var e in newMachine1_rList)
			e.soundSlide = new Sound (AudioLib.stoneSlide, true);
		foreach (var e in newMachine2_rList)
			e.soundSlide = new Sound (AudioLib.stoneSlide, true);
		foreach (var e in newMachine3_rList)
			e.soundSlide = new Sound (AudioLib.stoneSlide, true);
		foreach (var e in newMachine4_rList)
			e.soundSlide = new Sound (AudioLib.stoneSlide, true);
		newMachine1_l1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		newMachine2_l1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		newMachine3_l1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		newMachine4_l1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		doorHintRight.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		doorHintLeft.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		hintFlap.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 10, 30);
		firstBlock.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		slot1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		slot2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		spinnerBottom.soundSlide = new Sound (AudioLib.stoneSlide, true);
		spinnerRight.soundSlide = new Sound (AudioLib.stoneSlide, true);
		spinnerLeft.soundSlide = new Sound (AudioLib.stoneSlide, true);
		spinnerTop.soundSlide = new Sound (AudioLib.stoneSlide, true);
		frontDoor.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		em.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.8f);
		stampDoorLeft.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		button.soundSlide = new Sound (AudioLib.stoneSlide, true);
		smasher.soundSlide = new Sound (AudioLib.stoneSmasherStamp, 0.6f);
		leftTowerDoors.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		leftViewer.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.7f);
		clamp1.soundSlide = new Sound (AudioLib.stoneSlide, true);
		clamp2.soundSlide = new Sound (AudioLib.stoneSlide, true);
		rightTowerDoor.soundSlide = new Sound (AudioLib.hugeStoneSlide, true);
		foreach (var e in elementList)
			e.soundSlide = new Sound (AudioLib.stoneSlide, true);
		laserOrigin.soundLoop = new Sound (AudioLib.laserLoop, true, 50, 60);
		laserOrigin.soundActivate = new Sound (AudioLib.laserTurnOn);
		laserPyramid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		lever.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		leftTop.soundSlide = new Sound (AudioLib.stoneSlide, true);
		lensMaterial.soundActivate = new Sound (AudioLib.gateStoneInsert);
		smallMiddle.soundActivate = new Sound (AudioLib.laserDetect, false, 50, 100);
		lens.soundActivate = new Sound (AudioLib.smallStoneInsert);
		compartment.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.5f);
		// Each pair gives the sound played when moving between two cameras. The pair whose source
		// is null covers arriving at camMain.
		initMovementSounds (
			new CameraPairSound (null, camMain, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camMain, camMachine3, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camMain, camLeftMachineHint, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camLeftMachineHint, camMachine2, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camMain, camMachine2, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camMain, camFrontDoor, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camMain, camInside, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camInside, camInsideRight, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camInside, camInsideLeft, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camInside, camMachine1, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camInside, camMachine4, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camInside, camLeftTowerDoor, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camInside, camRightTowerDoor, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camInside, camTreasure, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camRightTowerDoor, camRightTowerInside, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camRightTowerInside, camRightTowerTop, new Sound (AudioLib.stoneRun, true)),
			new CameraPairSound (camLeftTowerDoor, camLeftTowerInside, new Sound (AudioLib.stoneWalk, true)),
			new CameraPairSound (camLeftTowerInside, camLeftTowerTop, new Sound (AudioLib.stoneRun, true)));

		// GameObject.Find returns null when no object has that name, so a renamed scene object
		// makes GetComponent throw here. Both systems stay stopped until a falling stone or the
		// right door starts them.
		pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
		pParticlesSand1 = GameObject.Find("PParticlesSand (1)").GetComponent<ParticleSystem>();
		pParticlesSand.Stop();
		pParticlesSand1.Stop();
		// Pushed last, once every element is configured, so the level opens on the main view.
		CameraControls.pushCamera(camMain);
	}

	/// <summary>
	/// Reads one machine and returns its position code. Code 3 needs right slider 1 out past 0.5
	/// with the left slider near 1. Code 2 needs slider 2 out with the left slider near 0.5. Code 1
	/// needs slider 3 out with the left slider near 0. Each code is tested in that order, so a
	/// later match overrides an earlier one. Example: left slider at 0.45 and slider 2 at 0.8 gives
	/// 2.
	/// </summary>
	static int handleNewMachine (Element[] machine, InteractionEventType type)
	{
		if (type == InteractionEventType.Update || type == InteractionEventType.DragEnd)
		{
			// Dragging updates the state on Update frames, but the move is committed only on
			// DragEnd.
			bool commit = type == InteractionEventType.DragEnd;
			// The left slider follows vertical drags at half speed with the sign flipped, while
			// right sliders follow horizontal drags at double speed.
			if (machine[0].focused)
				stateOffset (machine[0], -CameraControls.difference.y * 0.5f, commit);
			if (machine[1].focused)
				stateOffset (machine[1], CameraControls.difference.x * 2, commit);
			if (machine[2].focused)
				stateOffset (machine[2], CameraControls.difference.x * 2, commit);
			if (machine[3].focused)
				stateOffset (machine[3], CameraControls.difference.x * 2, commit);
		}
		int pos = 0;
		if (machine[1].current > 0.5f && closeEnough (machine[0].current, 1, 0.2f))
			pos = 3;
		if (machine[2].current > 0.5f && closeEnough (machine[0].current, 0.5f, 0.2f))
			pos = 2;
		if (machine[3].current > 0.5f && closeEnough (machine[0].current, 0, 0.2f))
			pos = 1;
		// A hidden weight forces code 0, so that machine cannot count toward any combination.
		if (!machine[4].visible)
			pos = 0;
		// The weight's target is pos times 0.25, giving 0, 0.25, 0.5 or 0.75. minMove takes the
		// remaining gap and a step of 0.75 per second of frame time. Rising from 0 to 0.75
		// therefore takes at least one second.
		var delta = pos * 0.25f - machine[4].commited;
		stateOffset (machine[4], UnityUtils.minMove (delta, Time.deltaTime * 0.75f));
		// Released parts drift to the hotspot that pickHotspot chooses at 0.5 per second. This
		// runs on every event type passed in, not only on Update.
		if (!machine[0].focused)
			moveTowardsHotspot (machine[0], pickHotspot (machine[0], lHotspots), Time.deltaTime * 0.5f);
		if (!machine[1].focused)
			moveTowardsHotspot (machine[1], pickHotspot (machine[1], rHotspots), Time.deltaTime * 0.5f);
		if (!machine[2].focused)
			moveTowardsHotspot (machine[2], pickHotspot (machine[2], rHotspots), Time.deltaTime * 0.5f);
		if (!machine[3].focused)
			moveTowardsHotspot (machine[3], pickHotspot (machine[3], rHotspots), Time.deltaTime * 0.5f);
		return pos;
	}

	/// <summary>
	/// The four machines are read first on every event, and their codes m1 to m4 drive the unlock
	/// checks further down.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		var m1 = handleNewMachine (mn1, type);
		var m2 = handleNewMachine (mn2, type);
		var m3 = handleNewMachine (mn3, type);
		var m4 = handleNewMachine (mn4, type);
		if (type == InteractionEventType.Update || type == InteractionEventType.DragEnd)
		{
			bool commit = type == InteractionEventType.DragEnd;
			// Each spinner sits on a different side of the door, so each takes a different drag
			// axis and sign: the top uses -x, the right +y, the bottom +x and the left -y, all at
			// 0.1.
			if (doorSpinners[0].focused)
				stateOffset (doorSpinners[0], -CameraControls.difference.x * 0.1f, commit);
			if (doorSpinners[1].focused)
				stateOffset (doorSpinners[1], CameraControls.difference.y * 0.1f, commit);
			if (doorSpinners[2].focused)
				stateOffset (doorSpinners[2], CameraControls.difference.x * 0.1f, commit);
			if (doorSpinners[3].focused)
				stateOffset (doorSpinners[3], -CameraControls.difference.y * 0.1f, commit);
			// The puller can be dragged only after hintFlap is more than half open.
			if (puller1.focused && hintFlap.current > 0.5f)
				stateOffset (puller1, CameraControls.difference.y * 0.5f, commit);
			if (leftViewer.focused)
				stateOffset (leftViewer, -CameraControls.difference.x * 0.2f, commit);
			if (leftTop.focused)
				stateOffset (leftTop, CameraControls.difference.x * 0.2f, commit);
			// Touching a falling stone stamps it toward 2. falling5 also starts the sand particles
			// and is then disabled, so its effect runs once.
			if (falling1.focused)
				stampNow (falling1, 2, 0);
			if (falling2.focused)
				stampNow (falling2, 2, 0);
			if (falling3.focused)
				stampNow (falling3, 2, 0);
			if (falling4.focused)
				stampNow (falling4, 2, 0);
			if (falling5.focused)
			{
				stampNow (falling5, 2, 0);
				pParticlesSand1.Play();
				falling5.usable = false;
			}
			if (falling6.focused)
				stampNow (falling6, 2, 0);
			if (falling7.focused)
				stampNow (falling7, 2, 0);
			if (falling8.focused)
				stampNow (falling8, 2, 0);
			// Grabbing either the lever or its extender drags the lever, and the laser pyramid
			// reacts to it in the Update branch.
			if (lever.focused || leverExtender.focused)
				stateOffset (lever, -CameraControls.difference.x * 0.5f, commit);
			if (element1.focused)
				stateOffset (element1, CameraControls.difference.y * 0.5f, commit);
			if (element2.focused)
				stateOffset (element2, CameraControls.difference.y * 0.5f, commit);
			if (element3.focused)
				stateOffset (element3, CameraControls.difference.y * 0.5f, commit);
			if (element4.focused)
				stateOffset (element4, CameraControls.difference.y * 0.5f, commit);
			// Checked only on DragEnd with committed states, and the test openLaserTimestamp < 0
			// makes it fire once. It leaves the conduit view, disables its zoom and starts the
			// blocked animation that later turns the laser on.
			if (commit && closeEnough (element1.commited, 0, 0.03f) && closeEnough (element2.commited, 0.5891f, 0.03f) && closeEnough (element3.commited, 0.5891f, 0.03f) && closeEnough (element4.commited, 0.384f, 0.03f) && openLaserTimestamp < 0)
			{
				CameraControls.popCamera();
				conduitZoom.usable = false;
				openLaserTimestamp = Time.time;
				solveQuest ("EnableLaser");
			}
			// The tower entrance becomes usable once the doors are committed past 0.6. The quest
			// is solved on the first frame the doors are dragged at all.
			if (leftTowerDoors.focused)
			{
				stateOffset (leftTowerDoors, CameraControls.difference.y * 0.5f, commit);
				bottomLeftTower.usable = leftTowerDoors.commited > 0.6f;
				if (!solvedOpenLeftDoor)
				{
					solvedOpenLeftDoor = true;
					solveQuest ("OpenLeftDoor");
				}
			}
			// The clamps take opposite signs of the same horizontal drag at 2.5 speed.
			if (clamp1.focused)
				stateOffset (clamp1, CameraControls.difference.x * 2.5f, commit);
			if (clamp2.focused)
				stateOffset (clamp2, -CameraControls.difference.x * 2.5f, commit);
		}
		// Release events handle clicks: pickups, item use and camera zooms.
		if (type == InteractionEventType.Up)
		{
			if (portal.focused)
			{
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			if (item_chestKeyFloor.focused)
			{
				CameraControls.takeItem<Items> (Items.Key, true);
				solveQuest ("GetKey");
			}
			// The && operators call stampNow only when the key is in use and placeKey was hit. Its
			// result gates the portal opening, the key removal and the quest.
			if (usingItem ((int)Items.Key) && placeKey.hit && stampNow (chestKey, 2, 0))
			{
				portal.usable = true;
				placeKey.usable = false;
				CameraControls.removeUsedItem();
				chestKey.visible = true;
				portalEnergy.visible = true;
				if (portalParticles)
					portalParticles.SetActive (true);
				solveQuest ("PlaceKey");
			}
			if (machine1Zoom.focused)
				CameraControls.pushCamera (camMachine1);
			// Machine 2 can be viewed only once firstBlock is over 90% open.
			if (machine2Zoom.focused && firstBlock.current > 0.9f)
				CameraControls.pushCamera (camMachine2);
			if (machine3Zoom.focused)
				CameraControls.pushCamera (camMachine3);
			if (machine4Zoom.focused)
				CameraControls.pushCamera (camMachine4);
			if (frontDoorZoom.focused)
				CameraControls.pushCamera (camFrontDoor);
			if (leftTowerDoorZoom.focused)
				CameraControls.pushCamera (camLeftTowerDoor);
			if (rightTowerDoorZoom.focused)
				CameraControls.pushCamera (camRightTowerDoor);
			if (bottomLeftTower.focused)
				CameraControls.pushCamera (camLeftTowerInside);
			if (climbLeftTower.focused)
				CameraControls.pushCamera (camLeftTowerTop);
			if (insideZoom.focused)
				CameraControls.pushCamera (camInside);
			if (bottomRightTower.focused)
				CameraControls.pushCamera (camRightTowerInside);
			if (climbRightTower.focused)
				CameraControls.pushCamera (camRightTowerTop);
			if (chestZoom.focused)
				CameraControls.pushCamera (camTreasure);
			if (insideLeftZoom.focused)
				CameraControls.pushCamera (camInsideLeft);
			if (insideRightZoom.focused)
				CameraControls.pushCamera (camInsideRight);
			if (leftMachineHintZoom.focused)
				CameraControls.pushCamera (camLeftMachineHint);
			if (conduitZoom.focused)
				CameraControls.pushCamera (camRightTowerTopConduit);
			// Taking the stamped lens completes the StampLens quest and removes the extender so it
			// cannot be taken again.
			if (item_lensPickup.focused || lensPickupExtender.focused)
			{
				CameraControls.takeItem (item_lensPickup, (int)Items.Lens, true);
				lensPickupExtender.usable = false;
				solveQuest ("StampLens");
			}
			if (item_weightPickup.focused)
				CameraControls.takeItem (item_weightPickup, (int)Items.Block2x, true);
			if (item_lensMaterialPickup.focused)
			{
				CameraControls.takeItem (item_lensMaterialPickup, (int)Items.LensMaterial, true);
				solveQuest ("GetLens");
			}
			// Starts the press chain that the Update branch runs, first the button and then the
			// smasher.
			if (button.focused)
				buttonTimestamp = Time.time;
			if (usingItem ((int)Items.Block2x) && placeMachine1.hit)
			{
				newMachine1_r2.visible = true;
				placeMachine1.usable = false;
				CameraControls.removeUsedItem();
			}
			// The material can be placed only after button.usable was set, which happens when the
			// stamper opens (OpenStamper).
			if (usingItem ((int)Items.LensMaterial) && button.usable && placeMaterial.hit)
			{
				CameraControls.removeUsedItem();
				placeMaterial.usable = false;
				lensMaterial.visible = true;
			}
			// After the lens is placed, leftViewer is nudged by 0.01 and the laser cache is
			// invalidated, so the next laser trace includes the newly visible reflect element.
			if (usingItem ((int)Items.Lens) && leftTop.hit)
			{
				CameraControls.removeUsedItem();
				lens.visible = true;
				reflect.visible = true;
				stateOffset (leftViewer, 0.01f);
				lensFrameBrokenPiece.visible = false;
				CameraControls.invalidateLaserCache();
				solveQuest ("SetLens");
			}
		}
		if (type == InteractionEventType.Update)
		{
			// A released clamp drifts to its picked slider hotspot at 0.5 per second.
			if (!clamp1.focused)
				moveTowardsHotspot (clamp1, pickHotspot (clamp1, sliderHotspots), Time.deltaTime * 0.5f);
			if (!clamp2.focused)
				moveTowardsHotspot (clamp2, pickHotspot (clamp2, sliderHotspots), Time.deltaTime * 0.5f);
			// Both clamps must be released and resting on hotspot 1. The test rightDoorTimestamp <
			// 0 keeps this from firing twice.
			if (!clamp1.focused && !clamp2.focused && pickHotspotIndex (clamp1, sliderHotspots) == 1 && pickHotspotIndex (clamp2, sliderHotspots) == 1 && rightDoorTimestamp < 0)
			{
				rightDoorTimestamp = Time.time;
				climbRightTower.usable = true;
				bottomRightTower.usable = true;
				pParticlesSand.Play();
				solveQuest ("OpenRightDoor");
			}
			// Codes 1 on machines 2 and 3 open all four slots. Checking whether slot1 was already
			// stamped keeps the slots open afterwards, even if the machines move away.
			if (m2 == 1 && m3 == 1 && !wasStamped (slot1))
			{
				stampNow (slot1, 1, 0.75f);
				stampNow (slot2, 1, 0.75f);
				stampNow (slot3, 1, 0.75f);
				stampNow (slot4, 1, 0.75f);
				CameraControls.showActionCamera (camFrontDoor, 1.5f, 0, 0.5f);
				solveQuest ("OpenRotations");
			}
			// Codes 3 on machine 3 and 2 on machine 4 open the right cover and make the weight
			// item collectable.
			if (m3 == 3 && m4 == 2 && !wasStamped (coverRight) && stampNow (coverRight, 0.75f, 0))
			{
				stampNow (em, 0.5f, 0.25f);
				item_weightPickup.usable = true;
				CameraControls.showActionCamera (camInsideRight, 2, 0, 0.5f);
				solveQuest ("GetMachinePart");
			}
			// While the lever is held, its distance below 0.5 lowers the pyramid and its distance
			// above 0.5 raises it, each at up to 0.2 per second. Example: lever 0.25 gives -0.1
			// per second, lever 1 gives +0.2 per second, and lever 0.5 gives no change.
			if (lever.focused || leverExtender.focused)
			{
				stateOffset (laserPyramid, Mathf.Clamp01 (1 - lever.current / 0.5f) * -Time.deltaTime * 0.2f);
				stateOffset (laserPyramid, Mathf.Clamp01 ((lever.current - 0.5f) / 0.5f) * Time.deltaTime * 0.2f);
				// The accepted band for the pyramid's current state lies between 0.61 and 0.74,
				// exclusive at both ends.
				if (laserPyramid.current > 0.61f && laserPyramid.current < 0.74f && !solvedSetLaserHeight)
				{
					solvedSetLaserHeight = true;
					solveQuest ("SetLaserHeight");
				}
			}
			else
			{
				// A released lever springs back toward its centre of 0.5.
				var target = 0.5f - lever.current;
				stateOffset (lever, UnityUtils.minMove (target, Time.deltaTime));
			}
			// The sum of 4 together with m1 equal to 2 means both machines 1 and 2 must show code
			// 2.
			if (m1 + m2 == 4 && m1 == 2 && openButtonTimestamp < 0)
			{
				openButtonTimestamp = Time.time;
				button.usable = true;
				CameraControls.showActionCamera (camInsideLeft, 2, 0, 0.5f);
				solveQuest ("OpenStamper");
			}
			// Machine 3 at code 3 opens the hint flap. The action camera and the quest follow only
			// on a frame where stampNow returns true.
			if (m3 == 3 && stampNow (hintFlap, 1, 0.75f))
			{
				CameraControls.showActionCamera (camActionMachine3, 1.5f, 0.5f, 0.5f);
				solveQuest ("OpenFlap");
			}
			// Every machine at code 3 opens the flap and makes note3 readable.
			if (m1 == 3 && m2 == 3 && m3 == 3 && m4 == 3 && !wasStamped (flap) && stampNow (flap, 1, 0))
			{
				note3.usable = true;
				CameraControls.showActionCamera (camInsideRight, 2, 0.5f, 0.5f);
			}
			// Past halfway, the puller is locked and stamped fully open. When stampNow returns
			// true, the first block opens and the view switches to machine 2.
			if (puller1.commited > 0.5f)
			{
				puller1.usable = false;
				if (stampNow (puller1, 1, 0))
				{
					leftMachineHintZoom.usable = false;
					stampNow (firstBlock, 1, 0);
					CameraControls.replaceCamera (camMachine2);
					solveQuest ("OpenSecondMachine");
				}
			}
			// The button animates over 0.5 s (t is elapsed time times 2). Once t passes 1, the
			// smash begins. Example: a press at time T finishes at T+0.5, the lens appears near
			// T+0.8, and the smash ends at T+1.5.
			if (buttonTimestamp >= 0)
			{
				var t = (Time.time - buttonTimestamp) * 2;
				stateSet (button, t, true);
				if (t > 1)
				{
					buttonTimestamp = -1;
					smashTimestamp = Time.time;
				}
			}
			// At 0.3 s into the smash, placed material is swapped for the lens pickup, once,
			// because lensMaterial becomes hidden.
			if (smashTimestamp >= 0)
			{
				var t = Time.time - smashTimestamp;
				stateSet (smasher, t, true);
				if (t > 1)
				{
					smashTimestamp = -1;
				}
				else if (t > 0.3 && lensMaterial.visible)
				{
					lensMaterial.visible = false;
					item_lensPickup.visible = true;
					lensPickupExtender.usable = true;
				}
			}
			if (openButtonTimestamp >= 0)
			{
				stateSet (stampDoorLeft, Time.time - openButtonTimestamp, true);
				stateSet (stampDoorRight, Time.time - openButtonTimestamp, true);
			}
			if (rightDoorTimestamp >= 0)
			{
				stateSet (rightTowerDoor, Time.time - rightDoorTimestamp, true);
			}
			// The blocked animation runs from the conduit solution; the laser appears once its
			// committed state passes 0.96.
			if (openLaserTimestamp >= 0)
				stateSet (blocked, Time.time - openLaserTimestamp, true);
			// A lit target over 0.75 opens the compartment and makes the chest key collectable.
			if (smallMiddle.current > 0.75f && stampNow (compartment, 1, 0))
			{
				item_chestKeyFloor.usable = true;
				solveQuest ("OpenKeyContainer");
			}
			// The bounce beam shows only when the origin beam hits reflect and the lens is placed.
			// smallMiddle is stamped toward 1 while the bounce hits it and back toward -1
			// otherwise.
			if (blocked.commited > 0.96f)
			{
				laserOrigin.visible = true;
				laserBounce.visible = laserOrigin.laserHit == reflect && lens.visible;
				if (laserBounce.laserHit == smallMiddle)
					stampNow (smallMiddle, 1, 0);
				else
					stampNow (smallMiddle, -1, 0);
			}
			// Each door hint opens while its machine shows code 1, and stays open once the slots
			// have opened.
			stampNow (doorHintLeft, m2 != 1 && !wasStamped (slot1) ? -1 : 1, 0);
			stampNow (doorHintRight, m3 != 1 && !wasStamped (slot1) ? -1 : 1, 0);
			// Released spinners drift to their picked hotspot at 0.1 per second, slower than the
			// machine parts.
			if (!doorSpinners[0].focused)
				moveTowardsHotspot (doorSpinners[0], pickHotspot (doorSpinners[0], doorSpinnerHotspots), Time.deltaTime * 0.1f);
			if (!doorSpinners[1].focused)
				moveTowardsHotspot (doorSpinners[1], pickHotspot (doorSpinners[1], doorSpinnerHotspots), Time.deltaTime * 0.1f);
			if (!doorSpinners[2].focused)
				moveTowardsHotspot (doorSpinners[2], pickHotspot (doorSpinners[2], doorSpinnerHotspots), Time.deltaTime * 0.1f);
			if (!doorSpinners[3].focused)
				moveTowardsHotspot (doorSpinners[3], pickHotspot (doorSpinners[3], doorSpinnerHotspots), Time.deltaTime * 0.1f);
			// The four hotspot checks are evaluated before stampNow, so the front door is stamped
			// only when all four spinners sit on hotspot 2.
			if (selectedHotspot (doorSpinners[0], doorSpinnerHotspots) == 2
				&& selectedHotspot (doorSpinners[1], doorSpinnerHotspots) == 2
				&& selectedHotspot (doorSpinners[2], doorSpinnerHotspots) == 2
				&& selectedHotspot (doorSpinners[3], doorSpinnerHotspots) == 2
				&& stampNow (frontDoor, 1, 0))
			{
				frontDoorZoom.usable = false;
				insideZoom.usable = true;
				solveQuest ("SolveRotations");
			}
		}
	}
}
