/*
 * Drives a level built from three button-link puzzles, three handles and a column puzzle that
 * opens a temple door. init sets up quests, the puzzles, hidden hotspots, starting bone states and
 * sounds. processEvent passes each interaction event to the three puzzles first, then applies the
 * level's own rules. A solved puzzle opens its hint door, and that door unlocks a handle; pulling
 * the handle moves bones and makes the next zoom hotspot usable. Solving the columns opens the
 * temple door, and placing the key picked up there activates the portal and lets the level finish.
 */
using System;
using System.IO;
using UnityEngine;
using Random = UnityEngine.Random;

public class Level53 : LevelBase53
{
	private enum Items
	{
		PortalKey
	}
	
	/// <summary>
	/// Target hotspot index for each entry of columnList, in the same order.
	/// </summary>
	private static readonly int[] columnCorrect = new int[] {4, 2, 3};
	/// <summary>
	/// The ids passed to solveQuest below must match these strings exactly.
	/// </summary>
	private static string[] quests = new string[]
	{
		"FinishPuzzle1AndMoveBones",
		"FinishPuzzle2AndMoveBones",
		"FinishPuzzle3AndMoveBones",
		"OpenPortalGate",
		"GetKey",
		"UseKey"
	};
	
	private static GameObject portalEffect;

	private static ButtonConnectPuzzle buttonConnectPuzzle1;
	private static ButtonConnectPuzzle buttonConnectPuzzle2;
	private static ButtonConnectPuzzle buttonConnectPuzzle3;

	/// <summary>
	/// Snap targets shared by all columns, assigned in init.
	/// </summary>
	private static Hotspot[] hotspot4;

	/// <summary>
	/// Reads puzzles 1, 2 and 3 in the order save writes them. init must run first, because the
	/// puzzle fields are only assigned there.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		buttonConnectPuzzle1.load(reader);
		buttonConnectPuzzle2.load(reader);
		buttonConnectPuzzle3.load(reader);
	}

	public static void save(BinaryWriter writer)
	{
		buttonConnectPuzzle1.save(writer);
		buttonConnectPuzzle2.save(writer);
		buttonConnectPuzzle3.save(writer);
	}

	/// <summary>
	/// The puzzles must exist before processEvent, load or save touches them. The zoom and note
	/// hotspots start unusable and are enabled later by the handles or by the note trigger.
	/// </summary>
	public static void init()
	{
		initLevel();
		initQuests(quests, quests);
		camMaw.cameraType = CameraType.LookX50;
		camObstacle2.cameraType = CameraType.LookX50;
		camObstacle3.cameraType = CameraType.LookX50;

		initItems(typeof (Items), new[] {new ItemTransformOffset(0f, 0f, 0f, 35.8f, -111.7f, -97.8f, 22.5f),}, 
			new[] {item_portalKey});
		
		Element[] life1Buttons =
		{
			p1b1, p1b2, p1b3, p1b4
		};

		// Each row is one link that must exist, in either direction; together the four rows form a
		// loop through the four buttons.
		Element[,] life1Pairs =
		{
			{p1b1, p1b2},
			{p1b2, p1b3},
			{p1b3, p1b4},
			{p1b4, p1b1}
		};
		
		buttonConnectPuzzle1 = new ButtonConnectPuzzle(life1Buttons, life1Pairs, p1Reset);

		Element[] life2Buttons =
		{
			p2b1, p2b2, p2b3, p2b4, p2b5, p2b6, p2b7, p2b8
		};
		// Only four of the eight buttons appear in the rows, so any link that touches the other
		// four raises the link count and keeps this puzzle unsolved.
		Element[,] life2Pairs =
		{
			{p2b1, p2b2},
			{p2b2, p2b3},
			{p2b3, p2b4},
			{p2b4, p2b1}
		};
        
		buttonConnectPuzzle2 = new ButtonConnectPuzzle(life2Buttons, life2Pairs, p2Reset);

		Element[] life3Buttons =
		{
			p3b1, p3b2, p3b3, p3b4, p3b5, p3b6, p3b7, p3b8, p3b9, p3b10, p3b11
		};
		// A loop p3b1 to p3b4 and a second loop through p3b1, p3b9, p3b10 and p3b11; p3b5 to p3b8
		// appear in no row.
		Element[,] life3Pairs =
		{
			{p3b1, p3b2}, 
			{p3b2, p3b3}, 
			{p3b3, p3b4}, 
			{p3b4, p3b1}, 
			{p3b1, p3b9}, 
			{p3b9, p3b10}, 
			{p3b10, p3b11},
			{p3b11, p3b1}
		};
		
		buttonConnectPuzzle3 = new ButtonConnectPuzzle(life3Buttons, life3Pairs, p3Reset);
		
		// hide zoom hotspots at the begining
		obstacle2Zoom.usable = false;
		obstacle3Zoom.usable = false;
		templeOutsideZoom.usable = false;
		note3.usable = false;
		zadnji.visible = false;
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);
		portalKeyPlaced.visible = false;

		// These bones start at state 1; the handles of puzzles 2 and 3 later stamp them with -1.
		stateSet(bone21, 1f);
		stateSet(bone22, 1f);
		stateSet(bone31, 1f);
		stateSet(bone32, 1f);

		// The column puzzle snaps columns to these five hotspots, 0 to 1 a quarter apart;
		// columnCorrect indices must stay below this count.
		hotspot4 = regularHotspots(4);
		CameraControls.pushCamera(camMain, (Element)null);
		note3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		p1Reset.soundActivate = new Sound(AudioLib.rockDragShort);
		p1hintDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		bone11.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
		p1handle.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		// ButtonConnectPuzzle.process plays soundCustom whenever one of these buttons is pressed.
		foreach (Element item in p1bList)
		{
			item.soundCustom = new Sound(AudioLib.rockDragShort);
		}
		p2Reset.soundActivate = new Sound(AudioLib.rockDragShort);
		p2hintDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		bone22.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);
		p2handle.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		foreach (Element item in p2bList)
		{
			item.soundCustom = new Sound(AudioLib.rockDragShort);
		}
		p3Reset.soundActivate = new Sound(AudioLib.rockDragShort);
		p3hintDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		bone31.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);
		p3handle.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		foreach (Element item in p3bList)
		{
			item.soundCustom = new Sound(AudioLib.rockDragShort);
		}
		foreach (Element item in columnList)
		{
			item.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
		}
		templeDoor.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 500);
		explode1.soundActivate = new Sound(AudioLib.branch);
		registerPortalSounds(portalGate, portalKeyPlaced, zadnji);
		initMovementSounds(new[]
		{
			new CameraPairSound(null, camMain, new Sound(AudioLib.snowWalkDeep, true)),
			new CameraPairSound(camMain, camMaw, new Sound(AudioLib.snowWalkDeep, true)),
			new CameraPairSound(camMaw, camP1, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMaw, camObstacle2, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camObstacle2, camP2, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camObstacle2, camObstacle3, new Sound(AudioLib.snowRockWalk, true)),
			new CameraPairSound(camObstacle3, camP3, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camObstacle3, camTempleOutside, new Sound(AudioLib.snowRockWalk, true)),

			new CameraPairSound(camTempleOutside, camBonePuzzle, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camBonePuzzle, camBone1, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camBone1, camBone2, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camBone2, camTempleDoor, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camBonePuzzle, camMover1, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMover1, camMover2, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMover2, camMover3, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMover3, camTempleInside, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMover2, camTempleDoor, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camMover1, camBone2, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camTempleDoor, camTempleInside, new Sound(AudioLib.snowWalk, true)),
			new CameraPairSound(camTempleInside, camPortal, new Sound(AudioLib.snowWalk, true))
		});
	}

	public static void processEvent(InteractionEventType type)
	{
		// The puzzles see the event before the level reads isSolved or connectedPairCount, so
		// those values already include this event's clicks.
		buttonConnectPuzzle1.process(type);
		buttonConnectPuzzle2.process(type);
		buttonConnectPuzzle3.process(type);
		
		if (type == InteractionEventType.Update)
		{
			// Once either count is reached, stampNow runs on every Update. The action camera and
			// the usable note3 happen only on calls where stampNow returns true.
			if (buttonConnectPuzzle2.connectedPairCount() == 28 || buttonConnectPuzzle3.connectedPairCount() == 55)
			{
				if (stampNow(note3Hider))
				{
					CameraControls.showActionCamera(camTempleDoor, 2f, 0f, 0.5f);
					note3.usable = true;
				}
			}

			// Each hint door opens once its puzzle reports solved; wasStamped stops the doors of
			// puzzles 1 and 2 from being stamped again.
			if (buttonConnectPuzzle1.isSolved() && !wasStamped(p1hintDoor))
			{
				stampNow(p1hintDoor);
			}
			if (buttonConnectPuzzle2.isSolved() && !wasStamped(p2hintDoor))
			{
				stampNow(p2hintDoor);
			}
			if (buttonConnectPuzzle3.isSolved())
			{
				stampNow(p3hintDoor);
			}
			
			// Starts as solved, and any failing column clears it: a column being dragged, one
			// snapped to a wrong index, or one still moving.
			bool puzzleSolved = true;
			for (int i = 0; i < columnList.Length; ++i)
			{
				if (columnList[i].focused == false)
				{
					// A released column eases toward the chosen hotspot by twice deltaTime per
					// frame. Example: columnCorrect[0] is 4, so column 0 counts only when
					// pickHotspotIndex returns 4 and the column has stopped animating.
					int col = pickHotspotIndex(columnList[i], hotspot4);
					moveTowardsHotspot(columnList[i], hotspot4[col], LevelTime.deltaTime * 2f);
					if (col != columnCorrect[i] || isAnimating(columnList[i]))
					{
						puzzleSolved = false;
					}
				}
				else
				{
					puzzleSolved = false;
				}
			}

			// wasStamped makes the door, the action camera and the OpenPortalGate quest fire only
			// once.
			if (puzzleSolved && !wasStamped(templeDoor))
			{
				CameraControls.showActionCamera(camTempleDoorAction, 1.5f, 0.25f, 0.5f);
				stampNow(templeDoor, 1f, 0.5f);
				solveQuest("OpenPortalGate");
			}
		}
        
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// Drag changes the value without committing it, while DragEnd commits it; the 0.75
			// thresholds below test the committed value.
			bool commit = type == InteractionEventType.DragEnd;
			// A handle moves only after its hint door has been stamped and has finished moving.
			// The horizontal drag is negated and halved.
			if (p1handle.focused && wasStamped(p1hintDoor) && !isAnimating(p1hintDoor))
			{
				stateOffset(p1handle, -CameraControls.difference.x * 0.5f, commit);
				// Past 0.75 the handle locks: it is stamped and made unusable, bones 11 and 12 and
				// the snow move, and obstacle2Zoom opens.
				if (p1handle.commited > 0.75f && !wasStamped(p1handle))
				{
					stampNow(p1handle);
					stampNow(bone11, 1f, 0.5f);
					stampNow(bone12, 1f, 0.5f);
					stampNow(snowRov1, 1f, 0.6f);
					stampNow(snowRov2, 1f, 0.6f);
					CameraControls.showActionCamera(camP1Action, 2f, 0f, 0.5f);
					p1handle.usable = false;
					obstacle2Zoom.usable = true;
					solveQuest("FinishPuzzle1AndMoveBones");
				}
			}
            
			if (p2handle.focused && wasStamped(p2hintDoor) && !isAnimating(p2hintDoor))
			{
				stateOffset(p2handle, -CameraControls.difference.x * 0.5f, commit);
				// Same lock as for puzzle 1, but bones 21 and 22 go back with -1 from the state 1
				// set in init, and obstacle3Zoom opens.
				if (p2handle.commited > 0.75f && !wasStamped(p2handle))
				{
					stampNow(p2handle);
					stampNow(bone21, -1f, 0.5f);
					stampNow(bone22, -1f, 0.5f);
					CameraControls.showActionCamera(camP2Action, 2f, 0f, 0.5f);
					p2handle.usable = false;
					obstacle3Zoom.usable = true;
					solveQuest("FinishPuzzle2AndMoveBones");
				}
			}
            
			if (p3handle.focused && wasStamped(p3hintDoor) && !isAnimating(p3hintDoor))
			{
				stateOffset(p3handle, -CameraControls.difference.x * 0.5f, commit);
				// Same lock again; bones 31 and 32 return from state 1, and templeOutsideZoom
				// opens.
				if (p3handle.commited > 0.75f && !wasStamped(p3handle))
				{
					stampNow(p3handle);
					stampNow(bone31, -1f, 0.5f);
					stampNow(bone32, -1f, 0.5f);
					CameraControls.showActionCamera(camP3Action, 2f, 0f, 0.5f);
					p3handle.usable = false;
					templeOutsideZoom.usable = true;
					solveQuest("FinishPuzzle3AndMoveBones");
				}
			}

			for (int i = 0; i < columnList.Length; ++i)
			{
				if (columnList[i].focused)
				{
					// A column follows vertical drag at 0.3 per unit; once released, the Update
					// branch snaps it.
					stateOffset(columnList[i], -CameraControls.difference.y * 0.3f, commit);
				}
			}
		}
        
		// Each zoom hotspot is an independent if, so all of them are checked in this order within
		// one Up event.
		if (type == InteractionEventType.Up)
		{
			if (mawZoom.focused)
			{
				CameraControls.pushCamera(camMaw, camMawVia1, 1.0f);
			}
			
			if (p1Zoom.focused)
			{
				CameraControls.pushCamera(camP1, camP1Via1, 0.5f);
			}
			
			if (obstacle2Zoom.focused)
			{
				CameraControls.pushCamera(camObstacle2, new[] {camObstacle2Via1, camObstacle2Via2}, 1.2f, false, false, false);
			}
			
			if (p2Zoom.focused)
			{
				CameraControls.pushCamera(camP2);
			}
			
			if (obstacle3Zoom.focused)
			{
				CameraControls.pushCamera(camObstacle3, (Element)null, 1.4f);
			}
			
			if (p3Zoom.focused)
			{
				CameraControls.pushCamera(camP3, (Element)null, 1.1f);
			}
			
			if (templeOutsideZoom.focused)
			{
				CameraControls.pushCamera(camTempleOutside, new[] {camTempleOutsideVia1}, 1.6f, false, false, false);
			}
			
			if (bonePuzzleZoom.focused)
			{
				CameraControls.pushCamera(camBonePuzzle);
			}
			
			// The temple interior opens only after the column puzzle has stamped templeDoor.
			if (templeInsideZoom.focused && wasStamped(templeDoor))
			{
				CameraControls.pushCamera(camTempleInside, (Element)null, 1.6f);
			}

			if (portalZoom.focused)
			{
				CameraControls.pushCamera(camPortal, (Element)null, 1.7f);
			}
			
			if (column1MoveZoom.focused)
			{
				CameraControls.pushCamera(camMover1, (Element)null, 1.5f);
			}
			if (column1MidZoom.focused)
			{
				CameraControls.pushCamera(camBone1, (Element)null, 1.5f);
			}
			if (column2MoveZoom.focused)
			{
				CameraControls.pushCamera(camMover2, (Element)null, 1.5f);
			}
			if (column2MidZoom.focused)
			{
				CameraControls.pushCamera(camBone2, (Element)null, 1.5f);
			}
			if (column3MoveZoom.focused)
			{
				CameraControls.pushCamera(camMover3, (Element)null, 1.5f);
			}
			if (column3MidZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoor, (Element)null, 1.5f);
			}
			
			if (keyPickup.focused)
			{
				CameraControls.takeItem<Items>(Items.PortalKey, true);
				solveQuest("GetKey");
			}
			if (explodeBones.focused)
			{
				stampNow(explode3);
				stampNow(explode2);
				stampNow(explode1);
                explodeBones.visible = false;
			}
			
			// portalKeyPlaced.visible works as the key-placed flag. This check runs before the
			// placement below, so the click that places the key cannot also finish the level.
			if (portalGate.focused && portalKeyPlaced.visible)
			{
				CameraControls.finishLevel(camPortalFinish);
			}

			// 0 equals Items.PortalKey, the only member of Items.
			if (usingItem(0) && placeKey.focused)
			{
				portalKeyPlaced.visible = true;
				CameraControls.removeUsedItem();
				zadnji.visible = true;
				portalEffect.SetActive(true);
				solveQuest("UseKey");
			}
		}
	}
}
