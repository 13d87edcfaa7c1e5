/*
 * Runs one puzzle level built on the LevelBase37 scene elements. init sets starting visibility,
 * usability, control values, sounds and camera links, and then processEvent receives each
 * interaction event to move cameras, hand out and use items, and check puzzles. Five mover puzzles
 * run the same way every Update. While a control is held, it stamps each mover whose target value
 * it passes within 0.02; when it is released, every mover is stamped with -2; a fixed high/low
 * pattern of movers opens a door or releases an item. Three key connectors settle onto hotspots,
 * and when all three resolve to the first hotspot the key placer is revealed. load and save carry
 * the mutable static state in one fixed order, so the two must change together.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// All members are static. keyConnectors, branchClick and the five position arrays are the state
/// that load and save carry; hotspot9 and the particle systems are set in init.
/// </summary>
public class Level37 : LevelBase37
{
	/// <summary>
	/// Reads in exactly the order save writes: a count and then that many connector elements, then
	/// branchClick, then each position array as a count followed by that many floats. Each array is
	/// reallocated to the stored length. A stored length that differs from its mover list makes
	/// activatePuzzle log an error and skip that puzzle.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		// Replaces the array built in init with a new one sized from the stream, filled with
		// whatever readElement returns for each entry.
		Level37.keyConnectors = new Element[reader.ReadInt32()];
		for (int i = 0; i < Level37.keyConnectors.Length; i++)
		{
			Level37.keyConnectors[i] = CameraControls.readElement(reader);
		}
		// branchClick is restored so the shake count toward the third key carries across a reload.
		Level37.branchClick = reader.ReadInt32();
		Level37.puzzle1MoverPos = new float[reader.ReadInt32()];
		for (int j = 0; j < Level37.puzzle1MoverPos.Length; j++)
		{
			Level37.puzzle1MoverPos[j] = reader.ReadSingle();
		}
		Level37.puzzle2MoverPos = new float[reader.ReadInt32()];
		for (int k = 0; k < Level37.puzzle2MoverPos.Length; k++)
		{
			Level37.puzzle2MoverPos[k] = reader.ReadSingle();
		}
		Level37.puzzle3MoverPos = new float[reader.ReadInt32()];
		for (int l = 0; l < Level37.puzzle3MoverPos.Length; l++)
		{
			Level37.puzzle3MoverPos[l] = reader.ReadSingle();
		}
		Level37.puzzle4MoverPos = new float[reader.ReadInt32()];
		for (int m = 0; m < Level37.puzzle4MoverPos.Length; m++)
		{
			Level37.puzzle4MoverPos[m] = reader.ReadSingle();
		}
		Level37.puzzle5MoverPos = new float[reader.ReadInt32()];
		for (int n = 0; n < Level37.puzzle5MoverPos.Length; n++)
		{
			Level37.puzzle5MoverPos[n] = reader.ReadSingle();
		}
	}

	/// <summary>
	/// Every array is written length first so load can size it before reading. Reordering, adding
	/// or removing a field here needs the same change in load, or every later value is read from
	/// the wrong offset.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(Level37.keyConnectors.Length);
		for (int i = 0; i < Level37.keyConnectors.Length; i++)
		{
			CameraControls.writeElement(writer, Level37.keyConnectors[i]);
		}
		writer.Write(Level37.branchClick);
		writer.Write(Level37.puzzle1MoverPos.Length);
		for (int j = 0; j < Level37.puzzle1MoverPos.Length; j++)
		{
			writer.Write(Level37.puzzle1MoverPos[j]);
		}
		writer.Write(Level37.puzzle2MoverPos.Length);
		for (int k = 0; k < Level37.puzzle2MoverPos.Length; k++)
		{
			writer.Write(Level37.puzzle2MoverPos[k]);
		}
		writer.Write(Level37.puzzle3MoverPos.Length);
		for (int l = 0; l < Level37.puzzle3MoverPos.Length; l++)
		{
			writer.Write(Level37.puzzle3MoverPos[l]);
		}
		writer.Write(Level37.puzzle4MoverPos.Length);
		for (int m = 0; m < Level37.puzzle4MoverPos.Length; m++)
		{
			writer.Write(Level37.puzzle4MoverPos[m]);
		}
		writer.Write(Level37.puzzle5MoverPos.Length);
		for (int n = 0; n < Level37.puzzle5MoverPos.Length; n++)
		{
			writer.Write(Level37.puzzle5MoverPos[n]);
		}
	}

	/// <summary>
	/// Must run before processEvent. It fills keyConnectors, hotspot9 and the particle references
	/// that processEvent uses on every Update, and it ends by pushing the start camera.
	/// </summary>
	public static void init()
	{
		LevelBase37.initLevel();
		LevelBase.initQuests(Level37.quests, Level37.quests);
		// Offsets, pickup elements and the Items enum are matched by position: entry 0 is Ladder1
		// with item_ladderPiecePickup1, and entry 6 is PortalKey with item_PortalKey. The integers
		// later passed to usingItem follow the same order, so reordering any of these breaks item
		// handling.
		LevelBase.initItems(typeof(Level37.Items), new ItemTransformOffset[]
		{
			new ItemTransformOffset(-0.06f, 0f, 0f, 0f, 0f, 0f, 6f),
			new ItemTransformOffset(0f, 0f, 0f, 50f, -37f, 0f, 0.2f),
			new ItemTransformOffset(0f, 0.08f, 0f, -27.6f, -6.22f, -62.52f, 13f),
			new ItemTransformOffset(0.18f, -0.17f, 0.01f, -11.47f, -29.6f, -62.39f, 15f),
			new ItemTransformOffset(0.06f, 0f, 0f, -29.8f, 102.6f, 48.3f, 13.5f),
			new ItemTransformOffset(-0.01f, 0f, -0.07f, -40.9f, 710.8f, 267.4f, 10f),
			new ItemTransformOffset(0f, 0f, 0f, -51.93f, -2.698f, -87.687f, 15f)
		}, new Element[]
		{
			LevelBase37.item_ladderPiecePickup1,
			LevelBase37.item_ladderPiecePickup2,
			LevelBase37.item_Key1,
			LevelBase37.item_Key2,
			LevelBase37.item_Key3,
			LevelBase37.item_keyConnected,
			LevelBase37.item_PortalKey
		});
		// Control values at which activatePuzzle raises the mover with the same index.
		// activatePuzzle requires the mover list to have the same count. With puzzle1Rotator at
		// 0.43, only index 1 (0.42, window 0.40 to 0.44) matches, so only the second mover is
		// stamped.
		Level37.puzzle1MoverPos = new float[]
		{
			0.25f,
			0.42f,
			0.59f,
			0.75f,
			0.91f,
			0.09f
		};
		Level37.puzzle2MoverPos = new float[]
		{
			0.25f,
			0.42f,
			0.59f,
			0.75f,
			0.91f,
			0.09f
		};
		// Seven unevenly spaced targets for puzzle3Interactable, one per mover the slider
		// controls.
		Level37.puzzle3MoverPos = new float[]
		{
			0.24f,
			0.34f,
			0.43f,
			0.51f,
			0.59f,
			0.68f,
			0.79f
		};
		// Twelve targets for empP4Int. They run downward from 0.66, continue from 1 after 0.08,
		// and end at 0.75; empP4Int is set to Repeat mode below.
		Level37.puzzle4MoverPos = new float[]
		{
			0.66f,
			0.58f,
			0.5f,
			0.41f,
			0.33f,
			0.25f,
			0.16f,
			0.08f,
			1f,
			0.91f,
			0.83f,
			0.75f
		};
		// Five evenly spaced targets for doorLever. puzzle5Correct states which of the five movers
		// must end high.
		Level37.puzzle5MoverPos = new float[]
		{
			0f,
			0.25f,
			0.5f,
			0.75f,
			1f
		};
		// Regular hotspots for the key connectors. Only hotspot9[0] counts toward opening the key
		// placer in processEvent.
		Level37.hotspot9 = LevelBase.regularHotspots(9);
		// Order matters. Index 2 is dragged in the opposite direction in processEvent, and each
		// index gets its own starting value below.
		Level37.keyConnectors = new Element[]
		{
			LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorLeft,
			LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorRight,
			LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorBottom
		};
		foreach (Element e in Level37.keyConnectors)
		{
			e.repeatMode = RepeatMode.Repeat;
		}
		// Each connector starts at a different value. The Update check needs all three to resolve
		// to hotspot9[0] at the same time.
		Level37.keyConnectors[0].current = (Level37.keyConnectors[0].commited = 0.3f);
		Level37.keyConnectors[1].current = (Level37.keyConnectors[1].commited = 0.77f);
		Level37.keyConnectors[2].current = (Level37.keyConnectors[2].commited = 0.5f);
		LevelBase37.camGroundFloor.cameraType = CameraType.LookCraneHorizontal;
		LevelBase37.camGroundFloor.cameraCrane = LevelBase37.empCamGroundFloor;
		LevelBase37.camFirstFloorMain.cameraType = CameraType.LookCraneHorizontal;
		LevelBase37.camFirstFloorMain.cameraCrane = LevelBase37.empCamFirstFloorMain;
		LevelBase37.camSecondFloor.cameraType = CameraType.LookCraneHorizontal;
		LevelBase37.camSecondFloor.cameraCrane = LevelBase37.empCamSecondFloor;
		// Hidden start state. Planks, shown keys, the connected key, the key placer and the portal
		// parts appear only when processEvent reveals them, and several of these visible flags are
		// the puzzle state that processEvent tests.
		LevelBase37.ladderWoodReveal1.visible = false;
		LevelBase37.ladderWoodReveal2.visible = false;
		LevelBase37.laddersGroundFixGoUpZoom.usable = false;
		LevelBase37.item_keyConnected.visible = false;
		LevelBase37.key1Show.visible = false;
		LevelBase37.key2Show.visible = false;
		LevelBase37.key3Show.visible = false;
		LevelBase37.keyPlacerHit.visible = false;
		LevelBase37.zadnji.visible = false;
		LevelBase37.prednji.visible = false;
		LevelBase37.PortalKeyPlacer.visible = false;
		LevelBase37.keyPlacer1.visible = false;
		LevelBase37.portal.visible = false;
		LevelBase37.portalKeyHit.visible = false;
		// Key1 can be taken at once. Key3, the first ladder piece, the portal key and note3 stay
		// locked until branch shaking, puzzle 1, puzzle 4 and puzzle 5 unlock them in Update.
		LevelBase37.item_Key3.usable = false;
		LevelBase37.item_ladderPiecePickup1.usable = false;
		LevelBase37.item_Key1.usable = true;
		LevelBase37.item_PortalKey.usable = false;
		LevelBase37.note3.usable = false;
		LevelBase37.puzzle1Rotator.repeatMode = RepeatMode.Repeat;
		LevelBase37.puzzle2Rotator.repeatMode = RepeatMode.Repeat;
		LevelBase37.puzzle2Rotator.current = (LevelBase37.puzzle2Rotator.commited = 0.625f);
		LevelBase37.empP4Int.repeatMode = RepeatMode.Repeat;
		// empP4Int is what puzzle 4 actually moves: processEvent feeds drag movement into it
		// rather than into puzzle4Interactable, and activatePuzzle reads it.
		LevelBase37.empP4Int.dragPriority = true;
		LevelBase37.empP4Int.current = (LevelBase37.empP4Int.commited = 0f);
		LevelBase37.camFirstFloorWalkUpstairsZoom.visible = false;
		LevelBase37.secondFloorDoorGoUpZoom.visible = false;
		LevelBase37.keyConnectorAnimation1.animateMaterialTo = -0.6f;
		LevelBase37.keyConnectorAnimation2.animateMaterialTo = -0.6f;
		LevelBase37.keyConnectorAnimation3.animateMaterialTo = -0.6f;
		LevelBase37.glower.animateMaterialTo = -0.1f;
		LevelBase37.glower2.animateMaterialTo = -0.1f;
		// GameObject.Find matches exact scene names and returns null when nothing matches. The
		// scene must contain objects with these names, or the GetComponent call throws.
		Level37.pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
		Level37.pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
		// Update releases the third key when this count reaches exactly 3.
		Level37.branchClick = 0;
		LevelBase37.ladderWoodReveal1.soundActivate = new Sound(AudioLib.putLadderPlank, false);
		LevelBase37.ladderWoodReveal2.soundActivate = new Sound(AudioLib.putLadderPlank, false);
		// Sounds are attached per element, and each mover list is looped, so a mover added to one
		// of these lists gets its slide sound here.
		LevelBase37.puzzle1Rotator.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		foreach (Element element in LevelBase37.puzzle1MoverList)
		{
			element.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		}
		LevelBase37.branchDoorOpener.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.6f);
		LevelBase37.puzzle2Rotator.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		foreach (Element element2 in LevelBase37.puzzle2MoverList)
		{
			element2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		}
		foreach (Element element3 in LevelBase37.leafList)
		{
			element3.soundActivate = new Sound(AudioLib.leaf, 0.5f);
		}
		LevelBase37.doorFirstFloor.soundSlide = new Sound(AudioLib.woodDoorSlide, false);
		foreach (Element element4 in Level37.keyConnectors)
		{
			element4.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		}
		LevelBase37.puzzle3Interactable.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		foreach (Element element5 in LevelBase37.puzzle3MoverList)
		{
			element5.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		}
		LevelBase37.doorSecondFloor.soundSlide = new Sound(AudioLib.woodDoorSlide, false);
		LevelBase37.shakeBranch.soundGrab = new Sound(AudioLib.shakeBranch, false);
		foreach (Element element6 in LevelBase37.puzzle4MoverList)
		{
			element6.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		}
		LevelBase37.puzzle4Interactable.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		LevelBase37.item_PortalKey.soundActivate = new Sound(AudioLib.waterRise, false);
		LevelBase37.key1Show.soundActivate = new Sound(AudioLib.stoneClick, 0.65f);
		LevelBase37.key2Show.soundActivate = new Sound(AudioLib.stoneClick, 0.65f);
		LevelBase37.key3Show.soundActivate = new Sound(AudioLib.stoneClick, 0.65f);
		LevelBase37.keyConnectorAnimation1.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		LevelBase37.keyConnectorAnimation2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		LevelBase37.keyConnectorAnimation3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		LevelBase37.doorPortal.soundSlide = new Sound(AudioLib.woodDoorSlide, false);
		LevelBase37.note3Liana.soundActivate = new Sound(AudioLib.leaf, false);
		// Each pair names the camera moved from and to, with the walking sound for that move. The
		// first pair has null as its source and covers arrival at camMain. Ladder moves use the
		// ladder sound, and upper floors use wood.
		LevelBase.initMovementSounds(new CameraPairSound[]
		{
			new CameraPairSound(null, LevelBase37.camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camMain, LevelBase37.camGroundFloor, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camGroundFloor, LevelBase37.camPuzzleGroundFloor, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camGroundFloor, LevelBase37.camKeyConnector, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camGroundFloor, LevelBase37.camLadderGround, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camLadderGround, LevelBase37.camFirstFloorMain, new Sound(AudioLib.laddersWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camFirstFloorMain, LevelBase37.camFirstFloorPuzzle, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camFirstFloorMain, LevelBase37.camFirstFloorDoor, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camGroundFloor, LevelBase37.camFirstFloorMain, new Sound(AudioLib.laddersWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camFirstFloorMain, LevelBase37.camSecondFloor, new Sound(AudioLib.laddersWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camFirstFloorDoor, LevelBase37.camFirstFloorBranch, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camFirstFloorBranch, LevelBase37.camFirstFloorBranchOnTop, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloor, LevelBase37.camTopFloor, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camTopFloor, LevelBase37.camPortalDoor, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloor, LevelBase37.camSecondFloorDoor, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloorDoor, LevelBase37.camSecondFloorBranch, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloorBranch, LevelBase37.camColumnPuzzle, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloorBranch, LevelBase37.camSecondFloorBranchShake, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase37.camSecondFloor, LevelBase37.camPuzzleSecondFloor, new Sound(AudioLib.woodWalk, true, 50f, 70f, 1f))
		});
		LevelBase.registerPortalSounds(LevelBase37.Portal, LevelBase37.PortalKeyPlacer, LevelBase37.prednji);
		// The level opens on camMain. This push comes last, after every camera above is
		// configured.
		CameraControls.pushCamera(LevelBase37.camMain, (Element)null, 1f, false, false);
	}

	/// <summary>
	/// Receives one event type per call. Drag events move controls, Up handles clicks (navigation,
	/// pickups and item use), and Update runs the per-frame puzzle checks. The blocks are separate
	/// ifs, so a single event acts on every element that reports focused or hit.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// True only for DragEnd. puzzle 3 and doorLever pass it to stateOffset, while puzzle 4
			// always passes true.
			bool dragReleased = type == InteractionEventType.DragEnd;
			if (Level37.keyConnectors[0].focused)
			{
				// Connectors 0 and 1 use direction -1 and connector 2 uses 1, so swapping entries
				// in keyConnectors would flip their drag direction.
				LevelBase.dragRotate(type, Level37.keyConnectors[0], true, -1f, 5f);
			}
			if (Level37.keyConnectors[1].focused)
			{
				LevelBase.dragRotate(type, Level37.keyConnectors[1], true, -1f, 5f);
			}
			if (Level37.keyConnectors[2].focused)
			{
				LevelBase.dragRotate(type, Level37.keyConnectors[2], true, 1f, 5f);
			}
			if (LevelBase37.puzzle1Rotator.focused)
			{
				LevelBase.dragRotate(type, LevelBase37.puzzle1Rotator, true, -1f, 5f);
			}
			if (LevelBase37.puzzle2Rotator.focused)
			{
				LevelBase.dragRotate(type, LevelBase37.puzzle2Rotator, true, -1f, 5f);
			}
			if (LevelBase37.puzzle3Interactable.focused)
			{
				// Slider movement follows horizontal drag at a quarter scale, inverted. A
				// difference.x of 4 gives an offset of 4 × -0.25 = -1.
				LevelBase.stateOffset(LevelBase37.puzzle3Interactable, CameraControls.difference.x * -0.25f, dragReleased);
			}
			if (LevelBase37.puzzle4Interactable.usable && LevelBase37.puzzle4Interactable.focused)
			{
				// Scaled by frame time and applied to empP4Int. A difference.x of 10 with a
				// deltaTime of 0.02 gives 10 × -0.17 × 0.02 = -0.034. The usable check stops this
				// once Update marks the puzzle solved.
				LevelBase.stateOffset(LevelBase37.empP4Int, CameraControls.difference.x * -0.17f * LevelTime.deltaTime, true);
			}
			// Each drag release on leafZoom stamps the next leaf in the chain leaf1 to leaf5,
			// checking from the last leaf backward. The first release stamps leaf1 and the fourth
			// stamps leaf4. The fifth release finds leaf4 stamped, stamps leaf5 and disables
			// leafZoom.
			if (LevelBase37.leafZoom.focused && type == InteractionEventType.DragEnd)
			{
				if (LevelBase.wasStamped(LevelBase37.leaf4))
				{
					LevelBase.stampNow(LevelBase37.leaf5, 2f, 0f, false);
					LevelBase37.leafZoom.usable = false;
				}
				else
				{
					if (LevelBase.wasStamped(LevelBase37.leaf3))
					{
						LevelBase.stampNow(LevelBase37.leaf4, 2f, 0f, false);
					}
					else if (LevelBase.wasStamped(LevelBase37.leaf2))
					{
						LevelBase.stampNow(LevelBase37.leaf3, 2f, 0f, false);
					}
					else if (LevelBase.wasStamped(LevelBase37.leaf1))
					{
						LevelBase.stampNow(LevelBase37.leaf2, 2f, 0f, false);
					}
					else
					{
						LevelBase.stampNow(LevelBase37.leaf1, 2f, 0f, false);
					}
				}
			}
			// The lever drags only between stamping doorPortal (assembled key placed) and stamping
			// note3Liana (puzzle 5 solved).
			if (LevelBase.wasStamped(LevelBase37.doorPortal) && !LevelBase.wasStamped(LevelBase37.note3Liana) && LevelBase37.doorLever.focused)
			{
				LevelBase.stateOffset(LevelBase37.doorLever, CameraControls.difference.x * -0.5f, dragReleased);
				if (dragReleased)
				{
					Debug.Log(LevelBase37.doorLever.current);
				}
			}
		}
		if (type == InteractionEventType.Up)
		{
			if (LevelBase37.GroundZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camGroundFloor, (Element)null, 1f, false, false);
			}
			if (LevelBase37.laddersGroundZoom.focused)
			{
				// With both planks in place, a click on the ladder climbs straight to the first
				// floor through the two help cameras; before that it only zooms to the ladder.
				if (LevelBase37.ladderWoodReveal1.visible && LevelBase37.ladderWoodReveal2.visible)
				{
					CameraControls.pushCamera(LevelBase37.camFirstFloorMain, new Element[]
					{
						LevelBase37.camLadderGroundHelp1,
						LevelBase37.camLadderGroundHelp2
					}, 1.3f, false, false, false);
				}
				else
				{
					CameraControls.pushCamera(LevelBase37.camLadderGround, (Element)null, 1f, false, false);
				}
			}
			if (LevelBase37.laddersGroundFixGoUpZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camFirstFloorMain, new Element[]
				{
					LevelBase37.camLadderGroundHelp1,
					LevelBase37.camLadderGroundHelp2
				}, 1f, false, false, false);
			}
			if (LevelBase37.ladderFirstFloorGoUpZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camSecondFloor, new Element[]
				{
					LevelBase37.camLadderHelp1,
					LevelBase37.camLadderHelp2
				}, 1.3f, false, false, false);
			}
			if (LevelBase37.laddersTopFloorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camTopFloor, LevelBase37.camTopFloor1, 1.3f, false, false);
			}
			if (LevelBase37.portalZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camPortalDoor, (Element)null, 1f, false, false);
			}
			// These three zones step back to the previous camera instead of pushing a new one.
			if (LevelBase37.laddersGoGroundZoom.focused)
			{
				CameraControls.back();
			}
			if (LevelBase37.laddersGoGroundFloorZoom.focused)
			{
				CameraControls.back();
			}
			if (LevelBase37.laddersTopLevelGoDownZoom.focused)
			{
				CameraControls.back();
			}
			if (LevelBase37.puzzleGroundFloorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camPuzzleGroundFloor, (Element)null, 1f, false, false);
			}
			if (LevelBase37.keyConnectorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camKeyConnector, (Element)null, 1f, false, false);
			}
			if (LevelBase37.firstFloorPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camFirstFloorPuzzle, (Element)null, 1f, false, false);
			}
			if (LevelBase37.secondFloorPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camPuzzleSecondFloor, (Element)null, 1f, false, false);
			}
			if (LevelBase37.firstFloorDoorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camFirstFloorDoor, (Element)null, 1f, false, false);
			}
			if (LevelBase37.camFirstFloorWalkUpstairsZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camFirstFloorBranch, new Element[]
				{
					LevelBase37.camFirstFloorGoUpstairsHelp1,
					LevelBase37.camFirstFloorGoUpstairsHelp2
				}, 1.4f, false, false, false);
			}
			if (LevelBase37.camBranch1Zoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camFirstFloorBranchOnTop, (Element)null, 1f, false, false);
			}
			if (LevelBase37.secondFloorDoorZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camSecondFloorDoor, (Element)null, 1f, false, false);
			}
			if (LevelBase37.secondFloorDoorGoUpZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camSecondFloorBranch, LevelBase37.camSecondFloorClmbHelp, 1.4f, false, false);
			}
			if (LevelBase37.secondBranchShakeBranchZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camSecondFloorBranchShake, (Element)null, 1f, false, false);
			}
			if (LevelBase37.secondBranchPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase37.camColumnPuzzle, (Element)null, 1f, false, false);
			}
			// Clicking either portal part ends the level. Both parts become visible only after the
			// portal key is used.
			if (LevelBase37.prednji.focused || LevelBase37.zadnji.focused)
			{
				CameraControls.finishLevel(LevelBase37.camPortalFinish);
			}
			if (LevelBase37.item_PortalKey.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.PortalKey, true, true);
				LevelBase.solveQuest("GetPortalKey");
			}
			// Index 6 is PortalKey in Items. Using it on portalKeyHit reveals the placer and
			// portal parts and consumes the key.
			if (LevelBase.usingItem(6) && LevelBase37.portalKeyHit.hit)
			{
				LevelBase37.PortalKeyPlacer.visible = true;
				LevelBase37.prednji.visible = true;
				LevelBase37.zadnji.visible = true;
				LevelBase37.portal.visible = true;
				CameraControls.removeUsedItem();
			}
			// Each click adds to branchClick and swings the branch to the other side: at a current
			// of 0.7 it is stamped -2, and at 0.3 it is stamped 2.
			if (LevelBase37.shakeBranch.focused)
			{
				Level37.branchClick++;
				LevelBase.stampNow(LevelBase37.shakeBranch, (LevelBase37.shakeBranch.current >= 0.5f) ? -2 : 2, 0f, false);
			}
			if (LevelBase37.item_ladderPiecePickup1.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.Ladder1, true, true);
				LevelBase.solveQuest("GetLadderPiece1");
			}
			// The second ladder piece is picked up through its hit area, which is then marked
			// unusable.
			if (LevelBase37.pickupLadderHit.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.Ladder2, true, true);
				LevelBase37.pickupLadderHit.usable = false;
				LevelBase.solveQuest("GetLadderPiece2");
			}
			// Either ladder piece fits either slot. Without a piece in use ladderPieceInUse stays -1
			// and neither slot reacts.
			int ladderPieceInUse = -1;
			if (LevelBase.usingItem(0))
			{
				ladderPieceInUse = 0;
			}
			else if (LevelBase.usingItem(1))
			{
				ladderPieceInUse = 1;
			}
			// A plank goes only into an empty slot. The quest completes on whichever placement
			// fills the second slot, in either order.
			if (ladderPieceInUse != -1 && LevelBase37.laddersFixHit1.hit && !LevelBase37.ladderWoodReveal1.visible)
			{
				LevelBase37.ladderWoodReveal1.visible = true;
				CameraControls.removeUsedItem();
				if (LevelBase37.ladderWoodReveal2.visible)
				{
					LevelBase.solveQuest("PutLadderPieces");
				}
			}
			if (ladderPieceInUse != -1 && LevelBase37.laddersFixHit2.hit && !LevelBase37.ladderWoodReveal2.visible)
			{
				LevelBase37.ladderWoodReveal2.visible = true;
				CameraControls.removeUsedItem();
				if (LevelBase37.ladderWoodReveal1.visible)
				{
					LevelBase.solveQuest("PutLadderPieces");
				}
			}
			if (LevelBase37.item_Key1.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.Key1, true, true);
				LevelBase.solveQuest("GetKey1");
			}
			if (LevelBase37.item_Key2.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.Key2, true, true);
				LevelBase.solveQuest("GetKey2");
			}
			if (LevelBase37.item_Key3.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.Key3, true, true);
				LevelBase.solveQuest("GetKey3");
			}
			// Indices 2, 3 and 4 are Key1, Key2 and Key3. Each goes onto the same hit area in any
			// order and shows its model there; Update assembles the key once all three are shown.
			if (LevelBase.usingItem(2) && LevelBase37.keyConnectorHit.hit)
			{
				LevelBase37.key1Show.visible = true;
				CameraControls.removeUsedItem();
			}
			if (LevelBase.usingItem(3) && LevelBase37.keyConnectorHit.hit)
			{
				LevelBase37.key2Show.visible = true;
				CameraControls.removeUsedItem();
			}
			if (LevelBase.usingItem(4) && LevelBase37.keyConnectorHit.hit)
			{
				LevelBase37.key3Show.visible = true;
				CameraControls.removeUsedItem();
			}
			if (LevelBase37.item_keyConnected.focused)
			{
				CameraControls.takeItem<Level37.Items>(Level37.Items.KeyConnected, true, true);
				LevelBase.solveQuest("AssembleKey");
			}
			// Using the assembled key (index 5) on the placer hides the placer hit and exposes
			// portalKeyHit. It also stamps doorPortal, which opens the lever window and enables
			// the puzzle 5 checks, and plays the first sand effect.
			if (LevelBase.usingItem(5) && LevelBase37.keyPlacerHit.hit)
			{
				LevelBase37.keyPlacer1.visible = true;
				LevelBase37.keyPlacerHit.visible = false;
				LevelBase37.portalKeyHit.visible = true;
				LevelBase.stampNow(LevelBase37.doorPortal, 1f, 0f, false);
				Level37.pParticlesSand1.Play();
				CameraControls.removeUsedItem();
				CameraControls.showActionCamera(LevelBase37.camPortalDoor, 0.4f, 0f, 0.5f);
				LevelBase.solveQuest("PlaceKey");
			}
		}
		if (type == InteractionEventType.Update)
		{
			// All three connectors must resolve to hotspot9[0] at the same time. This test runs
			// every Update and here only ever sets keyPlacerHit visible.
			if (LevelBase.pickHotspot(Level37.keyConnectors[0], Level37.hotspot9) == Level37.hotspot9[0] && LevelBase.pickHotspot(Level37.keyConnectors[1], Level37.hotspot9) == Level37.hotspot9[0] && LevelBase.pickHotspot(Level37.keyConnectors[2], Level37.hotspot9) == Level37.hotspot9[0])
			{
				LevelBase37.keyPlacerHit.visible = true;
			}
			// Puzzle 1 is solved when all six movers read above 0.95. Otherwise, releasing the
			// rotator stamps every mover with -2, and holding it raises each mover whose target it
			// passes, so all six targets must be swept in one hold.
			if (LevelBase37.puzzle1Mover1.current > 0.95f && LevelBase37.puzzle1Mover2.current > 0.95f && LevelBase37.puzzle1Mover3.current > 0.95f && LevelBase37.puzzle1Mover4.current > 0.95f && LevelBase37.puzzle1Mover5.current > 0.95f && LevelBase37.puzzle1Mover6.current > 0.95f)
			{
				LevelBase.stampNow(LevelBase37.branchDoorOpener, 1f, 0f, false);
				LevelBase37.item_ladderPiecePickup1.usable = true;
				LevelBase37.puzzle1Rotator.usable = false;
			}
			else if (!LevelBase37.puzzle1Rotator.focused)
			{
				Level37.resetPuzzle(LevelBase37.puzzle1MoverList, -2f);
			}
			else
			{
				Level37.activatePuzzle(LevelBase37.puzzle1Rotator, LevelBase37.puzzle1MoverList, Level37.puzzle1MoverPos);
			}
			// Puzzle 2 target: movers 1, 5 and 6 above 0.95, and movers 2, 3 and 4 below 0.05. The
			// wasStamped check on doorFirstFloor keeps the reward from firing again on later
			// frames.
			if (!LevelBase.wasStamped(LevelBase37.doorFirstFloor) && LevelBase37.puzzle2Mover5.current > 0.95f && LevelBase37.puzzle2Mover6.current > 0.95f && LevelBase37.puzzle2Mover1.current > 0.95f && LevelBase37.puzzle2Mover2.current < 0.05f && LevelBase37.puzzle2Mover3.current < 0.05f && LevelBase37.puzzle2Mover4.current < 0.05f)
			{
				CameraControls.showActionCamera(LevelBase37.camFirstFloorPuzzleAction, 1.5f, 0f, 0.5f);
				LevelBase.stampNow(LevelBase37.doorFirstFloor, 1f, 0.5f, false);
				LevelBase37.camFirstFloorWalkUpstairsZoom.visible = true;
				LevelBase37.puzzle2Rotator.usable = false;
				LevelBase.solveQuest("SolveSecondRotator");
			}
			else if (!LevelBase37.puzzle2Rotator.focused)
			{
				Level37.resetPuzzle(LevelBase37.puzzle2MoverList, -2f);
			}
			else
			{
				Level37.activatePuzzle(LevelBase37.puzzle2Rotator, LevelBase37.puzzle2MoverList, Level37.puzzle2MoverPos);
			}
			// Puzzle 3 target: movers 4, 5 and 6 high, and movers 1, 2, 3 and 7 low. The door
			// stamp guards against repeats, as in puzzle 2.
			if (!LevelBase.wasStamped(LevelBase37.doorSecondFloor) && LevelBase37.puzzle3Mover1.current < 0.05f && LevelBase37.puzzle3Mover2.current < 0.05f && LevelBase37.puzzle3Mover3.current < 0.05f && LevelBase37.puzzle3Mover4.current > 0.95f && LevelBase37.puzzle3Mover5.current > 0.95f && LevelBase37.puzzle3Mover6.current > 0.95f && LevelBase37.puzzle3Mover7.current < 0.05f)
			{
				CameraControls.showActionCamera(LevelBase37.camSecondFloorAction, 1.5f, 0f, 0.5f);
				LevelBase.stampNow(LevelBase37.doorSecondFloor, 1f, 0.5f, false);
				LevelBase37.secondFloorDoorGoUpZoom.visible = true;
				LevelBase37.puzzle3Interactable.usable = false;
				LevelBase.solveQuest("SolveSlider");
			}
			else if (!LevelBase37.puzzle3Interactable.focused)
			{
				Level37.resetPuzzle(LevelBase37.puzzle3MoverList, -2f);
			}
			else
			{
				Level37.activatePuzzle(LevelBase37.puzzle3Interactable, LevelBase37.puzzle3MoverList, Level37.puzzle3MoverPos);
			}
			// Puzzle 4 target: movers 3, 4 and 5 low and the other nine high. Stamping
			// puzzle4Interactable makes wasStamped true for this check, and both puzzle 4 controls
			// are made unusable so drags stop.
			if (!LevelBase.wasStamped(LevelBase37.puzzle4Interactable) && LevelBase37.puzzle4Mover8.current > 0.95f && LevelBase37.puzzle4Mover9.current > 0.95f && LevelBase37.puzzle4Mover10.current > 0.95f && LevelBase37.puzzle4Mover11.current > 0.95f && LevelBase37.puzzle4Mover12.current > 0.95f && LevelBase37.puzzle4Mover1.current > 0.95f && LevelBase37.puzzle4Mover2.current > 0.95f && LevelBase37.puzzle4Mover3.current < 0.05f && LevelBase37.puzzle4Mover4.current < 0.05f && LevelBase37.puzzle4Mover5.current < 0.05f && LevelBase37.puzzle4Mover6.current > 0.95f && LevelBase37.puzzle4Mover7.current > 0.95f)
			{
				LevelBase.stampNow(LevelBase37.puzzle4Interactable, 1f, 0f, false);
				LevelBase37.item_PortalKey.usable = true;
				LevelBase37.empP4Int.usable = false;
				LevelBase37.puzzle4Interactable.usable = false;
				LevelBase.stampNow(LevelBase37.item_PortalKey, 1f, 0f, false);
			}
			else if (!LevelBase37.puzzle4Interactable.focused)
			{
				Level37.resetPuzzle(LevelBase37.puzzle4MoverList, -2f);
			}
			else
			{
				Level37.activatePuzzle(LevelBase37.empP4Int, LevelBase37.puzzle4MoverList, Level37.puzzle4MoverPos);
			}
			// Puzzle 5 runs only after doorPortal is stamped. It checks its pattern through
			// movingPuzzleSolved and puzzle5Correct instead of inline comparisons.
			if (LevelBase.wasStamped(LevelBase37.doorPortal))
			{
				if (!LevelBase.wasStamped(LevelBase37.note3Liana) && Level37.movingPuzzleSolved(LevelBase37.puzzle5MoverList, Level37.puzzle5Correct))
				{
					LevelBase37.doorLever.usable = false;
					LevelBase.stampNow(LevelBase37.note3Liana, 1f, 0f, false);
					CameraControls.showActionCamera(LevelBase37.camPuzzleSecondFloor, 1.5f, 0f, 0.5f);
					LevelBase37.note3.usable = true;
				}
				else if (!LevelBase37.doorLever.focused)
				{
					Level37.resetPuzzle(LevelBase37.puzzle5MoverList, -2f);
				}
				else
				{
					Level37.activatePuzzle(LevelBase37.doorLever, LevelBase37.puzzle5MoverList, Level37.puzzle5MoverPos);
				}
			}
			// Released connectors ease toward the hotspot that pickHotspot picks for them, at half
			// of deltaTime per frame, so they settle where the check above can match them.
			foreach (Element element in Level37.keyConnectors)
			{
				if (!element.focused)
				{
					LevelBase.moveTowardsHotspot(element, LevelBase.pickHotspot(element, Level37.hotspot9), LevelTime.deltaTime * 0.5f);
				}
			}
			// Re-checked every frame; the climb zone for the fixed ladder turns on once both
			// planks are visible.
			if (LevelBase37.ladderWoodReveal1.visible && LevelBase37.ladderWoodReveal2.visible)
			{
				LevelBase37.laddersGroundFixGoUpZoom.usable = true;
			}
			// Assembly runs once. Hiding the three shown keys right after makes this condition
			// false on the next frame. The keys are then stamped with 0.1, the connector hit area
			// is disabled, and the assembled key becomes visible for pickup.
			if (LevelBase37.key1Show.visible && LevelBase37.key2Show.visible && LevelBase37.key3Show.visible)
			{
				LevelBase.stampNow(LevelBase37.keyConnectorAnimation1, 2f, 0f, false);
				LevelBase.stampNow(LevelBase37.keyConnectorAnimation2, 2f, 0f, false);
				LevelBase.stampNow(LevelBase37.keyConnectorAnimation3, 2f, 0f, false);
				LevelBase.stampNow(LevelBase37.glower, 2f, 0f, false);
				LevelBase.stampNow(LevelBase37.glower2, 2f, 0f, false);
				LevelBase37.key1Show.visible = false;
				LevelBase37.key2Show.visible = false;
				LevelBase37.key3Show.visible = false;
				LevelBase.stampNow(LevelBase37.key1Show, 0.1f, 0f, false);
				LevelBase.stampNow(LevelBase37.key2Show, 0.1f, 0f, false);
				LevelBase.stampNow(LevelBase37.key3Show, 0.1f, 0f, false);
				LevelBase37.keyConnectorHit.usable = false;
				LevelBase37.item_keyConnected.visible = true;
				Level37.pParticlesSand2.Play();
			}
			// Exactly three branch clicks release the third key; shakeBranch is then made
			// unusable.
			if (Level37.branchClick == 3)
			{
				LevelBase.stampNow(LevelBase37.item_Key3, 1f, 0.5f, false);
				LevelBase37.item_Key3.usable = true;
				LevelBase37.shakeBranch.usable = false;
			}
		}
	}

	/// <summary>
	/// Stamps with 2 each mover whose target lies strictly within 0.02 of the control's current
	/// value; a current of 0.26 matches the target 0.25 (window 0.23 to 0.27). If the array lengths
	/// differ, it logs an error and stamps nothing.
	/// </summary>
	private static void activatePuzzle(Element rotator, Element[] movers, float[] correct)
	{
		if (movers.Length != correct.Length)
		{
			Debug.LogError("function actiatePuzzle has wrong parameters!");
			return;
		}
		for (int i = 0; i < movers.Length; i++)
		{
			if (rotator.current > correct[i] - 0.02f && rotator.current < correct[i] + 0.02f)
			{
				LevelBase.stampNow(movers[i], 2f, 0f, false);
			}
		}
	}

	/// <summary>
	/// Stamps every mover with the same value. processEvent passes -2 whenever a puzzle's control
	/// is released unsolved.
	/// </summary>
	private static void resetPuzzle(Element[] movers, float value)
	{
		foreach (Element ele in movers)
		{
			LevelBase.stampNow(ele, value, 0f, false);
		}
	}

	/// <summary>
	/// Returns true when every checked mover is on its side: above 0.95 where the entry is true,
	/// and below 0.05 where it is false. A value of exactly 0.05 or 0.95 counts as wrong. Only the
	/// first correctIndices.Length movers are read, so puzzleMovers needs at least that many.
	/// </summary>
	private static bool movingPuzzleSolved(Element[] puzzleMovers, bool[] correctIndices)
	{
		for (int i = 0; i < correctIndices.Length; i++)
		{
			if ((!correctIndices[i] && puzzleMovers[i].current >= 0.05f) || (correctIndices[i] && puzzleMovers[i].current <= 0.95f))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The new modifier hides an inherited member of the same name; init and processEvent here use
	/// this class's own array.
	/// </summary>
	private new static Hotspot[] hotspot9;

	/// <summary>
	/// Played when the assembled key is placed on the key placer.
	/// </summary>
	private static ParticleSystem pParticlesSand1;

	/// <summary>
	/// Played when the three keys are assembled in Update.
	/// </summary>
	private static ParticleSystem pParticlesSand2;

	/// <summary>
	/// The three connectors in the order init builds: left, right, bottom. load may replace this
	/// array.
	/// </summary>
	private static Element[] keyConnectors;

	/// <summary>
	/// Count of branch clicks, saved so progress toward the third key survives a reload.
	/// </summary>
	private static int branchClick;

	/// <summary>
	/// Quest ids passed to initQuests; the solveQuest calls in processEvent use these same strings.
	/// </summary>
	private static string[] quests = new string[]
	{
		"GetLadderPiece1",
		"GetLadderPiece2",
		"PutLadderPieces",
		"GetKey2",
		"SolveSecondRotator",
		"GetKey1",
		"SolveSlider",
		"GetKey3",
		"GetPortalKey",
		"AssembleKey",
		"PlaceKey",
		"UsePortalKey"
	};

	/// <summary>
	/// Per-puzzle control targets, set in init and carried through save and load.
	/// </summary>
	private static float[] puzzle1MoverPos;

	private static float[] puzzle2MoverPos;

	private static float[] puzzle3MoverPos;

	private static float[] puzzle4MoverPos;

	private static float[] puzzle5MoverPos;

	/// <summary>
	/// Puzzle 5 target: movers 2 and 3 high, the rest low. Its length sets how many movers
	/// movingPuzzleSolved checks.
	/// </summary>
	private static readonly bool[] puzzle5Correct = new bool[]
	{
		false,
		false,
		true,
		true,
		false
	};

	/// <summary>
	/// Order must match the offset and element arrays in init and the indices passed to usingItem.
	/// </summary>
	private enum Items
	{
		Ladder1,
		Ladder2,
		Key1,
		Key2,
		Key3,
		KeyConnected,
		PortalKey
	}
}
