/*
 * Runs one puzzle level as static state that init builds and processEvent changes. Up events
 * handle clicks: moving between cameras, picking up keys, filling three key slots and placing the
 * portal key. Drag and DragEnd events run three button-path puzzles, three tile-path puzzles, a
 * sliding door and three levers. Update events animate hints and move the stairs. save and load
 * write and read the runtime fields in one fixed order, and load fills arrays that init must
 * already have allocated.
 */
using System;
using System.Linq;
using UnityEngine;

public class Level72 : LevelBase72 {
	/// <summary>
	/// Quest names given to initQuests; the solveQuest calls below pass these same strings, so
	/// renaming an entry means changing the matching call.
	/// </summary>
	private static string[] quests = new string[] { "Puzzle1", "PlaceKey1", "Puzzle2", "Puzzle3", "PlaceKey2", "Puzzle4", "PlaceKey3", "Puzzle5", "PortalRoomDoor", "Stairs", "PlacePortalKey" };
	
	/// <summary>
	/// The order matters: initItems takes the four offsets and four elements in this order, and
	/// processEvent tests usingItem with 0 to 2 for the keys and 3 for the portal key.
	/// </summary>
	private enum Items {
		Key1, Key2, Key3, PortalKey
	}

	/// <summary>
	/// Parallel arrays indexed by key slot: the clickable area of slot i and the model shown once a
	/// key sits in it; keySlotCurrentKeys uses the same index.
	/// </summary>
	static Element[] keyInteractionAreas, keyWorldElements;
	/// <summary>
	/// Connector counts need not match button counts; puzzle 2 has five buttons but four
	/// connectors.
	/// </summary>
	static Element[] puzzle1Buttons, puzzle1Connectors, puzzle2Buttons, puzzle2Connectors, puzzle3Buttons, puzzle3Connectors;
	static Element[] puzzle1Tiles, puzzle2Tiles, puzzle3Tiles;
	/// <summary>
	/// Four hotspots from regularHotspots; a stair whose lever is released moves toward the one
	/// pickHotspot chooses.
	/// </summary>
	static Hotspot[] stairsHotspot;

	/// <summary>
	/// One-shot guard so the Stairs quest is solved only once after init sets it true.
	/// </summary>
	static bool check;
	/// <summary>
	/// Name of the element the pointer was last over during a drag. A toggle happens only when the
	/// pointer reaches a different element, so resting on one button does not flip it every frame;
	/// "None" marks a broken path.
	/// </summary>
	static string currentFocusButton, currentFocusTile;
	/// <summary>
	/// Per slot, -1 means empty; any other value is the itemId of the key placed there.
	/// </summary>
	static int[] keySlotCurrentKeys;
	/// <summary>
	/// Tile most recently toggled or lit in the current tile path; the adjacency test measures from
	/// it, and null means the next tile starts a new path with no test.
	/// </summary>
	static Element lastLitTile;
	/// <summary>
	/// Lit state per button or tile; init sizes them 4, 5, 8, 16, 23 and 24 to match the element
	/// counts.
	/// </summary>
	static bool[] litButtons1, litButtons2, litButtons3, litTiles1, litTiles2, litTiles3;
	static bool activatedPortalLevel;
	/// <summary>
	/// Seconds the third lever has been held forward past 0.6; a drag release clears it, so the
	/// six-second reveal needs one unbroken hold.
	/// </summary>
	static float secretLeverHolding;

	/// <summary>
	/// Reads fields in exactly the order save writes them. Each array comes as an Int32 count and
	/// then that many values, or -1 when null was saved, in which case the array is left as it is.
	/// Values go into existing arrays, so they must already hold at least the saved count; for
	/// example, a saved key count of 3 fills keySlotCurrentKeys[0] to [2].
	/// </summary>
	public static void load(System.IO.BinaryReader reader){
		currentFocusButton = reader.ReadString();
		currentFocusTile = reader.ReadString();
		int nkeys = reader.ReadInt32();
		if(nkeys != -1){
			for (int i = 0; i < nkeys; i++){
				keySlotCurrentKeys [i] = reader.ReadInt32 ();
			}
		}
		// Read between the key array and the button arrays because save writes it with
		// writeElement at that point.
		lastLitTile = CameraControls.readElement (reader);
		int nbuttons = reader.ReadInt32 ();
		if (nbuttons != -1) {
			for (int i = 0; i < nbuttons; i++) {
				litButtons1 [i] = reader.ReadBoolean ();
			}
		}
		int nbuttons2 = reader.ReadInt32 ();
		if (nbuttons2 != -1) {
			for (int i = 0; i < nbuttons2; i++) {
				litButtons2 [i] = reader.ReadBoolean ();
			}
		}
		int nbuttons3 = reader.ReadInt32 ();
		if (nbuttons3 != -1) {
			for (int i = 0; i < nbuttons3; i++) {
				litButtons3 [i] = reader.ReadBoolean ();
			}
		}
		int ntiles = reader.ReadInt32 ();
		if (ntiles != -1) {
			for (int i = 0; i < ntiles; i++) {
				litTiles1 [i] = reader.ReadBoolean ();
			}
		}
		int ntiles2 = reader.ReadInt32 ();
		if (ntiles2 != -1) {
			for (int i = 0; i < ntiles2; i++) {
				litTiles2 [i] = reader.ReadBoolean ();
			}
		}
		int ntiles3 = reader.ReadInt32 ();
		if (ntiles3 != -1) {
			for (int i = 0; i < ntiles3; i++) {
				litTiles3 [i] = reader.ReadBoolean ();
			}
		}
		// The last two fields close the stream in the same order as save.
		activatedPortalLevel = reader.ReadBoolean ();
		secretLeverHolding = reader.ReadSingle ();
	}

	/// <summary>
	/// Writes each array as its length followed by its elements, or -1 if it is null. The two
	/// strings must not be null because BinaryWriter.Write(string) throws on null; init sets them
	/// to String.Empty.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer){
		writer.Write (currentFocusButton);
		writer.Write (currentFocusTile);
		if(keySlotCurrentKeys == null){
			writer.Write(-1);
		} else {
			writer.Write(keySlotCurrentKeys.Length);
			for(int i = 0; i < keySlotCurrentKeys.Length; i++){
				writer.Write(keySlotCurrentKeys[i]);
			}
		}
		// Its position in the stream must stay in step with readElement in load.
		CameraControls.writeElement(writer, lastLitTile);
		if (litButtons1 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litButtons1.Length);
			for (int i = 0; i < litButtons1.Length; i++) {
				writer.Write (litButtons1 [i]);
			}
		}
		if (litButtons2 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litButtons2.Length);
			for (int i = 0; i < litButtons2.Length; i++) {
				writer.Write (litButtons2 [i]);
			}
		}
		if (litButtons3 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litButtons3.Length);
			for (int i = 0; i < litButtons3.Length; i++) {
				writer.Write (litButtons3 [i]);
			}
		}
		if (litTiles1 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litTiles1.Length);
			for (int i = 0; i < litTiles1.Length; i++) {
				writer.Write (litTiles1 [i]);
			}
		}
		if (litTiles2 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litTiles2.Length);
			for (int i = 0; i < litTiles2.Length; i++) {
				writer.Write (litTiles2 [i]);
			}
		}
		if (litTiles3 == null) {
			writer.Write (-1);
		} else {
			writer.Write (litTiles3.Length);
			for (int i = 0; i < litTiles3.Length; i++) {
				writer.Write (litTiles3 [i]);
			}
		}
		// Any field added here must be read at the same point in load.
		writer.Write (activatedPortalLevel);
		writer.Write (secretLeverHolding);
	}
		
	/// <summary>
	/// Resets the whole level: quests, cameras, hidden models, lit arrays, key slots, item offsets,
	/// lever and stair positions, puzzle element lists, starting lit tiles, sounds and walking
	/// sounds between camera pairs.
	/// </summary>
	public static void init(){
		initLevel ();
		initQuests (quests, quests);
		check = true;

		// Empty rather than "None", so the first element hit in a drag always counts as a new
		// focus.
		currentFocusButton = currentFocusTile = String.Empty;
		camInt2_2.cameraType = CameraType.LookX50;
		camMiddleDown.cameraType = CameraType.LookX50;
		CameraControls.pushCamera(camMain, (Element)null);
		// The portal key model stays hidden until the portal key is placed; zadnji is shown at
		// that moment too.
		activatedPortalLevel = false;
		item_portalKeyPlaced.visible = false;
		prednji.visible = false;
		zadnji.visible = false;
		secretLeverHolding = 0f;

		// Fresh arrays, so every button and tile starts unlit except the fixed tiles set below.
		litButtons1 = new bool[4];
		litButtons2 = new bool[5];
		litButtons3 = new bool[8];
		litTiles1 = new bool[16];
		litTiles2 = new bool[23];
		litTiles3 = new bool[24];

		keyInteractionAreas = new Element[] { placeKeyDoor, placeKeyDoor2, placeKey3 };
		keyWorldElements = new Element[] { item1Placed, item2Placed, item3Placed };
		// All three slots start empty.
		keySlotCurrentKeys = new int[] { -1, -1, -1 };

		foreach (Element ele in keyWorldElements) {
			ele.visible = false;
		}
		// One offset per Items entry, followed by the pickup elements in the same order.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0, 0, 0, -32.677f, -49.855f, -35.556f, 26),
			new ItemTransformOffset(0, 0, 0, -32.677f, -49.855f, -35.556f, 14),
			new ItemTransformOffset(0, 0, 0, -32.677f, -49.855f, -35.556f, 26),
			new ItemTransformOffset(0, 0, 0, -45.796f, 22.86f, 266f, 16),
		}, item_1, item_2, item_pickup3, item_pKey);

		// Levers start at 0.5, which is neutral: the wheel logic moves a stair only above 0.6 or
		// below 0.4, and pulls a released lever back toward 0.5.
		lev1.current = lev1.commited = 0.5f;
		lev2.current = lev2.commited = 0.5f;
		lev3.current = lev3.commited = 0.5f;
		// The stairs start at different values, so the climb and the Stairs quest need all three
		// to be brought together by the levers first.
		stairs1.current = stairs1.commited = 0f;
		stairs2.current = stairs2.commited = 0.25f;
		stairs3.current = stairs3.commited = .75f;

		puzzle1Buttons = new Element[] { int1_1, int1_2, int1_3, int1_4 };
		puzzle1Connectors = new Element[] { dontLeave1, dontLeave2, dontLeave3, dontLeave4 };

		puzzle2Buttons = new Element[] { int2_1, int2_2, int2_3, int2_4, int2_5 };
		puzzle2Connectors = new Element[] { dontLeave2_1, dontLeave2_2, dontLeave2_3, dontLeave2_4 };

		puzzle3Buttons = new Element[] { int3_1, int3_2, int3_3, int3_4, int3_5, int3_6, int3_7, int3_8 };
		puzzle3Connectors = new Element[] { dontLeave3_1, dontLeave3_2, dontLeave3_3, dontLeave3_4, dontLeave3_5, dontLeave3_6, dontLeave3_7, dontLeave3_8 };

		// Every button starts with its material animation target at -.5.
		for (int i = 0; i < puzzle1Buttons.Length; i++) {
			puzzle1Buttons [i].animateMaterialTo = -.5f;
		}
		for (int i = 0; i < puzzle2Buttons.Length; i++) {
			puzzle2Buttons [i].animateMaterialTo = -.5f;
		}
		for (int i = 0; i < puzzle3Buttons.Length; i++) {
			puzzle3Buttons [i].animateMaterialTo = -.5f;
		}
			
		puzzle1Tiles = p1LightList;
		puzzle2Tiles = p2LightList;
		puzzle3Tiles = p3LightList;
		for (int i = 0; i < puzzle1Tiles.Length; i++) {
			puzzle1Tiles [i].animateMaterialTo = -.5f;
		}
		// Tiles 5 and 11 start lit and stay lit. The same indices are passed as alwaysLitTiles to
		// handleLightPuzzleTiles and restored in the failed-release branch, so all three places
		// must agree.
		litTiles1 [5] = true;
		litTiles1 [11] = true;
		LevelBase.stampNow(puzzle1Tiles [5], 1f);
		LevelBase.stampNow(puzzle1Tiles [11], 1f);

		for (int i = 0; i < puzzle2Tiles.Length; i++) {
			puzzle2Tiles [i].animateMaterialTo = -.5f;
		}
		// Puzzle 2's fixed tiles are 6, 12 and 20, kept in step with processEvent in the same way.
		litTiles2 [6] = true;
		litTiles2 [12] = true;
		litTiles2 [20] = true;
		LevelBase.stampNow (puzzle2Tiles [6], 1f);
		LevelBase.stampNow (puzzle2Tiles [12], 1f);
		LevelBase.stampNow (puzzle2Tiles [20], 1f);

		// Puzzle 3 has no fixed tiles, so an empty array is passed for it later.
		for (int i = 0; i < puzzle3Tiles.Length; i++) {
			puzzle3Tiles [i].animateMaterialTo = -.5f;
		}
			
		// Four hotspots serve as resting points for all three stairs.
		stairsHotspot = LevelBase.regularHotspots(4);

		i1Hider.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		item1Placed.soundActivate = new Sound (AudioLib.useSmall_01_F3, false, 50, 70, 1);
		item1Placed.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		doorBig1.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		foreach (Element ele in int1_List) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		doorBig2.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		foreach (Element ele in int2_List) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		doorMid.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		foreach (Element ele in int3_List) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		stairs1.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 1000, 1);
		stairs2.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 1000, 1);
		stairs3.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 1000, 1);
		dooryLeft.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		p1Hider.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		foreach (Element ele in p1LightList) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		item2Placed.soundActivate = new Sound (AudioLib.useSmall_01_F3, false, 50, 70, 1);
		item2Placed.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		doorYardRight.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		item3Placed.soundActivate = new Sound (AudioLib.useSmall_01_F3, false, 50, 70, 1);
		item3Placed.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		stairsHider1.soundSlide = new Sound (AudioLib.rockSlide_02_F3, false, 50, 70, 1);
		stairsLeft.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		stairsHider2.soundSlide = new Sound (AudioLib.rockSlide_02_F3, false, 50, 70, 1);
		stairsRight.soundSlide = new Sound (AudioLib.rockSlide_05_F3, false, 50, 70, 1);
		p3Hider.soundSlide = new Sound (AudioLib.rockSlide_03_F3, false, 50, 70, 1);
		foreach (Element ele in p2LightList) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		foreach (Element ele in p3LightList) {
			ele.soundCustom = new Sound (AudioLib.buttonActivate, false, 50, 70, 1);
		}
		LevelBase.registerPortalSounds (Portal, item_portalKeyPlaced, prednji);

		// Movements with sounds.
		LevelBase.initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null,camMain, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
			new CameraPairSound(camMain,camInt1, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
			new CameraPairSound(camMain,camDoorBig, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camDoorBig,camInt2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camInt2,camInt2_2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camInt2_2,camYardLeft, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camYardLeft,camPuzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camInt2_2,camDoorRightYard, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camDoorRightYard,camMiddleDown, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleDown,camPuzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleDown,camItem3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleDown,camKey3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMiddleDown,camPuzzle3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camInt2_2,camInt2_3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camInt2_3,camWheel, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camWheel,camPortal, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camPortal,camPortalFinish, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
		});
	}
	
	/// <summary>
	/// Handles Up clicks, Drag and DragEnd for puzzles and levers, and per-frame Update. The
	/// navigation checks are separate ifs, so each focused zoom whose condition holds pushes its
	/// camera.
	/// </summary>
	public static void processEvent(InteractionEventType type){
		if(type == InteractionEventType.Up){
			// The level ends only if the portal is clicked after the portal key model has been
			// shown.
			if(Portal.focused && item_portalKeyPlaced.visible){
				CameraControls.finishLevel(camPortalFinish);
			}
			if (bottomInt1Zoom.focused) {
				CameraControls.pushCamera (camInt1, (Element)null, 2);
			}
			if (rightHintBottomZoom.focused) {
				CameraControls.pushCamera (camDoorBig, (Element)null, 2);
			}
			// A door must be stamped and finished animating before the player can go through it.
			if (goEntranceZoom.focused && LevelBase.wasStamped(doorBig1) && !LevelBase.isAnimating(doorBig1)) {
				CameraControls.pushCamera (camInt2, (Element)null, 2);
			}
			if (yardEntranceZoom.focused && LevelBase.wasStamped(doorBig2) && !LevelBase.isAnimating(doorBig2)) {
				CameraControls.pushCamera (camInt2_2, (Element)null, 2);
			}
			if (yardLeftZoom.focused) {
				CameraControls.pushCamera (camYardLeft,camViaLeft, 2);
			}
			if (goP1Zoom.focused && LevelBase.wasStamped(dooryLeft)) {
				CameraControls.pushCamera (camPuzzle1, (Element)null, 1);
			}
			if (yardMidZoom.focused) {
				CameraControls.pushCamera (camInt2_3,camViaMid, 2);
			}
			if (goWheelZoom.focused && LevelBase.wasStamped(doorMid) && !LevelBase.isAnimating(doorMid)) {
				CameraControls.pushCamera (camWheel,camWheelVia, 2);
			}
			if (yardRightZoom.focused) {
				CameraControls.pushCamera (camDoorRightYard,camViaRight, 2);
			}
			if (goDownZoom.focused && LevelBase.wasStamped(doorYardRight) && !LevelBase.isAnimating(doorYardRight)) {
				CameraControls.pushCamera (camMiddleDown,new Element[]{camRightVia1,camRightVia2}, 2, false);
			}
			if (p2Zoom.focused) {
				CameraControls.pushCamera (camPuzzle2, (Element)null, 2);
			}
			if (p2Zoom.focused) {
				CameraControls.pushCamera (camPuzzle2, (Element)null, 2);
			}
			if (placeKey3Zoom.focused) {
				CameraControls.pushCamera (camKey3, (Element)null, 2);
			}
			// These stair paths open only after the matching hider is stamped, by tile puzzle 2
			// and by key slot 3.
			if (downLeftUpZoom.focused && LevelBase.wasStamped(stairsHider1)) {
				CameraControls.pushCamera (camItem3,camStairsBottomLeft, 2);
			}
			if (downRightUpZoom.focused && LevelBase.wasStamped (stairsHider2)) {
				CameraControls.pushCamera (camPuzzle3,camStairsBottomRight, 2);
			}
			if (goUpStairsZoom.focused) {
				// The climb needs stairs2 and stairs3 within 0.1 of stairs1. Otherwise the secret
				// view opens when stairs3 is more than 0.3 from both others and sLeft has been
				// stamped. For example, at 0.25, 0.25 and 0.75 the climb test fails, and stairs3
				// is 0.5 from each other stair.
				if(LevelBase.closeEnough(stairs1.current, stairs2.current, 0.1f) && LevelBase.closeEnough(stairs1.current, stairs3.current, 0.1f)){
					CameraControls.pushCamera (camPortal, new Element[]{ camStairs1, camStairs2 }, 2);
				} else if (!LevelBase.closeEnough (stairs3.current, stairs2.current, 0.3f) && !LevelBase.closeEnough (stairs3.current, stairs1.current, 0.3f) && LevelBase.wasStamped (sLeft)) {
					CameraControls.pushCamera (camSecret, (Element)null, 2);
				}
			}

			// Key1 can be taken only once i1Hider is past 0.5, which follows a solved button
			// puzzle 1.
			if(item_1.focused && i1Hider.current > 0.5f){
				CameraControls.takeItem<Items>(Items.Key1, true, true);
				LevelBase.solveQuest("Puzzle1");
			}
			// Key2 needs p1Hider past 0.5, which follows a solved tile puzzle 1.
			if (item_2.focused && p1Hider.current > 0.5f){
				CameraControls.takeItem<Items>(Items.Key2, true, true);
				LevelBase.solveQuest("Puzzle3");
			}
			// Key3 needs stairsHider1 stamped, which follows a solved tile puzzle 2.
			if (item_pickup3.focused && LevelBase.wasStamped(stairsHider1)){
				CameraControls.takeItem<Items> (Items.Key3, true, true);
			}

			// Clicking a filled slot sets it back to -1. Clicking an empty slot while any of the
			// three keys is selected stores that key's id, shows the slot model and consumes the
			// item. Any key fits any slot, and slot 0's area stops being usable after a placement.
			for (int i = 0; i < keyInteractionAreas.Length; i++) {
				if (keyInteractionAreas [i].focused) {
					if (keySlotCurrentKeys [i] != -1) {
						keySlotCurrentKeys [i] = -1;
					} else {
						if (LevelBase.usingItem (0) || LevelBase.usingItem (1) || LevelBase.usingItem (2)) {
							if (i == 0) {
								keyInteractionAreas [i].usable = false;
							}
							keyWorldElements [i].visible = true;
							// The id must be read before removeUsedItem changes the inventory.
							keySlotCurrentKeys [i] = CameraControls.inventory [CameraControls.selectedItemIndex].itemId;
							CameraControls.removeUsedItem ();
						}
					}
				}
			}

			// The portal key goes only on portalKeyHit and also shows zadnji, which the finish
			// check above depends on.
			if (LevelBase.usingItem (3) && portalKeyHit.focused) {
				CameraControls.removeUsedItem ();
				item_portalKeyPlaced.visible = true;
				zadnji.visible = true;
				LevelBase.solveQuest ("PlacePortalKey");
			}

			// wasStamped makes each door opening one-shot, so a slot emptied later leaves its door
			// open.
			if(keySlotCurrentKeys[0] != -1 && !LevelBase.wasStamped(doorBig1)){
				LevelBase.stampNow (item1Placed);
				LevelBase.stampNow (doorBig1, 1f, 1f);
				LevelBase.solveQuest ("PlaceKey1");
			}
			if(keySlotCurrentKeys[1] != -1 && !LevelBase.wasStamped (doorYardRight)){
				LevelBase.stampNow (item2Placed);
				LevelBase.stampNow (doorYardRight, 1f, 1f);
				LevelBase.solveQuest ("PlaceKey2");
			}
			// The action camera is shown before the hider and stairs are stamped with their
			// delays.
			if(keySlotCurrentKeys[2] != -1 && !LevelBase.wasStamped (stairsHider2)){
				LevelBase.stampNow (item3Placed);
				CameraControls.showActionCamera (camActionStairsRight, 3, 1, 0.5f);
				LevelBase.stampNow (stairsHider2, 1f, 2f);
				LevelBase.stampNow (stairsRight, 1f, 3f);
				LevelBase.solveQuest ("PlaceKey3");
			}
			if(item_pKey.focused){
				CameraControls.takeItem<Items>(Items.PortalKey, true, true);
				LevelBase.solveQuest("Puzzle5");
			}
				
		}
		
		
		// Drag frames and the final DragEnd share one path; mouseEnd is true only on release, when
		// puzzles are judged.
		if ((InteractionEventType.Drag == type || InteractionEventType.DragEnd == type)) {
			bool mouseEnd = InteractionEventType.DragEnd == type;

			// Releasing any drag restarts the secret lever timer.
			if (mouseEnd) {
				secretLeverHolding = 0;
			}
				
			// Vertical drag moves the left door at 0.4 times the pointer delta. On release past
			// 0.5 it is stamped and locked.
			if (CameraControls.getCurrentCamera () == camYardLeft && dooryLeft.usable) {
				LevelBase.stateOffset (dooryLeft, CameraControls.difference.y * .4f, mouseEnd);
				if (mouseEnd) {
					if (dooryLeft.current > 0.5f) {
						LevelBase.stampNow (dooryLeft);
						dooryLeft.usable = false;
					}
				}
			}

			// Horizontal drag moves each focused lever at twice the pointer delta, reversed in
			// direction.
			if (lHold1_handleFw.focused) {
				LevelBase.stateOffset (lev1, -CameraControls.difference.x * 2f, mouseEnd);
			}
			if (lHold2_handleFw.focused) {
				LevelBase.stateOffset (lev2, -CameraControls.difference.x * 2f, mouseEnd);
			}
			if (lHold3_handleFw.focused) {
				LevelBase.stateOffset (lev3, -CameraControls.difference.x * 2f, mouseEnd);
			}

			// Each button puzzle runs on every drag frame while its camera is current, but success
			// counts only on release. A release without success unlights all buttons, sets them
			// back with -5 and clears the focus.
			if (CameraControls.getCurrentCamera () == camInt1) {
				if (handleLightPuzzle (puzzle1Buttons, puzzle1Connectors, ref litButtons1) && mouseEnd) {
					LevelBase.stampNow (i1Hider);
				} else if(mouseEnd){
					foreach (Element ele in puzzle1Buttons) {
						LevelBase.stampNow (ele, -5);
					}
					litButtons1 = new bool[litButtons1.Length];
					currentFocusButton = "None";
				}
			}
			if (CameraControls.getCurrentCamera () == camInt2) {
				if (handleLightPuzzle (puzzle2Buttons, puzzle2Connectors, ref litButtons2) && mouseEnd) {
					LevelBase.stampNow (doorBig2);
					LevelBase.solveQuest ("Puzzle2");
				} else if(mouseEnd){
					foreach (Element ele in puzzle2Buttons) {
						LevelBase.stampNow (ele, -5);
					}
					litButtons2 = new bool[litButtons2.Length];
					currentFocusButton = "None";
				}
			}
			if (CameraControls.getCurrentCamera () == camInt2_3) {
				if (handleLightPuzzle (puzzle3Buttons, puzzle3Connectors, ref litButtons3) && mouseEnd) {
					LevelBase.stampNow (doorMid);
					LevelBase.solveQuest ("PortalRoomDoor");
				} else if(mouseEnd){
					foreach (Element ele in puzzle3Buttons) {
						LevelBase.stampNow (ele, -5);
					}
					litButtons3 = new bool[litButtons3.Length];
					currentFocusButton = "None";
				}
			}

			// Tile puzzles follow the same pattern, except that a failed release lights the fixed
			// tiles again with 5 and plays their sound if it is not already playing.
			if (CameraControls.getCurrentCamera () == camPuzzle1) {
				if (handleLightPuzzleTiles (puzzle1Tiles, new string[]{ "p1Light", "p1Background" }, new int[]{5,11}, ref litTiles1) && mouseEnd) {
					LevelBase.stampNow (p1Hider);
				} else if(mouseEnd){
					for(int i = 0; i < puzzle1Tiles.Length; i++){
						switch(i){
						case 5:case 11:
							LevelBase.stampNow (puzzle1Tiles[i],5);
							break;
						default:
							LevelBase.stampNow (puzzle1Tiles[i],-5);
							break;
						}
						if(!puzzle1Tiles[i].soundCustom.isPlaying() && (i == 5 || i == 11)){
							AudioPlayer.play (puzzle1Tiles [i].soundCustom);
						}
					}
					litTiles1 = new bool[litTiles1.Length];
					litTiles1 [5] = true;
					litTiles1 [11] = true;
					currentFocusTile = "None";
				}
			}
			if (CameraControls.getCurrentCamera () == camPuzzle2) {
				// Success also requires stairsHider1 not yet stamped, so releases after the first
				// success take the reset branch.
				if (handleLightPuzzleTiles (puzzle2Tiles, new string[]{ "p2Light", "p2Block","p2Background" }, new int[]{6,12,20}, ref litTiles2) && !LevelBase.wasStamped(stairsHider1) && mouseEnd) {
					CameraControls.showActionCamera (camActionStairs1, 2, 0, 0.5f);
					LevelBase.stampNow (stairsHider1);
					LevelBase.stampNow (stairsLeft, 1f, 1f);
					LevelBase.solveQuest("Puzzle4");
				} else if(mouseEnd){
					for(int i = 0; i < puzzle2Tiles.Length; i++){
						switch(i){
							case 6: case 12: case 20:
								LevelBase.stampNow (puzzle2Tiles[i],5);
								break;
							default:
								LevelBase.stampNow (puzzle2Tiles[i],-5);
								break;
						}
						if(!puzzle2Tiles[i].soundCustom.isPlaying() && (i == 6 || i == 12 || i == 20)){
							AudioPlayer.play (puzzle2Tiles [i].soundCustom);
						}
					}
					litTiles2 = new bool[litTiles2.Length];
					litTiles2 [6] = true;
					litTiles2 [12] = true;
					litTiles2 [20] = true;
					currentFocusTile = "None";
				}
			}
			if (CameraControls.getCurrentCamera () == camPuzzle3) {
				// No fixed tiles, so a failed release simply darkens all 24 tiles.
				if (handleLightPuzzleTiles (puzzle3Tiles, new string[]{ "p3Light", "p3Block","p3Background" }, new int[]{}, ref litTiles3) && mouseEnd) {
					LevelBase.stampNow (p3Hider);
				} else if(mouseEnd){
					foreach (Element ele in puzzle3Tiles) {
						LevelBase.stampNow (ele, -5);
					}
					litTiles3 = new bool[litTiles3.Length];
					currentFocusTile = "None";
				}
			}
		} else if (type == InteractionEventType.Update) {

			// The one-shot flag keeps this per-frame test from solving the Stairs quest again.
			if (LevelBase.closeEnough (stairs1.current, stairs2.current, 0.1f) && LevelBase.closeEnough (stairs1.current, stairs3.current, 0.1f) && check) {
				check = false;
				LevelBase.solveQuest ("Stairs");
			}
			// Until puzzle 1 is solved, the first unlit button pulses: at 0 it is sent toward 1.5
			// with a sound, at 1 back toward -1.5. The break limits this to one button.
			if (!LevelBase.wasStamped (i1Hider)) {
				for (int i = 0; i < puzzle1Buttons.Length; i++) {
					if (!litButtons1 [i]) {
						if (puzzle1Buttons [i].current == 0) {
							LevelBase.stampNow (puzzle1Buttons [i], 1.5f);
							AudioPlayer.play (puzzle1Buttons [i].soundCustom);
						} else if (puzzle1Buttons [i].current == 1) {
							LevelBase.stampNow (puzzle1Buttons [i], -1.5f);
						}
						break;
					}
				}
			}
				
			// While a lever is held past 0.6 or below 0.4, its stair moves up or down by half a
			// unit per second. A released lever returns to 0.5 and its stair drifts toward its
			// hotspot.
			if (CameraControls.getCurrentCamera () == camWheel) {
				if (lHold1_handleFw.focused) {
					if (lev1.current > 0.6f) {
						LevelBase.stateOffset (stairs1, Time.deltaTime * .5f, true);
					} else if (lev1.current < 0.4f) {
						LevelBase.stateOffset (stairs1, -Time.deltaTime * .5f, true);
					}
				} else {
					LevelBase.stateTowards (lev1, 0.5f, 1, true);
					LevelBase.moveTowardsHotspot (stairs1, LevelBase.pickHotspot (stairs1, stairsHotspot), Time.deltaTime * 0.5f);
				}
				if (lHold2_handleFw.focused) {
					if (lev2.current > 0.6f) {
						LevelBase.stateOffset (stairs2, Time.deltaTime * .5f, true);
					} else if (lev2.current < 0.4f) {
						LevelBase.stateOffset (stairs2, -Time.deltaTime * .5f, true);
					}
				} else {
					LevelBase.stateTowards (lev2, 0.5f, 1, true);
					LevelBase.moveTowardsHotspot (stairs2, LevelBase.pickHotspot (stairs2, stairsHotspot), Time.deltaTime * 0.5f);
				}
				if (lHold3_handleFw.focused) {
					if (lev3.current > 0.6f) {
						secretLeverHolding += Time.deltaTime;
						// After six seconds of continuous forward hold, sRight and sLeft are
						// stamped once and note3 becomes usable; the sLeft stamp enables the
						// secret camera.
						if (secretLeverHolding >= 6 && !LevelBase.wasStamped (sRight)) {
							LevelBase.stampNow (sRight);
							LevelBase.stampNow (sLeft);
							note3.usable = true;
						}
						LevelBase.stateOffset (stairs3, Time.deltaTime * .5f, true);
					} else if (lev3.current < 0.4f) {
						LevelBase.stateOffset (stairs3, -Time.deltaTime * .5f, true);
					}
				} else {
					LevelBase.stateTowards (lev3, 0.5f, 1, true);
					LevelBase.moveTowardsHotspot (stairs3, LevelBase.pickHotspot (stairs3, stairsHotspot), Time.deltaTime * 0.5f);
				}
			}
		}
	}

	/// <summary>
	/// Returns true once every tile is lit. A hit on nothing or on a Block resets the path to the
	/// fixed tiles. A tile toggles only when the pointer newly reaches it next to lastLitTile; a
	/// tile that is not adjacent clears the whole path. Background hits match no tile, so the path
	/// continues over gaps.
	/// </summary>
	private static bool handleLightPuzzleTiles(Element[] puzzleTiles, string[] raycastTags, int[] alwaysLitTiles, ref bool[] litTiles) {
		string hit = objectRaycast (raycastTags);
		Debug.Log (hit);
		// Fixed tiles are lit again here so the all-lit test just below sees them.
		if (hit == "None" || hit.Contains ("Block")) {
			currentFocusTile = "None";
			litTiles = new bool[litTiles.Length];
			foreach (int i in alwaysLitTiles) {
				litTiles [i] = true;
				LevelBase.stampNow (puzzleTiles [i], 5);
				if(!puzzleTiles [i].soundCustom.isPlaying()){
					AudioPlayer.play (puzzleTiles [i].soundCustom);
				}
			}
		}
		// The test runs before this frame's hit, so the call that lights the final tile returns
		// false and the next call reports success. For puzzle 1, the 14 tiles other than 5 and 11
		// must all be lit.
		bool check = true;
		foreach(bool b in litTiles){
			if(!b){
				check = false;
			}
		}
		if (check) {
			return true;
		}
		for (int i = 0; i < puzzleTiles.Length; i++) {
			// Tile element names must contain a '.', and the part after the first dot is compared
			// with the collider's object name.
			if (puzzleTiles [i].name.Split ('.') [1] == hit) {
				if (currentFocusTile != puzzleTiles [i].name) {
					if(lastLitTile == null){
						litTiles [i] = !litTiles [i];
						lastLitTile = puzzleTiles [i];
						currentFocusTile = puzzleTiles [i].name;
					} else {
						// Because && binds tighter than ||, a distance near 2.6 with tolerance 0.8
						// counts only in puzzles 2 and 3. A distance near 4.9 with tolerance 0.25
						// counts in every puzzle.
						if ((raycastTags[0] == "p2Light" || raycastTags[0] == "p3Light") && LevelBase.closeEnough (Vector3.Distance (lastLitTile.gameObject.transform.position, puzzleTiles [i].gameObject.transform.position), 2.6f, 0.8f) || LevelBase.closeEnough (Vector3.Distance (lastLitTile.gameObject.transform.position, puzzleTiles [i].gameObject.transform.position), 4.9f, 0.25f)) {
							litTiles [i] = !litTiles [i];
							lastLitTile = puzzleTiles [i];
							currentFocusTile = puzzleTiles [i].name;
						} else {
							currentFocusTile = "None";
						}
					}
				}
				// A lit tile under the pointer becomes lastLitTile even without a toggle, so the
				// path can continue from it.
				if (litTiles [i]) {
					lastLitTile = puzzleTiles [i];
					LevelBase.stampNow (puzzleTiles [i], 5);
					if(!puzzleTiles [i].soundCustom.isPlaying() && puzzleTiles[i].current < 1){
						AudioPlayer.play (puzzleTiles [i].soundCustom);
					}
				} else {
					LevelBase.stampNow (puzzleTiles [i], -5);
				}
			}
		}	
		// A broken path clears everything, including lastLitTile, so the next tile starts a fresh
		// path.
		if (currentFocusTile == "None") {
			litTiles = new bool[litTiles.Length];
			lastLitTile = null;
			for(int i = 0; i < puzzleTiles.Length; i++){
				LevelBase.stampNow (puzzleTiles[i],-5);
			}
			foreach (int i in alwaysLitTiles) {
				litTiles [i] = true;
				LevelBase.stampNow (puzzleTiles [i], 5);
				if(!puzzleTiles [i].soundCustom.isPlaying() && puzzleTiles[i].current < 1){
					AudioPlayer.play (puzzleTiles [i].soundCustom);
				}
			}
		}
		return false;
	}
		
	/// <summary>
	/// Like the tile version, but without an adjacency test: moving between buttons through
	/// connectors keeps the path, and anything else resets it. Success is likewise reported one
	/// call after the last button lights.
	/// </summary>
	static bool handleLightPuzzle(Element[] puzzleButtons, Element[] puzzleConnectors, ref bool[] litButtons){
		Debug.Log ("Number of lit buttons: " + litButtons.Count((bool c) => c));
		// "int" outranks "dont", so a button wins over a connector when both are hit.
		string hit = objectRaycast (new string[]{ "int", "dont" });
		if(hit == "None"){
			currentFocusButton = "None";
			litButtons = new bool[litButtons.Length];
		}
		bool check = true;
		bool check2 = true;
		foreach(bool b in litButtons){
			if(!b){
				check2 = false;
			}
		}
		if (check2) {
			return true;
		}
		// The element name must contain the hit object's name; re-entering a button after leaving
		// it flips it again.
		for (int i = 0; i < puzzleButtons.Length; i++) {
			if (puzzleButtons [i].name.Contains (hit)) {
				if (currentFocusButton != puzzleButtons [i].name) {
					litButtons [i] = !litButtons [i];
					currentFocusButton = puzzleButtons [i].name;
				}
				if (litButtons [i]) {
					LevelBase.stampNow (puzzleButtons [i], 5);
					if(!puzzleButtons [i].soundCustom.isPlaying() && puzzleButtons[i].current < 1){
						AudioPlayer.play (puzzleButtons [i].soundCustom);
					}
				} else {
					LevelBase.stampNow (puzzleButtons [i], -5);
				}
				check = false;
			}
		}
		// A connector takes the focus without toggling, so going back to the previous button
		// counts as a new visit.
		for (int i = 0; i < puzzleConnectors.Length; i++) {
			if (puzzleConnectors [i].name.Contains (hit)) {
				currentFocusButton = puzzleConnectors [i].name;
				check = false;
			}
		}
		// No button or connector was hit, so all buttons are unlit and dimmed.
		if (check) {
			currentFocusButton = "None";
			litButtons = new bool[litButtons.Length];
			for(int i = 0; i < puzzleButtons.Length; i++){
				LevelBase.stampNow (puzzleButtons[i],-5);
			}
		}
		return false;
	}

	/// <summary>
	/// Casts a ray from the mouse through the main camera and returns the first matching hit name,
	/// or "None". Earlier keywords take priority, and for one keyword a later hit in the array
	/// replaces an earlier one.
	/// </summary>
	static string objectRaycast(string[] keyWords){
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit[] hits = Physics.RaycastAll (ray);
		if (hits.Length > 0) {
			string[] finalStrings = new string[keyWords.Length];
			foreach (RaycastHit hit in hits) {
				for(int i = 0; i < keyWords.Length; i++){
					if (hit.collider.gameObject.name.Contains (keyWords [i])) {
						finalStrings [i] = hit.collider.gameObject.name;	
					} 
				}
			}
			// Checking slots in keyword order makes, for example, a light tile outrank a block
			// behind it.
			foreach (string s in finalStrings) {
				if (s != null) {
					return s;	
				}
			}
			return "None";
		}
		return "None";
	}
}
