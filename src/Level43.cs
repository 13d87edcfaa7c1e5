/*
 * Runs one puzzle level as a set of static handlers. init hides and disables scene elements,
 * builds four sliding-shape grid puzzles and assigns sounds, and processEvent then receives every
 * interaction event. processEvent hands each event to the four puzzles first, then turns drags
 * into lever and door offsets, and turns clicks (Up) into camera moves, item pickups and item
 * placements. On each Update it polls thresholds that stamp gates, ice and doors and solve quests.
 * Progress is carried mostly by element state (usable, visible, commited, stamps), and save/load
 * handle only the start-camera flag and the puzzles, in one fixed order.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;

public class Level43 : LevelBase43
{
	/// <summary>
	/// Quest names passed as both arguments of initQuests; each string must match a solveQuest call
	/// in processEvent exactly.
	/// </summary>
	static string[] quests = new string[] {
		"PlaceTriangle",
		"ReachPuzzle1",
		"SolvePuzzle1",
		"SolvePuzzle2",
		"PlaceSquare",
		"ReachPuzzle3",
		"SolvePuzzle3",
		"SolvePuzzle4",
		"PlacePenta",
		"GetKey",
		"UseKey"
	};

	/// <summary>
	/// Cell contents of a puzzle grid. Empty and Wall can never be a shape's target (registerShape
	/// rejects them). Every other mark is a goal cell that only the shape with that target may
	/// enter, so for all other shapes it behaves like a wall.
	/// </summary>
	enum GridMark
	{
		Empty,
		Wall,
		Circle,
		Triangle,
		Fingers,
		T
	}

	/// <summary>
	/// Inventory items in index order: Triangle is 0, Square 1, Penta 2. processEvent passes these
	/// literals to usingItem, so reordering the enum would break placement. The offset and element
	/// arrays given to initItems follow the same order.
	/// </summary>
	enum Items
	{
		Triangle,
		Square,
		Penta,
		Key2,
		PortalKey
	}

	/// <summary>
	/// Found by name in init and deactivated there; activated only when the portal key is placed.
	/// </summary>
	static GameObject portalEffect;
	/// <summary>
	/// The three snow-drop particle systems are stopped in init and started by the triangle, square
	/// and penta levers respectively once each is released past 0.9.
	/// </summary>
	static ParticleSystem pParticlesSnowDrop;
	static ParticleSystem pParticlesSnowDropL;
	static ParticleSystem pParticlesSnowDropR;
	/// <summary>
	/// Set on the first Update so the camMain push happens once; it is saved and loaded, so a
	/// restored game does not repeat the push.
	/// </summary>
	static bool startCamWasTriggered = false;

	/// <summary>
	/// The four grid puzzles, built in init. load and save call them in the order 1 to 4, which
	/// must stay the same in both.
	/// </summary>
	static SokobanPuzzle sokobanPuzzle1;
	static SokobanPuzzle sokobanPuzzle2;
	static SokobanPuzzle sokobanPuzzle3;
	static SokobanPuzzle sokobanPuzzle4;

	/// <summary>
	/// Reads the same sequence save writes: the start-camera flag, then puzzles 1 to 4. The puzzles
	/// are loaded in place, so init must have built and registered them before this runs, or the
	/// calls fail on null.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		startCamWasTriggered = reader.ReadBoolean();

		sokobanPuzzle1.load(reader);
		sokobanPuzzle2.load(reader);
		sokobanPuzzle3.load(reader);
		sokobanPuzzle4.load(reader);
	}

	/// <summary>
	/// Writes the start-camera flag followed by each puzzle's full state; the byte layout must stay
	/// in step with load.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(startCamWasTriggered);

		sokobanPuzzle1.save(writer);
		sokobanPuzzle2.save(writer);
		sokobanPuzzle3.save(writer);
		sokobanPuzzle4.save(writer);
	}

	/// <summary>
	/// Sets up the level once before any event arrives. processEvent and load both rely on the
	/// puzzles created here, and on the element flags it sets, such as levers unusable and placed
	/// shapes invisible.
	/// </summary>
	public static void init ()
	{
		initLevel();

		// The same array serves as both arguments.
		initQuests(quests, quests);

		// The three arrays are matched by position: entry n of the offsets and elements belongs to
		// enum value n of Items.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset (0,0,0,  21.963f, -81.541f,-147.201f, 16), // Triangle
			new ItemTransformOffset (0,0,0,  154.425f,  79.46f,  31.757f, 17.5f), // Square
			new ItemTransformOffset (0,0,0, -46.900f,  27.800f,-183.271f, 14.5f), // Penta
			new ItemTransformOffset (0,0,0,  -3.216f, -52.681f,  22.837f, 33), // Key2
			new ItemTransformOffset (0,0,0,  15.811f, -96.447f, -64.701f, 18), // PortalKey
		}, new Element[] {
			item_Triangle,
			item_Square,
			item_Penta,
			item_Key2,
			item_portalKey,
		});

		// Goal layout of puzzle 1, indexed [row y, column x]. The circle's goal is row 0, column
		// 1, and the triangle's goal is row 1, column 0.
		GridMark[,] p1Grid = new GridMark[,]
		{
			{ GridMark.Empty, GridMark.Circle },
			{ GridMark.Triangle, GridMark.Empty }
		};

		// World positions of the cells. The array must have the same shape as the grid, because
		// updateShapePositions indexes it with the same [y, x].
		Vector3[,] p1Positions = new Vector3[,]
		{
			{ empP1spot1.gameObject.transform.position, empP1spot2.gameObject.transform.position },
			{ empP1spot3.gameObject.transform.position, empP1spot4.gameObject.transform.position }
		};

		// registerShape takes column x before row y. p1Circle starts at x=0, y=0, and its goal is
		// at x=1, y=0, so one right shift of row 0 lands it there if nothing blocks.
		sokobanPuzzle1 = new SokobanPuzzle (p1Grid, p1Positions, p1bTopList, p1bBotList, p1bLeftList, p1bRightList);
		sokobanPuzzle1.registerShape (p1Circle, GridMark.Circle, 0, 0);
		sokobanPuzzle1.registerShape (p1Triangle, GridMark.Triangle, 1, 1);

		// In puzzle 2 the Wall at [0,0] blocks every shape. The Fingers, Triangle and Circle cells
		// are open only to their own shapes.
		GridMark[,] p2Grid = new GridMark[,]
		{
			{ GridMark.Wall, GridMark.Fingers, GridMark.Triangle },
			{ GridMark.Circle, GridMark.Empty, GridMark.Empty },
			{ GridMark.Empty, GridMark.Empty, GridMark.Empty }
		};

		Vector3[,] p2Positions = new Vector3[,]
		{
			{ empP2spot1.gameObject.transform.position, empP2spot2.gameObject.transform.position, empP2spot3.gameObject.transform.position },
			{ empP2spot4.gameObject.transform.position, empP2spot5.gameObject.transform.position, empP2spot6.gameObject.transform.position },
			{ empP2spot7.gameObject.transform.position, empP2spot8.gameObject.transform.position, empP2spot9.gameObject.transform.position }
		};

		sokobanPuzzle2 = new SokobanPuzzle (p2Grid, p2Positions, p2bTopList, p2bBotList, p2bLeftList, p2bRightList);
		sokobanPuzzle2.registerShape (p2Circle, GridMark.Circle, 2, 1);
		sokobanPuzzle2.registerShape (p2Triangle, GridMark.Triangle, 1, 1);
		sokobanPuzzle2.registerShape (p2Fingers, GridMark.Fingers, 0, 2);

		// Puzzle 3 is 4x4. The two Wall cells in column 1 and the one at [2,3] split the board.
		// Each of the four shapes starts away from its goal mark.
		GridMark[,] p3Grid = new GridMark[,]
		{
			{ GridMark.T, GridMark.Empty, GridMark.Empty, GridMark.Empty },
			{ GridMark.Empty, GridMark.Wall, GridMark.Empty, GridMark.Circle },
			{ GridMark.Empty, GridMark.Wall, GridMark.Empty, GridMark.Wall },
			{ GridMark.Triangle, GridMark.Empty, GridMark.Empty, GridMark.Fingers }
		};

		Vector3[,] p3Positions = new Vector3[,]
		{
			{ empP3spot1.gameObject.transform.position, empP3spot2.gameObject.transform.position, empP3spot3.gameObject.transform.position, empP3spot4.gameObject.transform.position },
			{ empP3spot5.gameObject.transform.position, empP3spot6.gameObject.transform.position, empP3spot7.gameObject.transform.position, empP3spot8.gameObject.transform.position },
			{ empP3spot9.gameObject.transform.position, empP3spot10.gameObject.transform.position, empP3spot11.gameObject.transform.position, empP3spot12.gameObject.transform.position },
			{ empP3spot13.gameObject.transform.position, empP3spot14.gameObject.transform.position, empP3spot15.gameObject.transform.position, empP3spot16.gameObject.transform.position }
		};

		sokobanPuzzle3 = new SokobanPuzzle (p3Grid, p3Positions, p3bTopList, p3bBotList, p3bLeftList, p3bRightList);
		sokobanPuzzle3.registerShape (p3Circle, GridMark.Circle, 1, 3);
		sokobanPuzzle3.registerShape (p3Triangle, GridMark.Triangle, 2, 1);
		sokobanPuzzle3.registerShape (p3Fingers, GridMark.Fingers, 2, 0);
		sokobanPuzzle3.registerShape (p3T, GridMark.T, 3, 0);

		GridMark[,] p4Grid = new GridMark[,]
		{
			{ GridMark.Wall, GridMark.Empty, GridMark.Empty, GridMark.Empty },
			{ GridMark.Wall, GridMark.Empty, GridMark.T, GridMark.Empty },
			{ GridMark.Empty, GridMark.Empty, GridMark.Circle, GridMark.Fingers },
			{ GridMark.Wall, GridMark.Empty, GridMark.Empty, GridMark.Triangle }
		};

		Vector3[,] p4Positions = new Vector3[,]
		{
			{ empP4spot1.gameObject.transform.position, empP4spot2.gameObject.transform.position, empP4spot3.gameObject.transform.position, empP4spot4.gameObject.transform.position },
			{ empP4spot5.gameObject.transform.position, empP4spot6.gameObject.transform.position, empP4spot7.gameObject.transform.position, empP4spot8.gameObject.transform.position },
			{ empP4spot9.gameObject.transform.position, empP4spot10.gameObject.transform.position, empP4spot11.gameObject.transform.position, empP4spot12.gameObject.transform.position },
			{ empP4spot13.gameObject.transform.position, empP4spot14.gameObject.transform.position, empP4spot15.gameObject.transform.position, empP4spot16.gameObject.transform.position }
		};

		// Puzzle 4's shapes start at p4Circle (3,0), p4Triangle (2,0), p4Fingers (1,3) and p4T
		// (2,3), given as column then row.
		sokobanPuzzle4 = new SokobanPuzzle (p4Grid, p4Positions, p4bTopList, p4bBotList, p4bLeftList, p4bRightList);
		sokobanPuzzle4.registerShape (p4Circle, GridMark.Circle, 3, 0);
		sokobanPuzzle4.registerShape (p4Triangle, GridMark.Triangle, 2, 0);
		sokobanPuzzle4.registerShape (p4Fingers, GridMark.Fingers, 1, 3);
		sokobanPuzzle4.registerShape (p4T, GridMark.T, 2, 3);

		camMain.cameraType = CameraType.LookX150;
		camTemple1Inside.cameraType = CameraType.LookX50;
		camTemple2Inside.cameraType = CameraType.LookX50;
		camTemple2Base.cameraType = CameraType.LookX50;

		// Cleared so that the first Update pushes camMain after the camStart push below.
		startCamWasTriggered = false;

		// Marks these elements for drag priority; snowFlyZoom is clicked rather than dragged in
		// processEvent.
		leverTriangle.dragPriority = true;
		leverSquare.dragPriority = true;
		leverPenta.dragPriority = true;
		snowFlyZoom.dragPriority = true;

		// The three shape levers stay unusable until their shape is placed into the matching slot
		// in the Up handler.
		leverTriangle.usable = false;
		leverSquare.usable = false;
		leverPenta.usable = false;

		// Hidden until the matching item is placed; lever2Gate3 is shown only after Key2 is used
		// on its area.
		trianglePlaced.visible = false;
		squarePlaced.visible = false;
		pentaPlaced.visible = false;
		lever2Gate3.visible = false;
		portalKeyPlaced.visible = false;

		// GameObject.Find returns null when no active object has this name, so the portal effect
		// object must be active in the scene when init runs.
		portalEffect = GameObject.Find ("portalF3Effect");
		portalEffect.SetActive(false);
		zadnji.visible = false;

		// The particles are stopped so they only start when their lever bridge appears in Update.
		pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
		pParticlesSnowDrop.Stop();

		pParticlesSnowDropL = GameObject.Find("F3SnowDropL").GetComponent<ParticleSystem>();
		pParticlesSnowDropL.Stop();

		pParticlesSnowDropR = GameObject.Find("F3SnowDropR").GetComponent<ParticleSystem>();
		pParticlesSnowDropR.Stop();

		// The ice-fall pieces are shown only when crack3 is clicked.
		iceFall1.visible = false;
		iceFall2.visible = false;
		iceFall3.visible = false;
		iceFall4.visible = false;
		iceFall5.visible = false;
		iceFall6.visible = false;
		iceFall7.visible = false;

		// Only crack1 is left visible; each click on a crack hides it and shows the next.
		crack2.visible = false;
		crack3.visible = false;

		// Every zoom listed here is enabled later by the step that unlocks it, for example
		// acrossTemple1Zoom by the triangle lever passing 0.9.
		acrossTemple1Zoom.usable = false;
		acrossTemple2Zoom.usable = false;
		acrossTemple3Zoom.usable = false;
		temple1InsideZoom.usable = false;
		temple2InsideZoom.usable = false;
		t1InsideRightZoom.usable = false;
		t2InsideRightZoom.usable = false;
		t1HandleZoom.usable = false;
		t3HandleZoom.usable = false;
		temple3InsideZoom.usable = false;

		t1OpenZoom.usable = false;
		t2OpenZoom.usable = false;

		note3Zoom.usable = false;
		note3.usable = false;
		item_Square.usable = false;
		item_Penta.usable = false;
		item_Key2.usable = false;
		item_portalKey.usable = false;

		// The player starts at camStart; the first Update then pushes camMain and limits the stack
		// from there.
		CameraControls.pushCamera (camStart);
		
		// Setting up sounds
		note3Hider.soundSlide = new Sound (AudioLib.rockSlide_04_F3);

		// Each snow element in snowHList gets the same clearSnow sound at volume 0.2.
		foreach(Element e in snowHList)
		{
			e.soundActivate = new Sound (AudioLib.clearSnow, 0.2f);
		}
		
		triangleDoor.soundActivate = new Sound (AudioLib.useBig_01_F3);
		triangleDoor.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		leverTriangle.soundSlide = new Sound (AudioLib.rockSlide_03_F3);
		
		// The three lake sounds (ice1, ice9, ice5) use the same clip and extra arguments, one for
		// each lever's ice bridge.
		ice1.soundActivate = new Sound (AudioLib.lvl43batchLake_F3, false, 50, 500);
		
		lever1Gate1.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		lever2Gate1.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		gateTemple1.soundActivate = new Sound (AudioLib.doorLarge_01_F3);
		doorT1Right.soundActivate = new Sound (AudioLib.doorLarge_01_F3);
		doorT1left.soundSlide = new Sound (AudioLib.rockSlide_05_F3);
		handle2door2.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		
		// Every shift button of all four puzzles gets the same rockDragShort activate sound;
		// SokobanPuzzle.process stamps these buttons on each accepted press.
		foreach(Element e in p1bTopList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p1bRightList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p1bLeftList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p1bBotList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p2bTopList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p2bRightList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p2bLeftList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p2bBotList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in crackList)
		{
			e.soundActivate = new Sound (AudioLib.iceCracks);
		}
		
		iceFall5.soundActivate = new Sound (AudioLib.iceFall);
		
		squareDoor.soundActivate = new Sound (AudioLib.useBig_01_F3);
		squareDoor.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		leverSquare.soundSlide = new Sound (AudioLib.rockSlide_03_F3);
		
		ice9.soundActivate = new Sound (AudioLib.lvl43batchLake_F3, false, 50, 500);
		
		lever1Gate2.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		lever2Gate2.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		gateTemple2.soundActivate = new Sound (AudioLib.doorLarge_01_F3);
		doorT2Right.soundActivate = new Sound (AudioLib.doorLarge_01_F3);
		doorT2left.soundSlide = new Sound (AudioLib.rockSlide_05_F3);
		handle3door2.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		
		foreach(Element e in p3bTopList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p3bRightList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p3bLeftList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p3bBotList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p4bTopList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p4bRightList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p4bLeftList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		foreach(Element e in p4bBotList)
		{
			e.soundActivate = new Sound (AudioLib.rockDragShort);
		}
		
		pentaDoor.soundActivate = new Sound (AudioLib.useBig_01_F3);
		pentaDoor.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		leverPenta.soundSlide = new Sound (AudioLib.rockSlide_03_F3);
		
		ice5.soundActivate = new Sound (AudioLib.lvl43batchLake_F3, false, 50, 500);
		
		gateTemple3.soundActivate = new Sound (AudioLib.doorLarge_01_F3);
		lever1Gate3.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		lever2Gate3.soundSlide = new Sound (AudioLib.rockSlide_04_F3);
		lever2Gate3.soundActivate = new Sound (AudioLib.stoneButtonPress);
		
		// The portal gate, the placed key and zadnji are passed together to registerPortalSounds.
		registerPortalSounds (portalGate, portalKeyPlaced, zadnji);

		// Each entry pairs a from-camera and a to-camera with a Sound. The first entry has null as
		// its from-camera and camStart as its target.
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound (null, camStart, new Sound (AudioLib.snowWalkDeep, true)),
			new CameraPairSound (camStart, camMain, new Sound (AudioLib.snowWalkDeep, true)),
			
			new CameraPairSound (camMain, camLookTemple1, new Sound (AudioLib.snowRunDeep, true)),
			new CameraPairSound (camLookTemple1, camTemple1Door, new Sound (AudioLib.snowRockRun, true)),
			new CameraPairSound (camTemple1Door, camTemple1Inside, new Sound (AudioLib.rockWalk, true)),
			
			new CameraPairSound (camTemple1Inside, camt1InsideLeftVia, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camt1InsideLeftVia, camt1InsideLeft, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camTemple1Inside, camt1InsideRight, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camTemple1Inside, camHandle2, new Sound (AudioLib.rockWalk, true)),
			
			new CameraPairSound (camMain, camLookTemple2, new Sound (AudioLib.snowRunDeep, true)),
			new CameraPairSound (camLookTemple2, camTemple2Base, new Sound (AudioLib.snowRockRun, true)),
			new CameraPairSound (camTemple2Base, camHLever, new Sound (AudioLib.snowWalkDeep, true)),
			new CameraPairSound (camTemple2Base, camTemple2Door, new Sound (AudioLib.rockRun, true)),
			new CameraPairSound (camTemple2Door, camTemple2Inside, new Sound (AudioLib.rockWalk, true)),
			
			new CameraPairSound (camTemple2Inside, camTemple2LeftDoor, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camTemple2LeftDoor, camt2InsideLeft, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camTemple2Inside, camt2InsideRight, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camTemple2Inside, camHandle3, new Sound (AudioLib.snowWalkDeep, true)),
			
			new CameraPairSound (camMain, camLookTemple3, new Sound (AudioLib.snowRunDeep, true)),
			new CameraPairSound (camLookTemple3, camTemple3Door, new Sound (AudioLib.snowRockRun, true)),
			new CameraPairSound (camTemple3Door, camPortalGo, new Sound (AudioLib.rockWalk, true)),
			new CameraPairSound (camPortalGo, camThroughPortal, new Sound (AudioLib.rockWalk, true)),
		});
	}

	/// <summary>
	/// Dispatches one event by type: Drag/DragEnd move levers and doors, Up handles clicks, and
	/// Update polls thresholds. Puzzles run first, so a puzzle that finishes moving in this Update
	/// is already seen as solved by the checks below.
	/// </summary>
	public static void processEvent (InteractionEventType type)
	{
		sokobanPuzzle1.process (type);
		sokobanPuzzle2.process (type);
		sokobanPuzzle3.process (type);
		sokobanPuzzle4.process (type);

		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// Only DragEnd commits the offset; plain Drag events pass false.
			bool commit = type == InteractionEventType.DragEnd;

			// Horizontal drag scaled by -0.75. For example, a difference.x of 0.4 gives an offset
			// of -0.3.
			if (leverTriangle.focused)
				stateOffset (leverTriangle, CameraControls.difference.x * -0.75f, commit);

			if (leverSquare.focused)
				stateOffset (leverSquare, CameraControls.difference.x * -0.75f, commit);

			if (leverPenta.focused)
				stateOffset (leverPenta, CameraControls.difference.x * -0.75f, commit);

			// The two levers of each gate take opposite signs (1.25 and -1.25), so they respond in
			// opposite directions to the same drag; gate 2 uses vertical movement instead.
			if (lever1Gate1.focused)
				stateOffset (lever1Gate1, CameraControls.difference.x * 1.25f, commit);

			if (lever2Gate1.focused)
				stateOffset (lever2Gate1, CameraControls.difference.x * -1.25f, commit);

			// The left temple doors take a vertical drag at a quarter of the rate.
			if (doorT1left.focused)
				stateOffset (doorT1left, CameraControls.difference.y * 0.25f, commit);

			if (lever1Gate2.focused)
				stateOffset (lever1Gate2, CameraControls.difference.y * 1.25f, commit);

			if (lever2Gate2.focused)
				stateOffset (lever2Gate2, CameraControls.difference.y * -1.25f, commit);

			if (doorT2left.focused)
				stateOffset (doorT2left, CameraControls.difference.y * 0.25f, commit);

			// Gate 3's levers are rotated with dragRotate instead of offset; they receive every
			// Drag and DragEnd event type.
			if (lever1Gate3.focused)
				dragRotate (type, lever1Gate3, true, 2, 20);

			if (lever2Gate3.focused)
				dragRotate (type, lever2Gate3, true, 2, 20);

		}

		// Click release: each focused hotspot below acts independently, so the checks do not
		// exclude one another.
		if (type == InteractionEventType.Up)
		{
			if (rotator1Zoom.focused) CameraControls.pushCamera (camLookTemple1);
			if (t2InsideLeftZoom.focused) CameraControls.pushCamera (camTemple2LeftDoor);
			if (t2OpenZoom.focused) CameraControls.pushCamera (camt2InsideLeft);
			if (rotator2Zoom.focused) CameraControls.pushCamera (camLookTemple2);
			if (t2InsideRightZoom.focused) CameraControls.pushCamera (camt2InsideRight);
			if (t1HandleZoom.focused) CameraControls.pushCamera (camHandle2);
			if (note3Zoom.focused) CameraControls.pushCamera (camNote3);
			if (temple3InsideZoom.focused) CameraControls.pushCamera (camPortalGo);
			if (t3HandleZoom.focused) CameraControls.pushCamera (camHandle3);
			if (rotator3Zoom.focused) CameraControls.pushCamera (camLookTemple3);
			if (temple2InsideZoom.focused) CameraControls.pushCamera (camTemple2Inside);
			if (temple1InsideZoom.focused) CameraControls.pushCamera (camTemple1Inside);
			if (temple2HZoom.focused) CameraControls.pushCamera (camHLever);
			if (t1InsideLeftZoom.focused) CameraControls.pushCamera (camt1InsideLeftVia);
			if (t1OpenZoom.focused) CameraControls.pushCamera (camt1InsideLeft);
			// This push also passes camt1InsideRightVia.
			if (t1InsideRightZoom.focused) CameraControls.pushCamera (camt1InsideRight, camt1InsideRightVia);
			
			// These pushes route the camera through three via elements. The float differs per
			// route (1.5, 1.45, 1.4, 2), and the three trailing flags are all false.
			if (acrossTemple1Zoom.focused) CameraControls.pushCamera (camTemple1Door, new Element[] {camTemple1AcVia1, camTemple1AcVia2, camTemple1AcVia3}, 1.5f, false, false, false);
			if (acrossTemple2Zoom.focused) CameraControls.pushCamera (camTemple2Base, new Element[] {camTemple2AcVia1, camTemple2AcVia2, camTemple2AcVia3}, 1.45f, false, false, false);
			if (temple2UpZoom.focused) CameraControls.pushCamera (camTemple2Door, new Element[] {camTemple2DoorVia1, camTemple2DoorVia2, camTemple2DoorVia3}, 1.4f, false, false, false);
			if (acrossTemple3Zoom.focused) CameraControls.pushCamera (camTemple3Door, new Element[] {camTemple3AcVia1, camTemple3AcVia2, camTemple3AcVia}, 2f, false, false, false);
			
			// Takes two clicks. The first stamps snowH1; the second, seen through
			// wasStamped(snowH1), stamps snowH2, retires this zoom and makes the portal key
			// usable.
			if (snowFlyZoom.focused)
			{
				if (wasStamped (snowH1))
				{
					stampNow (snowH2, 2);
					snowFlyZoom.usable = false;
					item_portalKey.usable = true;
				}
				else
				{
					stampNow (snowH1, 2);
				}
			}
			
			// Taking the portal key also disables temple2HZoom.
			if (item_portalKey.focused)
			{
				CameraControls.takeItem<Items> (Items.PortalKey);
				temple2HZoom.usable = false;
				solveQuest ("GetKey");
			}
			
			if (item_Key2.focused)
			{
				CameraControls.takeItem<Items> (Items.Key2);
			}
			

			if (item_Triangle.focused)
			{
				CameraControls.takeItem<Items> (Items.Triangle);
			}

			if (item_Square.focused)
			{
				CameraControls.takeItem<Items> (Items.Square);
			}

			if (item_Penta.focused)
			{
				CameraControls.takeItem<Items> (Items.Penta);
			}

			if (crack1.focused)
			{
				crack1.visible = false;
				crack2.visible = true;
			}

			if (crack2.focused)
			{
				crack2.visible = false;
				crack3.visible = true;
			}

			// The last crack makes Key2 usable and shows all seven ice-fall pieces, but only
			// pieces 1, 4, 2 and 5 are stamped.
			if (crack3.focused)
			{
				crack3.visible = false;
				item_Key2.usable = true;
				iceFall1.visible = true;
				iceFall2.visible = true;
				iceFall3.visible = true;
				iceFall4.visible = true;
				iceFall5.visible = true;
				iceFall6.visible = true;
				iceFall7.visible = true;
				LevelBase.stampNow(iceFall1, 1);
				LevelBase.stampNow(iceFall4, 1);
				LevelBase.stampNow(iceFall2, 1);
				LevelBase.stampNow(iceFall5, 1);
			}

			// Item 0 is Triangle in Items. Placing it consumes the item, shows the placed shape,
			// unlocks its lever and stamps the door; the square and penta blocks below follow the
			// same pattern with items 1 and 2.
			if (triangleHit.focused && LevelBase.usingItem (0))
			{
				CameraControls.removeUsedItem ();
				trianglePlaced.visible = true;
				leverTriangle.usable = true;
				LevelBase.stampNow (triangleDoor, 1);
				solveQuest ("PlaceTriangle");
			}

			if (pentaHit.focused && LevelBase.usingItem (2))
			{
				CameraControls.removeUsedItem ();
				pentaPlaced.visible = true;
				leverPenta.usable = true;
				LevelBase.stampNow (pentaDoor, 1);
				solveQuest ("PlacePenta");
			}

			if (squareHit.focused && LevelBase.usingItem (1))
			{
				CameraControls.removeUsedItem ();
				squarePlaced.visible = true;
				leverSquare.usable = true;
				LevelBase.stampNow (squareDoor, 1);
				solveQuest ("PlaceSquare");
			}

			// Using Key2 here swaps the empty placeholder for the real lever2Gate3 and disables
			// the area so it cannot be used again.
			if (lever2Gate3Area.focused && LevelBase.usingItem ((int)Items.Key2))
			{
				CameraControls.removeUsedItem ();
				lever2Gate3.visible = true;
				lever2Gate3.usable = true;
				lever2Gate3Area.usable = false;
				lever2Gate3Place.visible = false;
			}

			// Placing the portal key turns on the portal effect; portalGate below only finishes
			// the level once portalKeyPlaced is visible.
			if (portalKeyPlace.focused && LevelBase.usingItem ((int)Items.PortalKey))
			{
				CameraControls.removeUsedItem ();
				portalKeyPlaced.visible = true;
				portalEffect.SetActive(true);
				zadnji.visible = true;
				solveQuest ("UseKey");
			}

			if (portalGate.focused)
			{
				if (portalKeyPlaced.visible)
				{
					CameraControls.finishLevel (camThroughPortal);
				}
			}
		}

		// Per-frame polling: each block fires when its condition holds, and most guard themselves
		// with wasStamped on the element they stamp.
		if (type == InteractionEventType.Update)
		{
			// Runs on the first Update only, moving from camStart to camMain and limiting the
			// camera stack from there.
			if (!startCamWasTriggered)
			{
			startCamWasTriggered = true;
			CameraControls.pushCamera (camMain);
			CameraControls.limitCameraStackFromHere ();
			}
			
			// Reveals note 3 when all three shape levers rest strictly between 0.4 and 0.6 at
			// once; for example, commited values of 0.5, 0.45 and 0.55 qualify. The note3Hider
			// stamp prevents a repeat.
			if (leverPenta.commited > 0.4f && leverPenta.commited < 0.6f && leverTriangle.commited > 0.4f && leverTriangle.commited < 0.6f && leverSquare.commited > 0.4f && leverSquare.commited < 0.6f && !LevelBase.wasStamped(note3Hider))
			{
				LevelBase.stampNow(note3Hider, 1);
				CameraControls.showActionCamera(camNote3Action, 1, 0, 0.5f);
				
				note3.usable = true;
				note3Zoom.usable = true;
			}

			// Fires only after the player lets go (not focused) with the lever past 0.9. The four
			// ice pieces are stamped with rising third arguments 0.2, 0.4, 0.7 and 1, and the
			// crossing zoom and snow particles start.
			if (!leverTriangle.focused && !wasStamped (leverTriangle) && leverTriangle.commited > 0.9f)
			{
				LevelBase.stampNow(ice1, 1, 0.2f);
				LevelBase.stampNow(ice2, 1, 0.4f);
				LevelBase.stampNow(ice3, 1, 0.7f);
				LevelBase.stampNow(ice4, 1, 1);
				acrossTemple1Zoom.usable = true;
				pParticlesSnowDrop.Play();
			}

			if (!leverSquare.focused && !wasStamped (leverSquare) && leverSquare.commited > 0.9f)
			{
				LevelBase.stampNow(ice9, 1, 0.2f);
				LevelBase.stampNow(ice10, 1, 0.4f);
				LevelBase.stampNow(ice11, 1, 0.7f);
				LevelBase.stampNow(ice12, 1, 1);
				acrossTemple2Zoom.usable = true;
				pParticlesSnowDropL.Play();
			}

			if (!leverPenta.focused && !wasStamped (leverPenta) && leverPenta.commited > 0.9f)
			{
				LevelBase.stampNow(ice5, 1, 0.2f);
				LevelBase.stampNow(ice6, 1, 0.4f);
				LevelBase.stampNow(ice7, 1, 0.7f);
				LevelBase.stampNow(ice8, 1, 1);
				acrossTemple3Zoom.usable = true;
				pParticlesSnowDropR.Play();
			}


			// Each gate lever, once released past 0.7, is stamped and locked; the gate checks
			// below wait for both levers of a gate.
			if (!lever1Gate1.focused && !wasStamped (lever1Gate1) && lever1Gate1.commited > 0.7f)
			{
				LevelBase.stampNow (lever1Gate1, 1);
				lever1Gate1.usable = false;
			}

			if (!lever2Gate1.focused && !wasStamped (lever2Gate1) && lever2Gate1.commited > 0.7f)
			{
				LevelBase.stampNow (lever2Gate1, 1);
				lever2Gate1.usable = false;
			}
			
			if (!lever1Gate2.focused && !wasStamped (lever1Gate2) && lever1Gate2.commited > 0.7f)
			{
				LevelBase.stampNow (lever1Gate2, 1);
				lever1Gate2.usable = false;
			}
			
			if (!lever2Gate2.focused && !wasStamped (lever2Gate2) && lever2Gate2.commited > 0.7f)
			{
				LevelBase.stampNow (lever2Gate2, 1);
				lever2Gate2.usable = false;
			}
			
			if (!lever1Gate3.focused && !wasStamped (lever1Gate3) && lever1Gate3.commited > 0.7f)
			{
				LevelBase.stampNow (lever1Gate3, 1);
				lever1Gate3.usable = false;
			}
			
			// The stoneButtonPress activate sound set in init is cleared just before this stamp,
			// so the stamp runs with no activate sound attached.
			if (!lever2Gate3.focused && !wasStamped (lever2Gate3) && lever2Gate3.commited > 0.7f)
			{
				lever2Gate3.soundActivate = null;
				LevelBase.stampNow (lever2Gate3, 1);
				lever2Gate3.usable = false;
			}
			
			// A gate opens only after both of its levers are stamped and neither is still
			// animating; its own stamp keeps this from repeating.
			if (wasStamped (lever2Gate1) && wasStamped (lever1Gate1) && !wasStamped (gateTemple1) && !isAnimating(lever2Gate1) && !isAnimating(lever1Gate1))
			{
				LevelBase.stampNow (gateTemple1, 1);
				temple1InsideZoom.usable = true;
			}
			
			if (wasStamped (lever2Gate2) && wasStamped (lever1Gate2) && !wasStamped (gateTemple2) && !isAnimating(lever2Gate2) && !isAnimating(lever1Gate2))
			{
				LevelBase.stampNow (gateTemple2, 1);
				temple2InsideZoom.usable = true;
			}
			
			if (wasStamped (lever2Gate3) && wasStamped (lever1Gate3) && !wasStamped (gateTemple3) && !isAnimating(lever2Gate3) && !isAnimating(lever1Gate3))
			{
				LevelBase.stampNow (gateTemple3, 1);
				temple3InsideZoom.usable = true;
			}

			// stampNow is reached only past the 0.7 threshold because of &&, and the block runs
			// only when that call returns true.
			if (doorT1left.commited > 0.7f && LevelBase.stampNow (doorT1left, 1))
			{
				doorT1left.usable = false;
				t1OpenZoom.usable = true;
				solveQuest ("ReachPuzzle1");
			}

			if (doorT2left.commited > 0.7f && LevelBase.stampNow (doorT2left, 1))
			{
				doorT2left.usable = false;
				t2OpenZoom.usable = true;
				solveQuest ("ReachPuzzle3");
			}
			
			// Puzzle 1 opens doorT1Right with quest SolvePuzzle1. Puzzle 4 opens doorT2Right with
			// SolvePuzzle3, puzzle 2 the handle2 doors with SolvePuzzle2, and puzzle 3 the handle3
			// doors with SolvePuzzle4. Each is guarded by a wasStamped check on the first door it
			// stamps.
			if (!wasStamped (doorT1Right) && sokobanPuzzle1.isSolved ())
			{
				CameraControls.showActionCamera (camInsideLeftAction, 1, 0, 0.5f);
				LevelBase.stampNow (doorT1Right, 1);
				t1InsideRightZoom.usable = true;
				solveQuest ("SolvePuzzle1");
			}

			if (!wasStamped (doorT2Right) && sokobanPuzzle4.isSolved ())
			{
				CameraControls.showActionCamera (camt2InsideLeftAction, 1, 0, 0.5f);
				LevelBase.stampNow (doorT2Right, 1);
				t2InsideRightZoom.usable = true;
				solveQuest ("SolvePuzzle3");
			}
			
			// Solving puzzle 2 also makes the Square item usable, so the second shape slot depends
			// on this puzzle.
			if (!wasStamped (handle2door1) && sokobanPuzzle2.isSolved ())
			{
				CameraControls.showActionCamera (camHandle2, 1, 0, 0.5f);
				LevelBase.stampNow (handle2door1, 1);
				LevelBase.stampNow (handle2door2, 1);
				t1HandleZoom.usable = true;
				item_Square.usable = true;
				solveQuest ("SolvePuzzle2");
			}

			// Solving puzzle 3 makes the Penta item usable.
			if (!wasStamped (handle3door1) && sokobanPuzzle3.isSolved ())
			{
				CameraControls.showActionCamera (camHandle3, 1, 0, 0.5f);
				LevelBase.stampNow (handle3door1, 1);
				LevelBase.stampNow (handle3door2, 1);
				t3HandleZoom.usable = true;
				item_Penta.usable = true;
				solveQuest ("SolvePuzzle4");
			}
		}
	}

	/// <summary>
	/// A sliding puzzle: edge buttons shift every shape in one row or column by one cell. Shapes
	/// stop at bounds, at walls, at other marks and at shapes with other targets. The puzzle is
	/// solved when every shape rests on the cell carrying its own mark.
	/// </summary>
	class SokobanPuzzle
	{
		/// <summary>
		/// One movable piece: its grid cell, the scene element it drives and the mark it must
		/// reach.
		/// </summary>
		class Shape
		{

			public Shape (Element element, GridMark targetMark, int x, int y)
			{
				this.tempPos = Vector3.zero;
				this.wasMoved = false;
				this.isMoving = false;
				this.x = x;
				this.y = y;
				this.targetMark = targetMark;
				this.element = element;
			}

			/// <summary>
			/// Column (x) and row (y); the grid and position arrays are indexed [y, x].
			/// </summary>
			public int x;
			public int y;

			/// <summary>
			/// Temporary offset added to the goal position. A blocked move sets it so the piece
			/// nudges toward the blocked side, and it is zeroed once reached so the piece returns.
			/// </summary>
			public Vector3 tempPos;

			/// <summary>
			/// wasMoved limits a shape to one step per shift call. isMoving stays true until the
			/// shape rests exactly on its cell, and isSolved waits for that.
			/// </summary>
			public bool wasMoved;
			public bool isMoving;

			public GridMark targetMark;

			public Element element;

			/// <summary>
			/// Field order must match save; the element is read back through
			/// CameraControls.readElement.
			/// </summary>
			public void load(BinaryReader reader)
			{
				x = reader.ReadInt32();
				y = reader.ReadInt32();
				tempPos = UnityUtils.readVector3(reader);
				wasMoved = reader.ReadBoolean();
				isMoving = reader.ReadBoolean();
				targetMark = (GridMark) reader.ReadInt32();
				element = CameraControls.readElement(reader);
			}

			public void save(BinaryWriter writer)
			{
				writer.Write(x);
				writer.Write(y);
				UnityUtils.writeVector3(writer, tempPos);
				writer.Write(wasMoved);
				writer.Write(isMoving);
				writer.Write((int) targetMark);
				CameraControls.writeElement(writer, element);
			}
		}

		const bool buttonAnimationOverride = false;

		/// <summary>
		/// World units per second, multiplied by deltaTime in updateShapePositions.
		/// </summary>
		const float shapeMoveSpeed = 10.0f;
		/// <summary>
		/// Size of the bump when a move is blocked, scaled by the signed move count.
		/// </summary>
		const float shapeInvalidMoveOffset = 0.5f;
		const float buttonAnimationSpeed = 2;

		/// <summary>
		/// Created lazily by the first registerShape call; process and isSolved iterate it.
		/// </summary>
		List<Shape> shapes;

		/// <summary>
		/// width is the column count (GetLength(1)) and height the row count (GetLength(0));
		/// canMoveTo uses them as bounds.
		/// </summary>
		int width;
		int height;

		GridMark[,] grid;
		Vector3[,] gridWorldSpacePositions;

		/// <summary>
		/// Index i of top and bottom buttons shifts column i; index i of left and right buttons
		/// shifts row i.
		/// </summary>
		Element[] topButtons;
		Element[] botButtons;
		Element[] leftButtons;
		Element[] rightButtons;

		/// <summary>
		/// The grid and position arrays are stored as references, not copied.
		/// </summary>
		public SokobanPuzzle(GridMark[,] initialGrid, Vector3[,] gridPositions, Element[] topButtons, Element[] botButtons, Element[] leftButtons, Element[] rightButtons)
		{
			width = initialGrid.GetLength(1);
			height = initialGrid.GetLength(0);

			grid = initialGrid;
			gridWorldSpacePositions = gridPositions;

			this.topButtons = topButtons;
			this.botButtons = botButtons;
			this.leftButtons = leftButtons;
			this.rightButtons = rightButtons;
		}

		/// <summary>
		/// Shapes are restored in place into the already registered list, so shapes must hold at
		/// least shapeCount entries. The grid and positions are rebuilt with the stored dimensions.
		/// Button entries are read in place up to the shorter of the stored and current lengths,
		/// and -1 marks an array saved as null.
		/// </summary>
		public void load(BinaryReader reader)
		{
			int shapeCount = reader.ReadInt32();
			for (int i = 0; i < shapeCount; i++)
			{
				shapes[i].load(reader);
			}
			
			width = reader.ReadInt32();
			height = reader.ReadInt32();

			// C# evaluates arguments left to right, so the first value read is the row count and
			// the second the column count, matching the order save writes them.
			grid = new GridMark[reader.ReadInt32(), reader.ReadInt32()];
			for (int y = 0; y < grid.GetLength(0); y++)
			{
				for (int x = 0; x < grid.GetLength(1); x++)
				{
					grid[y,x] = (GridMark) reader.ReadInt32();
				}
			}

			gridWorldSpacePositions = new Vector3[reader.ReadInt32(), reader.ReadInt32()];
			for (int y = 0; y < gridWorldSpacePositions.GetLength(0); y++)
			{
				for (int x = 0; x < gridWorldSpacePositions.GetLength(1); x++)
				{
					gridWorldSpacePositions[y,x] = UnityUtils.readVector3(reader);
				}
			}

			int topButtonsLen = reader.ReadInt32();
			if (topButtonsLen != -1)
			{
				for (int i = 0; i < Mathf.Min(topButtons.Length, topButtonsLen); i++)
				{
					topButtons[i] = CameraControls.readElement(reader);
				}
			}

			int botButtonsLen = reader.ReadInt32();
			if (botButtonsLen != -1)
			{
				for (int i = 0; i < Mathf.Min(botButtons.Length, botButtonsLen); i++)
				{
					botButtons[i] = CameraControls.readElement(reader);
				}
			}

			int leftButtonsLen = reader.ReadInt32();
			if (leftButtonsLen != -1)
			{
				for (int i = 0; i < Mathf.Min(leftButtons.Length, leftButtonsLen); i++)
				{
					leftButtons[i] = CameraControls.readElement(reader);
				}
			}

			int rightButtonsLen = reader.ReadInt32();
			if (rightButtonsLen != -1)
			{
				for (int i = 0; i < Mathf.Min(rightButtons.Length, rightButtonsLen); i++)
				{
					rightButtons[i] = CameraControls.readElement(reader);
				}
			}
		}

		/// <summary>
		/// Layout: shape count and shapes, width, height, then rows, columns and cells of the grid,
		/// the same for the positions, then each button array as a length (or -1 when null)
		/// followed by its elements.
		/// </summary>
		public void save(BinaryWriter writer)
		{
			writer.Write(shapes.Count);
			for (int i = 0; i < shapes.Count; i++)
			{
				shapes[i].save(writer);
			}

			writer.Write(width);
			writer.Write(height);

			writer.Write(grid.GetLength(0));
			writer.Write(grid.GetLength(1));
			for (int y = 0; y < grid.GetLength(0); y++)
			{
				for (int x = 0; x < grid.GetLength(1); x++)
				{
					writer.Write((int) grid[y,x]);
				}
			}

			writer.Write(gridWorldSpacePositions.GetLength(0));
			writer.Write(gridWorldSpacePositions.GetLength(1));
			for (int y = 0; y < gridWorldSpacePositions.GetLength(0); y++)
			{
				for (int x = 0; x < gridWorldSpacePositions.GetLength(1); x++)
				{
					UnityUtils.writeVector3(writer, gridWorldSpacePositions[y,x]);
				}
			}

			if (topButtons == null)
			{
				writer.Write(-1);
			}
			else
			{
				writer.Write(topButtons.Length);
				for (int i = 0; i < topButtons.Length; i++)
				{
					CameraControls.writeElement(writer, topButtons[i]);
				}
			}

			if (botButtons == null)
			{
				writer.Write(-1);
			}
			else
			{
				writer.Write(botButtons.Length);
				for (int i = 0; i < botButtons.Length; i++)
				{
					CameraControls.writeElement(writer, botButtons[i]);
				}
			}

			if (leftButtons == null)
			{
				writer.Write(-1);
			}
			else
			{
				writer.Write(leftButtons.Length);
				for (int i = 0; i < leftButtons.Length; i++)
				{
				 	CameraControls.writeElement(writer, leftButtons[i]);
				}
			}

			if (rightButtons == null)
			{
				writer.Write(-1);
			}
			else
			{
				writer.Write(rightButtons.Length);
				for (int i = 0; i < rightButtons.Length; i++)
				{
					CameraControls.writeElement(writer, rightButtons[i]);
				}
			}
		}

		/// <summary>
		/// Ignores, with an error log, any shape whose target is Empty or Wall; otherwise it
		/// appends the shape at column x, row y.
		/// </summary>
		public void registerShape(Element shapeTransform, GridMark shapeTargetMark, int x, int y)
		{
			if (shapeTargetMark == GridMark.Empty || shapeTargetMark == GridMark.Wall)
			{
				Debug.LogError("Can't place shape with target mark == Empty or Wall");
				return;
			}

			if (shapes == null)
				shapes = new List<Shape>();
			shapes.Add(new Shape(shapeTransform, shapeTargetMark, x, y));
		}

		/// <summary>
		/// Once solved, this returns early for every event, so button presses and position updates
		/// stop for this puzzle.
		/// </summary>
		public void process (InteractionEventType type)
		{
			if (!isSolved ())
			{
				if (type == InteractionEventType.Up)
				{
					for (int i = 0; i < topButtons.Length; i++)
					{
						if (topButtons[i].focused)
						{
							// A press is ignored while LevelBase.isAnimating reports the button
							// busy, so rapid clicks do not queue extra shifts.
							if (LevelBase.isAnimating (topButtons[i]))
								continue;

							moveColUp (i, 1);
				
							// Setting up the sound
							topButtons[i].current = 0;
							// The button is unstamped and then stamped with 2 on each accepted
							// press, after its current value was reset to 0.
							LevelBase.unstamp (topButtons [i]);
							LevelBase.stampNow (topButtons [i], 2);
						}
					}

					for (int i = 0; i < botButtons.Length; i++)
					{
						if (botButtons[i].focused)
						{
							if (LevelBase.isAnimating (botButtons[i]))
								continue;

							moveColDown (i, 1);
				
							// Setting up the sound
							botButtons[i].current = 0;
							LevelBase.unstamp (botButtons [i]);
							LevelBase.stampNow (botButtons [i], 2);
						}
					}

					for (int i = 0; i < leftButtons.Length; i++)
					{
						if (leftButtons[i].focused)
						{
							if (LevelBase.isAnimating (leftButtons[i]))
								continue;

							moveRowLeft (i, 1);

							// Setting up the sound
							leftButtons[i].current = 0;
							LevelBase.unstamp (leftButtons [i]);
							LevelBase.stampNow (leftButtons [i], 2);
						}
					}

					for (int i = 0; i < rightButtons.Length; i++)
					{
						if (rightButtons[i].focused)
						{
							if (LevelBase.isAnimating (rightButtons[i]))
								continue;

							moveRowRight (i, 1);
				
							// Setting up the sound
							rightButtons[i].current = 0;
							LevelBase.unstamp (rightButtons [i]);
							LevelBase.stampNow (rightButtons [i], 2);
						}
					}
				}

				// Shapes move toward their cells only on Update, at a rate based on
				// LevelTime.deltaTime.
				if (type == InteractionEventType.Update)
				{
					updateShapePositions (LevelTime.deltaTime);
				}
			}
		}

		/// <summary>
		/// Returns false while any shape is still moving or sits on a cell whose mark is not its
		/// target; for example, a circle resting on an Empty cell keeps the puzzle unsolved.
		/// </summary>
		public bool isSolved ()
		{
			foreach (Shape shape in shapes)
			{
				if (shape.isMoving || shape.targetMark != grid [shape.y, shape.x])
					return false;
			}
			return true;
		}

		/// <summary>
		/// Shifts every shape in a column by numberOfMoves rows toward lower y; a negative count
		/// moves toward higher y. Passes repeat until one pass moves nothing, so in a column with a
		/// free cell at y=0, shape A at y=2 and B at y=1, A is blocked in pass one, B moves to 0,
		/// and A moves to 1 in pass two, whatever the list order.
		/// </summary>
		void moveColUp (int colNum, int numberOfMoves = 1)
		{
			foreach (Shape shape in shapes)
			{
				shape.wasMoved = false;
			}

			bool keepGoing = true;
			while (keepGoing)
			{
				keepGoing = false;

				foreach (Shape shape in shapes)
				{
					if (shape.x == colNum && !shape.wasMoved)
					{
						// On success the nudge from an earlier blocked pass is cleared, so the
						// shape slides straight to its new cell.
						if (canMoveTo (shape, shape.x, shape.y - numberOfMoves))
						{
							shape.y -= numberOfMoves;
							shape.tempPos = Vector3.zero;
							shape.isMoving = true;

							shape.wasMoved = true;
							keepGoing = true;
						}
						else
						{
							// Blocked: the piece is bumped along its own up axis by 0.5 times the
							// signed count, and updateShapePositions brings it back afterwards.
							shape.tempPos = shape.element.gameObject.transform.up * shapeInvalidMoveOffset * numberOfMoves;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reuses moveColUp with a negated count, so y increases and the bump direction flips.
		/// </summary>
		void moveColDown (int colNum, int numberOfMoves = 1)
		{
			moveColUp (colNum, -numberOfMoves);
		}

		/// <summary>
		/// Same multi-pass scheme as moveColUp, but it changes x within row rowNum and bumps
		/// blocked pieces along their own right axis.
		/// </summary>
		void moveRowLeft (int rowNum, int numberOfMoves = 1)
		{
			foreach (Shape shape in shapes)
			{
				shape.wasMoved = false;
			}

			bool keepGoing = true;
			while (keepGoing)
			{
				keepGoing = false;

				foreach (Shape shape in shapes)
				{
					if (shape.y == rowNum && !shape.wasMoved)
					{
						if (canMoveTo (shape, shape.x - numberOfMoves, shape.y))
						{
							shape.x -= numberOfMoves;
							shape.tempPos = Vector3.zero;
							shape.isMoving = true;

							shape.wasMoved = true;
							keepGoing = true;
						}
						else
						{
							shape.tempPos = shape.element.gameObject.transform.right * shapeInvalidMoveOffset * numberOfMoves;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reuses moveRowLeft with a negated count, so x increases and the bump flips.
		/// </summary>
		void moveRowRight (int rowNum, int numberOfMoves = 1)
		{
			moveRowLeft (rowNum, -numberOfMoves);
		}

		/// <summary>
		/// Moves each shape toward its cell plus tempPos by at most deltaTime * 10 units; for
		/// deltaTime 0.02, that is 0.2 units per call. The default of infinity snaps shapes
		/// straight to the target.
		/// </summary>
		void updateShapePositions (float deltaTime = float.PositiveInfinity)
		{
			foreach (Shape shape in shapes)
			{
				// isMoving is raised for every shape on each call, and it is cleared again below
				// only once the shape sits on its cell with no offset.
				shape.isMoving = true;
				Vector3 goal = gridWorldSpacePositions [shape.y, shape.x];

				shape.element.gameObject.transform.position =
					Vector3.MoveTowards (
					shape.element.gameObject.transform.position,
					goal + shape.tempPos,
					deltaTime * shapeMoveSpeed
				);

				// Within 0.01 of the target: with no offset the shape has arrived. With an offset
				// the bump is finished, so tempPos is zeroed and the next calls pull the shape
				// back to its cell.
				if (Vector3.Distance (shape.element.gameObject.transform.position, goal + shape.tempPos) < 0.01f)
				{
					if (shape.tempPos == Vector3.zero)
					{
						shape.isMoving = false;
					}
					else
					{
						shape.tempPos = Vector3.zero;
					}
				}
			}
		}

		/// <summary>
		/// Accepts a cell only inside the grid whose mark is Empty or the moving shape's own
		/// target, and only if no shape with a different target occupies it.
		/// </summary>
		bool canMoveTo (Shape movingShape, int x, int y)
		{
			// Bounds and Wall check
			if (x < 0 || y < 0 || x >= width || y >= height || (grid [y, x] != GridMark.Empty && grid [y, x] != movingShape.targetMark))
				return false;

			// Other shapes check
			foreach (Shape shape in shapes)
			{
				// Shapes that share the moving shape's target, including the moving shape itself,
				// never block.
				if (shape.targetMark != movingShape.targetMark && shape.x == x && shape.y == y)
					return false;
			}

			// If all checks passed
			return true;
		}
	}
}
