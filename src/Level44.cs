/*
 * Builds and runs a level of three ring-laser puzzles and three push puzzles whose solutions open
 * bridges, doors and hiding panels on the way to a portal. init wires scene elements into
 * RingLaserPuzzle and PushPuzzle instances held in static fields, sets cameras, visibility and
 * sounds, and must run before load, save or processEvent, which all dereference those fields.
 * processEvent forwards every interaction event to the puzzles, handles door and lever drags and
 * camera zooms on release, and on each Update stamps the next scene element and solves a quest
 * once a puzzle reports it is solved. load and save stream the six puzzles through a BinaryReader
 * or BinaryWriter in one fixed order.
 */
using UnityEngine;

using System;
using System.IO;
using System.Collections.Generic;


/// <summary>
/// All level state lives in static fields, so calling init again replaces the puzzles held here.
/// </summary>
public class Level44 : LevelBase44 {
	/// <summary>
	/// Quest names passed to LevelBase.initQuests; processEvent names them again as strings in
	/// solveQuest calls, so renaming one here means changing the matching call.
	/// </summary>
	private static String[] quests = new String[] {
		"SolveLaserPuzzle1",
		"OpenDoor",
		"SolvePuzzle1",
		"SolvePuzzle2",
		"SolveLaserPuzzle2",
		"SolvePuzzle2AndGetKey",
		"SolveLaserPuzzle3",
		"UseKey"
	};
	
	//**********************************************************************
	// Persistence
	//**********************************************************************
	
	// give level objects a way to save thier state to file
	private static GameObject	portalEffect;
	private static ParticleSystem particlesSnowDrop;
	/// <summary>
	/// Assigned only by init; before that they are null and load, save and processEvent would throw
	/// on them.
	/// </summary>
	private static RingLaserPuzzle puzzle1;
	private static RingLaserPuzzle puzzle2;
	private static RingLaserPuzzle puzzle3;	
	private static PushPuzzle	push1;
	private static PushPuzzle	push2;
	private static PushPuzzle	push3;

	//-----------------------------------------------------
	// Load
	//-----------------------------------------------------		
	public static void load(BinaryReader reader) {
		// Reads the puzzles in exactly the order save writes them, laser puzzles first and then
		// push puzzles; each puzzle reads its own fields, so a change to one order must be
		// mirrored in the other or every later value is read from the wrong offset.
		puzzle1.load(reader);
		puzzle2.load(reader);
		puzzle3.load(reader);
		push1.load(reader);
		push2.load(reader);
		push3.load(reader);
	}
	
	//-----------------------------------------------------
	// Save
	//-----------------------------------------------------	
	public static void save(BinaryWriter writer) {
		puzzle1.save(writer);
		puzzle2.save(writer);
		puzzle3.save(writer);
		push1.save(writer);
		push2.save(writer);
		push3.save(writer);
	}
		
	//**********************************************************************
	// Initialize
	//**********************************************************************
	public static void init() {
		// Level setup runs before quests and items are registered, and the puzzles below are built
		// after that; the same array is passed for both quest parameters.
		LevelBase44.initLevel();
		LevelBase.initQuests(quests, quests);
		
		// Registers the Items enum with one transform offset for its single value, bound to the
		// portal key element that processEvent later lets the player take.
		LevelBase.initItems(typeof(Items),
			new ItemTransformOffset[] {
				// key
				new ItemTransformOffset(0.0f, 0.0f, 0.0f, -0.5f, -1.92f, -45.29f, 22f),
			},
			item_PortalKey
		);		

		//-----------------------------------------------------
		//LASER PUZZLES
		//-----------------------------------------------------

		//puzzle 1
		Element[] laserPuzzle1Positions = {
			empP1Laser1,
			empP1Laser2,
			empLaser1Static2,
			empP1Laser4
		};
		Element[] laserRings1 = {
			p1Ring1, p1Ring2
		};
		// Every ring gets the forward axis and RepeatMode.Repeat before RingLaserPuzzle reads its
		// state; the puzzle treats a ring as aligned when that state is below 0.05 or above 0.95.
		foreach (Element ringElement in laserRings1) {
			CameraControls.setElementAxis(ringElement, Vector3.forward, RepeatMode.Repeat);
		}
		int[] directions1 = { -1, 1 };
		// RingLaserPuzzle needs two more positions than rings: the first beam runs from position 0
		// to 1 and ring i adds a segment from position i+1 to i+2, so 2 rings use 4 positions
		// here, and puzzles 2 and 3 use 4 rings with 6 and 6 rings with 8.
		puzzle1 = new RingLaserPuzzle(laserPuzzle1Positions, laserRings1, directions1);

		Element[] laserPuzzle2Positions = {
			empP2Laser1,
			empP2Laser2,
			empP2Laser3,
			empP2Laser4,
			empP2Laser5,
			empP2Laser6
		};
		Element[] laserRings2 = {
			p2Ring1,
			p2Ring2,
			p2Ring3,
			p2Ring4
		};
		foreach (Element ringElement in laserRings2) {
			CameraControls.setElementAxis(ringElement, Vector3.forward, RepeatMode.Repeat);
		}
		int[] directions2 = { -1, 1, 1, 1 };
		puzzle2 = new RingLaserPuzzle(laserPuzzle2Positions, laserRings2, directions2);
		// Locks puzzle 2 from the start: with lockIndex 0 the segment for ring 1 ends at
		// empRings2Wall and nothing after it is drawn, and isSolved stays false until processEvent
		// lifts the lock once rings2Mover passes 0.38.
		puzzle2.addLock(0, empRings2Wall);
		
		Element[] laserPuzzle3Positions = {
			empP3Laser1,
			empP3Laser2,
			empP3Laser3,
			empP3Laser4,
			empP3Laser5,
			empP3Laser6,
			empP3Laser7,
			empP3Laser8
		};
		Element[] laserRings3 = {
			p3Ring1,
			p3Ring2,
			p3Ring3,
			p3Ring4,
			p3Ring5,
			p3Ring6
		};
		foreach (Element ringElement in laserRings3) {
			CameraControls.setElementAxis(ringElement, Vector3.forward, RepeatMode.Repeat);
		}
		int[] directions3 = { -1, 1, -1, 1, -1, 1 };
		puzzle3 = new RingLaserPuzzle(laserPuzzle3Positions, laserRings3, directions3);
		
		//-----------------------------------------------------
		//PUSH PUZZLES
		//-----------------------------------------------------
	
		//push puzzle 1
		PushPuzzle.GridMark[][] p1grid = {
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Broken
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Broken,
				PushPuzzle.GridMark.Broken,
				PushPuzzle.GridMark.Normal
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal
			},
		};

		// Same shape as p1grid: each element's local position becomes the resting place of a
		// charge pushed into that cell.
		Element[][] p1gridElements = {
			new Element[] {
				empP1_5,
				empP1_6,
				empP1_7,
				empP1_8
			},
			new Element[] {
				empP1_11,
				empP1_12,
				empP1_13,
				empP1_14
			},
			new Element[] {
				empP1_15,
				empP1_16,
				empP1_17,
				empP1_18
			},
			new Element[] {
				empP1_20,
				empP1_21,
				empP1_22,
				empP1_23
			}
		};

		// One top button per column, pushing charges down from row 0; each charge has a light at
		// the same index, and the number of charges is how many pushes the button gets before a
		// reset.
		PushPuzzle.PushButton[] p1topButtons = {
			new PushPuzzle.PushButton(p2b1, new Element[] { p2b1_mover1, p2b1_mover2, p2b1_mover3 }, new Element[] { p2b1_h1, p2b1_h2, p2b1_h3 }),
			new PushPuzzle.PushButton(p2b2, new Element[] { p2b2_mover1 }, new Element[] { p2b2_h1 }),
			new PushPuzzle.PushButton(p2b3, new Element[] { p2b3_mover1, p2b3_mover2 }, new Element[] { p2b3_h1, p2b3_h2 }),
			new PushPuzzle.PushButton(p2b4, new Element[] { p2b4_mover1 }, new Element[] { p2b4_h1 })
		};

		// Columns without a button get PushButton(null, null, null); processButtons and
		// resetButtons skip a null button and updateHiddenChargesAndLights returns on null
		// charges, so every array keeps one slot per column or row.
		PushPuzzle.PushButton[] p1botButtons = {
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p2b8, new Element[] { p2b8_mover1 }, new Element[] { p2b8_h1 }),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p2b9, new Element[] { p2b9_mover1 }, new Element[] { p2b9_h1 })
		};

		// Right buttons are indexed by row and push charges leftward from the last column; left
		// buttons push rightward from column 0.
		PushPuzzle.PushButton[] p1rightButtons = {
			new PushPuzzle.PushButton(p2b5, new Element[] { p2b5_mover1 }, new Element[] { p2b5_h1 }),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(null, null, null)
		};

		PushPuzzle.PushButton[] p1leftButtons = {
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p2b6, new Element[] { p2b6_mover1 }, new Element[] { p2b6_h1 }),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p2b7, new Element[] { p2b7_mover1, p2b7_mover2 }, new Element[] { p2b7_h1, p2b7_h2 })
		};

		// Top and bottom arrays need one entry per column and left and right arrays one per row,
		// since processButtons uses the array index as that column or row.
		push1 = new PushPuzzle(p1grid, p1gridElements, p1topButtons, p1botButtons, p1leftButtons, p1rightButtons, p2Reset);
	
		//push puzzle 2
		PushPuzzle.GridMark[][] p2grid = {
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Broken,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Broken
			},
		};

		// Broken cells have no element; the constructor stores Vector3.zero for them, and
		// getFirstEmptyForDirection never returns such a cell.
		Element[][] p2gridElements = {
			new Element[] {
				empP2_4,
				empP2_5,
				empP2_6
			},
			new Element[] {
				null,
				empP2_8,
				null
			}
		};

		PushPuzzle.PushButton[] p2topButtons = {
			new PushPuzzle.PushButton(p1b1, new Element[] { p1b1_mover1 }, new Element[] { p1b1_h1 }),
			new PushPuzzle.PushButton(p1b2, new Element[] { p1b2_mover1 }, new Element[] { p1b2_h1 }),
			new PushPuzzle.PushButton(null, null, null)
		};
		PushPuzzle.PushButton[] p2leftButtons = {
			new PushPuzzle.PushButton(p1b3, new Element[] { p1b3_mover1 }, new Element[] { p1b3_h1 }),
			new PushPuzzle.PushButton(null, null, null)
		};
		PushPuzzle.PushButton[] p2rightButtons = {
			new PushPuzzle.PushButton(p1b4, new Element[] { p1b4_mover1 }, new Element[] { p1b14h1 }),
			new PushPuzzle.PushButton(null, null, null)
		};

		// This grid has no bottom buttons; processButtons, resetButtons and muteButtons return
		// early on a null array, and save writes -1 for it.
		push2 = new PushPuzzle(p2grid, p2gridElements, p2topButtons, null, p2leftButtons, p2rightButtons, p1Reset);
	
		//push puzzle 3
		PushPuzzle.GridMark[][] p3grid = {
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Broken
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal
			},
			new PushPuzzle.GridMark[] {
				PushPuzzle.GridMark.Broken,
				PushPuzzle.GridMark.Normal,
				PushPuzzle.GridMark.Normal
			},
		};

		Element[][] p3gridElements = {
			new Element[] {
				empP3_3,
				empP3_4,
				null
			},
			new Element[] {
				empP3_6,
				empP3_7,
				empP3_8
			},
			new Element[] {
				null,
				empP3_11,
				empP3_12
			}
		};

		PushPuzzle.PushButton[] p3topButtons = {
			new PushPuzzle.PushButton(p3b1, new Element[] { p3b1_mover1, p3b1_mover2 }, new Element[] { p3b1_h1, p3b1_h2 }),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(null, null, null)
		};

		PushPuzzle.PushButton[] p3botButtons = {
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p3b5, new Element[] { p3b5_mover1, p3b5_mover2 }, new Element[] { p3b5_h1, p3b5_h2 })
		};

		PushPuzzle.PushButton[] p3rightButtons = {
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(p3b3, new Element[] { p3b3_mover1 }, new Element[] { p3b3_h1 }),
			new PushPuzzle.PushButton(p3b4, new Element[] { p3b4_mover1 }, new Element[] { p3b4_h1 })
		};

		PushPuzzle.PushButton[] p3leftButtons = {
			new PushPuzzle.PushButton(p3b2, new Element[] { p3b2_mover1 }, new Element[] { p3b2_h1 }),
			new PushPuzzle.PushButton(null, null, null),
			new PushPuzzle.PushButton(null, null, null)
		};

		push3 = new PushPuzzle(p3grid, p3gridElements, p3topButtons, p3botButtons, p3leftButtons, p3rightButtons, p3Reset);
			
		//-----------------------------------------------------
		//CAMERAS
		//-----------------------------------------------------
		
		camPuzzle3Choose.cameraType	= CameraType.LookX50;
		camChoose1.cameraType		= CameraType.LookX50;
		camTempleInside.cameraType	= CameraType.LookX50;
		camAcrossBridge2.cameraType	= CameraType.LookX150;
		
		// ----------------------------------------------------
		// ELEMENT INIT
		// ----------------------------------------------------
		zadnji.					visible			= false;
		// Both stay hidden until the key is placed in processEvent; portalKeyPlaced.visible also
		// gates finishing the level at the portal gate.
		portalKeyPlaced.		visible			= false;

		// GameObject.Find only finds active objects, so portalF3Effect must be active in the scene
		// when init runs; once deactivated it is reached only through this field, which
		// processEvent reactivates when the key is used.
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);
			
		// The snow particles stay stopped until laser puzzle 3 is solved.
		particlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
		particlesSnowDrop.Stop ();
			
		CameraControls.pushCamera(camMain);
		
		// The note stays unusable until the Update check in processEvent finds all twelve rings at
		// the listed committed values.
		note3.usable = false;

		//-----------------------------------------------------
		// ANIMATION SOUNDS
		//-----------------------------------------------------
		
		leverRings2.	soundSlide			= new Sound(AudioLib.rockSlide_04_F3, false, 50.0f, 70.0f, 1.0f);

		bridge1.		soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 500.0f, 1.0f);
		bridge2.		soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 500.0f, 1.0f);
		
		doorLeft.		soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		doorTower.		soundActivate		= new Sound(AudioLib.rockSlide_02_F3, false, 50.0f, 70.0f, 1.0f);
				
		doorTempleIn.	soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		p2Hider.		soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		note3Hider.		soundSlide			= new Sound(AudioLib.rockSlide_04_F3, false, 50.0f, 70.0f, 1.0f);
		
		portalKeyHider.	soundSlide			= new Sound(AudioLib.rockSlide_04_F3, false, 50.0f, 70.0f, 1.0f);

		//reset
		p1Reset.		soundActivate		= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		// Each element in these lists gets the same drag sound as its reset button; PushPuzzle
		// mutes button sounds when a reset starts and unmutes a button's sound when it is pressed.
		foreach (Element e in p1bList) {
			e.soundActivate					= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		rings2Mover.	soundSlide			= new Sound(AudioLib.rockSlide_05_F3, false, 50.0f, 70.0f, 1.0f);
		
		//reset
		p2Reset.		soundActivate		= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		foreach (Element e in p2bList) {
			e.soundActivate					= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}
		
		//reset
		p3Reset.		soundActivate		= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		foreach (Element e in p3bList) {
			e.soundActivate					= new Sound(AudioLib.rockDragShort, false, 50.0f, 70.0f, 1.0f);
		}

		//-----------------------------------------------------
		// MOVEMENT SOUNDS
		//-----------------------------------------------------
		
		LevelBase.initMovementSounds(
			new CameraPairSound(null,							camMain,					new Sound(AudioLib.snowWalkDeep,	true,	50.0f,	70.0f,	1.0f)),
			
			new CameraPairSound(camMain,						camChoose1,					new Sound(AudioLib.snowRunDeep,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camChoose1,						camPuzzle1,					new Sound(AudioLib.snowWalkDeep,	true,	50.0f,	70.0f,	1.0f)),
			
			new CameraPairSound(camChoose1,						camBridge1,					new Sound(AudioLib.snowWalkDeep,	true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camBridge1,						camTempleFront,				new Sound(AudioLib.rockRun,			true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camTempleFront,					camTempleInside,			new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			
			new CameraPairSound(camTempleInside,				camKey2,					new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camTempleInside,				camWindowsPuzzle,			new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camTempleInside,				camTempleInsideDoor,		new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			
			new CameraPairSound(camTempleInsideDoor,			camp2Via,					new Sound(AudioLib.snowWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camp2Via,						camPuzzle2_1,				new Sound(AudioLib.snowWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camp2Via,						camRingsMover,				new Sound(AudioLib.snowWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camp2Via,						camPuzzle2_2,				new Sound(AudioLib.snowWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camp2Via,						camAcrossBridge2,			new Sound(AudioLib.rockRun,			true,	50.0f,	70.0f,	1.0f)),

			new CameraPairSound(camAcrossBridge2,				camPuzzle3Choose,			new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camPuzzle3Choose,				camPuzzle3_1,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camPuzzle3Choose,				camPuzzle3_2,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camPuzzle3Choose,				camPuzzle3_3,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camAcrossBridge2,				camPkey,					new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camAcrossBridge2,				camTowerDoor,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camTowerDoor,					camLaddersTop,				new Sound(AudioLib.rockRun,			true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camLaddersTop,					camPortal,					new Sound(AudioLib.rockRun,			true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camPortal,						camThroughPortal,			new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),

			new CameraPairSound(camAcrossBridge2,				camPuzzle3_1,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camAcrossBridge2,				camPuzzle3_2,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camAcrossBridge2,				camPuzzle3_3,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camAcrossBridge2,				camTowerDoor,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f)),
			new CameraPairSound(camTowerDoor,					camLaddersTop,				new Sound(AudioLib.rockWalk,		true,	50.0f,	70.0f,	1.0f))
		);
		
		//-----------------------------------------------------
		// PORTAL SOUNDS
		//-----------------------------------------------------
		LevelBase.registerPortalSounds(portalGate, portalKeyPlaced, zadnji);
	} //end init

	//**********************************************************************
	// Events
	//**********************************************************************
	public static void processEvent(InteractionEventType type) {
		//update the puzzles
		puzzle1.process(type);
		// Every puzzle sees every event type: drags turn laser rings, Up presses push buttons, and
		// Update moves charges and checks completion.
		puzzle3.process(type);
		puzzle2.process(type);
		
		//push1
		push1.process(type);
		
		//push2
		push2.process(type);

		//push3
		if (LevelBase.wasStamped(Level44.p2Hider)) {
			// Push puzzle 3 ignores all events, its reset animation and charge sliding included,
			// until p2Hider is stamped, which happens once push2 is solved in the Update branch
			// below.
			push3.process(type);
		}

		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			// drag is true only on DragEnd, so stateOffset receives true once, when the drag is
			// released, and the door quest is checked only then.
			bool drag = type == InteractionEventType.DragEnd;
			//move the door
			if (doorLeft.focused) {
				LevelBase.stateOffset(doorLeft, CameraControls.difference.y * 0.8f, drag);
				// On release, a door opened past 0.60 is stamped, and the quest is solved only
				// when stampNow returns true.
				if (drag && doorLeft.current > 0.60f && LevelBase.stampNow(doorLeft)) {
					LevelBase.solveQuest("OpenDoor");
				}
			}

			//move the ring mover lever
			if (leverRings2.focused) {
				// Lever and rings2Mover get the same offset on each drag event, so they move
				// together.
				LevelBase.stateOffset(leverRings2, -CameraControls.difference.x * 0.8f, drag);
				LevelBase.stateOffset(rings2Mover, -CameraControls.difference.x * 0.8f, drag);
				// Checked on every drag event, so the lock follows the mover: above 0.38 puzzle
				// 2's beam may pass, and sliding back to 0.38 or below restores the lock at index
				// 0.
				if (rings2Mover.current > 0.38f) {
					if (puzzle2.hasLock()) {
						puzzle2.removeLock();
					}
				} else {
					if (!puzzle2.hasLock()) {
						puzzle2.addLock(0, empRings2Wall);
					}
				}
			}
		}
		if (type == InteractionEventType.Up) {
			// show closest camera for puzzle one if clicked
			if (startZoom.focused) {
				// Each zoom pushes a camera when its trigger element is focused on release;
				// several are also gated by wasStamped on the element a puzzle or door opens, so
				// the player cannot move on before that step.
				CameraControls.pushCamera(Level44.camChoose1, camStartVia, 3.5f);
			}
			if (laser1Zoom.focused) {
				CameraControls.pushCamera(camPuzzle1, (Element)null, 3.0f);
			}
			if (bridge1Zoom.focused) {
				CameraControls.pushCamera(camBridge1, (Element)null, 3.0f);
			}
			if (bridgeCrossZoom.focused && LevelBase.wasStamped(bridge1)) {
				CameraControls.pushCamera(camTempleFront, camAcrossBridge1, 3.0f);
			}
			if (temple1InsideZoom.focused && LevelBase.wasStamped(doorLeft)) {
				CameraControls.pushCamera(camTempleInside, (Element)null, 3.0f);
			}
			if (windowsZoom.focused) {
				CameraControls.pushCamera(camWindowsPuzzle, (Element)null, 3.0f);
			}
			if (templePanelZoom.focused) {
				CameraControls.pushCamera(camKey2, (Element)null, 3.0f);
			}
			if (templeDoorInsideZoom.focused) {
				CameraControls.pushCamera(camTempleInsideDoor, (Element)null, 3.0f);
			}
			if (p2GoToZoom.focused && LevelBase.wasStamped(doorTempleIn)) {
				CameraControls.pushCamera(camp2Via, (Element)null, 2.0f);
			}
			if (rings2MoverZoom.focused) {
				CameraControls.pushCamera(camRingsMover, (Element)null, 2.0f);
			}
			if (p2RightZoom.focused) {
				CameraControls.pushCamera(camPuzzle2_2, (Element)null, 2.0f);
			}
			if (p2LeftZoom.focused) {
				CameraControls.pushCamera(camPuzzle2_1, (Element)null, 2.0f);
			}
			if (acrossBridge2Zoom.focused && LevelBase.wasStamped(bridge2)) {
				CameraControls.pushCamera(camAcrossBridge2, (Element)null, 3.0f);
			}
			if (puzzle3_1Zoom.focused) {
				CameraControls.pushCamera(camPuzzle3_1);
			}
			if (puzzle3_2Zoom.focused) {
				CameraControls.pushCamera(camPuzzle3_2);
			}
			if (puzzle3_3Zoom.focused) {
				CameraControls.pushCamera(camPuzzle3_3);
			}
			if (RightPanelZoom.focused) {
				CameraControls.pushCamera(camPkey, (Element)null, 3.0f);
			}
			if (towerZoom.focused) {
				CameraControls.pushCamera(camTowerDoor, (Element)null, 3.0f);
			}
			if (goUpZoom.focused && LevelBase.wasStamped(doorTower)) {
				CameraControls.pushCamera(camLaddersTop, camLaddersVia1, 3.0f);
			}
			if (portalZoom.focused) {
				CameraControls.pushCamera(camPortal);
			}
			
			//finish the level
			if (portalGate.focused && portalKeyPlaced.visible) {
				// The level can end only after the key is placed, since portalKeyPlaced becomes
				// visible only in the key branch below.
				CameraControls.finishLevel(camThroughPortal);
			}
			
			//use the  key
			if (item_PortalKey.focused && LevelBase.wasStamped(portalKeyHider)) {
				// The key can be taken only once portalKeyHider is stamped, which the Update
				// branch does when push1 is solved.
				CameraControls.takeItem(item_PortalKey);
				LevelBase.solveQuest("SolvePuzzle2AndGetKey");
			}
			// Using item index 0 on the key slot shows the placed key, removes the item, activates
			// the portal effect and shows zadnji.
			if (portalKeyPlace.hit && LevelBase.usingItem(0)) {
				portalKeyPlaced.visible = true;
				CameraControls.removeUsedItem();
				
				portalEffect.SetActive(true);						
				zadnji.visible = true;
				LevelBase.solveQuest("UseKey");
			}
		}
		if (type == InteractionEventType.Update) {
            // The wasStamped guard keeps each of these blocks from repeating once its element has
            // been stamped.
            if (! LevelBase.wasStamped(bridge1) && puzzle1.isSolved()) {
                CameraControls.showActionCamera(camPuzzle1Action, 1.5f, 0.25f, 0.5f);
                LevelBase.stampNow(bridge1, 1.0f, 0.5f);
                LevelBase.solveQuest("SolveLaserPuzzle1");
            }

            if (! LevelBase.wasStamped(bridge2) && puzzle2.isSolved()) {
                CameraControls.showActionCamera(camPuzzle2Action, 1.5f, 0.5f, 0.5f);
                LevelBase.stampNow(bridge2, 0.8f, 0.8f);
                LevelBase.solveQuest("SolveLaserPuzzle2");
            }

            if (! LevelBase.wasStamped(doorTower) && puzzle3.isSolved()) {
                CameraControls.showActionCamera(camPuzzle3Action, 1.5f, 0.5f, 0.5f);
                LevelBase.stampNow(doorTower, 0.8f, 0.8f);
                particlesSnowDrop.Play();
                LevelBase.solveQuest("SolveLaserPuzzle3");
            }

            // Solving push2 reveals p2Hider, and stamping p2Hider is also what lets push3 receive
            // events above.
            if (! LevelBase.wasStamped(p2Hider) && push2.isSolved) {
                CameraControls.showActionCamera(camKey2Action, 1.5f, 0.25f, 0.5f);
                LevelBase.stampNow(p2Hider, 1.0f, 0.5f);
                LevelBase.solveQuest("SolvePuzzle1");
            }

            // push3 opens doorTempleIn, which gates the p2GoToZoom camera move.
            if (! LevelBase.wasStamped(doorTempleIn) && push3.isSolved) {
                CameraControls.showActionCamera(camWindowsPuzzleAction, 1.5f, 0.25f, 0.5f);
                LevelBase.stampNow(doorTempleIn, 1.0f, 0.5f);
                LevelBase.solveQuest("SolvePuzzle2");
            }

            // push1 has no quest of its own here; stamping portalKeyHider makes the key takeable,
            // and the quest is solved when it is taken.
            if (! LevelBase.wasStamped(portalKeyHider) && push1.isSolved) {
                LevelBase.stampNow(portalKeyHider, 1.0f, 0.5f);
            }
		
			//Did we stumble across the correct laser ring config?
			if (LevelBase.closeEnough(p1Ring1.commited, 0.2452558f, 0.06f) &&
				LevelBase.closeEnough(p1Ring2.commited, 0.4827798f, 0.06f) &&
				LevelBase.closeEnough(p2Ring1.commited, 0.2417595f, 0.06f) &&
				LevelBase.closeEnough(p2Ring2.commited, 0.4967524f, 0.06f) &&
				LevelBase.closeEnough(p2Ring3.commited, 0.2491754f, 0.06f) &&
				LevelBase.closeEnough(p2Ring4.commited, 0.5037344f, 0.06f) &&
				LevelBase.closeEnough(p3Ring1.commited, 0.2451146f, 0.06f) &&
				LevelBase.closeEnough(p3Ring2.commited, 0.6178641f, 0.06f) &&
				LevelBase.closeEnough(p3Ring3.commited, 0.1188244f, 0.06f) &&
				LevelBase.closeEnough(p3Ring4.commited, 0.4931447f, 0.06f) &&
				LevelBase.closeEnough(p3Ring5.commited, 0.6031557f, 0.06f) &&
				LevelBase.closeEnough(p3Ring6.commited, 0.4975314f, 0.06f) &&
				LevelBase.stampNow(note3Hider)) {
				// stampNow(note3Hider) is the last operand, so && short-circuits and it runs only
				// when all twelve rings match within 0.06; its result then decides whether the
				// portal camera is shown and the note becomes usable.
				CameraControls.showActionCamera(camPortal, 2.0f, 0.0f, 0.5f);
				note3.usable = true;
			}
		}
	} //end processEvent
	
	// ----------------------------------------------------
	// PUSH PUZZLE
	// ----------------------------------------------------
	public class PushPuzzle {
		/// <summary>
		/// grid marks which cells must hold a charge, positionElements gives each cell a resting
		/// position, and the four button arrays feed charges in from each side. positionElements
		/// must have the same shape as grid, because process reads positions[i][j] for every cell
		/// of pushedElements, which is sized from grid.
		/// </summary>
		public PushPuzzle(GridMark[][] grid, Element[][] positionElements, PushButton[] topBtns, PushButton[] botBtns, PushButton[] leftBtns, PushButton[] rightBtns, Element resetBtn) {
			// -1 means no reset animation is running; process only handles presses while
			// resetTimer is negative.
			this.resetTimer = -1.0f;
			
			this.grid = grid;
			
			positions = new Vector3[positionElements.Length][];
			for (int i = 0; i < positionElements.Length; i++) {
				positions[i] = new Vector3[positionElements[i].Length];
				
				for (int j = 0; j < positionElements[i].Length; j++) {
					if (positionElements[i][j] == null) {
						positions[i][j]	= Vector3.zero;
					} else {
						// Charges are later moved by assigning localPosition toward this value, so
						// it matches only when charges share the cell elements' parent space.
						positions[i][j]	= positionElements[i][j].gameObject.transform.localPosition;
					}
				}
			}
			
			this.topBtns	= topBtns;
			this.botBtns	= botBtns;
			this.leftBtns	= leftBtns;
			this.rightBtns	= rightBtns;
			this.resetBtn	= resetBtn;
			
			// Cell occupancy, empty at first: each entry holds the charge resting in that cell, or
			// null.
			this.pushedElements = new Element[grid.Length][];
			for (int i = 0; i < grid.Length; i++) {
				this.pushedElements[i] = new Element[grid[i].Length];
			}
			
			isSolved	= false;
			// canPress is recomputed on each Update event in process.
			canPress	= true;
		}
		
		public void load(BinaryReader reader) {
			// Reads fields in the order save writes them. grid, positions and pushedElements are
			// reallocated at their saved sizes, while button data is loaded into the existing
			// PushButton objects, as many as both the saved count and the current array allow; a
			// saved -1 stands for a null array and reads nothing more.
			grid = new PushPuzzle.GridMark[reader.ReadInt32()][];
			for (int i = 0; i < grid.Length; i++) {
				grid[i] = new PushPuzzle.GridMark[reader.ReadInt32()];
				for (int j = 0; j < grid[i].Length; j++) {
					grid[i][j] = (PushPuzzle.GridMark) reader.ReadInt32();
				}
			}
			positions = new UnityEngine.Vector3[reader.ReadInt32()][];
			for (int i = 0; i < positions.Length; i++) {
				positions[i] = new Vector3[reader.ReadInt32()];
				for (int j = 0; j < positions[i].Length; j++) {
					positions[i][j] = UnityUtils.readVector3(reader);
				}
			}
			resetBtn = CameraControls.readElement(reader);
			int topBtnsLength = reader.ReadInt32();
			if (topBtnsLength != -1) {
				for (int i = 0; i < Mathf.Min(topBtns.Length, topBtnsLength); i++) {
					topBtns[i].load(reader);
				}
			}
			int botBtnsLength = reader.ReadInt32();
			if (botBtnsLength != -1) {
				for (int i = 0; i < Mathf.Min(botBtns.Length, botBtnsLength); i++) {
					botBtns[i].load(reader);
				}
			}
			int leftBtnsLength = reader.ReadInt32();
			if (leftBtnsLength != -1) {
				for (int i = 0; i < Mathf.Min(leftBtns.Length, leftBtnsLength); i++) {
					leftBtns[i].load(reader);
				}
			}
			int rightBtnsLength = reader.ReadInt32();
			if (rightBtnsLength != -1) {
				for (int i = 0; i < Mathf.Min(rightBtns.Length, rightBtnsLength); i++) {
					rightBtns[i].load(reader);
				}
			}
			// Restoring resetTimer resumes a reset animation that was running when the state was
			// saved.
			resetTimer = reader.ReadSingle();
			isSolved = reader.ReadBoolean();
			pushedElements = new Element[reader.ReadInt32()][];
			for (int i = 0; i < pushedElements.Length; i++) {
				pushedElements[i] = new Element[reader.ReadInt32()];
				for (int j = 0; j < pushedElements[i].Length; j++) {
					pushedElements[i][j] = CameraControls.readElement(reader);
				}
			}
			canPress = reader.ReadBoolean();
		}
		
		public void save(BinaryWriter writer) {
			// Each array is written as its length followed by its items so load can rebuild it; a
			// null button array is written as the single value -1.
			writer.Write(grid.Length);
			for (int i = 0; i < grid.Length; i++) {
				writer.Write(grid[i].Length);
				for (int j = 0; j < grid[i].Length; j++) {
					writer.Write((int) grid[i][j]);
				}
			}
			writer.Write(positions.Length);
			for (int i = 0; i < positions.Length; i++) {
				writer.Write(positions[i].Length);
				for (int j = 0; j < positions[i].Length; j++) {
					UnityUtils.writeVector3(writer, positions[i][j]);
				}
			}
			CameraControls.writeElement(writer, resetBtn);
			if (topBtns == null) {
				writer.Write(-1);
			} else {
				writer.Write(topBtns.Length);
				for (int i = 0; i < topBtns.Length; i++) {
					topBtns[i].save(writer);
				}
			}
			if (botBtns == null) {
				writer.Write(-1);
			} else {
				writer.Write(botBtns.Length);
				for (int i = 0; i < botBtns.Length; i++) {
					botBtns[i].save(writer);
				}
			}
			if (leftBtns == null) {
				writer.Write(-1);
			} else {
				writer.Write(leftBtns.Length);
				for (int i = 0; i < leftBtns.Length; i++) {
					leftBtns[i].save(writer);
				}
			}
			if (rightBtns == null) {
				writer.Write(-1);
			} else {
				writer.Write(rightBtns.Length);
				for (int i = 0; i < rightBtns.Length; i++) {
					rightBtns[i].save(writer);
				}
			}
			writer.Write(resetTimer);
			writer.Write(isSolved);
			writer.Write(pushedElements.Length);
			for (int i = 0; i < pushedElements.Length; i++) {
				writer.Write(pushedElements[i].Length);
				for (int j = 0; j < pushedElements[i].Length; j++) {
					CameraControls.writeElement(writer, pushedElements[i][j]);
				}
			}
			writer.Write(canPress);
		}
		
		public class PushButton {
			/// <summary>
			/// Charges start hidden and every light is given animateMaterialTo -1. lights is
			/// indexed by charge index here and in updateHiddenChargesAndLights, so it needs at
			/// least as many entries as charges; null charges marks an empty slot.
			/// </summary>
			public PushButton(Element button, Element[] charges, Element[] lights) {
				this.button = button;
				this.charges = charges;
				this.lights = lights;
				if (charges != null) {
					for (int i = 0; i < charges.Length; i++) {
						charges[i].visible = false;
						lights[i].animateMaterialTo = -1.0f;
					}
				}
				this.usedCharges = 0;
			}
			
			public void load(BinaryReader reader) {
				button = CameraControls.readElement(reader);
				// Element references are read back into the existing charges and lights arrays, so
				// their lengths stay as init built them.
				int chargesLength = reader.ReadInt32();
				if (chargesLength != -1) {
					for (int i = 0; i < Mathf.Min(charges.Length, chargesLength); i++) {
						charges[i] = CameraControls.readElement(reader);
					}
				}
				int lightsLength = reader.ReadInt32();
				if (lightsLength != -1) {
					for (int i = 0; i < Mathf.Min(lights.Length, lightsLength); i++) {
						lights[i] = CameraControls.readElement(reader);
					}
				}
				usedCharges = reader.ReadInt32();
			}
			
			public void save(BinaryWriter writer) {
				CameraControls.writeElement(writer, button);
				// -1 marks a null array, matching the check in load.
				if (charges == null) {
					writer.Write(-1);
				} else {
					writer.Write(charges.Length);
					for (int i = 0; i < charges.Length; i++) {
						CameraControls.writeElement(writer, charges[i]);
					}
				}
				if (lights == null) {
					writer.Write(-1);
				} else {
					writer.Write(lights.Length);
					for (int i = 0; i < lights.Length; i++) {
						CameraControls.writeElement(writer, lights[i]);
					}
				}
				writer.Write(usedCharges);
			}

			/// <summary>
			/// Runs on each Update for every button and keeps visuals in step with usedCharges:
			/// unspent charges are hidden and glide toward the button's local position at 2 units
			/// per second, and each light is stamped 1.0 for an unspent charge and -1.0 for a spent
			/// one. After a reset sets usedCharges to 0, this returns every charge to its button.
			/// </summary>
			public void updateHiddenChargesAndLights() {
				if (charges == null)
					return;
				
				for (int i = 0; i < charges.Length; i++) {
					if (i >= usedCharges) {
						charges[i].visible = false;
						Vector3 pos = charges[i].gameObject.transform.localPosition;
						pos = Vector3.MoveTowards(pos, button.gameObject.transform.localPosition, LevelTime.deltaTime * 2.0f);
						charges[i].gameObject.transform.localPosition = pos;
						LevelBase.stampNow(lights[i], 1.0f, 0.0f);
					} else {
						LevelBase.stampNow(lights[i], -1.0f, 0.0f);
					}
				}
				
				// With every charge spent, the button is unstamped and driven toward state 0.5 on
				// each Update, and processButtons ignores further presses on it until a reset.
				if (usedCharges == charges.Length) {
					LevelBase.unstamp(button);
					LevelBase.stateTowards(button, 0.5f, 1.0f);
				}
			}

			public Element button;
			public Element[] charges;
			public Element[] lights;
			public int usedCharges;
		}

		/// <summary>
		/// Normal cells must all be filled for the puzzle to count as solved; Broken cells stay
		/// empty and stop the search for a free cell.
		/// </summary>
		public enum GridMark {
			Normal,
			Broken
		}

		private PushPuzzle.GridMark[][] grid;
		/// <summary>
		/// Target local position per cell, taken from the grid elements at construction;
		/// Vector3.zero where no element was given.
		/// </summary>
		private Vector3[][] positions;
		private Element resetBtn;
		private PushButton[] topBtns;
		private PushButton[] botBtns;
		private PushButton[] leftBtns;
		private PushButton[] rightBtns;
		/// <summary>
		/// Reset animation progress: negative when idle, running from 0 up to 1 while pushed
		/// charges spin and shrink.
		/// </summary>
		private float resetTimer;
		/// <summary>
		/// Set once every Normal cell holds a settled charge; Level44.processEvent reads it, and it
		/// also blocks the reset button.
		/// </summary>
		public bool isSolved;
		private Element[][] pushedElements;
		
		/// <summary>
		/// False while any charge is still sliding into place; while false, no button press, reset
		/// included, is handled.
		/// </summary>
		private bool canPress;

		public void process(InteractionEventType type) {

			//-----------------------------------------------------
			//UPDATE
			//-----------------------------------------------------
			if (this.resetTimer >= 0.0f) {
				// The timer advances on every call, whatever the event type. Each pushed charge
				// spins by resetTimer times 200 degrees about Y and scales by (1 - resetTimer)
				// squared; at resetTimer 0.5 that is 100 degrees and a quarter of its original
				// scale.
				for (int i = 0; i < pushedElements.Length; i++) {
					for (int j = 0; j < pushedElements[i].Length; j++) {
						if (pushedElements[i][j] != null) {
							pushedElements[i][j].gameObject.transform.localRotation = pushedElements[i][j].originalLocalRotation * Quaternion.Euler(0f, this.resetTimer * 200, 0f);
							pushedElements[i][j].gameObject.transform.localScale = pushedElements[i][j].originalLocalScale * Mathf.Pow(1.0f - this.resetTimer, 2);
						}
					}
				}
				
				// At the end, transforms are restored before the charges are hidden and
				// deactivated, the board is cleared and every button gets its charges back.
				if (this.resetTimer >= 1.0f) {
					this.resetTimer = -1.0f;
					
					for (int i = 0; i < pushedElements.Length; i++) {
						for (int j = 0; j < pushedElements[i].Length; j++) {
							if (pushedElements[i][j] != null) {
								pushedElements[i][j].gameObject.transform.localRotation = pushedElements[i][j].originalLocalRotation;
								pushedElements[i][j].gameObject.transform.localScale = pushedElements[i][j].originalLocalScale;
								pushedElements[i][j].visible = false;
								pushedElements[i][j].gameObject.SetActive(false);
							}
						}
					}
					
					for (int i = 0; i < pushedElements.Length; i++) {
						for (int j = 0; j < pushedElements[i].Length; j++) {
							pushedElements[i][j] = null;
						}
					}
					
					// resetButtons sets usedCharges to 0, so the next Update sends all charges
					// back toward their buttons through updateHiddenChargesAndLights.
					resetButtons(topBtns);
					resetButtons(botBtns);
					resetButtons(leftBtns);
					resetButtons(rightBtns);
				} else {
					// Grows by 3 per second of LevelTime per call, so the animation lasts about a
					// third of a second when process is called once per frame.
					this.resetTimer += LevelTime.deltaTime * 3.0f;
				}
			}
			
			// Presses are handled only while no reset runs; setting the timer to 0 below keeps
			// them out until the animation finishes.
			if (this.resetTimer < 0.0f) {
			
				if (canPress) {
				
					processButtons(type, topBtns,	Direction.Down);
					processButtons(type, botBtns,	Direction.Up);
					processButtons(type, leftBtns,	Direction.Right);
					processButtons(type, rightBtns,	Direction.Left);
					
					// A reset is refused once solved. Button sounds are muted first and stay muted
					// until a press unmutes that button in processButtons.
					if (type == InteractionEventType.Up && resetBtn.focused && ! isSolved) {
						muteButtons(topBtns);
						muteButtons(botBtns);
						muteButtons(leftBtns);
						muteButtons(rightBtns);
						
						// Toggles the reset button: a state above 0.5 is stamped -1, otherwise 1.
						LevelBase.stampNow(resetBtn, (resetBtn.current > 0.5f) ? -1 : 1);
						this.resetTimer = 0.0f;
					}
				}

				//-----------------------------------------------------
				//UPDATE
				//-----------------------------------------------------
				if (type == InteractionEventType.Update) {
					// Both flags start true and are cleared by any empty Normal cell or any charge
					// still moving.
					bool solved	= true;
					canPress	= true;
				
					//move pushed elements into positions
					for (int i = 0; i < pushedElements.Length; i++) {
						for (int j = 0; j < pushedElements[i].Length; j++) {
							if (pushedElements[i][j] != null) {
								Vector3 vectorBefore = pushedElements[i][j].gameObject.transform.localPosition;
								// Charges slide at 0.1 units per second of LevelTime; a step
								// longer than 0.0005 counts as still moving.
								Vector3 vectorAfter  = Vector3.MoveTowards(vectorBefore, positions[i][j], LevelTime.deltaTime * 0.1f);
								pushedElements[i][j].gameObject.transform.localPosition = vectorAfter;
								if (Vector3.Distance(vectorBefore, vectorAfter) > 0.0005f) {
									canPress = false;
								}
							}
							// An empty Normal cell means unsolved; empty Broken cells are ignored.
							if (pushedElements[i][j] == null) {
								if (grid[i][j] == GridMark.Normal) {
									solved = false;
								}
							}
						}
					}
					//puzzle solved?
					if (solved && canPress) {
						// Needs the board both full and settled in the same Update; nothing in
						// process sets it back to false.
						isSolved = true;
					}
				}
			}
		}

		/// <summary>
		/// Handles one side of the board. The array index is the column for top and bottom buttons
		/// and the row for left and right buttons, and direction is the way charges travel from
		/// that side.
		/// </summary>
		private void processButtons(InteractionEventType type, PushButton[] buttons, Direction direction) {
			if (buttons == null)
				return;
			for (int i = 0; i < buttons.Length; i++) {

				if (type == InteractionEventType.Up) {
					// A press counts only on release, for a real button that is focused, not
					// animating and with a charge left; placeholders fail the null test before
					// their null charges array is read.
					if (buttons[i].button != null && !LevelBase.isAnimating(buttons[i].button) &&
							buttons[i].button.focused && 
							buttons[i].usedCharges < buttons[i].charges.Length) {
						
						if (buttons[i].button.soundActivate.source != null) {
							buttons[i].button.soundActivate.source.mute = false;
						}
						// The button toggles and its sound plays even when pushCharge then finds
						// no free cell, in which case no charge is spent.
						LevelBase.stampNow(buttons[i].button, (buttons[i].button.current > 0.5f) ? -1 : 1);
						// Entry coordinates are row then column: top enters at row 0, bottom at
						// row grid.Length, left at column 0 and right at column grid[i].Length.
						if (direction == Direction.Down) {
							pushCharge(0, 					i, 					buttons[i], direction);
						}
						if (direction == Direction.Up) {
							pushCharge(grid.Length, 		i, 					buttons[i], direction);
						}
						if (direction == Direction.Right) {
							pushCharge(i,					0,					buttons[i], direction);
						}
						if (direction == Direction.Left) {
							pushCharge(i, 					grid[i].Length,		buttons[i], direction);
						}
					}
				}
				if (type == InteractionEventType.Update) {
					// On Update every slot refreshes its charge and light visuals; placeholders
					// return at once.
					buttons[i].updateHiddenChargesAndLights();
				}
			}
		}

		/// <summary>
		/// Gives every button its charges back and stamps each real button with 1 if its state is
		/// above 0.5, otherwise -1.
		/// </summary>
		private void resetButtons(PushButton[] buttons) {
			if (buttons == null)
				return;
			
			for (int i = 0; i < buttons.Length; i++) {
				buttons[i].usedCharges = 0;
				if (buttons[i].button != null)
					LevelBase.stampNow(buttons[i].button, (buttons[i].button.current > 0.5) ? 1 : -1);
			}
		}
		
		/// <summary>
		/// Spends the button's next unused charge if the line from the entry side has room: charges
		/// already in that line shift one cell away from the entry and the new charge takes the
		/// entry cell. The charge keeps its current transform, so the Update pass slides it from
		/// wherever it is, normally its button, to that cell's position.
		/// </summary>
		private void pushCharge(int x, int y, PushButton btn, Direction direction) {
			Element charge = btn.charges[btn.usedCharges];

			// -1 means the line from this side is full or blocked by a broken cell, and the press
			// spends nothing.
			int position = getFirstEmptyForDirection(x, y, direction);
			
			if (position != -1)
			{
				charge.visible = true;
				btn.usedCharges++;
				
				if (direction == Direction.Down) {
					moveAllInColumn(x, y, direction);
					// moveAllInColumn has already moved the run down one row, so row 0 is free for
					// the new charge.
					pushedElements[0][y] = charge;
			    }
			
			    if (direction == Direction.Right) {
			    	moveAllInRow(x, y, direction);
			    	pushedElements[x][0] = charge;
			    }
			
			    if (direction == Direction.Up) {
					moveAllInColumn(x, y, direction);
					// For Up the entry cell is the last row, whose charge has just been copied one
					// row up.
					pushedElements[pushedElements.Length - 1][y] = charge;			    	
				}
			
			    if (direction == Direction.Left) {
					moveAllInRow(x, y, direction);
					pushedElements[x][pushedElements[x].Length - 1] = charge;
			    }
			}
		}

		/// <summary>
		/// Returns the first Normal empty cell met when walking from the entry side, or -1. The
		/// walk passes occupied cells but stops at the first Broken cell, so a charge never passes
		/// one. In p1grid column 1, rows 0 and 1 are Normal and row 2 Broken: with both rows
		/// filled, a top push checks row 0, row 1, then breaks at row 2 and returns -1.
		/// </summary>
		private int getFirstEmptyForDirection(int x, int y, Direction direction) {
		    if (direction == Direction.Down) {
		    	for (int i = x; i < grid.Length; i++) {
		    		if (grid[i][y] == GridMark.Normal && pushedElements[i][y] == null) {
		    			return i;
		    		}
			        if (grid[i][y] == GridMark.Broken) {
			        	break;
			        }
                }
            }
		
		    if (direction == Direction.Up) {
			    // Up and Left ignore the passed start and always begin at the last row or column.
			    for (int i = grid.Length - 1; i >= 0; i--) {
				    if (grid[i][y] == GridMark.Normal && pushedElements[i][y] == null) {
					    return i;
			        }
			        if (grid[i][y] == GridMark.Broken) {
			        	break;
			        }
			    }
			}
		
		    if (direction == Direction.Right) {
			    for (int i = y; i < grid[x].Length; i++) {
				    if (grid[x][i] == GridMark.Normal && pushedElements[x][i] == null) {
					    return i;
			        }
			        if (grid[x][i] == GridMark.Broken) {
			        	break;
			        }
			    }
			}
		
			if (direction == Direction.Left) {
			    for (int i = grid[x].Length - 1; i >= 0; i--) {
				    if (grid[x][i] == GridMark.Normal && pushedElements[x][i] == null) {
					    return i;
			        }
			        if (grid[x][i] == GridMark.Broken) {
			        	break;
			        }
		        }
			}
		
			return -1;
		}
		
		/// <summary>
		/// Shifts the contiguous run of charges starting at the entry edge one cell away from it.
		/// Broken cells never hold a charge, so the first null after the run is the cell
		/// getFirstEmptyForDirection found. Down example: A in row 0 and B in row 1 with row 2
		/// empty gives startPosition 1; B moves to row 2, A to row 1, and pushCharge fills row 0.
		/// </summary>
		private void moveAllInColumn(int x, int y, Direction direction) {
			if (direction == Direction.Down) {
		    	int startPosition = -1; 
		    	
		    	//find last not null position
		    	for (int i = x; i < pushedElements.Length; i++) {
			    	if (pushedElements[i][y] != null) {
			    		startPosition = i;
                    } else {
                    	break;
                    }
                }
				// Copies from the far end of the run back toward the entry so no charge is
				// overwritten before it moves; with an empty entry cell startPosition stays -1 and
				// nothing moves.
				for (int i = startPosition; i >=0; i--) {
					pushedElements[i + 1][y] = pushedElements[i][y];
                }
			}
			
			if (direction == Direction.Up) {
				// 999 remains when the bottom cell is empty, and then the copy loop below does not
				// run.
				int startPosition = 999;
				for (int i = x - 1; i >= 0; i--) {
			    	if (pushedElements[i][y] != null) {
			    		startPosition = i;
                    } else {
                    	break;
                    }
                }
                // Copies upward from the run's top end, so each charge moves before its old cell
                // is written; the bottom row stays duplicated until pushCharge writes the new
                // charge there.
                for (int i = startPosition; i < pushedElements.Length; i++) {
					pushedElements[i - 1][y] = pushedElements[i][y];
                }
			}
		}
		
		/// <summary>
		/// Row counterpart of moveAllInColumn: Right shifts the run starting at column 0 one column
		/// right, Left shifts the run ending at the last column one column left.
		/// </summary>
		private void moveAllInRow(int x, int y, Direction direction) {
			if (direction == Direction.Right) {
		    	int startPosition = -1; 
		    	
		    	//find last not null position
		    	for (int i = 0; i < pushedElements[x].Length; i++) {
			    	if (pushedElements[x][i] != null) {
			    		startPosition = i;
                    } else {
                    	break;
                    }
                }
				for (int i = startPosition; i >=0; i--) {
					pushedElements[x][i + 1] = pushedElements[x][i];
                }
			}
			
			if (direction == Direction.Left) {
				// As in moveAllInColumn, 999 remains when the last cell is empty and nothing is
				// copied.
				int startPosition = 999;
				for (int i = pushedElements[x].Length - 1; i >= 0; i--) {
			    	if (pushedElements[x][i] != null) {
			    		startPosition = i;
                    } else {
                    	break;
                    }
                }
                for (int i = startPosition; i < pushedElements[x].Length; i++) {
					pushedElements[x][i - 1] = pushedElements[x][i];
                }
			}
		}

		/// <summary>
		/// Mutes the activate sound of every real button that has an audio source; called when a
		/// reset starts.
		/// </summary>
		private void muteButtons (PushButton[] buttons) {
			if (buttons != null) {
				foreach (PushButton pb in buttons) {
					if (pb.button != null && pb.button.soundActivate.source != null) {
						pb.button.soundActivate.source.mute = true;
					}
				}
			}
		}

		/// <summary>
		/// Travel direction of charges: top buttons push Down, bottom Up, left Right and right
		/// Left.
		/// </summary>
		private enum Direction {
			Up, Down, Left, Right
		}
	} //end PushPuzzle

	// ----------------------------------------------------
	// LASER PUZZLE
	// ----------------------------------------------------
	public class RingLaserPuzzle {
		/// <summary>
		/// Beam segments after the first one; updateAllLasers destroys and rebuilds them together.
		/// </summary>
		private List<LineRenderer>	lines;
		/// <summary>
		/// Segment from position 0 to 1, always drawn and kept apart from lines.
		/// </summary>
		private LineRenderer		firstLine;
		private Material			lineMaterial;
		private Element				parentElement;
		private Element[]			ringPositions;
		private Element[]			rings;
		private int[]				directions;
		/// <summary>
		/// Per ring, whether its state is below 0.05 or above 0.95; changed only by updateLaser and
		/// load.
		/// </summary>
		private bool[]				correctRings;
		/// <summary>
		/// int.MaxValue means no lock; otherwise the segment for ring lockIndex + 1 ends at
		/// lockPosition and later rings draw nothing.
		/// </summary>
		private int					lockIndex;
		/// <summary>
		/// hasLock and isSolved test this field rather than lockIndex.
		/// </summary>
		private Element				lockPosition;
		
		/// <summary>
		/// Gives rings random states, leaves only the first laser position usable and draws the
		/// starting beam. lineMaterial and lines must be assigned before updateAllLasers runs,
		/// since removeLasers walks lines and every segment uses the material.
		/// </summary>
		public RingLaserPuzzle(Element[] laserRingPositions, Element[] rings, int[] directions) {
			this.ringPositions = new Element[laserRingPositions.Length];
			for (int i = 0; i < laserRingPositions.Length; i++) {
				this.ringPositions[i] = laserRingPositions[i];
				// Every position gets the looping laser sound, and all are made unusable until
				// position 0 is re-enabled below.
				laserRingPositions[i].soundLoop = new Sound(AudioLib.laserLoop, 0.4f);
				this.ringPositions[i].usable = false;
			}

			this.rings = rings;
			for (int i = 0; i < rings.Length; i++) {
				// current and commited start equal at a random value from 0.15 to 0.8, outside
				// both aligned bands, so no ring starts aligned.
				this.rings[i].current = rings[i].commited = UnityEngine.Random.Range(0.15f, 0.8f);
			}
			
			// Line renderer points are converted to world space through this ring's parent
			// transform.
			this.parentElement = rings[0];
			this.correctRings = new bool[rings.Length];
			for (int i = 0; i < rings.Length; i++) {
				this.correctRings[i] = false;
			}
			
			this.directions	= directions;
			this.lockIndex = int.MaxValue;
			
			// Loads a Material asset named LaserPuzzle from a Resources folder.
			this.lineMaterial	= Resources.Load<Material>("LaserPuzzle");
			this.lines			= new List<LineRenderer>();
			
			this.ringPositions[0].usable = true;
			
			// With no ring aligned yet, only the first segment is drawn.
			updateAllLasers();
		}
		
		/// <summary>
		/// Reads in the order save writes, element references into the existing arrays up to both
		/// the saved and current length; a -1 count means the array was saved as null. Line
		/// renderers are not saved, so updateAllLasers rebuilds them from the restored flags and
		/// lock.
		/// </summary>
		public void load(BinaryReader reader) {
			parentElement = CameraControls.readElement(reader);
			int ringPositionsLength = reader.ReadInt32();
			if (ringPositionsLength != -1) {
				for (int i = 0; i < Mathf.Min(ringPositions.Length, ringPositionsLength); i++) {
					ringPositions[i] = CameraControls.readElement(reader);
				}
			}
			int ringsLength = reader.ReadInt32();
			if (ringsLength != -1) {
				for (int i = 0; i < Mathf.Min(rings.Length, ringsLength); i++) {
					rings[i] = CameraControls.readElement(reader);
				}
			}
			int directionsLength = reader.ReadInt32();
			if (directionsLength != -1) {
				for (int i = 0; i < Mathf.Min(directions.Length, directionsLength); i++) {
					directions[i] = reader.ReadInt32();
				}
			}
			int correctRingsLength = reader.ReadInt32();
			if (correctRingsLength != -1) {
				for (int i = 0; i < Mathf.Min(correctRings.Length, correctRingsLength); i++) {
					correctRings[i] = reader.ReadBoolean();
				}
			}
			lockIndex = reader.ReadInt32();
			lockPosition = CameraControls.readElement(reader);
			updateAllLasers();
		}
		
		public void save(BinaryWriter writer) {
			CameraControls.writeElement(writer, parentElement);
			if (ringPositions == null) {
				writer.Write(-1);
			} else {
				writer.Write(ringPositions.Length);
				for (int i = 0; i < ringPositions.Length; i++) {
					CameraControls.writeElement(writer, ringPositions[i]);
				}
			}
			if (rings == null) {
				writer.Write(-1);
			} else {
				writer.Write(rings.Length);
				for (int i = 0; i < rings.Length; i++) {
					CameraControls.writeElement(writer, rings[i]);
				}
			}
			if (directions == null) {
				writer.Write(-1);
			} else {
				writer.Write(directions.Length);
				for (int i = 0; i < directions.Length; i++) {
					writer.Write(directions[i]);
				}
			}
			if (correctRings == null) {
				writer.Write(-1);
			} else {
				writer.Write(correctRings.Length);
				for (int i = 0; i < correctRings.Length; i++) {
					writer.Write(correctRings[i]);
				}
			}
			writer.Write(lockIndex);
			CameraControls.writeElement(writer, lockPosition);
		}
	
		/// <summary>
		/// Sets a lock and redraws, so the segment for ring index + 1 ends at lockPosition instead
		/// of continuing.
		/// </summary>
		public void addLock(int index, Element lockPosition) {
			this.lockIndex		= index;
			this.lockPosition	= lockPosition;
			updateAllLasers();
		
		}
	
		/// <summary>
		/// Clearing the lock redraws the beam through every consecutively aligned ring.
		/// </summary>
		public void removeLock() {
			lockIndex		= int.MaxValue;
			lockPosition	= null;
			updateAllLasers();
		}
		
		/// <summary>
		/// Only drags matter: a focused ring's state moves by the frame's vertical drag times
		/// -0.15, and updateLaser then checks whether its aligned flag changed.
		/// </summary>
		public void process(InteractionEventType type) {
			if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
				for (int i = 0; i < rings.Length; i++) {
					if (rings[i].focused) {
						LevelBase.stateOffset(rings[i], -CameraControls.differenceFrame.y * 0.15f, true);
						updateLaser(i);
					}
				}
			}
		}
		
		public bool hasLock() {
			return (lockPosition != null);
		}

		/// <summary>
		/// Destroys the GameObject of every segment, firstLine included, and empties the list.
		/// </summary>
		public void removeLasers() {
			for (int i = 0; i < lines.Count; i++) {
				UnityEngine.Object.Destroy(lines[i].gameObject);
			}
			lines.Clear();
			if (firstLine != null) {
				UnityEngine.Object.Destroy(firstLine.gameObject);
				firstLine = null;
			}
		}

		/// <summary>
		/// Creates a two-point LineRenderer 1.5 wide with the puzzle material on a new GameObject.
		/// start and end are local positions converted through parentElement's parent, so the laser
		/// positions must share that parent; firstLine passes addToList false so it is tracked on
		/// its own.
		/// </summary>
		private LineRenderer addLineRenderer(Vector3 start, Vector3 end, bool addToList = true) {
			GameObject newGO = new GameObject("LaserLink " + start.x + start.y, typeof(LineRenderer));
			LineRenderer newLR = newGO.GetComponent<LineRenderer>();
			newLR.positionCount = 2;
			newLR.SetPosition(0, parentElement.gameObject.transform.parent.TransformPoint(start));
			newLR.SetPosition(1, parentElement.gameObject.transform.parent.TransformPoint(end));
			newLR.startWidth = 1.5f;
			newLR.endWidth = 1.5f;
			newLR.material = this.lineMaterial;

			if (addToList)
				lines.Add (newLR);
			return newLR;
		}

		private void updateLaser(int ringIndex) {
			// A ring is aligned when its current state is within 0.05 of either end of 0 to 1.
			// Lasers are rebuilt only when this flag flips, not on every drag step.
			bool newConfig = rings[ringIndex].current > 0.95f || rings[ringIndex].current < 0.05f;
			if (newConfig != correctRings[ringIndex]) { //flip
				correctRings[ringIndex] = newConfig;
				updateAllLasers();
			}
		}
		
		/// <summary>
		/// Rebuilds the beam from the first segment, adding one segment per ring in order and
		/// stopping at the first ring that is not aligned. With rings 0 and 1 aligned and ring 2
		/// not, segments 0 to 1, 1 to 2 and 2 to 3 are drawn and the loop stops at ring 2.
		/// </summary>
		private void updateAllLasers() {
			removeLasers();
			
			Vector3 positionLeft  = ringPositions[0].gameObject.transform.localPosition;
			Vector3 positionRight = ringPositions[1].gameObject.transform.localPosition;
			
			firstLine = addLineRenderer(positionLeft, positionRight, false);
			
			for (int i = 0; i < rings.Length; i++) {
				// Past the locked ring nothing is drawn; with lockIndex at int.MaxValue this test
				// is never true.
				if (lockIndex < i - 1) {
					break;
				}
				if (correctRings[i]) {
					Vector3 posRight;
					// The ring right after lockIndex ends at the lock position, so with lockIndex
					// 0 ring 1's segment stops at the lock and ring 2 is cut off by the test
					// above.
					if (i - 1 == lockIndex) {
						posRight = lockPosition.gameObject.transform.localPosition;
					} else {
						posRight = ringPositions[i+2].gameObject.transform.localPosition;
					}
					addLineRenderer(ringPositions[i+1].gameObject.transform.localPosition, posRight);
				} else {
					break;
				}
			}
		}
		
		/// <summary>
		/// Solved only with no lock, every ring aligned and no ring focused, so completion waits
		/// until the player lets go of the last ring.
		/// </summary>
		public bool isSolved() {
			if (lockPosition != null) {
				return false;
			}
			for (int i = 0; i < correctRings.Length; i++) {
				if (!correctRings[i]) {
					return false;
				}
				if (rings[i].focused) {
					return false;
				}
			}
			return true;
		}
	} //end RingLaserPuzzle
	
	// ----------------------------------------------------
	// ITEMS
	// ----------------------------------------------------
	private enum Items {
		/// <summary>
		/// Its value 0 is the item index processEvent passes to LevelBase.usingItem when the key is
		/// placed.
		/// </summary>
		Key = 0
	}
} //end class
