/*
 * Runs one puzzle level through static state and handlers. init builds the hotspots, slot arrays,
 * camera types and sounds, and processEvent reacts to Drag/DragEnd, Up and Update events. Drag
 * events move paired sliding handles and ring-shaped rotating handles within spacing limits.
 * Update snaps released handles to hotspots and compares their hotspot indices with the answer
 * tables; on a match it stamps elements, solves quests and shows action cameras. Block keys go
 * into int slot arrays where exact patterns open bridges or portalKeyOpener, and two wheels drive
 * a crossbow. load and save serialize the mutable statics in one fixed order, so they must change
 * together.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class Level27 : LevelBase27 {
	
	/// <summary>
	/// Quest ids given to initQuests. Each must match a literal passed to solveQuest below,
	/// including the "GetKey" + (i + 1) names built from a key piece index (index 2 gives GetKey3).
	/// </summary>
	static string[] quests = {
		"SolveLeftPuzzle",
		"GetKey1",
		"OpenBridge1",
		"Tower1Puzzle",
		"GetKey2",
		"OpenBridge3",
		"GetKey3",
		"OpenBridge2",
		"Tower2Puzzle",
		"GetKey4",
		"GetKey6",
		"Crossbow",
		"GetKey5",
		"GetPortalKey",
		"UsePortalKey",
	};
	
	static int[] c3;
	/// <summary>
	/// Two accepted answers for the start puzzle. checkHandlePuzzle passes when every handle's
	/// hotspot6 index equals one row position by position, so the handle list needs at least eight
	/// entries.
	/// </summary>
	static int[][] startPuzzleCorrect = new int[][] {
		
		new int[]{1,3,1,0,3,1,0,4},
		new int[]{0,1,3,1,4,0,1,3},
	};

	/// <summary>
	/// Single accepted row for puzzleLeftMovableAList against hotspot6; it must match together with
	/// secondPuzzleCorrectB in the same frame.
	/// </summary>
	static int[][] secondPuzzleCorrectA = new int[][] {
		new int[]{1,0,1,0},
	};

	/// <summary>
	/// Single accepted row for puzzleLeftMovableBList, checked against hotspot4 rather than
	/// hotspot6.
	/// </summary>
	static int[][] secondPuzzleCorrectB = new int[][] {
		new int[]{1,0,1,1,0,1},
	};



	/// <summary>
	/// Starting hotspot10 indices for puzzleRightMovableAList, one per handle. init reads them by
	/// handle index, so this needs at least as many entries as the list.
	/// </summary>
	static int[] thirdPuzzleStartA = {
		2,3,4,8,
	};

	static int[] thirdPuzzleStartB = {
		1,2,
	};

	/// <summary>
	/// The four rows are the cyclic shifts of 0,2,8,9. The ring counts as solved whichever handle
	/// sits at which of those hotspots, as long as the cyclic order holds.
	/// </summary>
	static int[][] thirdPuzzleCorrectA = new int[][] {
		new int[]{0,2,8,9},
		new int[]{2,8,9,0},
		new int[]{8,9,0,2},
		new int[]{9,0,2,8},
	};

	/// <summary>
	/// Both orders of 3 and 5 are accepted, so the two handles may sit on either hotspot.
	/// </summary>
	static int[][] thirdPuzzleCorrectB = new int[][] {
		new int[]{3,5},
		new int[]{5,3},
	};



	/// <summary>
	/// A second answer for the same two left lists. Matching it opens note3Lid instead of the
	/// bridge.
	/// </summary>
	static int[][] secretPuzzleCorrectA = new int[][] {
		new int[]{3,0,0,3},
	};

	static int[][] secretPuzzleCorrectB = new int[][] {
		new int[]{0,1,2,2,1,0},
	};

	/// <summary>
	/// In each slot array an entry is -1 for empty or 1 for a placed block. Index i lines up with
	/// slot element i and placed-block element i in PutItemInSlot and TakeItemFromSlot.
	/// </summary>
	static int[] blockSlotsDown;

	static int[] blockSlotsUp1;
	static int[] blockSlotsUp2;
	static int[] blockSlotsUp3;

	/// <summary>
	/// Slot sets for blockSlotsDown. SlotsFilled accepts a set only when exactly these slots are
	/// filled and every other slot is empty.
	/// </summary>
	static int[] tower1BlockSlots = { 0 };
	static int[] tower2BlockSlots = { 2, 4, 5 };
	static int[] tower3BlockSlots = { 1, 3 };
	

	static bool moveBridge;
	static int moveBridgeIndex;
	static Element lastBridgeCamera;
	/// <summary>
	/// Set when the charger wheel reaches 0.9 and cleared when the puller wheel resets the
	/// crossbow.
	/// </summary>
	static bool fire = false;

	static float diffX, diffY;
	static Quaternion _lookRotation;
	static Vector3 _direction;
	static Vector3 TargetRot;

	/// <summary>
	/// Hotspot sets made by regularHotspots. The puzzles index into them with pickHotspotIndex
	/// results.
	/// </summary>
	static Hotspot[] hotspot4;
	static Hotspot[] hotspot6;
	static Hotspot[] hotspot10;
	static Hotspot[] hotspot12;

	static float elapsedTime, elapsedTime2;
	/// <summary>
	/// Holds -1 when idle. It is started by stampTimer in TakeAllItemsInSlotList and polled in
	/// Update, and itemsToTake holds the blocks to hand back when it fires.
	/// </summary>
	static float dTakeItems;
	static Element[] itemsToTake;
	
	/// <summary>
	/// BlockKey is 0 and PortalKey is 1. usingItem(0) below means BlockKey, and this order must
	/// match the two arrays passed to initItems.
	/// </summary>
	enum Items {
		BlockKey,
		PortalKey,
	}
	
	/// <summary>
	/// Reads the fields in exactly the order save writes them. Each array comes as an Int32 length
	/// followed by its entries, and Element references go through CameraControls.readElement. A
	/// field added to one method must be added at the same position in the other.
	/// </summary>
	public static void load(BinaryReader reader) {
		elapsedTime = reader.ReadSingle();
		elapsedTime2 = reader.ReadSingle();
		
		c3 = new int[reader.ReadInt32()];
		for (int i = 0; i < c3.Length; i++)
			c3[i] = reader.ReadInt32();
		
		blockSlotsDown = new int[reader.ReadInt32()];
		for (int i = 0; i < blockSlotsDown.Length; i++)
			blockSlotsDown[i] = reader.ReadInt32();
		
		blockSlotsUp1 = new int[reader.ReadInt32()];
		for (int i = 0; i < blockSlotsUp1.Length; i++)
			blockSlotsUp1[i] = reader.ReadInt32();
		
		blockSlotsUp2 = new int[reader.ReadInt32()];
		for (int i = 0; i < blockSlotsUp2.Length; i++)
			blockSlotsUp2[i] = reader.ReadInt32();
		
		blockSlotsUp3 = new int[reader.ReadInt32()];
		for (int i = 0; i < blockSlotsUp3.Length; i++)
			blockSlotsUp3[i] = reader.ReadInt32();
		
		moveBridge = reader.ReadBoolean();
		moveBridgeIndex = reader.ReadInt32();
		
		lastBridgeCamera = CameraControls.readElement(reader);
		fire = reader.ReadBoolean();
		
		diffX = reader.ReadSingle();
		diffY = reader.ReadSingle();
		
		_lookRotation = UnityUtils.readQuaternion(reader);
		_direction = UnityUtils.readVector3(reader);
		TargetRot = UnityUtils.readVector3(reader);
		
		dTakeItems = reader.ReadSingle();
		
		itemsToTake = new Element[reader.ReadInt32()];
		for (int i = 0; i < itemsToTake.Length; i++)
			itemsToTake[i] = CameraControls.readElement(reader);
	}
	
	/// <summary>
	/// Mirror of load. Every array read here must be non-null, since .Length is taken on each; init
	/// sets itemsToTake to an empty array for that reason.
	/// </summary>
	public static void save(BinaryWriter writer) {
		writer.Write(elapsedTime);
		writer.Write(elapsedTime2);
		
		writer.Write(c3.Length);
		for (int i = 0; i < c3.Length; i++)
			writer.Write(c3[i]);

		writer.Write(blockSlotsDown.Length);
		for (int i = 0; i < blockSlotsDown.Length; i++)
			writer.Write(blockSlotsDown[i]);
		
		writer.Write(blockSlotsUp1.Length);
		for (int i = 0; i < blockSlotsUp1.Length; i++)
			writer.Write(blockSlotsUp1[i]);
		
		writer.Write(blockSlotsUp2.Length);
		for (int i = 0; i < blockSlotsUp2.Length; i++)
			writer.Write(blockSlotsUp2[i]);
		
		writer.Write(blockSlotsUp3.Length);
		for (int i = 0; i < blockSlotsUp3.Length; i++)
			writer.Write(blockSlotsUp3[i]);
		
		writer.Write(moveBridge);
		writer.Write(moveBridgeIndex);
		
		CameraControls.writeElement(writer, lastBridgeCamera);
		writer.Write(fire);
		
		writer.Write(diffX);
		writer.Write(diffY);
		
		UnityUtils.writeQuaternion(writer, _lookRotation);
		UnityUtils.writeVector3(writer, _direction);
		UnityUtils.writeVector3(writer, TargetRot);
		
		writer.Write(dTakeItems);
		
		writer.Write(itemsToTake.Length);
		for (int i = 0; i < itemsToTake.Length; i++)
			CameraControls.writeElement(writer, itemsToTake[i]);
	}
	
	
	/// <summary>
	/// Sets up a fresh run of the level. The hotspot arrays are built before the right puzzle loops
	/// because those loops read hotspot10 positions. camMain is pushed only after every element is
	/// configured.
	/// </summary>
	public static void init() {
		initLevel();
		
		// Offsets and elements follow Items order: offset 0 and item_keyPiece1 belong to BlockKey,
		// offset 1 and item_portalKey to PortalKey.
		initItems(
			typeof(Items),
			new [] {
				new ItemTransformOffset(0f, 0, -0.05f, -155.1f, -106.6f, -18.2f, 17),
				new ItemTransformOffset(0.001f, 0.009f, 0.01f, -10.146f,-83.65701f,-72.79301f, 16.4415f),
			},
			new [] {		
				item_keyPiece1, item_portalKey,
			}
		);
		
		initQuests(quests, quests);
		// Set to empty rather than null, so save can write a zero length before any bridge has
		// opened.
		itemsToTake = new Element[0];
		c3 = new [] { 0, 5, 9, 3, 4, 5 };
		
		hotspot4 = regularHotspots(4);
		hotspot6 = regularHotspots(6);
		hotspot10 = regularHotspots(10);
		hotspot12 = regularHotspots(12);
		
		// Every slot starts empty except blockSlotsUp2[6], which is marked filled. processEvent
		// clears it when key piece index 2 is taken.
		blockSlotsDown = new int[] {-1, -1, -1, -1, -1, -1, -1};
		blockSlotsUp1 = new int[] {-1, -1, -1, -1, -1, -1, -1};
		blockSlotsUp2 = new int[] {-1, -1, -1, -1, -1, -1, 1};
		blockSlotsUp3 = new int[] {-1, -1, -1, -1, -1, -1, -1};
		
		// These stay hidden or disabled until a puzzle, bridge or portal step in processEvent
		// enables them.
		prednji.visible = false;
		zadnji.visible = false;
		tower1GoToZoom.visible = false;
		tower2GoToZoom.visible = false;
		tower3GoToZoom.visible = false;
		tower1InsideKeyZoom.usable = false;
		
		bridgeStartAcrossZoom.usable = false;
		overCrossbowWalkZoom.usable = false;
		overCrossbowWalkZoom.dragPriority = true;
		item_keyPiece2.usable = false;
		item_keyPiece4.usable = false;
		item_portalKeyPlaced.visible = false;
		Gate.usable = false;
		note3.usable = false;
		item_keyPiece6.dragPriority = true;

		CameraControls.cameraDistanceThreshold = 100;
		cam2Tower2.cameraType = CameraType.LookX100;
		camStartMiddle.cameraType = CameraType.LookX100;
		
		
		// Free crane look used to aim the crossbow, bounded to -22..22 and -30..30. After a shot
		// processEvent switches it to Fixed, and the puller reset restores only the type and
		// crane, not these limits.
		camCrossbowLook.cameraType = CameraType.LookCraneFree2;
		camCrossbowLook.cameraCrane = empCrossbowRotator;
		camCrossbowLook.cameraMinX = -22;
		camCrossbowLook.cameraMaxX = 22;
		camCrossbowLook.cameraMinY = -30;
		camCrossbowLook.cameraMaxY = 30;
		camCrossbowLook.cameraCrane.gameObject.transform.eulerAngles = new Vector3(-10, -160, 0);
		camCrossbowLook.cameraCrane.craneX = 20f;
        camCrossbowLook.cameraCrane.craneY = 10f;
		
		
		camRotatingTower3.cameraType = CameraType.LookCraneHorizontal;
		camRotatingTower3.cameraCrane = empCamRotatingTower3;
		
		// Rotating handles wrap on a repeating axis. Each one is placed at the hotspot10 position
		// its start table names, and the true argument marks the value as committed.
		for (int i = 0; i < puzzleRightMovableAList.Length; i++) {
			CameraControls.setElementAxis(puzzleRightMovableAList[i], Vector3.right, RepeatMode.Repeat);
			stateSet(puzzleRightMovableAList[i], hotspot10[thirdPuzzleStartA[i]].position, true);
		}


		for (int i = 0; i < puzzleRightMovableBList.Length; i++) {
			CameraControls.setElementAxis(puzzleRightMovableBList[i], Vector3.right, RepeatMode.Repeat);
			stateSet(puzzleRightMovableBList[i], hotspot10[thirdPuzzleStartB[i]].position, true);
		}
		
		// Hides every placed-block visual. The loop runs by item_s1PlacedKeyList.Length, so the
		// other three lists need at least that many entries.
		for (int i = 0; i < item_s1PlacedKeyList.Length; i++) {	
			item_s1PlacedKeyList[i].visible = false;
			item_s2PlacedKeyList[i].visible = false;
			item_s3PlacedKeyList[i].visible = false;
			item_rotatorPlacedList[i].visible = false;
		}


		Target.animateMaterialTo = 0.6f;
		crossbowArrowCharger.dragPriority = true;
		crossbowPuller.dragPriority = true;
		
		lastBridgeCamera = camAction1;


		fire = false;
		elapsedTime = 0;
		elapsedTime2 = 0;
		// -1 means no block hand-back is pending.
		dTakeItems = -1;

		bridge1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 1000, .7f);
		bridge2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 1000, .7f);
		bridge3.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 1000, .7f);
		foreach (Element item in puzzleRightMovableBList)
			item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		foreach (Element item in puzzleRightMovableAList)
			item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		foreach (Element item in puzzleStartMovableList)
			item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		foreach (Element item in puzzleLeftMovableAList)
			item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		foreach (Element item in puzzleLeftMovableBList)
			item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		bridgeStart.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 70, 120, 1);

		foreach (Element item in item_s1PlacedKeyList)
			item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		foreach (Element item in item_s2PlacedKeyList)
			item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		foreach (Element item in item_s3PlacedKeyList)
			item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		foreach (Element item in item_rotatorPlacedList)
			item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		leftTempleKeyRisingElement.soundActivate = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		rightTempleKeyRisingElement.soundActivate = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		
		crossbowPuller.soundSlide = new Sound(AudioLib.gear, false, 50, 70, 1);
		crossbowArrowCharger.soundSlide = new Sound(AudioLib.gear, false, 50, 70, 1);

		note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		portalKeyOpener.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		doorPortal.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);

		// Footstep sounds for camera moves between the listed camera pairs, walking or running per
		// pair.
		initMovementSounds(new [] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMain, cambridgeStart, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMain, camPuzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camMain, camPuzzle1Hint, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			
			new CameraPairSound(cambridgeStart, camTowerMainBottom, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camTowerMainBottom, camBridgeRotatorPuzzle, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),				
			new CameraPairSound(camTowerMainBottom, camUpstairs2, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			
			new CameraPairSound(camUpstairs2, cam1Tower1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camUpstairs2, camUpstairs4, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camUpstairs4, cam1Tower2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camUpstairs4, cam1Tower3, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			
			new CameraPairSound(cam1Tower1, cam2Tower1, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower1, cam4Tower1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower1, cam3Tower1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower1, cam5Tower1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

			new CameraPairSound(cam1Tower3, cam2Tower3, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower3, camRotatingTower3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			
			new CameraPairSound(cam1Tower2, cam2Tower2, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower2, cam4Tower2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(cam2Tower2, camCrossbow, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camCrossbowLook, camCrossbowEnd, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			
		});

		registerPortalSounds(Gate, item_portalKeyPlaced, prednji);
		
		CameraControls.pushCamera(camMain);
	}

	/// <summary>
	/// The three event kinds are handled independently. Drag and DragEnd move handles and wheels,
	/// Up handles clicks on zooms, items and slots, and Update runs every frame to snap handles,
	/// check answers and animate the crossbow.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		// Drag carries a live drag and DragEnd commits it. diffX and diffY hold the current drag
		// difference and are zeroed when the drag ends.
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			bool commit = type == InteractionEventType.DragEnd;
			if (!commit) {
				diffX = CameraControls.difference.x;
				diffY = CameraControls.difference.y;
			} else {
				diffX = 0;
				diffY = 0;
			}

			// Each list is split in half, and handle i pairs with i + count2 on the same track. A
			// list of eight pairs 0 with 4, 1 with 5, 2 with 6 and 3 with 7, and an odd count
			// leaves the last handle unpaired.
			int count2 = puzzleStartMovableList.Length / 2;
			for (int i = 0; i < count2; i++) {
				DragHandle(puzzleStartMovableList[i], puzzleStartMovableList[i + count2],  CameraControls.difference.y * 0.5f, 0.15f, commit);
			}

			count2 = puzzleLeftMovableAList.Length / 2;
			for (int i = 0; i < count2; i++) {
				DragHandle(puzzleLeftMovableAList[i], puzzleLeftMovableAList[i + count2], CameraControls.difference.x * 0.6f, 0.13f, commit);
			}

			count2 = puzzleLeftMovableBList.Length / 2;
			for (int i = 0; i < count2; i++) {
				DragHandle(puzzleLeftMovableBList[i], puzzleLeftMovableBList[i + count2], CameraControls.difference.y * 0.5f, 0.25f, commit);
			}

			// The two rings use different minimum gaps between neighbouring handles, 0.04 and 0.1.
			dragRotatingHandle(puzzleRightMovableAList, 0.04f, commit);
			dragRotatingHandle(puzzleRightMovableBList, 0.1f, commit);
			
			// Each wheel turns only while it holds focus.
			if (crossbowPuller.focused) {
				RotateCrossbowWheel(type, crossbowPuller);
			}

			if (crossbowArrowCharger.focused) {
				RotateCrossbowWheel(type, crossbowArrowCharger);
			}
		}
		
		// On release, a focused zoom element sends the player to its camera. The element arrays
		// passed with some cameras are handed to pushCamera as extra cameras.
		if (type == InteractionEventType.Up) {
			if (startPuzzleZoom.focused) CameraControls.pushCamera(camPuzzle1);
			if (startZoom.focused) CameraControls.pushCamera(camStartMiddle);
			if (startHintZoom.focused) CameraControls.pushCamera(camPuzzle1Hint);
			
			if (bridgeZoom.focused) CameraControls.pushCamera(cambridgeStart);
			if (bridgeStartAcrossZoom.focused) CameraControls.pushCamera(camTowerMainBottom);
			if (bridgeRotatorPuzzleZoom.focused) CameraControls.pushCamera(camBridgeRotatorPuzzle);
			if (upstairs1Zoom.focused) CameraControls.pushCamera(camUpstairs2, new Element[] { camUpstairs1, camUpstairs1Via1, camUpstairs1Via2 });

			if (tower1OutsideZoom.focused) CameraControls.pushCamera(cam1Tower1);
			if (upstairs2Zoom.focused) CameraControls.pushCamera(camUpstairs4, new Element[] { camUpstairs3, camUpstairs3Via1, camUpstairs3Via2 });
			if (tower2OutsideZoom.focused) CameraControls.pushCamera(cam1Tower2);
			if (upstairs3Zoom.focused) CameraControls.pushCamera(cam1Tower3, new Element[] { camUpstairs5, camUpstairs5Via1, camUpstairs5Via2 });
			
			if (tower1GoToZoom.focused) CameraControls.pushCamera(cam2Tower1);
			if (tower1InsideKeyZoom.focused) CameraControls.pushCamera(cam4Tower1);
			if (tower1InsidePuzzleZoom.focused) CameraControls.pushCamera(cam3Tower1);
			if (tower1InsideHintZoom.focused) CameraControls.pushCamera(cam5Tower1);
			
			if (tower2GoToZoom.focused) CameraControls.pushCamera(cam2Tower2);
			if (tower2CrossbowZoom.focused) CameraControls.pushCamera(camCrossbow, cam5Tower2);
			if (tower2PuzzleZoom.focused) CameraControls.pushCamera(cam3Tower2);
			if (tower2HintZoom.focused) CameraControls.pushCamera(cam4Tower2);
			
			if (tower3GoToZoom.focused) CameraControls.pushCamera(cam2Tower3);
			if (tower3GoToZoom.focused) CameraControls.pushCamera(cam2Tower3);
			if (tower3ColumnZoom.focused) CameraControls.pushCamera(camRotatingTower3);
			if (overCrossbowWalkZoom.focused) CameraControls.pushCamera(camCrossbowEnd, new Element[] { camCrossbowMiddle, camCrossbowMiddle2 });

			// Switching between the down and look views replaces the current camera instead of
			// pushing, so flipping back and forth does not stack cameras.
			if (crossbowDownZoom.focused) {
				if (CameraControls.getCurrentCamera() == camCrossbowLook)
					CameraControls.replaceCamera(camCrossbowDown);
				else
					CameraControls.pushCamera(camCrossbowDown);
			}

			if (mainCrossbowZoom.focused) {
				if (CameraControls.getCurrentCamera() == camCrossbowDown)
					CameraControls.replaceCamera(camCrossbowLook);
				else
					CameraControls.pushCamera(camCrossbowLook);
			}

			if (prednji.focused || zadnji.focused) {
				CameraControls.finishLevel(camPortalFinish);
			}
			
			// The portal key can be taken only after portalKeyOpener was stamped by the slot
			// pattern check in Update.
			if (item_portalKey.focused && wasStamped(portalKeyOpener)) {
				CameraControls.takeItem(Items.PortalKey);
				solveQuest("GetPortalKey");
			}
			
			// Using the portal key on its hit zoom shows the placed key, enables Gate and shows
			// the two finishing elements, then consumes the item.
			if (usingItem((int) Items.PortalKey) && PortalKeyHitZoom.hit) {
				item_portalKeyPlaced.visible = true;
				Gate.usable = true;
				prednji.visible = true;
				
				zadnji.visible = true;
				solveQuest("UsePortalKey");
				CameraControls.removeUsedItem();
			}
			
			// Taking key piece i solves GetKey(i + 1). For i = 2 that is GetKey3, and it also
			// empties blockSlotsUp2[6], the slot init marked as filled.
			for (int i = 0; i < item_keyPieceList.Length; i++) {
				if (item_keyPieceList[i].focused) {
					CameraControls.takeItem(item_keyPieceList[i], (int) Items.BlockKey);
					solveQuest("GetKey" + (i + 1));
					if (i == 2)
						blockSlotsUp2[6] = -1;
				}
			}
			
			// With a block key in use, a click fills any focused empty slot on the four slot
			// lists. Otherwise a click on a placed block tries to take it back.
			if (usingItem(0)) {
			PutItemInSlot(bridgeSpinnerList,item_rotatorPlacedList, blockSlotsDown);
			PutItemInSlot(portalPuzzleList, item_s1PlacedKeyList, blockSlotsUp1);
			PutItemInSlot(portalPuzzleThirdSideList, item_s2PlacedKeyList, blockSlotsUp2);
			PutItemInSlot(portalPuzzleSecondSideList, item_s3PlacedKeyList, blockSlotsUp3);
			} else {
				TakeItemFromSlot(item_rotatorPlacedList, blockSlotsDown);
				TakeItemFromSlot(item_s1PlacedKeyList, blockSlotsUp1);
				TakeItemFromSlot(item_s2PlacedKeyList, blockSlotsUp2);
				TakeItemFromSlot(item_s3PlacedKeyList, blockSlotsUp3);
			}
		}
		
		if (type == InteractionEventType.Update) {
			
			// Six alternative patterns, each needing six slots filled across the three upper
			// arrays. The first, for example, needs Up1[0], Up2[2], Up2[4], Up2[5], Up3[1] and
			// Up3[3].
			if ((blockSlotsUp1[0] != -1 && blockSlotsUp2[2] != -1 && blockSlotsUp2[4] != -1 && blockSlotsUp2[5] != -1 && blockSlotsUp3[1] != -1 && blockSlotsUp3[3] != -1) ||
			    (blockSlotsUp1[0] != -1 && blockSlotsUp2[1] != -1 && blockSlotsUp2[3] != -1 && blockSlotsUp3[2] != -1 && blockSlotsUp3[4] != -1 && blockSlotsUp3[5] != -1) ||
			    (blockSlotsUp1[2] != -1 && blockSlotsUp1[4] != -1 && blockSlotsUp1[5] != -1 && blockSlotsUp2[1] != -1 && blockSlotsUp2[3] != -1 && blockSlotsUp3[0] != -1) ||
			    (blockSlotsUp1[2] != -1 && blockSlotsUp1[4] != -1 && blockSlotsUp1[5] != -1 && blockSlotsUp2[0] != -1 && blockSlotsUp3[1] != -1 && blockSlotsUp3[3] != -1) ||
			    (blockSlotsUp1[1] != -1 && blockSlotsUp1[3] != -1 && blockSlotsUp2[0] != -1 && blockSlotsUp3[2] != -1 && blockSlotsUp3[4] != -1 && blockSlotsUp3[5] != -1) ||
			    (blockSlotsUp1[1] != -1 && blockSlotsUp1[3] != -1 && blockSlotsUp2[2] != -1 && blockSlotsUp2[4] != -1 && blockSlotsUp2[5] != -1 && blockSlotsUp3[0] != -1)) {
				
				// While a pattern holds, entries 0 to 2 of each side's placed-block and slot lists
				// are disabled on every Update. The action camera is shown only when stampNow
				// returns true.
				for (int i = 0; i < 3; i++) {
					item_s1PlacedKeyList[i].usable = false;
					item_s2PlacedKeyList[i].usable = false;
					item_s3PlacedKeyList[i].usable = false;
					portalPuzzleList[i].usable = false;
					portalPuzzleSecondSideList[i].usable = false;
					portalPuzzleThirdSideList[i].usable = false;
				}
				
				if (stampNow(portalKeyOpener, 1f, .5f)) {
					CameraControls.showActionCamera(camRotatingTower3, 1.5f, 0, .5f);
				}
			}
			
			// Casts a ray from the arrow along its local up axis. TransformDirection of up*15
			// gives a direction of length 15, and the cast is capped at 15 units; DrawRay only
			// draws it in the editor view.
			Vector3 arrowPos = crossbowArrow.gameObject.transform.TransformDirection(Vector3.up * 15);
			Debug.DrawRay(crossbowArrow.gameObject.transform.position, arrowPos, Color.blue);
			RaycastHit hit;
			if (Physics.Raycast(crossbowArrow.gameObject.transform.position, arrowPos, out hit, 15)) {
				// A hit on Target solves Crossbow and stamps doorPortal. From then on,
				// wasStamped(doorPortal) locks both wheels below.
				if (hit.collider.gameObject == Target.gameObject) {
					if (stampNow(Target, 1f)) {
						solveQuest("Crossbow");
						stampNow(doorPortal, 1f);
						overCrossbowWalkZoom.usable = true;
					}
				}
			}
			
			// Reaching 0.9 on the charger arms the shot once and snaps the charger to 1.
			if (crossbowArrowCharger.current >= .9f && !fire) {
				fire = true;
				stateSet(crossbowArrowCharger, 1f);
			}
			
			
			
			// While the charger is held, the arrow and arrow pieces follow it scaled by 0.18 and
			// both bow parts follow it directly. A charger at 0.5 puts the arrow at 0.09.
			if (crossbowArrowCharger.focused) {
				stateSet(crossbowArrow, crossbowArrowCharger.current * .18f);
				stateSet(bow, crossbowArrowCharger.current);
				stateSet(bow2, crossbowArrowCharger.current);
				for (int i = 0; i < arrowpieceList.Length; i++) {
					stateSet(arrowpieceList[i], crossbowArrowCharger.current * .18f);
				}
			} else if (fire) {
				// charger.usable acts as a one-shot flag, so the fire sound plays once per shot.
				// The arrow and pieces then travel toward 0.5 while the bows ease to 0, and the
				// aim camera is frozen to Fixed.
				if (crossbowArrowCharger.usable) {
					AudioPlayer.play2D(new Sound(AudioLib.crossbowFire, false, 50, 70, 1));
					crossbowArrowCharger.usable = false;
				}
				
				stateTowards(crossbowArrow, .5f, 1.4f);
				stateTowards(bow, 0, 8);
				stateTowards(bow2, 0, 8);
				for (int i = 0; i < arrowpieceList.Length; i++) {
					stateTowards(arrowpieceList[i], .5f, 1.4f);
				}

				camCrossbowLook.cameraType = CameraType.Fixed;
				
			}
			
			
			// Winding the puller to 0.9 resets the crossbow for another shot, unless the door is
			// already stamped. The arrow, bows and pieces go to 0, the charger is re-enabled, fire
			// clears and the aim camera gets its crane look back.
			if (crossbowPuller.focused && crossbowPuller.current >= .9f && !wasStamped(doorPortal)) {
				stateSet(crossbowArrow, 0);
				stateSet(bow, 0);
				stateSet(bow2, 0);
				crossbowArrowCharger.usable = true;
				for (int i = 0; i < arrowpieceList.Length; i++) {
					stateSet(arrowpieceList[i], 0f);
				}
				fire = false;
                camCrossbowLook.cameraType = CameraType.LookCraneFree2;
                camCrossbowLook.cameraCrane = empCrossbowRotator;
            } else if (!crossbowPuller.focused) {
				stateTowards(crossbowPuller, 0, 1);
			}
			
			// With no shot in flight, the arrow and bows ease back to 0.
			if ((!fire)) {
				stateTowards(crossbowArrow, 0, 1.44f);
				stateTowards(bow, 0, 8);
				stateTowards(bow2, 0, 8);
			}
			
			// The charger springs back when released, but only before the door is stamped.
			if (!crossbowArrowCharger.focused && !wasStamped(doorPortal)) {
				stateTowards(crossbowArrowCharger, 0, 2);
			}
			
			// Once the door is stamped, both wheels are disabled and eased to 0 every frame, and
			// the walk zoom is kept enabled.
			if (wasStamped(doorPortal)) {
				crossbowArrowCharger.usable = false;
				stateTowards(crossbowArrowCharger, 0, 2);
				crossbowPuller.usable = false;
				stateTowards(crossbowPuller, 0, 1);
				overCrossbowWalkZoom.usable = true;
				crossbowArrowCharger.usable = false;
			}
			
			
			// Released sliding handles ease toward a hotspot every frame.
			int count2 = puzzleStartMovableList.Length / 2;
			for (int i = 0; i < count2; i++) {
				MoveHandlesTowardsHotspot(puzzleStartMovableList[i], puzzleStartMovableList[i + count2], hotspot6);
			}
			
			// Solving the start puzzle stamps leftTempleKeyRisingElement, enables key piece 2 and
			// its zoom, and shows the tower 1 action camera. Tower1Puzzle is solved only when
			// stampNow returns true.
			if (!wasStamped(leftTempleKeyRisingElement) && checkHandlePuzzle(puzzleStartMovableList, startPuzzleCorrect, hotspot6)) {
				if (stampNow(leftTempleKeyRisingElement, .75f)) {
					solveQuest("Tower1Puzzle");
				}
				
				item_keyPiece2.usable = true;
				tower1InsideKeyZoom.usable = true;
				
				CameraControls.showActionCamera(camTower1Action, 1.5f, 0, .5f);
			}
			
			// done with start puzzle
			// half of road 2 puzzles
			
			count2 = puzzleLeftMovableAList.Length / 2;
			for (int i = 0; i < count2; i++) {
				MoveHandlesTowardsHotspot(puzzleLeftMovableAList[i], puzzleLeftMovableAList[i + count2], hotspot6);
			}
			
			count2 = puzzleLeftMovableBList.Length / 2;
			for (int i = 0; i < count2; i++) {
				MoveHandlesTowardsHotspot(puzzleLeftMovableBList[i], puzzleLeftMovableBList[i + count2], hotspot4);
			}
			
			// Both left lists must match their rows in the same frame before bridgeStart is
			// stamped and the crossing zoom is enabled.
			if (!wasStamped(bridgeStart) && checkHandlePuzzle(puzzleLeftMovableAList, secondPuzzleCorrectA, hotspot6) &&
				checkHandlePuzzle(puzzleLeftMovableBList, secondPuzzleCorrectB, hotspot4)) {
				stampNow(bridgeStart, .5f);
				bridgeStartAcrossZoom.usable = true;
				CameraControls.showActionCamera(camPuzzle1Action, 1.5f, 0, .5f);
				solveQuest("SolveLeftPuzzle");
			}

			// done with bridge puzzles
			// half of road 3 puzzles
			
			MoveRotatingHandlesTowardsHotspot(puzzleRightMovableAList, hotspot12);
			// Ring handles snap to hotspot12 and hotspot6, the same sets their answers are checked
			// against below.
			MoveRotatingHandlesTowardsHotspot(puzzleRightMovableBList, hotspot6);
			
			// end of road 3 puzzle
			
			if (!wasStamped(rightTempleKeyRisingElement) && checkHandlePuzzle(puzzleRightMovableBList, thirdPuzzleCorrectB, hotspot6) && checkHandlePuzzle(puzzleRightMovableAList, thirdPuzzleCorrectA, hotspot12)) {
				// Tower2Puzzle is solved only when stampNow returns true. The key piece and action
				// camera follow the match itself.
				if (stampNow(rightTempleKeyRisingElement, .5f, .8f)) {
					solveQuest("Tower2Puzzle");
				}
				CameraControls.showActionCamera(camTower2Action, 1.5f, .2f, .5f);
				item_keyPiece4.usable = true;
			}
			
			// open 1
			if (SlotsFilled(blockSlotsDown, tower1BlockSlots) && !wasStamped(bridge1)) {
				// SlotsFilled demands an exact pattern, and the three sets differ, so at most one
				// bridge can open per frame. TakeAllItemsInSlotList then empties every slot at
				// once, so the pattern cannot match again next frame, and the blocks return after
				// the timer.
				bridgeCamera(1, 1.2f);
				if (stampNow(bridge1, 0.8f)) {
					solveQuest("OpenBridge1");
				}
				tower1GoToZoom.visible = true;
				
				TakeAllItemsInSlotList(item_rotatorPlacedList, blockSlotsDown);
			}
			
			// open 2
			if (SlotsFilled(blockSlotsDown, tower2BlockSlots) && !wasStamped(bridge2)) {
				bridgeCamera(2, 1.2f);
				tower2GoToZoom.visible = true;
				
				if (stampNow(bridge2, 0.8f)) {
					solveQuest("OpenBridge2");
				}

				TakeAllItemsInSlotList(item_rotatorPlacedList, blockSlotsDown);
			}
			
			// open 3
			if (SlotsFilled(blockSlotsDown, tower3BlockSlots) && !wasStamped(bridge3)) {
				bridgeCamera(3, 1.2f);
				tower3GoToZoom.visible = true;
				
				if (stampNow(bridge3, 0.8f)) {
					solveQuest("OpenBridge3");
				}
				
				TakeAllItemsInSlotList(item_rotatorPlacedList, blockSlotsDown);
			}

			// When waitForTimer returns true for 2.5, the timer goes back to -1 and each block
			// saved in itemsToTake is taken back into the inventory.
			if (waitForTimer(ref dTakeItems, 2.5f)) {
				dTakeItems = -1;
				for (int i = 0; i < itemsToTake.Length; i++)
					CameraControls.takeItem(itemsToTake[i]);
			}
			
			// The secret answer uses the same handles as the bridge puzzle. Matching it shows the
			// puzzle camera, stamps note3Lid and enables note3.
			if (!wasStamped(note3Lid) && checkHandlePuzzle(puzzleLeftMovableAList, secretPuzzleCorrectA, hotspot6) &&
				checkHandlePuzzle(puzzleLeftMovableBList, secretPuzzleCorrectB, hotspot4)) {
				CameraControls.showActionCamera(camPuzzle1, 0.5f, 0, .5f);
				stampNow(note3Lid, 1f);
				note3.usable = true;
			}
		}
	}

	/// <summary>
	/// Each row of correctHotspots is one accepted answer. Row j matches when pickHotspotIndex of
	/// elements[k] equals row[k] for every k in the row, and elements beyond the row length are not
	/// checked. Returns true if any row matches, and false for a table with no rows.
	/// </summary>
	static bool checkHandlePuzzle(Element[] elements, int[][] correctHotspots, Hotspot[] hotspots) {
		bool[] puzzleValidation = new bool[correctHotspots.Length];
		for (int j = 0; j < puzzleValidation.Length; j++) {
			puzzleValidation[j] = true;
			for (int k = 0; k < correctHotspots[j].Length; k++) {
				if (pickHotspotIndex(elements[k], hotspots) != correctHotspots[j][k]) {
					puzzleValidation[j] = false;
					break;
				}
			}
		}
		return puzzleValidation.Any(x => x);
	}
	
	
	
	
	/// <summary>
	/// The two handles share one track from opposite ends, so their committed values together may
	/// reach at most 1 - spacing. Dragging first moves it by -moveDelta and second by +moveDelta,
	/// and a move past the limit is cut to the remaining room. With spacing 0.15, second at 0.3,
	/// first at 0.4 and moveDelta -0.3, the wanted 0.7 exceeds 0.55, so first is offset by 0.15.
	/// </summary>
	static void DragHandle(Element first, Element second, float moveDelta, float spacing, bool commit) {
		if (first.focused) {
			if (first.commited - moveDelta <= 1 - spacing - second.commited)
				stateOffset(first, -moveDelta, commit);
			else
				stateOffset(first, 1f - spacing - second.commited - first.commited, commit);
		}
		
		if (second.focused) {
			if (second.commited + moveDelta <= 1 - spacing - first.commited)
				stateOffset(second, moveDelta, commit);
			else
				stateOffset(second, 1f - spacing - first.commited - second.commited, commit);
		}
	}
	
	/// <summary>
	/// Keeps the two targets apart: a target index reaching Length - other index - 1 is pulled back
	/// one hotspot. With 6 hotspots and index2 = 2, an index1 of 3 or more drops by one. The second
	/// handle's test uses the first handle's already adjusted index.
	/// </summary>
	static void MoveHandlesTowardsHotspot(Element first, Element second, Hotspot[] hotspots) {
		int index1 = pickHotspotIndex(first, hotspots);
		int index2 = pickHotspotIndex(second, hotspots);
		
		if (!first.focused) {
			if (index1 >= hotspots.Length - index2 - 1)
				index1--;
			moveTowardsHotspot(first, hotspots[index1], LevelTime.deltaTime * .6f);
		}
		
		if (!second.focused) {
			if (index2 >= hotspots.Length - index1 - 1)
				index2--;
			moveTowardsHotspot(second, hotspots[index2], LevelTime.deltaTime * .6f);
		}
	}
	
	/// <summary>
	/// Handles sit on a ring from 0 to 1 that wraps, with lI and rI as cyclic neighbours. A focused
	/// handle moves only if it keeps at least spacing from both neighbours, measured across the
	/// wrap. Each accepted step is applied as committed.
	/// </summary>
	static void dragRotatingHandle(Element[] neighbourElements, float spacing, bool commit) {
		for (int i = 0; i < neighbourElements.Length; i++) {
			if (neighbourElements[i].focused) {
				int rI = (i + 1) % neighbourElements.Length;
				int lI = (i + neighbourElements.Length - 1) % neighbourElements.Length;
	
				// A step larger than 0.1 is treated as a jump. The loop stops there, so no handle
				// moves on this event.
				float diff = dragRotate(commit ? InteractionEventType.DragEnd : InteractionEventType.Drag, neighbourElements[i]);
				if (UnityEngine.Mathf.Abs(diff) > 0.1f)
					break;
	
				float newPosition = neighbourElements[i].current + diff;
				
				// The left neighbour having a larger value means the ring wraps between them. If
				// its gap crosses 1, lower becomes the wrapped minimum: with spacing 0.1 and the
				// left neighbour at 0.95, lower is 0.05, so this handle may drop only to just
				// above 0.05.
				if (neighbourElements[lI].current > neighbourElements[i].current) {
					float lower = neighbourElements[lI].current;
					if (lower + spacing > 1)
						lower -= (1 - spacing);
						
					if (newPosition < neighbourElements[rI].current - spacing)
						if (lower == neighbourElements[lI].current || newPosition > lower) {
						
						stateOffset(neighbourElements[i], diff, true);
						}
						
				} else if (neighbourElements[i].current < neighbourElements[rI].current) {
					// No wrap on either side, so the new position must stay spacing away from both
					// neighbours.
					if (newPosition < neighbourElements[rI].current - spacing && newPosition > neighbourElements[lI].current + spacing) {
						stateOffset(neighbourElements[i], diff, true);
					}
				} else {
					// This handle is the highest and the right neighbour wrapped. If the right
					// neighbour's gap dips below 0, higher wraps up: with the right neighbour at
					// 0.05 and spacing 0.1, higher is 0.95.
					float higher = neighbourElements[rI].current;
					if (higher - spacing < 0)
						higher += (1 - spacing);
						
					if (newPosition > neighbourElements[lI].current + spacing)
						if (higher == neighbourElements[rI].current || newPosition < higher) {
						stateOffset(neighbourElements[i], diff, true);
						}
				}
				
				
			}
		}
	}
	
	/// <summary>
	/// For each released ring handle, takes its pickHotspotIndex target and skips handles already
	/// exactly on that hotspot. It then shifts the target off the neighbours' hotspots, wrapping by
	/// Length: with 12 hotspots and the right neighbour on hotspot 3, a target of 3 becomes (3 +
	/// 11) % 12 = 2.
	/// </summary>
	static void MoveRotatingHandlesTowardsHotspot(Element[] handles, Hotspot[] hotspots) {
		for (int i = 0; i < handles.Length; i++) {
			if (!handles[i].focused) {
				int index = pickHotspotIndex(handles[i], hotspots);
				if (hotspots[index].position == handles[i].current)
					continue;

				int rI = (i + 1) % handles.Length;
				int lI = (i + handles.Length - 1) % handles.Length;
				int rHotspotIndex = pickHotspotIndex(handles[rI], hotspots);
				int lHotspotIndex = pickHotspotIndex(handles[lI], hotspots);

				if (handles[lI].current > handles[i].current) {
					if (index >= rHotspotIndex) {
						index = (rHotspotIndex + hotspots.Length - 1) % hotspots.Length;
					}
				} else if (handles[i].current < handles[rI].current) {
					if (index <= lHotspotIndex) {
						index = (lHotspotIndex + 1) % hotspots.Length;
					}
					if (index >= rHotspotIndex) {
						index = (rHotspotIndex + hotspots.Length - 1) % hotspots.Length;
					}
				} else {
					if (index <= lHotspotIndex) {
						index = (lHotspotIndex + 1) % hotspots.Length;
					}
					
					// When the right neighbour wrapped to hotspot 0, the last hotspot is the one
					// next to it, so the target is pulled to the second-to-last.
					if (rHotspotIndex == 0 && index >= hotspots.Length - 1)
						index = hotspots.Length - 2;
				}
				
				moveTowardsHotspot(handles[i], hotspots[index], LevelTime.deltaTime * .6f);
			}
		}
	}
	
	
	
	/// <summary>
	/// True only when every slot listed in correctBlocks is filled and every other slot is empty.
	/// With tower1BlockSlots { 0 }, the array {1,-1,-1,-1,-1,-1,-1} passes, but a block also in
	/// slot 6 fails.
	/// </summary>
	static bool SlotsFilled(int[] blockSlots, int[] correctBlocks) {
		for (int i = 0; i < blockSlots.Length; i++) {
			if ((correctBlocks.Contains(i) && blockSlots[i] == -1) || (!correctBlocks.Contains(i) && blockSlots[i] != -1)) {
				return false;
			}
		}

		return true;
	}
	
	
	/// <summary>
	/// Each focused empty slot becomes 1, shows its placed block and consumes one used item. Filled
	/// slots ignore the click.
	/// </summary>
	static void PutItemInSlot(Element[] puzzleSlots, Element[] blocksInSlot, int[] blockSlot) {
		for (int i = 0; i < puzzleSlots.Length; i++) {
			if (puzzleSlots[i].focused && blockSlot[i] == -1) {
				blockSlot[i] = 1;
				
				blocksInSlot[i].visible = true;
				CameraControls.removeUsedItem();
			}
		}
	}
	
	/// <summary>
	/// The slot is emptied only when takeItem returns true for the focused placed block.
	/// </summary>
	static void TakeItemFromSlot(Element[] blocksInSlot, int[] blockSlot) {
		for (int i = 0; i < blocksInSlot.Length; i++) {
			if (blocksInSlot[i].focused && CameraControls.takeItem(blocksInSlot[i])) {
				blockSlot[i] = -1;
			}
		}
	}
	
	/// <summary>
	/// Starts the hand-back timer, empties every filled slot and records the matching placed
	/// blocks. itemsToTake is replaced outright, so an earlier pending list is dropped.
	/// </summary>
	static void TakeAllItemsInSlotList(Element[] blocksInSlot, int[] blockSlot) {
		stampTimer(ref dTakeItems);
		List<Element> items = new List<Element>();
		for (int i = 0; i < blockSlot.Length; i++) {
			if (blockSlot[i] != -1) {
				blockSlot[i] = -1;
				items.Add(blocksInSlot[i]);
			}
		}
		itemsToTake = items.ToArray();
	}
	
	/// <summary>
	/// Adds 0.2 to the duration, so 1.2 shows the camera for 1.4. Any n other than 1 to 3 shows
	/// nothing.
	/// </summary>
	static void bridgeCamera(int n, float showDuration) {
		showDuration += 0.2f;
		switch (n) {
			case 1: CameraControls.showActionCamera(camAction1, showDuration, 0, 0.5f); break;
			case 2: CameraControls.showActionCamera(camAction2, showDuration, 0, 0.5f); break;
			case 3: CameraControls.showActionCamera(camAction3, showDuration, 0, 0.5f); break;
		}
	}

	/// <summary>
	/// Only positive steps are applied, so a wheel can only be wound forward. Update eases it back
	/// once released, and the value is committed on DragEnd.
	/// </summary>
	static void RotateCrossbowWheel(InteractionEventType type, Element Wheel) {
		float diff = dragRotate(type, Wheel);
		if (diff > 0) {
			stateSet(Wheel, Wheel.current + diff, type == InteractionEventType.DragEnd);
		}
	}	
}
