/*
 * Runs one level's puzzles and interactions from static state. init builds four grid puzzles, item
 * slots, sounds and starting flags. processEvent then takes every interaction event, passes it to
 * all four puzzles, and handles rowing, the chest lid, the steering wheel, camera moves, item use
 * and per-frame checks. Steps are chained through stamped elements and usable flags: a finished
 * step stamps an element and enables the zoom or item leading to the next, marking named quests
 * solved along the way. save and load keep the puzzles and the rowing and wheel-hint values in one
 * fixed order.
 */
using System;
using System.IO;
using UnityEngine;
using Random = UnityEngine.Random;

public class Level56: LevelBase56 {
	/// <summary>
	/// Found by scene name in init and kept inactive until the portal key is placed.
	/// </summary>
	private static GameObject portalEffect;

	/// <summary>
	/// The solveQuest calls below pass these exact strings, so a renamed entry must be renamed
	/// there too; init passes this same array as both arguments of initQuests.
	/// </summary>
	private static string[] quests = { "SolvePuzzle1", "SolvePuzzle2AndGetKey", "SolveKormilo", "SolvePuzzle3AndGetPortalKey", "UseKey", "SolvePuzzle4", "UsePortalKey" };

	// LOADING AND SAVING AND INITIALIZING

	private static Hotspot[] hotspots2;

	/// <summary>
	/// Assigned only in init, so load, save and processEvent all need init to have run first.
	/// </summary>
	private static AdjacentCubesPuzzle cubesPuzzle1;
	private static AdjacentCubesPuzzle cubesPuzzle2;
	private static AdjacentCubesPuzzle cubesPuzzle3;
	private static AdjacentCubesPuzzle cubesPuzzle4;

	/// <summary>
	/// Rowing state: acceleration builds while the oars are dragged and decays afterwards, velocity
	/// comes from it and is capped at speedMax, and step is the offset applied to the boat on one
	/// event.
	/// </summary>
	private static float acceleration;
	private static float velocity;
	private static float step;
	private static float speedMax;

	/// <summary>
	/// While true, each Update pulls the four hint movers back toward hotspot 0 until all of them
	/// report it. secretWheelCount tracks progress, from 0 to 4, through the wheel sequence that is
	/// only checked after the ladders drop.
	/// </summary>
	private static bool resetWheelHints;
	private static int secretWheelCount;

	/// <summary>
	/// Reads in exactly the order save writes: four puzzles, four floats, one bool, one int.
	/// Changing either method means changing the other. It calls load on the puzzle instances made
	/// by init, so init must come first.
	/// </summary>
	public static void load(BinaryReader reader) {
		cubesPuzzle1.load(reader);
		cubesPuzzle2.load(reader);
		cubesPuzzle3.load(reader);
		cubesPuzzle4.load(reader);

		// oars
		acceleration = reader.ReadSingle();
		velocity = reader.ReadSingle();
		step = reader.ReadSingle();
		speedMax = reader.ReadSingle();

		// secret wheel hints
		resetWheelHints = reader.ReadBoolean();
		secretWheelCount = reader.ReadInt32();
	}

	/// <summary>
	/// Mirror of load; the field order here defines the saved layout.
	/// </summary>
	public static void save(BinaryWriter writer) {
		cubesPuzzle1.save(writer);
		cubesPuzzle2.save(writer);
		cubesPuzzle3.save(writer);
		cubesPuzzle4.save(writer);

		// oars
		writer.Write(acceleration);
		writer.Write(velocity);
		writer.Write(step);
		writer.Write(speedMax);

		// secret wheel hints
		writer.Write(resetWheelHints);
		writer.Write(secretWheelCount);
	}

	/// <summary>
	/// Must run before load and before any event, since it creates the puzzles and the hotspot
	/// array those use. It also leaves most zooms, items and notes disabled, so later steps can
	/// only open in the order processEvent grants them.
	/// </summary>
	public static void init() {
		LevelBase56.initLevel();
		LevelBase.initQuests(quests, quests);

		camShipDeck.cameraType = CameraType.LookX100;
		camBarrelLook.cameraType = CameraType.LookX50;

		// items
		LevelBase.initItems(typeof(Items),
			new ItemTransformOffset[] {
				new ItemTransformOffset(0.0f, 0.0f, 0.0f, 307.56f, -97.0f, 94.7f, 11.0f),
				new ItemTransformOffset(0.0f, 0.0f, 0.0f, -13.868f, 123.014f, 398.382f, 19.0f)
			},
			new Element[] {
				item_key, item_portalKey
			}
		);
		// The placed copies stay hidden until the matching item is used. Neither item can be
		// picked up until the chest or the third puzzle opens.
		keyPlaced.visible = false;
		portalKeyPlaced.visible = false;
		item_key.usable = false;
		item_portalKey.usable = false;

		// init puzzles
		Element[,] p1Emptys = {
			{ empP1S1, empP1S2, empP1S3 },
			{ empP1S4, empP1S5, empP1S6 },
			{ empP1S7, empP1S8, empP1S9 },
		};
		Element[,] p1Selects = {
			{ p1S1Select, p1S2Select, p1S3Select },
			{ p1S4Select, p1S5Select, p1S6Select },
			{ p1S7Select, p1S8Select, p1S9Select }
		};
		Element[] p1BaseTransforms = { p1MovableBase1, p1MovableBase2, p1MovableBase3, p1MovableBase4 };
		Element[] p1Movables = { p1Movable1, p1Movable2, p1Movable3, p1Movable4 };
		// Has the same 3x3 shape as p1Emptys and p1Selects. Its count of 1 entries (four) equals
		// the number of movables and bases.
		int[,] p1Table = {
			{ 1, 0, 1 },
			{ 0, 0, 0 },
			{ 1, 0, 1 }
		};

		cubesPuzzle1 = new AdjacentCubesPuzzle(p1Emptys, p1Selects, p1BaseTransforms, p1Movables, p1Table);
		int[] p1Solution = { 2, 2 };
		cubesPuzzle1.registerSolution(p1Solution);

		Element[,] p2Emptys = {
			{ empP2S1, empP2S2, empP2S3, empP2X1 },
			{ empP2X2, empP2X3, empP2S7, empP2S8 },
			{ empP2S9, empP2X4, empP2X5, empP2S12 },
			{ empP2S13, empP2X6, empP2X7, empP2S16 },
		};
		Element[,] p2Selects = {
			{ p2S1Select, p2S2Select, p2S3Select, p2X1Select },
			{ p2X2Select, p2X3Select, p2S7Select, p2S8Select },
			{ p2S9Select, p2X4Select, p2X5Select, p2S12Select },
			{ p2S13Select, p2X6Select, p2X7Select, p2S16Select }
		};
		Element[] p2BaseTransforms = { p2MovableBase1, p2MovableBase2, p2MovableBase3, p2MovableBase4, p2MovableBase5, p2MovableBase6 };
		Element[] p2Movables = { p2Movable1, p2Movable2, p2Movable3, p2Movable4, p2Movable5, p2Movable6 };
		// Six 1 entries here, matching the six movables and bases; the grid is 4x4 like its Emptys
		// and Selects.
		int[,] p2Table = {
			{ 0, 1, 1, 2 },
			{ 2, 2, 0, 1 },
			{ 1, 2, 2, 1 },
			{ 1, 2, 2, 0 }
		};

		cubesPuzzle2 = new AdjacentCubesPuzzle(p2Emptys, p2Selects, p2BaseTransforms, p2Movables, p2Table);
		int[] p2Solution = { 1, 1, 1, 3 };
		cubesPuzzle2.registerSolution(p2Solution);

		Element[,] p3Emptys = {
			{ empP3S1, empP3S2, empP3S3, empP3S4 },
			{ empP3S5, empP3S6, empP3S7, empP3S8 },
			{ empP3S9, empP3S10, empP3S11, empP3S12 },
			{ empP3S13, empP3S14, empP3S15, empP3S16 },
		};
		Element[,] p3Selects = {
			{ p3S1Select, p3S2Select, p3S3Select, p3S4Select },
			{ p3S5Select, p3S6Select, p3S7Select, p3S8Select },
			{ p3S9Select, p3S10Select, p3S11Select, p3S12Select },
			{ p3S13Select, p3S14Select, p3S15Select, p3S16Select },
		};
		Element[] p3BaseTransforms = { p3MovableBase1, p3MovableBase2, p3MovableBase3, p3MovableBase4, p3MovableBase5, p3MovableBase6, p3MovableBase7, p3MovableBase8 };
		Element[] p3Movables = { p3Movable1, p3Movable2, p3Movable3, p3Movable4, p3Movable5, p3Movable6, p3Movable7, p3Movable8 };
		// Eight 1 entries, matching the eight movables.
		int[,] p3Table = {
			{ 1, 1, 1, 1 },
			{ 0, 0, 0, 0 },
			{ 0, 0, 0, 0 },
			{ 1, 1, 1, 1 }
		};

		cubesPuzzle3 = new AdjacentCubesPuzzle(p3Emptys, p3Selects, p3BaseTransforms, p3Movables, p3Table);
		int[] p3Solution = { 2, 2, 4 };
		cubesPuzzle3.registerSolution(p3Solution);

		Element[,] p4Emptys = {
			{ empP4S1, empP4S2, empP4S3, empP4S4, empP4S5 },
			{ empP4S6, empP4X1, empP4S8, empP4X2, empP4S10 },
			{ empP4S11, empP4S12, empP4S13, empP4S14, empP4S15 },
			{ empP4S16, empP4X3, empP4S18, empP4X4, empP4S20 },
			{ empP4S21, empP4S22, empP4S23, empP4S24, empP4S25 },
		};
		Element[,] p4Selects = {
			{ p4S1Select, p4S2Select, p4S3Select, p4S4Select, p4S5Select },
			{ p4S6Select, p4X1Select, p4S8Select, p4X2Select, p4S10Select },
			{ p4S11Select, p4S12Select, p4S13Select, p4S14Select, p4S15Select },
			{ p4S16Select, p4X3Select, p4S18Select, p4X4Select, p4S20Select },
			{ p4S21Select, p4S22Select, p4S23Select, p4S24Select, p4S25Select },
		};
		Element[] p4BaseTransforms = { p4MovableBase1, p4MovableBase2, p4MovableBase3, p4MovableBase4, p4MovableBase5, p4MovableBase6, p4MovableBase7, p4MovableBase8, p4MovableBase9, p4MovableBase10, p4MovableBase11, p4MovableBase12, p4MovableBase13 };
		Element[] p4Movables = { p4Movable1, p4Movable2, p4Movable3, p4Movable4, p4Movable5, p4Movable6, p4Movable7, p4Movable8, p4Movable9, p4Movable10, p4Movable11, p4Movable12, p4Movable13 };
		// Thirteen 1 entries (five, three and five in the odd rows), matching the thirteen
		// movables and bases of this 5x5 puzzle.
		int[,] p4Table = {
			{ 1, 1, 1, 1, 1 },
			{ 0, 2, 0, 2, 0 },
			{ 1, 0, 1, 0, 1 },
			{ 0, 2, 0, 2, 0 },
			{ 1, 1, 1, 1, 1 }
		};

		cubesPuzzle4 = new AdjacentCubesPuzzle(p4Emptys, p4Selects, p4BaseTransforms, p4Movables, p4Table);
		int[] p4Solution = { 1, 3, 3, 3 };
		cubesPuzzle4.registerSolution(p4Solution);

		// init oars
		acceleration = 0.0f;
		velocity = 0.0f;
		step = 0.0f;
		speedMax = 0.065f;

		// set static transforms
		floater1.repeatMode = RepeatMode.Repeat;
		floater2.repeatMode = RepeatMode.Repeat;
		barrelfloat.repeatMode = RepeatMode.Repeat;
		debris1.repeatMode = RepeatMode.Repeat;
		debris2.repeatMode = RepeatMode.Repeat;
		stampNow(floater1, 0.4f);
		stampNow(floater2, 0.6f);
		stampNow(barrelfloat, 0.7f);
		stampNow(debris1, 0.4f);
		stampNow(debris2, 0.4f);

		// init wheel
		resetWheelHints = false;

		// zooms
		boardsZoom.usable = false;
		shipDeckZoom.usable = false;
		chestZoom.usable = false;
		mastZoom.usable = false;
		dropDownZoom.usable = false;
		sunken1Zoom.usable = false;
		goPortalZoom.usable = false;

		// sea pots
		pot2.usable = false;
		pot7.usable = false;

		// portal
		zadnji.visible = false;
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);

		// set hotspots
		hotspots2 = regularHotspots(1);

		// set repeat modes
		oarPlaced.repeatMode = RepeatMode.Repeat;
		oar.repeatMode = RepeatMode.Repeat;
		wheel.repeatMode = RepeatMode.Repeat;

		// many elements
		secretWheelCount = 0;
		note3.usable = false;

		// initial camera
		CameraControls.pushCamera(camBoat);

		// initialize sounds
		note3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50.0f, 70.0f, 1.0f);
		empBoat.soundSlide = new Sound(AudioLib.boat, false, 50.0f, 1000.0f, 1.0f);
		note2Mover.soundActivate = new Sound(AudioLib.clearSnow, false, 50.0f, 70.0f, 1.0f);
		door.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50.0f, 70.0f, 1.0f);
		// Each puzzle's movable bases share the same short drag sound.
		foreach (Element current in p1MovableBaseList) {
			current.soundActivate = new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		p2Door.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50.0f, 70.0f, 1.0f);
		foreach (Element current in p2MovableBaseList) {
			current.soundActivate = new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		p3Board.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		foreach (Element current in p3MovableBaseList) {
			current.soundActivate = new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		doorTemple.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		foreach (Element current in p4MovableBaseList) {
			current.soundActivate = new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		chestTop.soundSlide = new Sound(AudioLib.woodDrag, false, 50.0f, 70.0f, 1.0f);
		keyPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50.0f, 70.0f, 1.0f);
		keyPlaced.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50.0f, 70.0f, 1.0f);
		doorPlanks.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50.0f, 70.0f, 1.0f);
		laddersDropper.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 500.0f, 1.0f);
		wheel.soundSlide = new Sound(AudioLib.steeringWheel, false, 50.0f, 70.0f, 1.0f);

		// portals
		registerPortalSounds(portalGate, portalKeyPlaced, zadnji);

		// Movement sounds
		initMovementSounds(new[] {
			new CameraPairSound(camBoards, camBarrelLook, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camBarrelLook, camRotateBarrel, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camRotateBarrel, camLookDoor1Puzzle, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camLookDoor1Puzzle, camDoor1Puzzle, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDoor1Puzzle, camShipDeck, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camShipDeck, camDeckRightKey, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camShipDeck, camDeckLeft, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDeckLeft, camP2, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDeckLeft, camTopLeft, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camShipDeck, camDeckRight, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDeckRight, camTopRight, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camTopRight, camWheel, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camTopLeft, camWheel, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camTopLeft, camP3, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camTopRight, camP3, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camP2, camChest, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDeckRight, camP2, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camDeckRightKey, camSunken1, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camSunken1, camP4, new Sound(AudioLib.rockWalk, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camP4, camPortal, new Sound(AudioLib.rockRun, true, 50.0f, 70.0f, 1.0f)),
		});
	}

	/// <summary>
	/// Every event goes to all four puzzles first, so their solved and animating flags are current
	/// for the Update checks below.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		cubesPuzzle1.process(type);
		cubesPuzzle2.process(type);
		cubesPuzzle3.process(type);
		cubesPuzzle4.process(type);

		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			// On release, tryStop is passed to the chest's stateOffset and also gates locking the
			// lid.
			bool tryStop = (type == InteractionEventType.DragEnd);

			// drag entities
			if (oarsMove.focused && empBoat.current < 1.0f) {
				acceleration = acceleration + 10.0f * LevelTime.deltaTime;
				if (velocity < speedMax) {
					velocity = acceleration * LevelTime.deltaTime;
				}
				if (velocity > speedMax) {
					velocity = speedMax;
				}

				step = velocity * LevelTime.deltaTime;
				stateOffset(empBoat, step);
				// Both oar elements turn 13 times the boat's offset.
				stateOffset(oarPlaced, step * 13.0f);
				stateOffset(oar, step * 13.0f);
				// Zeroed on release so coasting in Update starts decelerating from zero rather
				// than from the built-up value.
				if (type == InteractionEventType.DragEnd) {
					acceleration = 0.0f;
				}
			}

			if (chestHandlePull.focused) {
				// Opens by half the pointer's vertical movement with the sign flipped.
				stateOffset(chestTop, -CameraControls.difference.y * 0.5f, tryStop);
				// The lid locks open only if released above 0.3; a release at or below it leaves
				// the handle usable for another try.
				if (chestTop.current > 0.3f) {
					if (tryStop) {
						chestHandlePull.focused = false;
						chestHandlePull.usable = false;
						stampNow(chestTop, 1.0f);
						item_key.usable = true;
					}
				}
			}

			if (wheel.focused) {
				// Rotates the wheel from the drag; the checks below run only on release.
				dragRotate(type, wheel, true, -1.0f, 20.0f);
				if (type == InteractionEventType.DragEnd && wheel.focused) {
					// Before the ladders drop, each release must land near one of four positions,
					// in any order, to raise that position's mover.
					if (!wasStamped(laddersDropper)) {
						// Tolerance is 0.03, so a release at 0.90 counts for 0.92 but one at 0.88
						// does not.
						if (closeEnough(wheel.current, 0.92f, 0.03f) && !wasStamped(yellowMover) && !isAnimating(yellowMover)) {
							stampNow(yellowMover, 2.0f);
						}
						else if (closeEnough(wheel.current, 0.1f, 0.03f) && !wasStamped(redMover) && !isAnimating(redMover)) {
							stampNow(redMover, 2.0f);
						}
						else if (closeEnough(wheel.current, 0.8f, 0.03f) && !wasStamped(greenMover) && !isAnimating(greenMover)) {
							stampNow(greenMover, 2.0f);
						}
						else if (closeEnough(wheel.current, 0.63f, 0.03f) && !wasStamped(orangeMover) && !isAnimating(orangeMover)) {
							stampNow(orangeMover, 2.0f);
						}
						else {
							unstamp(yellowMover);
							unstamp(redMover);
							unstamp(greenMover);
							unstamp(orangeMover);
							resetWheelHints = true;
						}
					}
					else {
						// secret hints thing
						if (secretWheelCount == 0 && closeEnough(wheel.current, 0.8f, 0.03f)) {
							secretWheelCount++;
						}
						else if (secretWheelCount == 1 && closeEnough(wheel.current, 0.92f, 0.03f)) {
							secretWheelCount++;
						}
						else if (secretWheelCount == 2 && closeEnough(wheel.current, 0.63f, 0.03f)) {
							secretWheelCount++;
						}
						else if (secretWheelCount == 3 && closeEnough(wheel.current, 0.1f, 0.03f)) {
							// The count ends at 4, where no branch matches, so the note is
							// revealed only once.
							secretWheelCount++;

							// reveal note
							note3.usable = true;
							stampNow(note3Hider, 1.0f);
						}
					}
				}
			}
		}

		if (type == InteractionEventType.Up) {
			// Read before any push in this event, so the mast branches below choose their path
			// from the camera the player started at.
			Element currentCamera = CameraControls.getCurrentCamera();

			// camera movements
			if (boardsZoom.focused) CameraControls.pushCamera(camBoards);
			if (goInShipZoom.focused) CameraControls.pushCamera(camBarrelLook, camIn1Via, 1.5f);
			if (afterBarrelZoom.focused) CameraControls.pushCamera(camRotateBarrel, camBarrelVia, 2.0f);
			if (beforeDoor1Zoom.focused) CameraControls.pushCamera(camLookDoor1Puzzle, (Element)null, 2.0f);
			if (door1Zoom.focused) CameraControls.pushCamera(camDoor1Puzzle, (Element)null, 2.0f);
			if (shipDeckZoom.focused) CameraControls.pushCamera(camShipDeck, new [] {camShipDeckVia1, camShipDeckVia2}, 1.2f);
			if (upFirstLeftZoom.focused) CameraControls.pushCamera(camDeckLeft, (Element)null, 2.2f);
			if (upFirstRightZoom.focused) CameraControls.pushCamera(camDeckRight, (Element)null, 2.2f);
			if (p2Zoom.focused) CameraControls.pushCamera(camP2, (Element)null, 1.5f);
			if (chestZoom.focused) CameraControls.pushCamera(camChest, (Element)null);
			if (shipUpper2Zoom.focused) CameraControls.pushCamera(camTopLeft, (Element)null, 2.2f);
			if (shipUpperZoom.focused) CameraControls.pushCamera(camTopRight, (Element)null, 2.2f);
			if (wheelZoom.focused) CameraControls.pushCamera(camWheel, (Element)null, 1.5f);
			// Both mast branches end at camP3 but enter through different via cameras and
			// durations, depending on which upper deck the player is on.
			if (mastZoom.focused && currentCamera == camTopLeft) CameraControls.pushCamera(camP3, new []{camTopVia2,camLaddersBottom,camLaddersVia1,camLaddersVia2}, 1.3f);
			if (mastZoom.focused && currentCamera == camTopRight) CameraControls.pushCamera(camP3, new []{camTopVia1,camLaddersBottom,camLaddersVia1,camLaddersVia2}, 2.0f);
			if (forkZoom.focused) CameraControls.pushCamera(camDeckRightKey, (Element)null);
			if (dropDownZoom.focused) CameraControls.pushCamera(camSunken1, (Element)null);
			if (sunken1Zoom.focused) CameraControls.pushCamera(camP4, camSunkenVia, 2.0f);
			if (goPortalZoom.focused) CameraControls.pushCamera(camPortal, camPortVia, 2.0f);

			// items
			if (item_key.focused) {
				// Picking up an item also marks its quest solved.
				CameraControls.takeItem(Items.Key);
				solveQuest("SolvePuzzle2AndGetKey");
			}
			if (item_portalKey.focused) {
				CameraControls.takeItem(Items.PortalKey);
				solveQuest("SolvePuzzle3AndGetPortalKey");
			}
			// The planks do not open here; Update opens them once this stamp has finished
			// animating.
			if (usingItem((int)Items.Key) && keyPlaceZoom.focused) {
				CameraControls.removeUsedItem();
				stampNow(keyPlaced, 1.3f);
				keyPlaced.visible = true;
			}
			if (note2Move.focused) {
				note2Move.usable = false;
				stampNow(note2Mover, 1.0f);
			}
			// Placing the portal key shows the placed key and zadnji, turns on the effect and
			// marks the last quest solved.
			if (usingItem((int)Items.PortalKey) && portalKeyPlace.focused) {
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				zadnji.visible = true;
				portalEffect.SetActive(true);
				solveQuest("UsePortalKey");
			}
			// Finishing the level needs the placed key to be visible, which only the branch above
			// sets.
			if (portalGate.focused && portalKeyPlaced.visible) {
				CameraControls.finishLevel(camPortalFinish);
			}
		}
		
		if (type == InteractionEventType.Update) {
			// check puzzles
			if (cubesPuzzle1.solved && !cubesPuzzle1.animating && !wasStamped(door)) {
				stampNow(door, 1.0f);
				shipDeckZoom.usable = true;
				solveQuest("SolvePuzzle1");
			}
			if (cubesPuzzle2.solved && !cubesPuzzle2.animating) {
				stampNow(p2Door, 1.0f);
				pot2.usable = true;
				pot7.usable = true;
				chestZoom.usable = true;
			}
			if (cubesPuzzle3.solved && !cubesPuzzle3.animating) {
				stampNow(p3Board, 1.0f);
				item_portalKey.usable = true;
			}
			if (cubesPuzzle4.solved && !cubesPuzzle4.animating && !wasStamped(doorTemple)) {
				stampNow(doorTemple, 1.0f);
				goPortalZoom.usable = true;
				solveQuest("SolvePuzzle4");
			}

			// try to set oars into movement
			if (!oarsMove.focused) {
				if (velocity > 0.0f) {
					if (acceleration > -0.1f) {
						acceleration = acceleration - 0.1f * LevelTime.deltaTime;
					}
					velocity = velocity + acceleration * LevelTime.deltaTime;
					if (velocity < 0.0f) {
						velocity = 0.0f;
					}

					step = velocity * LevelTime.deltaTime;
					stateOffset(empBoat, step);
				}

				// Near the end of its path the boat is stamped, the oars are disabled and the
				// boards zoom opens.
				if (empBoat.current > 0.95f) {
					stampNow(empBoat, 0.02f);

					oarsMove.usable = false;
					boardsZoom.usable = true;
				}
			}

			// rotate wheel in idle
			if (!wheel.focused) {
				// An idle wheel drifts to hotspot 0 below 0.5 and to hotspot 1 from 0.5 up, at
				// half of deltaTime per Update.
				if (wheel.current < 0.5f) {
					moveTowardsHotspot(wheel, hotspots2[0], LevelTime.deltaTime * 0.5f);
				}
				else {
					moveTowardsHotspot(wheel, hotspots2[1], LevelTime.deltaTime * 0.5f);
				}
			}

			// reset wheel hints than needed
			if (resetWheelHints) {
				moveTowardsHotspot(yellowMover, hotspots2[0], LevelTime.deltaTime * 1.5f);
				moveTowardsHotspot(redMover, hotspots2[0], LevelTime.deltaTime * 1.5f);
				moveTowardsHotspot(greenMover, hotspots2[0], LevelTime.deltaTime * 1.5f);
				moveTowardsHotspot(orangeMover, hotspots2[0], LevelTime.deltaTime * 1.5f);
				if (selectedHotspot(yellowMover, hotspots2) == 0 && selectedHotspot(redMover, hotspots2) == 0 && selectedHotspot(greenMover, hotspots2) == 0 && selectedHotspot(orangeMover, hotspots2) == 0) {
					resetWheelHints = false;
				}
			}
			// The ladders drop only once all four movers are raised and the wheel has come to rest
			// at hotspot 0. The movers are then reset, and the laddersDropper stamp switches later
			// wheel releases to the secret sequence.
			if (selectedHotspot(wheel, hotspots2) == 0 && wasStamped(yellowMover) && wasStamped(redMover) && wasStamped(greenMover) && wasStamped(orangeMover) && !wasStamped(laddersDropper)) {
				CameraControls.showActionCamera(camTopRight, 2.0f, 0.0f, 0.5f);
				stampNow(laddersDropper, 0.7f);
				mastZoom.usable = true;
				unstamp(yellowMover);
				unstamp(redMover);
				unstamp(greenMover);
				unstamp(orangeMover);
				resetWheelHints = true;

				solveQuest("SolveKormilo");
			}

			// complicated deckRight animation
			if (wasStamped(keyPlaced) && !isAnimating(keyPlaced) && !wasStamped(doorPlanks)) {
				stampNow(doorPlanks, 1.0f);
				dropDownZoom.usable = true;
				sunken1Zoom.usable = true;
				solveQuest("UseKey");
			}
		}
	}

	/// <summary>
	/// Cast to int for usingItem; the order must match the offsets and elements passed to initItems
	/// in init.
	/// </summary>
	private enum Items {
		Key,
		PortalKey
	}
}
