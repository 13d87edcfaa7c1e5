/*
 * Runs one puzzle level in Unity. init builds the starting item, quest, hotspot, sound and camera
 * state, processEvent drives every interaction, and save/load persist progress. The static fields
 * hold the state these methods share, so init must run before processEvent because it alone
 * creates the hotspot arrays and finds the sand particle system. processEvent splits by event
 * type: Up and DragEnd move dragged parts, Up alone handles clicks, item use and camera zooms, and
 * Update runs per-frame drift, linked mechanisms and puzzle checks. Progress is reported by name
 * through LevelBase.solveQuest, and many one-time steps run only when stampNow returns true.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.IO;

public class Level12 : LevelBase12
{

	/// <summary>
	/// Hotspot sets that dragged parts drift toward once released; they are built only in init and
	/// never written by save.
	/// </summary>
	static Hotspot[] leverHotspots;
	static Hotspot[] handHotspots;
	static Hotspot[] spinnerHotspots;
	static Hotspot[] handleHotspots;
	/// <summary>
	/// Sand particle system found by name in init; it is played when the elevator first starts
	/// rising, guarded by didParticle.
	/// </summary>
	static ParticleSystem pParticlesSand;
	/// <summary>
	/// symbols[k] is the element of item Symbol(k+1), so an index into symbols equals an Items
	/// value minus Items.Symbol1.
	/// </summary>
	static Element[] symbols;
	static Element[] slots;
	static Element[] spinners;
	/// <summary>
	/// One entry per slot, holding the Items value of the placed symbol, or -1 when the slot is
	/// empty. Example: 6 means Items.Symbol4, displayed through symbols[6 - 3] = symbols[3].
	/// </summary>
	static int[] filledSlots;
	/// <summary>
	/// Per-symbol and per-hand flags, so each matching quest is reported once even if a piece is
	/// picked up or moved again.
	/// </summary>
	static bool[] solvedGetSymbols;
	static bool solvedGetRaiser;
	static bool solvedLowerChest;
	static bool[] solvedHands;
	/// <summary>
	/// Set after the sand particles have played, so raising the elevator again does not replay
	/// them; save persists it.
	/// </summary>
	static bool didParticle;

	/// <summary>
	/// These values are the item numbers passed to takeItem and usingItem: Key=0, ChestKey=1,
	/// Ring=2, Symbol1..Symbol6=3..8, Raiser=9. Declaration order must match the offset list and
	/// the element list in init.
	/// </summary>
	private enum Items
	{
		Key,
		ChestKey,

		Ring,

		Symbol1,
		Symbol2,
		Symbol3,
		Symbol4,
		Symbol5,
		Symbol6,

		Raiser,
	}
	/// <summary>
	/// The winning filledSlots contents as Items values: slots 1 to 6 must hold Symbol4, Symbol5,
	/// Symbol6, Symbol1, Symbol2 and Symbol3, in that order.
	/// </summary>
	static readonly int[] correctSlots = new int[] {6,7,8,3,4,5};

	/// <summary>
	/// Quest names passed to solveQuest. processEvent builds "GetSymbol"+(i+1) at runtime, so
	/// GetSymbol1 to GetSymbol6 must keep this exact spelling.
	/// </summary>
	static string[] quests = new string[]{"GetSymbol4","GetRing","OpenDoor","GetRaiser","OpenElevatorCover","GetSymbol6","GetSymbol3","LowerChest","GetSymbol1","SolveFirstHand","SolveSecondHand","SolveThirdHand","GetSymbol5","SolveRotations","GetSymbol2","GetChestKey","GetKey","UseKey"};

	/// <summary>
	/// Reads state in exactly the order save writes it. Each array is preceded by its Int32 length,
	/// so arrays take the saved size rather than the size init created. A new field must go in the
	/// same position in both methods, or every later field will be misread.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		symbols = new Element[reader.ReadInt32()];
		for (int i = 0; i < symbols.Length; i++)
		{
			symbols[i] = CameraControls.readElement(reader);
		}
		slots = new Element[reader.ReadInt32()];
		for (int i = 0; i < slots.Length; i++)
		{
			slots[i] = CameraControls.readElement(reader);
		}
		spinners = new Element[reader.ReadInt32()];
		for (int i = 0; i < spinners.Length; i++)
		{
			spinners[i] = CameraControls.readElement(reader);
		}
		filledSlots = new int[reader.ReadInt32()];
		for (int i = 0; i < filledSlots.Length; i++)
		{
			filledSlots[i] = reader.ReadInt32();
		}
		solvedGetSymbols = new bool[reader.ReadInt32()];
		for (int i = 0; i < solvedGetSymbols.Length; i++)
		{
			solvedGetSymbols[i] = reader.ReadBoolean();
		}
		solvedGetRaiser = reader.ReadBoolean();
		solvedLowerChest = reader.ReadBoolean();
		solvedHands = new bool[reader.ReadInt32()];
		for (int i = 0; i < solvedHands.Length; i++)
		{
			solvedHands[i] = reader.ReadBoolean();
		}
		didParticle = reader.ReadBoolean();
	}

	/// <summary>
	/// Writes the persisted level state. Hotspot arrays, the particle reference and element sound
	/// setup are not written; they come from init.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(symbols.Length);
		for (int i = 0; i < symbols.Length; i++)
		{
			CameraControls.writeElement(writer,symbols[i]);
		}
		writer.Write(slots.Length);
		for (int i = 0; i < slots.Length; i++)
		{
			CameraControls.writeElement(writer,slots[i]);
		}
		writer.Write(spinners.Length);
		for (int i = 0; i < spinners.Length; i++)
		{
			CameraControls.writeElement(writer,spinners[i]);
		}
		writer.Write(filledSlots.Length);
		for (int i = 0; i < filledSlots.Length; i++)
		{
			writer.Write(filledSlots[i]);
		}
		writer.Write(solvedGetSymbols.Length);
		for (int i = 0; i < solvedGetSymbols.Length; i++)
		{
			writer.Write(solvedGetSymbols[i]);
		}
		writer.Write(solvedGetRaiser);
		writer.Write(solvedLowerChest);
		writer.Write(solvedHands.Length);
		for (int i = 0; i < solvedHands.Length; i++)
		{
			writer.Write(solvedHands[i]);
		}
		writer.Write(didParticle);
	}
	
	/// <summary>
	/// Sets up the level's starting state and ends by pushing the main camera. It must run before
	/// processEvent, because it creates the hotspot arrays and finds the particle system.
	/// </summary>
	public static void init()
	{
		LevelBase12.initLevel();

		// One offset per Items member in enum order, followed by the matching elements in the same
		// order, ten of each.
		LevelBase.initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0,0f,0f,-24.692f, -342.953f, -163.825f, 25f),
			new ItemTransformOffset(-0.01f,-0.15f,0f,-83.3f,  502.2f, 0f, 26f),
			new ItemTransformOffset(-0.01f,-0.15f,0f,-83.3f,  502.2f, 0f, 26f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.01f,0.05f,0f,-65.99f, 215f, -15.75f, 31f),
			new ItemTransformOffset(0.1198131f,-0.1083392f,-0.1506068f, -7.431f, 204.46f,43.414f,1.463934f),
			},
			LevelBase12.item_portalKey,
			LevelBase12.item_bp4,
			LevelBase12.item_ringKeyPickup,
			LevelBase12.item_symbol1,
			LevelBase12.item_symbol2,
			LevelBase12.item_symbol3,
			LevelBase12.item_symbol4,
			LevelBase12.item_symbol5,
			LevelBase12.item_symbol6,
			LevelBase12.item_raiserPickup);

		LevelBase.initQuests(quests, new string[]{"GetSymbol4","GetRing","OpenDoor","GetRaiser","OpenElevatorCover","GetSymbol6","GetSymbol3","LowerChest","GetSymbol1","SolveFirstHand","SolveSecondHand","SolveThirdHand","GetSymbol5","SolveRotations","GetSymbol2","GetChestKey","GetKey","UseKey"});

		// Fresh progress: no symbols collected, no hands solved, and every slot empty (-1).
		solvedGetSymbols = new bool[6];
		solvedGetRaiser = false;
		solvedLowerChest = false;
		solvedHands = new bool[3];
		filledSlots = new int[] { -1, -1, -1, -1, -1, -1 };

		symbols = new Element[]{ LevelBase12.item_symbol1,
			LevelBase12.item_symbol2,
			LevelBase12.item_symbol3,
			LevelBase12.item_symbol4,
			LevelBase12.item_symbol5,
			LevelBase12.item_symbol6};

		slots = new Element[]{LevelBase12.slot1,
			LevelBase12.slot2,
			LevelBase12.slot3,
			LevelBase12.slot4,
			LevelBase12.slot5,
			LevelBase12.slot6};

		// These elements start unusable and are enabled as puzzles are solved: symbol5 by the hand
		// puzzle, note1 and the portal key by the chest key, and note3 by the flap.
		LevelBase12.item_symbol5.usable = false;

		LevelBase12.note1.usable = false;
		LevelBase12.note3.usable = false;

		LevelBase12.item_portalKey.usable = false;

		handleHotspots = LevelBase.regularHotspots(2);
		leverHotspots = LevelBase.regularHotspots(1);
		// Five hotspots for the hand dials. processEvent treats indices 3, 1 and 4 as the solved
		// positions for hand1, hand2 and hand3.
		handHotspots = new Hotspot[]{new Hotspot(0f,0.2f),new Hotspot(0.3f,0.1f),new Hotspot(0.5f,0.1f),new Hotspot(0.7f,0.1f),new Hotspot(1f,0.2f)};

		// Seven spinners that rotate about the forward axis; they stay unusable until the puzzle
		// cover is lowered.
		spinners = new Element[]{CameraControls.setElementAxis(LevelBase12.upS1,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS2,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS3,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS4,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS5,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS6,Vector3.forward), CameraControls.setElementAxis(LevelBase12.upS7,Vector3.forward)};
		for (int i = 0; i < spinners.Length; i++)
		{
			spinners[i].usable = false;
		}
		// The spinners use six regular hotspots. The starting offsets below scramble them, and the
		// puzzle counts as solved when every spinner selects hotspot 0.
		spinnerHotspots = LevelBase.regularHotspots(6);
		LevelBase.currentToHotspot(spinners[0],spinnerHotspots[0]);
		LevelBase.currentToHotspot(spinners[1],spinnerHotspots[2]);
		LevelBase.currentToHotspot(spinners[2],spinnerHotspots[4]);
		LevelBase.currentToHotspot(spinners[3],spinnerHotspots[0]);
		LevelBase.currentToHotspot(spinners[4],spinnerHotspots[5]);
		LevelBase.currentToHotspot(spinners[5],spinnerHotspots[3]);
		LevelBase.currentToHotspot(spinners[6],spinnerHotspots[1]);

		LevelBase12.ringScrew.visible = false;

		LevelBase12.raiserLeft.visible = false;
		LevelBase12.raiserTop.visible = false;

		LevelBase12.placedKey.visible = false;

		LevelBase12.item_symbol1.usable = false;

		LevelBase12.item_bp4.usable = false;

		LevelBase12.rotator.usable = false;

		LevelBase12.camInside.cameraType = CameraType.LookX200;
		LevelBase12.camMain.cameraType = CameraType.LookYP40;

		CameraControls.setElementAxis(LevelBase12.rotator,Vector3.forward);

		LevelBase12.elevatorLever.dragPriority = true;
		// The lever starts at 0.5, inside the 0.4 to 0.6 band where Update holds the elevator
		// still.
		LevelBase12.elevatorLever.commited = LevelBase12.elevatorLever.current = 0.5f;

		// Particle effect parented to the portal energy object and kept inactive until the key is
		// placed in the portal.
		portalParticles = (GameObject)Instantiate(Resources.Load("PortalParticles"));
		portalParticles.transform.SetParent(LevelBase12.portalEnergy.gameObject.transform, false);
		portalParticles.SetActive(false);

		LevelBase12.chestKeyPlaced.visible = false;

		LevelBase12.portalEnergy.visible = false;
		LevelBase12.portal.usable = false;

		LevelBase12.chestKeyPlaced.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1f);
		LevelBase12.portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1f);
		LevelBase12.portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1f);
		LevelBase12.p1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .6f);
		foreach (Element i in LevelBase12.item_symbolList)
			i.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		LevelBase12.ringScrew.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1f);
		LevelBase12.frontDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);
		LevelBase12.leftRaiserP.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .6f);
		LevelBase12.raiserLeft.soundActivate = new Sound(AudioLib.putMetalPart, .6f);
		LevelBase12.liftActivator.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		LevelBase12.elevatorCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .7f);
		LevelBase12.elevator.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 500, 500, 1f);
		LevelBase12.topP.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .5f);
		foreach (Element i in LevelBase12.handList)
			i.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		LevelBase12.puzzleCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1f);
		foreach (Element i in LevelBase12.upSList)
			i.soundSlide = new Sound(AudioLib.stoneSlide, true, 5, 20, 1f);
		LevelBase12.chest.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 20, 45, 1f);
		LevelBase12.raiserTop.soundActivate = new Sound(AudioLib.putMetalPart, .5f);
		LevelBase12.topHolder.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1f);
		LevelBase12.puller.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1f);
		LevelBase12.placedKey.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1f);
		LevelBase12.chestLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .6f);
		LevelBase12.rock.soundCustom = new Sound(AudioLib.stonePillarDrop, .7f);
		// The rock's custom sound gets its own 3D source because AudioPlayer.play plays it
		// directly when the left raiser is removed.
		AudioPlayer.create3DSource(LevelBase12.rock.soundCustom,LevelBase12.rock.gameObject);
		LevelBase12.elevatorLever.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 1f);
		LevelBase12.topLever.soundSlide = new Sound(AudioLib.lever, true, 50, 70, .6f);
		LevelBase12.raiserTop.soundSlide = new Sound(AudioLib.metalPartSlide, true, 10, 40, .7f);
		LevelBase12.raiserLeft.soundSlide = new Sound(AudioLib.metalPartSlide, true, 50, 70, .5f);
		LevelBase12.rotator.soundSlide = new Sound(AudioLib.windmillWhoosh, true, 10, 300, 1f);
		LevelBase12.note2Rock.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		LevelBase12.flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, .6f);

		// Looked up by scene object name and stopped here, so it plays only when the elevator
		// starts rising.
		pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
		pParticlesSand.Stop();
		didParticle = false;

		// Footstep sounds for each camera transition; the first pair has no source camera and
		// covers entering camMain.
		LevelBase.initMovementSounds(new CameraPairSound(null,LevelBase12.camMain,new Sound(AudioLib.sandStoneWalk,true,50,70,1f)),
			new CameraPairSound(LevelBase12.camMain,LevelBase12.camGroundPuzzle,new Sound(AudioLib.sandStoneRun,true,50,70,1f)), //GroundPuzzle
			new CameraPairSound(LevelBase12.camMain,LevelBase12.camBlockPuzzle,new Sound(AudioLib.sandStoneRun,true,50,70,1f)), //BlockPuzzle
			new CameraPairSound(LevelBase12.camMain,LevelBase12.camFrontDoor,new Sound(AudioLib.stoneRun,true,50,70,1f)), //FrontDoor
			new CameraPairSound(LevelBase12.camFrontDoor,LevelBase12.camInside,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //Inside
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camLeftMachine,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //LeftMachine
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camHand1,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //HandKey1
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camHand2,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //HandKey2
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camHand3,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //HandKey3
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camTopLeft,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //TopLeft
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camTopChest,new Sound(AudioLib.stoneWalk,true,50,70,1f)), //TopChest
			new CameraPairSound(LevelBase12.camInside,LevelBase12.camPortalTop,new Sound(AudioLib.stoneRun,true,50,70,1f))); //PortalTop

		CameraControls.pushCamera(LevelBase12.camMain);

	}
	
	/// <summary>
	/// True only when all six slots match correctSlots. An empty slot (-1) never matches, so a
	/// partly filled row fails. filledSlots must not be longer than correctSlots.
	/// </summary>
	private static bool isSequenceCorrect()
	{
		bool result = true;
		for (int a = 0; a<filledSlots.Length;a++)
			result = result && correctSlots[a] == filledSlots[a];
		return result;
	}

	/// <summary>
	/// Single dispatcher for level input. Up and DragEnd both apply drag offsets, Up alone handles
	/// clicks and item use, and Update runs once per frame. Blocks run in order, so state changed
	/// by an earlier block is seen by later checks in the same call.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Up || type == InteractionEventType.DragEnd)
		{
			// Drag offsets are applied on both events, but only the final DragEnd asks stateOffset
			// to play the win sound.
			bool playWinSound = type == InteractionEventType.DragEnd;

			//slide the elevator lever
			if (LevelBase12.elevatorLever.focused && LevelBase12.liftActivator.current > 0.9f)
			{
				// The lever responds only once the lift activator is nearly fully pushed (above
				// 0.9). The y difference is added unscaled, so dragging up raises current.
				LevelBase.stateOffset(LevelBase12.elevatorLever,CameraControls.difference.y*1f,playWinSound);
			}
			//align the big key tips
			if (LevelBase12.p1.focused)
			{
				// The key tip moves p4 only when p1's slide value is negative: p4 gets max(0,
				// -slideValue)*0.225, so a slideValue of -0.4 adds 0.09. Picking up the ring later
				// needs p4 above 0.5.
				float slideValue = LevelBase.stateOffset(LevelBase12.p1,-CameraControls.difference.y*.95f,playWinSound);
				LevelBase.stateOffset(LevelBase12.p4,Mathf.Abs(Mathf.Max(0f,-slideValue))*.3f*.75f,true);
			}
			//push the rock against the var
			if (LevelBase12.liftActivator.focused && LevelBase12.rock.current > 0.7f)
			{
				// The activator can be dragged only after the left raiser has lifted the rock past
				// 0.7.
				LevelBase.stateOffset(LevelBase12.liftActivator,-CameraControls.difference.x*.5f,playWinSound);
			}

			//move the hands away
			if (LevelBase12.hand1.focused)
			{
				// Each hand slides horizontally at half the drag; Update then moves it toward the
				// hotspot chosen by pickHotspot.
				LevelBase.stateOffset(LevelBase12.hand1,-CameraControls.difference.x*.5f,playWinSound);
			}
			if (LevelBase12.hand2.focused)
			{
				LevelBase.stateOffset(LevelBase12.hand2,-CameraControls.difference.x*.5f,playWinSound);
			}
			if (LevelBase12.hand3.focused)
			{
				LevelBase.stateOffset(LevelBase12.hand3,-CameraControls.difference.x*.5f,playWinSound);
			}

			//align the big key sides
			if (LevelBase12.leftRaiserP.focused)
			{
				// leftRaiserP pushes the rock only while the raiser is in place, by 0.1125 times
				// the negative part of the slide value.
				float slideValue = LevelBase.stateOffset(LevelBase12.leftRaiserP,-CameraControls.difference.y*.95f,playWinSound);
				if (LevelBase12.raiserLeft.visible)
				{
					LevelBase.stateOffset(LevelBase12.rock,Mathf.Abs(Mathf.Max(0f,-slideValue))*.15f*.75f,true);
				}
			}
			//align the big key tops
			if (LevelBase12.topP.focused)
			{
				float slideValue = LevelBase.stateOffset(LevelBase12.topP,-CameraControls.difference.y*.95f,playWinSound);
				if (LevelBase12.raiserTop.visible)
				{
					LevelBase.stateOffset(LevelBase12.raiserTop,Mathf.Abs(Mathf.Max(0f,-slideValue))*.15f*.75f,true);
				}
			}
			if (LevelBase12.leftRaiserP.focused && LevelBase12.raiserLeft.visible)
			{
				float slideValue = LevelBase.stateOffset(LevelBase12.leftRaiserP,-CameraControls.difference.y*.95f,playWinSound);
				LevelBase.stateOffset(LevelBase12.rock,Mathf.Abs(Mathf.Max(0f,-slideValue))*.15f*.75f,true);
			}

			//rotate the spinners
			for (int i = 0; i < spinners.Length; i++)
			{
				// Spinners combine both drag axes: moving left or up turns them, at 0.4 per unit
				// on each axis.
				if (spinners[i].focused)
				{
					LevelBase.stateOffset(spinners[i],-CameraControls.difference.x*.4f+CameraControls.difference.y*.4f,playWinSound);
				}
			}

			//let the chest rise with the top lever
			if (LevelBase12.topLever.focused)
			{
				LevelBase.stateOffset(LevelBase12.topLever,CameraControls.difference.y*.5f,playWinSound);
				// The holder advances by the lever's current times deltaTime, but only while
				// raiserTop is above 0.74 or the lever is nearly at rest, below 0.1.
				if (LevelBase12.raiserTop.current > 0.74f || LevelBase12.topLever.current < 0.1f)
				{
					LevelBase.stateOffset(LevelBase12.topHolder,LevelBase12.topLever.current*UnityEngine.Time.deltaTime,true);
				}
			}

		}
		// Click handling. The blocks are independent, so one Up can trigger several of them if
		// several elements report focused or hit.
		if (type == InteractionEventType.Up)
		{
			if (LevelBase12.note2Rock.focused)
			{
				LevelBase.stampNow(LevelBase12.note2Rock,1f);
			}

			//zooming into a puzzle
			if (LevelBase12.groundPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase12.camGroundPuzzle);
			}
			// The inside view is reachable only after placing the ring has stamped the front door
			// open.
			if (LevelBase12.insideZoom.focused && LevelBase.wasStamped(LevelBase12.frontDoor))
			{
				CameraControls.pushCamera(LevelBase12.camInside);
			}

			if (LevelBase12.frontDoorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase12.camFrontDoor);
			}
			if (LevelBase12.blockPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase12.camBlockPuzzle);
			}
			if (LevelBase12.leftMachineZoom.focused)
			{
				CameraControls.pushCamera(LevelBase12.camLeftMachine);
			}
			// The upper views need the elevator fully raised and no longer animating.
			if (LevelBase12.topChestZoom.focused && LevelBase12.elevator.current >= 1f && !LevelBase.isAnimating(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camTopChest);
			}
			if (LevelBase12.topLeftZoom.focused && LevelBase12.elevator.current >= 1f && !LevelBase.isAnimating(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camTopLeft);
			}
			if (LevelBase12.climbPortal.focused && LevelBase12.elevator.current >= 1f && !LevelBase.isAnimating(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camPortalTop);
			}
			// Entering the portal finishes the level and mutes the portal's ambient loop.
			if (LevelBase12.portal.focused)
			{
				CameraControls.finishLevel(LevelBase12.camThroughPortal);
				LevelBase12.portal.soundLoop.source.mute = true;
			}

			//put a key into the portal
			if (LevelBase.usingItem(0) && LevelBase12.portalPlacement.hit)
			{
				// Item 0 is Items.Key, the portal key taken from the chest. The block runs only
				// when stampNow on chestKeyPlaced returns true; it then enables the portal,
				// consumes the key, shows the energy and particles, and reports UseKey.
				if (LevelBase.stampNow(LevelBase12.chestKeyPlaced,2f))
				{
					LevelBase12.portal.usable = true;
					LevelBase12.portalPlacement.usable = false;
					CameraControls.removeUsedItem();

					LevelBase12.chestKeyPlaced.visible = true;
					LevelBase12.portalEnergy.visible = true;
					if (portalParticles)
						portalParticles.SetActive(true);

					LevelBase.solveQuest("UseKey");
				}
			}

			//pick the chest key from the container
			if (LevelBase12.item_bp4.focused)
			{
				CameraControls.takeItem(LevelBase12.item_bp4,(int)Items.ChestKey,true,true);
			}

			// Items value of the symbol currently held, or -1. If several report in use, the
			// highest index wins.
			int usingSymbol = -1; //which symbol is in our hand?
			for (int i = 0; i < 6; i++)
			{
				if (LevelBase.usingItem((int)Items.Symbol1+i))
				{
					usingSymbol = (int)Items.Symbol1+i;
				}
			}
			// Index i is both a symbol index and a slot index. The same pass returns clicked
			// symbols, fills slot i and refreshes slot i's display.
			for (int i = 0; i < 6; i++)
			{
				if (symbols[i].focused) //if we click on an existing symbol, we get it back into our hand.
				{
					int current = (int)Items.Symbol1+i;
					CameraControls.takeItem(symbols[i],current,true,true);
					// Clearing every slot that held this symbol lets it move between slots without
					// leaving a stale entry.
					for (int j = 0; j < 6; j++)
					{
						if (filledSlots[j] == current)
						{
							filledSlots[j] = -1;
						}
					}
					if (!solvedGetSymbols[i])
					{
						solvedGetSymbols[i] = true;
						LevelBase.solveQuest("GetSymbol"+(i+1));
					}
					// Taking Symbol3 back disables symbolFw.
					if (LevelBase12.item_symbol3 == symbols[i])
					{
						LevelBase12.symbolFw.usable = false;
					}
				}

				//place a symbol into a slot
				if (slots[i].hit && usingSymbol != -1 && filledSlots[i] == -1)
				{
					// A slot takes a symbol only when it is empty. The held item is consumed and
					// the whole row is checked at once, so the last correct placement stamps the
					// puller and makes the chest key takeable.
					filledSlots[i] = usingSymbol;
					CameraControls.removeUsedItem();

					if (isSequenceCorrect())
					{
						if (LevelBase.stampNow(LevelBase12.puller,1f))
						{
							LevelBase12.item_bp4.usable = true;
							LevelBase.solveQuest("GetChestKey");
						}
					}
				}

				//make sure the item in the slot is displayed
				if (filledSlots[i] != -1)
				{
					// A placed symbol is moved onto its slot's transform, and the slot becomes
					// unusable so it cannot take a second symbol. Emptied slots become usable
					// again.
					Element symbol = symbols[filledSlots[i]-(int)Items.Symbol1];
					symbol.gameObject.transform.position = slots[i].gameObject.transform.position;
					symbol.gameObject.transform.rotation = slots[i].gameObject.transform.rotation;
					symbol.visible = true;
					slots[i].usable = false;
				}
				else
				{
					slots[i].usable = true;
				}
			}

			//pick up the key ring
			if (LevelBase12.item_ringKeyPickup.focused && LevelBase12.p4.current > 0.5f)
			{
				// The ring can be taken only after p4 has passed halfway.
				CameraControls.takeItem(LevelBase12.item_ringKeyPickup,(int)Items.Ring,true,true);
				LevelBase.solveQuest("GetRing");
			}
			//pick up the raiser
			if (LevelBase12.item_raiserPickup.focused)
			{
				CameraControls.takeItem(LevelBase12.item_raiserPickup,(int)Items.Raiser,true,true);
				// The raiser can be placed and taken back repeatedly, so the flag keeps GetRaiser
				// from being reported twice.
				if (!solvedGetRaiser)
				{
					solvedGetRaiser = true;
					LevelBase.solveQuest("GetRaiser");
				}
			}
			//pick up the portal key
			if (LevelBase12.item_portalKey.focused)
			{
				CameraControls.takeItem(LevelBase12.item_portalKey,(int)Items.Key,true,true);
				LevelBase.solveQuest("GetKey");
			}
			//put the key into the gate keyhole
			if (LevelBase.usingItem((int)Items.ChestKey) && LevelBase12.slot.hit && LevelBase12.chest.current < .4f)
			{
				// The chest key works only while the chest is below 0.4. On success, the lid and
				// the portal key are stamped, and note1 and the portal key become usable.
				if (LevelBase.stampNow(LevelBase12.chestLid,1f))
				{
					LevelBase.stampNow(LevelBase12.item_portalKey,1f);
					LevelBase12.note1.usable = true;
					LevelBase12.item_portalKey.usable = true;
					CameraControls.removeUsedItem();

					LevelBase12.placedKey.visible = true;
				}
			}
			//put the raiser left
			if (LevelBase.usingItem((int)Items.Raiser) && LevelBase12.placeRaiser.hit)
			{
				// The single raiser item can go into either the left socket or the top socket;
				// each placement consumes it and disables that socket.
				LevelBase12.raiserLeft.visible = true;
				LevelBase12.placeRaiser.usable = false;
				CameraControls.removeUsedItem();
			}
			//put the raiser top
			if (LevelBase.usingItem((int)Items.Raiser) && LevelBase12.placeRaiserTop.hit)
			{
				LevelBase12.raiserTop.visible = true;
				LevelBase12.placeRaiserTop.usable = false;
				CameraControls.removeUsedItem();
			}
			//take the raiser from the left stamp
			if (LevelBase12.raiserLeft.focused)
			{
				// Removing the left raiser re-enables its socket and plays the rock-drop sound if
				// the rock was raised. Update then lowers the rock because raiserLeft is hidden.
				CameraControls.takeItem(LevelBase12.raiserLeft,(int)Items.Raiser,true,true);
				LevelBase12.placeRaiser.usable = true;
				if (LevelBase12.rock.current > 0f)
				{
					AudioPlayer.play(LevelBase12.rock.soundCustom);
				}
			}
			//put the ring onto the screw
			if (LevelBase.usingItem((int)Items.Ring) && LevelBase12.screw.hit)
			{
				// Putting the ring on the screw stamps the front door, which unlocks the inside
				// zoom.
				LevelBase12.ringScrew.visible = true;
				CameraControls.removeUsedItem();
				LevelBase.stampNow(LevelBase12.frontDoor,1f);
				LevelBase.solveQuest("OpenDoor");
			}
			// The hand close-ups are available only until the elevator has been stamped.
			if (LevelBase12.hand1Zoom.focused && !LevelBase.wasStamped(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camHand1);
			}
			if (LevelBase12.hand2Zoom.focused && !LevelBase.wasStamped(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camHand2);
			}
			if (LevelBase12.hand3Zoom.focused && !LevelBase.wasStamped(LevelBase12.elevator))
			{
				CameraControls.pushCamera(LevelBase12.camHand3);
			}
		}
		//UPDATE
		if (type == InteractionEventType.Update)
		{
			//move towards hotspot if we're not touching the element
			if (!LevelBase12.elevatorLever.focused)
			{
				// Per-frame step, where order matters: the rock is lowered before raiserLeft
				// copies its state, and the chest reads raiserTop after raiserTop has drifted.
				LevelBase.moveTowardsHotspot(LevelBase12.elevatorLever, LevelBase.pickHotspot(LevelBase12.elevatorLever, handleHotspots), UnityEngine.Time.deltaTime * .5f);
			}
			//let the elevator rise
			if (LevelBase12.elevatorLever.current < .4f)
			{
				// Lever bands: below 0.4 raises the elevator, 0.4 to 0.6 holds it, and above 0.6
				// lowers it. The initial 0.5 holds it still.
				if (LevelBase.stampNow(LevelBase12.elevator,.1f))
				{
					// While the elevator rises, the camera stack is limited from here; it is
					// unlocked again once the elevator is back at 0 and not animating.
					CameraControls.limitCameraStackFromHere();
					if (!didParticle)
					{
						didParticle = true;
						pParticlesSand.Play();
					}
				}
			}
			//make the elevator wait for a bit
			else if (LevelBase12.elevatorLever.current < .6f)
			{
				LevelBase.unstamp(LevelBase12.elevator);
			}
			//let the elevator lower
			else
			{
				LevelBase.stampNow(LevelBase12.elevator,-.1f);
			}
			//unlock the camera lock again after going back down again
			if (LevelBase12.elevator.current <= 0f && !LevelBase.isAnimating(LevelBase12.elevator))
			{
				CameraControls.unlockCameraStackLimit();
			}
			//keep the rock lowered
			if (!LevelBase12.raiserLeft.visible)
			{
				// Without the left raiser, the rock's state falls by 10 per second, so it drops
				// back almost at once.
				LevelBase.stateOffset(LevelBase12.rock,-UnityEngine.Time.deltaTime*10f,true);
			}
			//let the vaccum rotate
			if (LevelBase12.rotator.usable)
			{
				// Once the spinner puzzle is solved, the rotator turns continuously at 0.1 per
				// second.
				LevelBase.stateOffset(LevelBase12.rotator,UnityEngine.Time.deltaTime*.1f,true);
			}
			//move towards the hotspot
			LevelBase.moveTowardsHotspot(LevelBase12.liftActivator, LevelBase.pickHotspot(LevelBase12.liftActivator, leverHotspots), UnityEngine.Time.deltaTime*2f);
			//move towards their desired hotspot
			LevelBase.moveTowardsHotspot(LevelBase12.hand1, LevelBase.pickHotspot(LevelBase12.hand1, handHotspots), UnityEngine.Time.deltaTime*.5f);
			LevelBase.moveTowardsHotspot(LevelBase12.hand2, LevelBase.pickHotspot(LevelBase12.hand2, handHotspots), UnityEngine.Time.deltaTime*.5f);
			LevelBase.moveTowardsHotspot(LevelBase12.hand3, LevelBase.pickHotspot(LevelBase12.hand3, handHotspots), UnityEngine.Time.deltaTime*.5f);
			//find out which hotspot the key is selecting
			int handHotspot1 = LevelBase.pickHotspotIndex(LevelBase12.hand1,handHotspots);
			int handHotspot2 = LevelBase.pickHotspotIndex(LevelBase12.hand2,handHotspots);
			int handHotspot3 = LevelBase.pickHotspotIndex(LevelBase12.hand3,handHotspots);
			// The solved positions are hotspot 3 for hand1, 1 for hand2 and 4 for hand3. Each
			// hand's quest is reported once, even if the hand leaves the position and returns.
			if (handHotspot1 == 3 && !solvedHands[0])
			{
				solvedHands[0] = true;
				LevelBase.solveQuest("SolveFirstHand");
			}
			if (handHotspot2 == 1 && !solvedHands[1])
			{
				solvedHands[1] = true;
				LevelBase.solveQuest("SolveSecondHand");
			}
			if (handHotspot3 == 4 && !solvedHands[2])
			{
				solvedHands[2] = true;
				LevelBase.solveQuest("SolveThirdHand");
			}
			//in case they are in the designed positions, the puzzle cover can lower
			if (handHotspot1 == 3 && handHotspot2 == 1 && handHotspot3 == 4)
			{
				// With all three hands in place the cover lowers. The stamp result gates the
				// reveal: an action camera, symbol5 made usable and the spinners enabled.
				if(LevelBase.stampNow(LevelBase12.puzzleCover,1f))
				{
					CameraControls.showActionCamera(LevelBase12.camTopLeft, 1f, 0f, .5f);

					LevelBase12.item_symbol5.usable = true;

					for (int i = 0; i < spinners.Length; i++)
					{
						spinners[i].usable = true;
					}
				}
			}
			//disappear the front stamp when pushed downwards
			if (LevelBase12.liftActivator.commited > 0.9f)
			{
				// This reads commited rather than current, so the drag must settle past 0.9. The
				// activator then locks and the elevator cover opens.
				LevelBase12.liftActivator.usable = false;
				if(LevelBase.stampNow(LevelBase12.elevatorCover,1f))
				{
					CameraControls.showActionCamera(LevelBase12.camInside, 2f, 0f, .5f);
					LevelBase.solveQuest("OpenElevatorCover");
				}
			}
			// The left raiser's state always mirrors the rock.
			LevelBase.stateSet(LevelBase12.raiserLeft, LevelBase12.rock.current, true);
			// Once topHolder is stamped, the chest may use the full 0..1 range and follows
			// raiserTop, which sinks at 0.1 per second when not held. Before that, the chest is
			// bounded to 0.74..1. It follows raiserTop only above 0.74 and otherwise is offset
			// down by deltaTime. Example: raiserTop at 0.8 puts the chest at 0.8, and at 0.7 the
			// chest keeps sinking within its bounds.
			if (LevelBase.wasStamped(LevelBase12.topHolder))
			{
				if (!LevelBase12.topP.focused)
				{
					LevelBase.stateOffset(LevelBase12.raiserTop, -UnityEngine.Time.deltaTime*.1f, true);
				}
				LevelBase.boundsSet(LevelBase12.chest,0f,1f);
				LevelBase.stateSet(LevelBase12.chest,LevelBase12.raiserTop.current,true);
			}
			else
			{
				if (!LevelBase12.topP.focused && LevelBase12.raiserTop.current > 0.74f)
				{
					LevelBase.stateOffset(LevelBase12.raiserTop, -UnityEngine.Time.deltaTime*.1f, true);
				}
				LevelBase.boundsSet(LevelBase12.chest,0.74f,1f);
				if (LevelBase12.raiserTop.current > 0.74f)
				{
					LevelBase.stateSet(LevelBase12.chest,LevelBase12.raiserTop.current,true);
				}
				else
				{
					LevelBase.stateOffset(LevelBase12.chest, -UnityEngine.Time.deltaTime, true);
				}
			}
			// Symbol1 can be picked up only while the chest is below 0.5; LowerChest is reported
			// once, the first time the chest falls below 0.6.
			LevelBase12.item_symbol1.usable = LevelBase12.chest.current < 0.5f;
			if (LevelBase12.chest.current < 0.6f && !solvedLowerChest)
			{
				solvedLowerChest = true;
				LevelBase.solveQuest("LowerChest");
			}
			// Releasing the top lever lets it fall back at 1 per second, and topHolder is stamped
			// once its state passes 0.5.
			if (!LevelBase12.topLever.focused)
			{
				LevelBase.stateOffset(LevelBase12.topLever,-UnityEngine.Time.deltaTime,true);
				if (LevelBase12.topHolder.current > 0.5f)
				{
					LevelBase.stampNow(LevelBase12.topHolder,1f);
				}
			}
			//let the up puzzles rotate back if the player lost interest
			for (int i = 0; i < spinners.Length; i++)
			{
				// Released spinners move toward the hotspot chosen by pickHotspot, at 0.2 times
				// deltaTime.
				if (!spinners[i].focused)
				{
					LevelBase.moveTowardsHotspot(spinners[i], LevelBase.pickHotspot(spinners[i], spinnerHotspots), UnityEngine.Time.deltaTime*.2f);
				}
			}
			//handle the grat up puzzle
			if (LevelBase.wasStamped(LevelBase12.puzzleCover) && LevelBase.selectedHotspot(spinners[0],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[1],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[2],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[3],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[4],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[5],spinnerHotspots) == 0 && LevelBase.selectedHotspot(spinners[6],spinnerHotspots) == 0 && !LevelBase12.rotator.usable)
			{
				// Requires the cover to be lowered and all seven spinners to select hotspot 0. The
				// !rotator.usable check makes this fire once, since it sets rotator.usable.
				LevelBase12.rotator.usable = true;
				CameraControls.showActionCamera(LevelBase12.camShowRotation,4f,0f,.5f);
				LevelBase.solveQuest("SolveRotations");
			}
			// When all three key parts are at exactly 1, the flap opens once (guarded by
			// wasStamped), an action camera shows it, and note3 becomes usable.
			if (LevelBase12.p1.current == 1 && LevelBase12.leftRaiserP.current == 1 && LevelBase12.topP.current == 1 && !LevelBase.wasStamped(LevelBase12.flap))
			{
				LevelBase.stampNow(LevelBase12.flap,1f,.5f);
				CameraControls.showActionCamera(LevelBase12.camActionFlap,2f,.25f,.5f);
				LevelBase12.note3.usable = true;
			}
		}
	}

}
