/*
 * Runs one puzzle level as a set of static fields driven by three entry points. init builds three
 * slide puzzles and three joined rotation puzzles, registers items, sounds, drag priorities and
 * camera types, and resets the level state. processEvent is then fed every interaction event.
 * Drags move levers and handles, Up events push cameras and pick up or use items, and Update
 * events run a per-frame state machine that opens doors as puzzles are solved and drives a cart
 * along waypoint lists. save and load write and read the same fields in the same order, and load
 * relies on the objects and docks array that init creates.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All level state is static, so only one instance of this level's state exists at a time. init
/// resets every field except lastMove, which is set only by its initializer, updateWp and load.
/// </summary>
public class Level60 : LevelBase60 {
	/// <summary>
	/// Chooses which waypoint list the cart follows: Standard uses wpList, A uses wpaList and B
	/// uses wpbList. save and load store it as its int value, so the numbers must not change.
	/// </summary>
	enum Route {
		Standard = 0,
		A = 1,
		B = 2
	}

	/// <summary>
	/// Found by name in init and kept inactive until the portal key is placed.
	/// </summary>
	static GameObject portalEffect;
	/// <summary>
	/// Stopped in init and played once when the cart first reaches waypoint 4 before tracksDrop has
	/// been stamped.
	/// </summary>
	static ParticleSystem pParticlesSnowDrop;
	/// <summary>
	/// Amount of accumulated LevelTime.deltaTime for which the hint must stay visible, with the
	/// cart at waypoint 12, before the secret platform is lowered.
	/// </summary>
	const int SECRET_LOOKING_TIME = 10;
	/// <summary>
	/// Renderer of the hint object. Its isVisible flag is true while any camera renders it, which
	/// the secret check in Update uses.
	/// </summary>
	static Renderer secretHintRenderer;

	/// <summary>
	/// The order here matches the ItemTransformOffset and Element arrays passed to initItems, and
	/// the indices 0 (handle) and 1 (key) used with takeItem and usingItem.
	/// </summary>
	enum Items {
		Handle = 0,
		Key = 1
	}

	/// <summary>
	/// hotspot3 is filled from regularHotspots(2) and hotspot6 from regularHotspots(6). Handles
	/// return to hotspot3[1], and rotating tracks are compared against hotspot6 indices.
	/// </summary>
	static Hotspot[] hotspot3;
	static Hotspot[] hotspot6;
	/// <summary>
	/// Only the first unsolved slide puzzle receives events, so these are played strictly in the
	/// order slide1, slide2, slide3.
	/// </summary>
	static SlidePuzzle slide1;
	static SlidePuzzle slide2;
	static SlidePuzzle slide3;

	/// <summary>
	/// Like the slide puzzles, only one of these receives events at a time. rot3 is also held back
	/// until temple1p2Blocker has been stamped.
	/// </summary>
	static JoinedRotationPuzzle rot1;
	static JoinedRotationPuzzle rot2;
	static JoinedRotationPuzzle rot3;

	/// <summary>
	/// Becomes true the first time the cart moves. Until then the start rotator can still turn
	/// roPlatformStart, and canMoveBack refuses on the Standard route.
	/// </summary>
	static bool cartInitialMoved;
	/// <summary>
	/// Index into the current route's waypoint list of the waypoint the cart is heading towards,
	/// not the one it last passed.
	/// </summary>
	static int currentCartWP;
	/// <summary>
	/// Kept in step with the wps list chosen in Update. updateWp switches both together when the
	/// cart turns onto or leaves a branch.
	/// </summary>
	static Route currentCartRoute;

	/// <summary>
	/// 0 after a forward step, 1 after a backward step, and -1 before the first step. updateWp uses
	/// it to retarget the cart when it reverses between two waypoints.
	/// </summary>
	static int lastMove = -1;
	/// <summary>
	/// camCart's rotation and position from the previous moving frame. A zero position means no
	/// frame has been recorded yet, so the first moving frame applies no camera delta.
	/// </summary>
	static Quaternion camInsideCartPastFrameRot;
	static Vector3 camInsideCartPastFramePos;

	/// <summary>
	/// Waypoints at which the cart stops by itself when it arrives. init fills this with wp14, wp38
	/// and wp58.
	/// </summary>
	static Element[] docks;
	/// <summary>
	/// Set by updateWp when the cart reaches a dock, which blocks cart movement until the player
	/// grabs cartControl again. Grabbing cartControl clears it in Update.
	/// </summary>
	static bool slowDownForDock;

	/// <summary>
	/// Makes the animated multi-step camera path to camPlatforms2 play only on the first visit.
	/// Later visits jump straight to the camera.
	/// </summary>
	static bool cameraRotateAnimationShown;

	/// <summary>
	/// Timer value for re-enabling the back button. -1 means no timer is running; stampTimer starts
	/// it when the animated camera path begins.
	/// </summary>
	static float dEnableBackButton;

	/// <summary>
	/// Set when the portal key is placed. Only after that does tapping portalGate finish the level.
	/// </summary>
	static bool portalGateUsable;
	/// <summary>
	/// Cart fall sequence. 0 means the bridge has not dropped, 1 means the tracks are dropping and
	/// the cart rolls forward on its own, and 2 means the cart has reached wp9, after which
	/// waypoint 4 is skipped in both directions.
	/// </summary>
	static int cartFallingState;
	/// <summary>
	/// Accumulates time while the hint is visible at waypoint 12 and is reset to 0 on any frame
	/// when the conditions fail.
	/// </summary>
	static float secretLookingAtHint;
	/// <summary>
	/// Ensures the OpenCartDoorAndSetCart quest is solved only once.
	/// </summary>
	static bool questCartSet;

	// QUEST DATA START

	static string[] quests = new string[] {
		"SolveSlide1",			// 0
		"SolveSlide2",			// 1
		"OpenCartDoorAndSetCart",// 2
		"SolveRotation1",		// 3
		"SolveRotation2",		// 4
		"SolveRotation3AndGetPortalKey",// 5
		"RiseTrack1",			// 6
		"OpenTempleGate",		// 7
		"SolveSlide3",			// 8
		"GetHandle",			// 9
		"RiseTrack2",			// 10
		"UsePortalKey"			// 11
	};

	// QUEST DATA END

	public static void load(BinaryReader reader) {
		// Reads in exactly the order save writes, so adding a field means adding it at the same
		// position in both methods. The puzzle objects must already exist, so init has to run
		// before load.
		slide1.load(reader);
		slide2.load(reader);
		slide3.load(reader);
		rot1.load(reader);
		rot2.load(reader);
		rot3.load(reader);
		cartInitialMoved = reader.ReadBoolean();
		currentCartWP = reader.ReadInt32();
		currentCartRoute = (Route)reader.ReadInt32();
		camInsideCartPastFrameRot = UnityUtils.readQuaternion(reader);
		camInsideCartPastFramePos = UnityUtils.readVector3(reader);

		// -1 marks a docks array that was null when saved. In that case the array built by init is
		// kept. Otherwise the elements are written into the existing array, whose length is 3
		// after init.
		int docksSize = reader.ReadInt32();
		if(docksSize != -1) {
			for(int i = 0; i < docksSize; i++) {
				docks[i] = CameraControls.readElement(reader);
			}
		}

		slowDownForDock = reader.ReadBoolean();
		cameraRotateAnimationShown = reader.ReadBoolean();
		dEnableBackButton = reader.ReadSingle();
		portalGateUsable = reader.ReadBoolean();
		cartFallingState = reader.ReadInt32();
		secretLookingAtHint = reader.ReadSingle();
		questCartSet = reader.ReadBoolean();
		lastMove = reader.ReadInt32();
	}

	/// <summary>
	/// Writes puzzle states first, then the cart and camera state, then the docks, then the
	/// remaining flags and timers. load reads them back in the same order.
	/// </summary>
	public static void save(BinaryWriter writer) {
		slide1.save(writer);
		slide2.save(writer);
		slide3.save(writer);
		rot1.save(writer);
		rot2.save(writer);
		rot3.save(writer);
		writer.Write(cartInitialMoved);
		writer.Write(currentCartWP);
		writer.Write((int)currentCartRoute);
		UnityUtils.writeQuaternion(writer, camInsideCartPastFrameRot);
		UnityUtils.writeVector3(writer, camInsideCartPastFramePos);

		// The -1 sentinel lets load tell a null docks array apart from an empty one.
		if(docks == null) {
			writer.Write(-1);
		} else {
			writer.Write(docks.Length);
			for(int i = 0; i < docks.Length; i++) {
				CameraControls.writeElement(writer, docks[i]);
			}
		}

		writer.Write(slowDownForDock);
		writer.Write(cameraRotateAnimationShown);
		writer.Write(dEnableBackButton);
		writer.Write(portalGateUsable);
		writer.Write(cartFallingState);
		writer.Write(secretLookingAtHint);
		writer.Write(questCartSet);
		writer.Write(lastMove);
	}

	/// <summary>
	/// Sets up the level from scratch. LevelBase60.initLevel must run first because every element
	/// referenced below comes from LevelBase60. After the puzzles and sounds are built, camMain is
	/// pushed as the starting camera.
	/// </summary>
	public static void init() {
		LevelBase60.initLevel();

		// init hotspots
		LevelBase.initQuests(quests, quests);
		// The number passed in and the field name differ. Only index 1 of hotspot3 and indices 0
		// to 5 of hotspot6 are used in this class.
		hotspot3 = LevelBase.regularHotspots(2);
		hotspot6 = LevelBase.regularHotspots(6);

		questCartSet = false;

		// Item offsets and pickup elements are given in Items order, so index 0 is the handle and
		// index 1 is the portal key.
		LevelBase.initItems(typeof(Items),
			new ItemTransformOffset[] {
				// handle
				new ItemTransformOffset(0, 0, 0,
					143.2f, 20.3f, -31.8f,
					15),
				// key
				new ItemTransformOffset(0, 0, 0,
					35.8f, -111.7f, -97.8f,
					14)
			}, new Element[] {
				LevelBase60.item_handle,
				LevelBase60.portalKeyPickup
			});

		// set repeat axies
		CameraControls.setElementAxis(LevelBase60.roPlatformStart, Vector3.forward);

		// rotators start on middle
		LevelBase60.leverStartRotator2.current = LevelBase60.leverStartRotator2.target = LevelBase60.leverStartRotator2.commited = 0.5f;

		// prepare cart
		LevelBase60.cart.usable = false;
		// The cart waits unusable until slide2 is solved. cartControl starts at 0.5, between the
		// 0.4 and 0.6 thresholds that Update reads as back and forward, so the cart stays still at
		// first.
		LevelBase60.cartControl.dragPriority = true;
		LevelBase60.cartControl.current = LevelBase60.cartControl.target = LevelBase60.cartControl.commited = 0.5f;
		currentCartWP = 0;
		cartFallingState = 0;

		currentCartRoute = Route.Standard;
		cartInitialMoved = false;
		camInsideCartPastFrameRot = Quaternion.identity;
		camInsideCartPastFramePos = Vector3.zero;
		slowDownForDock = false;

		// Reaching any of these waypoints sets slowDownForDock, which parks the cart until the
		// player touches the control again.
		docks = new Element[] {
			LevelBase60.wp14,
			LevelBase60.wp38,
			LevelBase60.wp58
		};

		// set repeat axies
		for(int i = 0; i < LevelBase60.roPlatformList.Length; i++) {
			CameraControls.setElementAxis(LevelBase60.roPlatformList[i], Vector3.forward);
		}
		// platforms2rotatorList is indexed with ro2PlatformList's length here and is paired with
		// it by index in rotateTracks, so the two lists must line up.
		for(int i = 0; i < LevelBase60.ro2PlatformList.Length; i++) {
			CameraControls.setElementAxis(LevelBase60.ro2PlatformList[i], Vector3.forward);
			LevelBase60.platforms2rotatorList[i].dragPriority = true;
		}

		LevelBase60.goPortZoom.usable = true;
		LevelBase.stateSet(LevelBase60.gatePortOut, 1);
		LevelBase.stateSet(LevelBase60.doorBig2, 1);

		// PUZZLE 1 START

		SlidePuzzle.GridMark[][] slideGrid1 = new SlidePuzzle.GridMark[][] {
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath | SlidePuzzle.GridMark.Goal
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall
			}
		};
		// Has the same 5 by 5 shape as slideGrid1. In this grid each Wall cell pairs with null and
		// every other cell has a marker element.
		Element[][] slideElementGrid1 = new Element[][] {
			new Element[] { null,										LevelBase60.empPuzzle1_1,			null,								LevelBase60.empPuzzle1_2,		null },
			new Element[] { null,										LevelBase60.empPuzzle1_3,			null,								LevelBase60.empPuzzle1_4,		null },
			new Element[] { LevelBase60.empPuzzle1_5,					LevelBase60.empPuzzle1_6,			LevelBase60.empPuzzle1_7,			LevelBase60.empPuzzle1_8,		LevelBase60.empPuzzle1_9 },
			new Element[] { null,										null,								LevelBase60.empPuzzle1_10,			null,							null },
			new Element[] { null,										null,								LevelBase60.empPuzzle1_11,			null,							null }
		};
		// Read as row then column, the goal mover starts at (2,0), the left end of the SliderPath
		// row, whose right end (2,4) carries Goal. The three movers sit further along the same
		// row.
		SlidePuzzle.DragObject[] slideDragObjects1 = {
			new SlidePuzzle.DragObject(LevelBase60.puzzle1GoalMover, 2, 0),
			new SlidePuzzle.DragObject(LevelBase60.puzzle1Mover1, 2, 1),
			new SlidePuzzle.DragObject(LevelBase60.puzzle1Mover2, 2, 2),
			new SlidePuzzle.DragObject(LevelBase60.puzzle1Mover3, 2, 3)
		};
		// puzzle1GoalMover is passed separately from the drag list, so the puzzle knows which
		// piece must reach the Goal cell.
		slide1 = new SlidePuzzle(slideGrid1, slideElementGrid1, slideDragObjects1, LevelBase60.puzzle1GoalMover);

		foreach(SlidePuzzle.DragObject dragObject in slideDragObjects1) {
			// Each draggable piece in the three slide puzzles gets its own sliding sound.
			dragObject.dragElement.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		}

		// PUZZLE 1 END

		// PUZZLE 2 START

		SlidePuzzle.GridMark[][] slideGrid2 = new SlidePuzzle.GridMark[][] {
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath | SlidePuzzle.GridMark.Goal,
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.SliderPath
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath
			}
		};
		// Unlike puzzle 1, the Wall | SliderPath cell at (2,1) has an element (empPuzzle2_hole),
		// so walls here do not always pair with null.
		Element[][] slideElementGrid2 = new Element[][] {
			new Element[] { null,						LevelBase60.empPuzzle2_1 },
			new Element[] { LevelBase60.empPuzzle2_3,	LevelBase60.empPuzzle2_2 },
			new Element[] { LevelBase60.empPuzzle2_4,	LevelBase60.empPuzzle2_hole },
			new Element[] { LevelBase60.empPuzzle2_5,	LevelBase60.empPuzzle2_6 },
			new Element[] { null,						LevelBase60.empPuzzle2_7 }
		};
		// The goal mover starts at the bottom of the SliderPath column at (4,1), and the Goal cell
		// is at its top at (0,1). Four movers fill the other cells.
		SlidePuzzle.DragObject[] slideDragObjects2 = {
			new SlidePuzzle.DragObject(LevelBase60.puzzle2GoalMover, 4, 1),
			new SlidePuzzle.DragObject(LevelBase60.puzzle2Mover4, 3, 0),
			new SlidePuzzle.DragObject(LevelBase60.puzzle2Mover3, 2, 0),
			new SlidePuzzle.DragObject(LevelBase60.puzzle2Mover2, 1, 0),
			new SlidePuzzle.DragObject(LevelBase60.puzzle2Mover1, 1, 1)
		};
		slide2 = new SlidePuzzle(slideGrid2, slideElementGrid2, slideDragObjects2, LevelBase60.puzzle2GoalMover);

		foreach(SlidePuzzle.DragObject dragObject in slideDragObjects2) {
			dragObject.dragElement.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		}

		// PUZZLE 2 END

		// PUZZLE 3 START

		SlidePuzzle.GridMark[][] slideGrid3 = new SlidePuzzle.GridMark[][] {
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.SliderPath | SlidePuzzle.GridMark.BlockerA,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.SliderPath,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.SliderPath | SlidePuzzle.GridMark.Goal
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.BlockerA,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.BlockerAPivot,
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall | SlidePuzzle.GridMark.BlockerA,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Empty
			},
			new SlidePuzzle.GridMark[] {
				SlidePuzzle.GridMark.Wall,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Empty | SlidePuzzle.GridMark.BlockerA,
				SlidePuzzle.GridMark.Empty,
				SlidePuzzle.GridMark.Wall
			}
		};
		// The centre column holds the BlockerA cells, with BlockerAPivot at (2,2). Its elements
		// are null except at the top and bottom rows.
		Element[][] slideElementGrid3 = new Element[][] {
			new Element[] { LevelBase60.empPuzzle3_1,	LevelBase60.empPuzzle3_5,				LevelBase60.empPuzzle3_9,				LevelBase60.empPuzzle3_11,			LevelBase60.empPuzzle3_15 },
			new Element[] { LevelBase60.empPuzzle3_2,	LevelBase60.empPuzzle3_6,				null,									LevelBase60.empPuzzle3_12,			LevelBase60.empPuzzle3_16 },
			new Element[] { LevelBase60.empPuzzle3_3,	null,									null,									null,								LevelBase60.empPuzzle3_17 },
			new Element[] { LevelBase60.empPuzzle3_4,	LevelBase60.empPuzzle3_7,			null,									LevelBase60.empPuzzle3_13,			LevelBase60.empPuzzle3_18 },
			new Element[] { null,						LevelBase60.empPuzzle3_8,				LevelBase60.empPuzzle3_10,				LevelBase60.empPuzzle3_14,			null }
		};
		// The goal mover starts at (0,0) on the SliderPath top row, with the Goal cell at (0,4),
		// across the BlockerA cell at (0,2).
		SlidePuzzle.DragObject[] slideDragObjects3 = {
			new SlidePuzzle.DragObject(LevelBase60.puzzle3GoalMover, 0, 0),
			new SlidePuzzle.DragObject(LevelBase60.puzzle3Mover1, 4, 1),
			new SlidePuzzle.DragObject(LevelBase60.puzzle3Mover2, 4, 3)
		};

		// set repeat axies
		Element[] repeatAxies = {LevelBase60.puzzle3RotatingPlaster};
		// The rotating plaster turns around Vector3.up, unlike the puzzle rotators below, which
		// use Vector3.forward.
		for(int i = 0; i < repeatAxies.Length; i++) {
			CameraControls.setElementAxis(repeatAxies[i], Vector3.up);
		}

		// The rotating elements are passed as an extra argument, so slide3 can drive
		// puzzle3RotatingPlaster together with its grid.
		slide3 = new SlidePuzzle(slideGrid3, slideElementGrid3, slideDragObjects3, LevelBase60.puzzle3GoalMover,
			repeatAxies
		);

		foreach(SlidePuzzle.DragObject dragObject in slideDragObjects3) {
			dragObject.dragElement.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		}

		// PUZZLE 3 END

		// ROT 1 START

		JoinedRotationPuzzle.RotationGrid[][] rotGrid1 = new JoinedRotationPuzzle.RotationGrid[][] {
			new JoinedRotationPuzzle.RotationGrid[2],
			new JoinedRotationPuzzle.RotationGrid[2]
		};

		// Two rows of two rotators. rotGrid1 above holds only default enum values, while puzzles 2
		// and 3 set Normal or Inverse per cell.
		Element[][] rotGridElements1 = new Element[][] {
			new Element[] { LevelBase60.p1rot1, LevelBase60.p1rot2 },
			new Element[] { LevelBase60.p1rot3, LevelBase60.p1rot4 }
		};

		// The border layout has one top row, one left/right pair per grid row, and one bottom row,
		// so a 2-row grid gives 4 border rows.
		Element[][] rotBorderElements1 = new Element[][] {
			new Element[] { LevelBase60.p1bTop1,	LevelBase60.p1bTop2 },
			new Element[] { LevelBase60.p1bLeft1,	LevelBase60.p1bRight1 },
			new Element[] { LevelBase60.p1bLeft2,	LevelBase60.p1bRight2 },
			new Element[] { LevelBase60.p1bBot1,	LevelBase60.p1bBot2 }
		};

		// Same shape as the rotator grid, one value per rotator.
		float[][] rotBorderValues1 = new float[][] {
			new float[] { 0.25f, 0.25f },
			new float[] { 0.75f, 0.75f }
		};

		// set repeat axies
		for(int x = 0; x < rotGridElements1.Length; x++) {
			for(int y = 0; y < rotGridElements1[x].Length; y++) {
				CameraControls.setElementAxis(rotGridElements1[x][y], Vector3.forward);
			}
		}

		// The repeat axes must be set before this constructor, as the loop above does.
		rot1 = new JoinedRotationPuzzle(rotGrid1, rotGridElements1, rotBorderElements1, rotBorderValues1);

		// ROT 1 END

		// ROT 2 START

		JoinedRotationPuzzle.RotationGrid[][] rotGrid2 = new JoinedRotationPuzzle.RotationGrid[][] {
			new JoinedRotationPuzzle.RotationGrid[] { JoinedRotationPuzzle.RotationGrid.Inverse, JoinedRotationPuzzle.RotationGrid.Normal },
			new JoinedRotationPuzzle.RotationGrid[] { JoinedRotationPuzzle.RotationGrid.Normal, JoinedRotationPuzzle.RotationGrid.Inverse }
		};

		// Rows list a left and a right rotator. The Inverse and Normal marks in rotGrid2 alternate
		// diagonally.
		Element[][] rotGridElements2 = new Element[][] {
			new Element[] { LevelBase60.p2rotLeft1, LevelBase60.p2rotRight1 },
			new Element[] { LevelBase60.p2rotLeft2, LevelBase60.p2rotRight2 }
		};

		Element[][] rotBorderElements2 = new Element[][] {
			new Element[] { LevelBase60.p2bTop1,	LevelBase60.p2bTop2 },
			new Element[] { LevelBase60.p2bLeft1,	LevelBase60.p2bRight1 },
			new Element[] { LevelBase60.p2bLeft2,	LevelBase60.p2bRight2 },
			new Element[] { LevelBase60.p2bBot1,	LevelBase60.p2bBot2 }
		};

		float[][] rotBorderValues2 = new float[][] {
			new float[] { 0.75f, 0.25f },
			new float[] { 0.75f, 0.25f }
		};

		// set repeat axies
		for(int x = 0; x < rotGridElements2.Length; x++) {
			for(int y = 0; y < rotGridElements2[x].Length; y++) {
				CameraControls.setElementAxis(rotGridElements2[x][y], Vector3.forward);
			}
		}

		rot2 = new JoinedRotationPuzzle(rotGrid2, rotGridElements2, rotBorderElements2, rotBorderValues2);

		// ROT 2 END

		// ROT 3 START

		JoinedRotationPuzzle.RotationGrid[][] rotGrid3 = new JoinedRotationPuzzle.RotationGrid[][] {
			new JoinedRotationPuzzle.RotationGrid[] { JoinedRotationPuzzle.RotationGrid.Inverse, JoinedRotationPuzzle.RotationGrid.Normal },
			new JoinedRotationPuzzle.RotationGrid[] { JoinedRotationPuzzle.RotationGrid.Normal, JoinedRotationPuzzle.RotationGrid.Inverse },
			new JoinedRotationPuzzle.RotationGrid[] { JoinedRotationPuzzle.RotationGrid.Inverse, JoinedRotationPuzzle.RotationGrid.Normal }
		};

		// The second row lists p3rotRight2 before p3rotLeft2, so grid position (1,0) holds a
		// right-named element.
		Element[][] rotGridElements3 = new Element[][] {
			new Element[] { LevelBase60.p3rotLeft1, LevelBase60.p3rotRight1 },
			new Element[] { LevelBase60.p3rotRight2, LevelBase60.p3rotLeft2 },
			new Element[] { LevelBase60.p3rotLeft3, LevelBase60.p3rotRight3 }
		};

		// Three grid rows give five border rows: top, three left/right pairs, and bottom.
		Element[][] rotBorderElements3 = new Element[][] {
			new Element[] { LevelBase60.p3bTop1,	LevelBase60.p3bTop2 },
			new Element[] { LevelBase60.p3bLeft1,	LevelBase60.p3bRight1 },
			new Element[] { LevelBase60.p3bLeft2,	LevelBase60.p3bRight2 },
			new Element[] { LevelBase60.p3bLeft3,	LevelBase60.p3bRight3 },
			new Element[] { LevelBase60.p3bBot1,	LevelBase60.p3bBot2 }
		};

		float[][] rotBorderValues3 = new float[][] {
			new float[] { 0.5f, 0.25f },
			new float[] { 0.75f, 0.5f },
			new float[] { 0.5f, 0.25f }
		};

		// set repeat axies
		for(int x = 0; x < rotGridElements3.Length; x++) {
			for(int y = 0; y < rotGridElements3[x].Length; y++) {
				CameraControls.setElementAxis(rotGridElements3[x][y], Vector3.forward);
			}
		}

		rot3 = new JoinedRotationPuzzle(rotGrid3, rotGridElements3, rotBorderElements3, rotBorderValues3);

		// ROT 3 END

		// prepare rotator moving handle visibility
		LevelBase60.platforms2rotator5.visible = false;

		// prepare starting rotator position
		LevelBase60.ro2Platform5.commited = LevelBase60.ro2Platform5.current = 0.5f;

		// Stays false until the key is used on portalKeyPlace in processEvent, which also shows
		// portalKeyPlaced and zadnji and activates portalEffect.
		portalGateUsable = false;

		// hide portal key used sprite
		LevelBase60.portalKeyPlaced.visible = false;
		LevelBase60.zadnji.visible = false;
		// Both lookups are used without a null check, so the scene must contain objects with these
		// names.
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);

		pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
		pParticlesSnowDrop.Stop();

		// show meep-meep
		cameraRotateAnimationShown = false;

		// disable back button
		dEnableBackButton = -1;

		// Cached once here and polled every Update while the cart waits at waypoint 12.
		secretHintRenderer = LevelBase60.secretHint.gameObject.GetComponent<Renderer>();

		// With these dragPriority flags, dragging these handles takes precedence over other drag
		// handling.
		secretLookingAtHint = 0;

		// drag priority
		LevelBase60.rotatorPlatform1.dragPriority = true;
		LevelBase60.rotatorPlatform2.dragPriority = true;
		LevelBase60.platforms2rotator1.dragPriority = true;
		LevelBase60.platforms2rotator2.dragPriority = true;
		LevelBase60.platforms2rotator3.dragPriority = true;
		LevelBase60.platforms2rotator4.dragPriority = true;
		LevelBase60.platforms2rotator5.dragPriority = true;
		LevelBase60.goBackUpLever.dragPriority = true;

		// camera types
		LevelBase60.camMain.cameraType = CameraType.LookX50;
		// Camera types are set per viewpoint. The cart camera gets LookX200, a wider setting than
		// the others.
		LevelBase60.camTopPlatformVia2.cameraType = CameraType.LookX50;
		LevelBase60.camPlatforms2.cameraType = CameraType.LookX100;
		LevelBase60.camCart.cameraType = CameraType.LookX200;
		LevelBase60.camTemple1Inside.cameraType = CameraType.LookX50;
		LevelBase60.camTemple2In.cameraType = CameraType.LookX50;
		LevelBase60.camFirstRotators.cameraType = CameraType.LookX100;
		LevelBase60.camCartLook.cameraType = CameraType.LookX100;

		// camMain becomes the first entry on the camera stack, which processEvent reads from the
		// top on every event.
		CameraControls.pushCamera(LevelBase60.camMain);

		// Slide sounds play while an element's value moves, and activate sounds play on a discrete
		// change. Some use two numeric arguments instead of minDistance alone.
		LevelBase60.platformDownSecret.soundSlide = new Sound(AudioLib.weirdMotor, false, minDistance: 50);

		LevelBase60.goBackUpLever.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);

		LevelBase60.cartControl.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.cart.soundCustom = new Sound(AudioLib.train, false, minDistance: 50);
		LevelBase60.puzzle2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, minDistance: 50);
		LevelBase60.doorBig0.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, minDistance: 50);

		LevelBase60.leverStartRotator.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.doorTemple.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		LevelBase60.doorBig1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1500f);
		LevelBase60.plankBridge1.soundActivate = new Sound(AudioLib.lever_01_F3, false, 50f, 500f);
		LevelBase60.plankBridge2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f);

		LevelBase60.puzzleDoor1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		// Every border element of the four rotation puzzles gets the same short drag sound when
		// activated.
		foreach(Element e in LevelBase60.p1bRightList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p1bTopList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p1bLeftList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p1bBotList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}

		LevelBase60.temple1p2Blocker.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, minDistance: 50);
		foreach(Element e in LevelBase60.p2bRightList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p2bTopList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p2bLeftList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p2bBotList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}

		LevelBase60.handleDoor2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		foreach(Element e in LevelBase60.p3bRightList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p3bTopList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p3bLeftList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p3bBotList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}

		LevelBase60.doorBig2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);

		LevelBase60.portalOpenHandle.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f);
		foreach(Element e in LevelBase60.p4bRightList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p4bTopList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p4bLeftList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}
		foreach(Element e in LevelBase60.p4bBotList) {
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, minDistance: 50);
		}

		LevelBase60.puzzle4RotatingPlaster1.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, minDistance: 50);
		LevelBase60.puzzle4RotatingPlaster2.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, minDistance: 50);

		LevelBase60.gatePortOut.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, minDistance: 50);
		LevelBase60.lever1Gate1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.lever2Gate1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.gateTemple2.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, minDistance: 50);

		LevelBase60.puzzle3RotatingPlaster.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, minDistance: 50);
		LevelBase60.ladderDoor2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.laddersRise.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, minDistance: 50);

		LevelBase60.leverElevator.soundSlide = new Sound(AudioLib.lever_01_F3, false, minDistance: 50);
		LevelBase60.elevator.soundSlide = new Sound(AudioLib.weirdMotor, false, minDistance: 50);

		LevelBase60.leverStartRotator2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.rotatorPlatform1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.rotatorPlatform2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);

		LevelBase60.riserTrackHandle1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.risingPlatform1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		LevelBase60.riserTrackHandle2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50);
		LevelBase60.risingPlatform2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);

		LevelBase60.platforms2rotator1.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, minDistance: 50f);
		LevelBase60.platforms2rotator1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50f);
		LevelBase60.platforms2rotator2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50f);
		LevelBase60.platforms2rotator3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50f);
		LevelBase60.platforms2rotator4.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50f);
		LevelBase60.platforms2rotator5.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, minDistance: 50f);

		LevelBase60.roPlatformStart.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f);
		LevelBase60.roPlatform1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f);
		LevelBase60.roPlatform2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f);
		LevelBase60.ro2Platform1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 350f);
		LevelBase60.ro2Platform2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 350f);
		LevelBase60.ro2Platform3.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 350f);
		LevelBase60.ro2Platform4.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 350f);
		LevelBase60.ro2Platform5.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 350f);

		// The portal gate, placed key and zadnji share the portal sounds registered here.
		LevelBase.registerPortalSounds(LevelBase60.portalGate, LevelBase60.portalKeyPlaced, LevelBase60.zadnji);

		// Each pair plays its footstep sound when the camera moves between the two viewpoints. A
		// null first entry covers the initial push of camMain. Snow and rock sounds differ by
		// route.
		LevelBase.initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, LevelBase60.camMain, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camMain, LevelBase60.camPuzzle1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camMain, LevelBase60.camPuzzle2, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camMain, LevelBase60.camCartLook, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCartLook, LevelBase60.camCart, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCartLook, LevelBase60.camCartLeft, new Sound(AudioLib.snowWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCartLook, LevelBase60.camCartRight, new Sound(AudioLib.snowWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camPuzzleDoor1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camTopPlatformVia2, new Sound(AudioLib.snowWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTopPlatformVia2, LevelBase60.camFirstRotators, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTopPlatformVia2, LevelBase60.camTemple1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple1, LevelBase60.camTemple1Inside, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple1Inside, LevelBase60.camTemplePuzzle1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple1Inside, LevelBase60.camRightTemple1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple1Inside, LevelBase60.camTemple1IItem, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camRisingTrack1, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camTemple2Door, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple2Door, LevelBase60.camTemple2In, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple2In, LevelBase60.camTemple2Puzzle, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camTemple2In, LevelBase60.camPlatforms2, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camBigGate2, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camBigGate2, LevelBase60.camBigGateInside, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camRisingTrack2, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camElevator, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camElevator, LevelBase60.camElevatorOut, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camElevatorOut, LevelBase60.camPortal, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camPortal, LevelBase60.camFinish, new Sound(AudioLib.rockWalk, minDistance: 50)),
			new CameraPairSound(LevelBase60.camCart, LevelBase60.camCartLeft, new Sound(AudioLib.snowRockWalk, minDistance: 50))
		});
	}

	/// <summary>
	/// Called for every interaction event. Puzzle processing runs for all event types, then
	/// separate blocks handle Drag/DragEnd, Up and Update. In the Update block, order matters:
	/// puzzle results stamp doors before cart movement checks those doors in the same frame.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		// The top of the camera stack is sampled before any push or pop in this call, so the
		// Update block sees the camera from the start of the event.
		Element typeCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

		// slide puzzles first
		if(!slide1.isSolved())
			slide1.process(type);
		else if(!slide2.isSolved())
			slide2.process(type);
		else if(!slide3.isSolved())
			slide3.process(type);

		// rotators
		if(!rot1.isSolved())
			rot1.process(type);
		else if(!rot2.isSolved()) {
			// rot2 receives events only after rot1 is solved, and rot3 only after rot2 is solved
			// and its blocker has been moved away.
			rot2.process(type);
		} else if(!rot3.isSolved() && LevelBase.wasStamped(LevelBase60.temple1p2Blocker)) {
			rot3.process(type);
		}

		// DragEnd passes usable = true to stateOffset, and most stamp thresholds below are checked
		// only on release.
		if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			bool usable = type == InteractionEventType.DragEnd;
			if(LevelBase60.leverStartRotator.focused) {
				// The lever value drives the door. For example, with the lever at 1 the door opens
				// by 0.4 per unit of LevelTime.deltaTime, and releasing above 0.6 stamps it fully
				// open.
				LevelBase.stateOffset(LevelBase60.leverStartRotator, CameraControls.difference.y * 0.8f, usable);
				if(LevelBase60.leverStartRotator.current > 0 && !LevelBase.wasStamped(LevelBase60.doorBig1)) {
					LevelBase.stateOffset(LevelBase60.doorBig1, 0.4f * LevelBase60.leverStartRotator.current * LevelTime.deltaTime, true);
					if(usable && LevelBase60.doorBig1.current > 0.6f) {
						LevelBase.stampNow(LevelBase60.doorBig1, 1, 0);
					}
				}
			}
			if(LevelBase60.leverStartRotator2.focused) {
				LevelBase.stateOffset(LevelBase60.leverStartRotator2, CameraControls.difference.y * 0.8f, usable);
			}
			for(int i = 0; i < LevelBase60.rotatorPlatformList.Length; i++) {
				if(LevelBase60.rotatorPlatformList[i].focused) {
					LevelBase.stateOffset(LevelBase60.rotatorPlatformList[i], CameraControls.difference.y * 0.8f, usable);
				}
			}
			for(int i = 0; i < LevelBase60.platforms2rotatorList.Length; i++) {
				if(LevelBase60.platforms2rotatorList[i].focused) {
					LevelBase.stateOffset(LevelBase60.platforms2rotatorList[i], CameraControls.difference.y * 0.8f, usable);
				}
			}
			if(LevelBase60.cartControl.focused) {
				// The sign is negated, so dragging cartControl upward on screen lowers its value,
				// and the reverse for downward drags.
				LevelBase.stateOffset(LevelBase60.cartControl, CameraControls.difference.y * -0.8f, usable);
			}
			if(LevelBase60.riserTrackHandle1.focused) {
				LevelBase.stateOffset(LevelBase60.riserTrackHandle1, CameraControls.difference.y * 0.8f, usable);
			}
			if(LevelBase60.riserTrackHandle2.focused) {
				LevelBase.stateOffset(LevelBase60.riserTrackHandle2, CameraControls.difference.y * 0.8f, usable);
			}
			if(LevelBase60.doorTemple.focused) {
				// Has a lower drag gain than the levers. Releasing the door past 0.6 stamps it
				// open and disables further dragging.
				LevelBase.stateOffset(LevelBase60.doorTemple, CameraControls.difference.y * 0.3f, usable);
				if(usable && LevelBase60.doorTemple.current > 0.6f) {
					LevelBase.stampNow(LevelBase60.doorTemple, 1, 0);
					LevelBase60.doorTemple.usable = false;
				}
			}
			if(LevelBase60.lever2Gate1.focused) {
				// lever2Gate1 and lever1Gate1 use opposite x signs, so each opens with a drag in a
				// different horizontal direction. Update opens gateTemple2 once both have
				// committed above 0.9.
				LevelBase.stateOffset(LevelBase60.lever2Gate1, CameraControls.difference.x * -0.8f, usable);
				if(usable && LevelBase60.lever2Gate1.current > 0.6f) {
					LevelBase.stampNow(LevelBase60.lever2Gate1, 1, 0);
					LevelBase60.lever2Gate1.usable = false;
				}
			}
			if(LevelBase60.lever1Gate1.focused) {
				LevelBase.stateOffset(LevelBase60.lever1Gate1, CameraControls.difference.x * 0.8f, usable);
				if(usable && LevelBase60.lever1Gate1.current > 0.6f) {
					LevelBase.stampNow(LevelBase60.lever1Gate1, 1, 0);
					LevelBase60.lever1Gate1.usable = false;
				}
			}
			if(LevelBase60.portalOpenHandle.focused) {
				// The handle drags handlePort1 and handlePort2 with it by the same amount.
				// Releasing past 0.7 stamps all three and locks the handle.
				LevelBase.stateOffset(LevelBase60.portalOpenHandle, -CameraControls.difference.x * 0.5f, usable);
				LevelBase.stateOffset(LevelBase60.handlePort1, -CameraControls.difference.x * 0.5f, usable);
				LevelBase.stateOffset(LevelBase60.handlePort2, -CameraControls.difference.x * 0.5f, usable);
				if(usable && LevelBase60.portalOpenHandle.current > 0.7f) {
					LevelBase.stampNow(LevelBase60.portalOpenHandle, 1, 0);
					LevelBase.stampNow(LevelBase60.handlePort1, 1, 0);
					LevelBase.stampNow(LevelBase60.handlePort2, 1, 0);
					LevelBase60.portalOpenHandle.usable = false;
				}
			}
			if(LevelBase60.leverElevator.focused) {
				LevelBase.stateOffset(LevelBase60.leverElevator, CameraControls.difference.x * -0.8f, usable);
			}

			if(LevelBase60.goBackUpLever.focused) {
				// Releasing this lever above 0.8 restarts platformDownSecret with a -1 stamp. This
				// is the way back after the secret platform has lowered the cart, since cart
				// movement is blocked while that platform is above 0.1.
				LevelBase.stateOffset(LevelBase60.goBackUpLever, CameraControls.difference.y * -0.8f, usable);
				if(usable && LevelBase60.goBackUpLever.current > 0.8f) {
					LevelBase.unstamp(LevelBase60.platformDownSecret);
					LevelBase.stampNow(LevelBase60.platformDownSecret, -1, 0);
				}
			}
		}

		// Zoom areas push cameras. Some push only when a door or gate has been stamped, so the
		// player cannot walk through closed doors.
		if(type == InteractionEventType.Up) {
			// zoom spots
			if(LevelBase60.firstRoomZoom.focused && LevelBase.wasStamped(LevelBase60.doorBig0)) {
				// The cart area is reachable from the first room only after slide2 has opened
				// doorBig0.
				CameraControls.pushCamera(LevelBase60.camCartLook);
			}
			if(LevelBase60.puzzle1Zoom.focused) {
				CameraControls.pushCamera(LevelBase60.camPuzzle1);
			}

			if(LevelBase60.startBack1Zoom.focused) {
				CameraControls.pushCamera(LevelBase60.camCartLook);
			}
			if(LevelBase60.startBack2Zoom.focused) {
				// The extra array lists via cameras that the transition passes through on its way.
				CameraControls.pushCamera(LevelBase60.camCartRight, new Element[] { LevelBase60.camCartLook });
			}
			if(LevelBase60.startBack3Zoom.focused) {
				CameraControls.pushCamera(LevelBase60.camCartLeft, new Element[] { LevelBase60.camCartLook });
			}
			if(LevelBase60.puzzle2Zoom.focused) {
				CameraControls.pushCamera(LevelBase60.camPuzzle2);
			}
			if(LevelBase60.leftRotatorsTopZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camFirstRotators);
			}
			if(LevelBase60.cartEnterZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camCart);
			}

			// Zooms out of the cart go through moveFromCart, which also requires the zoom area to
			// be within 90 units of the cart camera.
			moveFromCart(LevelBase60.bigDoor1Zoom, LevelBase60.camPuzzleDoor1);

			moveFromCart(LevelBase60.firstPlatformZoom, LevelBase60.camTopPlatformVia2, LevelBase60.camTopPlatformVia1);

			moveFromCart(LevelBase60.firstRiserZoom, LevelBase60.camRisingTrack1);

			if(LevelBase60.templeZoom.focused) {
				// Passes an explicit null via camera and an extra argument of 2 to pushCamera.
				CameraControls.pushCamera(LevelBase60.camTemple1, (Element)null, 2);
			}
			if(LevelBase60.templeZoomInside.focused && LevelBase.wasStamped(LevelBase60.doorTemple)) {
				CameraControls.pushCamera(LevelBase60.camTemple1Inside);
			}
			if(LevelBase60.temple1InsideLeftZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camTemplePuzzle1);
			}
			if(LevelBase60.temple1InsideRightZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camRightTemple1);
			}
			if(LevelBase60.temple1InsideMidZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camTemple1IItem);
			}

			moveFromCart(LevelBase60.temple2OutZoom, LevelBase60.camTemple2Door);

			if(LevelBase60.temple2InZoom.focused && LevelBase.wasStamped(LevelBase60.gateTemple2)) {
				CameraControls.pushCamera(LevelBase60.camTemple2In);
			}
			if(LevelBase60.temple2PuzzleZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camTemple2Puzzle);
			}
			if(LevelBase60.temple2LaddersZoom.focused && LevelBase.wasStamped(LevelBase60.laddersRise)) {
				// animate camera the first time if not animated
				if(!cameraRotateAnimationShown) {
					// The first visit, once the ladders have risen, takes a three-camera path. The
					// back button is hidden meanwhile, and the timer started here brings it back
					// in Update.
					CameraControls.pushCamera(LevelBase60.camPlatforms2, new Element[] {
						LevelBase60.camLaddersVia2,
						LevelBase60.camPlatforms2Via1,
						LevelBase60.camPlatforms2Via2
					});
					InGameUI.backButton.SetActive(false);
					LevelBase.stampTimer(ref dEnableBackButton);
					cameraRotateAnimationShown = true;
				} else {
					CameraControls.pushCamera(LevelBase60.camPlatforms2);
				}
			}

			moveFromCart(LevelBase60.secondRiserZoom, LevelBase60.camRisingTrack2);

			if(LevelBase60.backToCartZoom.focused) {
				// Returns to the previous camera on the stack, which is expected to be the cart
				// view.
				CameraControls.popCamera();
			}

			moveFromCart(LevelBase60.bigGateOutZoom, LevelBase60.camBigGate2);

			if(LevelBase60.bigGateInZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camBigGateInside, LevelBase60.camBigGateInsideVia);
			}

			moveFromCart(LevelBase60.elevatorZoom, LevelBase60.camElevator, LevelBase60.camElevatorVia1);

			if(LevelBase60.beforePortZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camElevatorOut);
			}
			if(LevelBase60.goPortZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camPortal,
					new Element[] { LevelBase60.camPortVia1, LevelBase60.camPortVia2 });
			}
			// Finishing is possible only after portalGateUsable has been set by placing the key.
			if(portalGateUsable && LevelBase60.portalGate.focused) {
				CameraControls.finishLevel(LevelBase60.camFinish);
			}

			// quick camera changing
			if(LevelBase60.cartLeftZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camCartLeft);
			}
			if(LevelBase60.cartRightZoom.focused) {
				CameraControls.pushCamera(LevelBase60.camCartRight);

				// rotate spinners ^^
				if(!LevelBase.wasStamped(LevelBase60.startRoParent)) {
					// The stamp runs only once, the first time the right-hand view is opened.
					LevelBase.stampNow(LevelBase60.startRoParent);
				}
			}

			// pick up items
			if(LevelBase60.item_handle.focused && LevelBase60.portalOpenHandle.current > 0.9f) {
				// The handle can be taken only when portalOpenHandle is above 0.9. The key needs
				// handleDoor1, which opens when rot3 is solved.
				CameraControls.takeItem(LevelBase60.item_handle, 0, true, true);
				LevelBase.solveQuest("GetHandle");
			}
			if(LevelBase60.portalKeyPickup.focused && LevelBase.wasStamped(LevelBase60.handleDoor1)) {
				CameraControls.takeItem(LevelBase60.portalKeyPickup, 1, true, true);
				LevelBase.solveQuest("SolveRotation3AndGetPortalKey");
			}

			// use items
			if(LevelBase60.handlePlace.hit && LevelBase.usingItem(0)) {
				// Placing the handle reveals platforms2rotator5, which init hid, so the fifth
				// platform rotator can be dragged only after this.
				CameraControls.removeUsedItem();
				LevelBase60.platforms2rotator5.visible = true;
				LevelBase60.handlePlace.usable = false;
				LevelBase60.rightThing.visible = false;
			}
			// Placing the key enables the portal, swaps the visible key sprites, turns on the
			// portal effect and solves the last quest.
			if(LevelBase60.portalKeyPlace.hit && LevelBase.usingItem(1)) {
				portalGateUsable = true;
				CameraControls.removeUsedItem();
				LevelBase60.portalKeyPlaced.visible = true;
				LevelBase60.portalKeyPlace.usable = false;
				LevelBase60.zadnji.visible = true;
				portalEffect.SetActive(true);
				LevelBase.solveQuest("UsePortalKey");
			}
		}

		// The per-frame block. It runs camera limits, lever returns, puzzle results, the cart fall
		// sequence, cart movement, risers, track rotation, the temple gate and the elevator, in
		// that order.
		if(type == InteractionEventType.Update) {
			// quest update
			if(!questCartSet && LevelBase.pickHotspotIndex(LevelBase60.roPlatformStart, hotspot6) == 1
				&& LevelBase.wasStamped(LevelBase60.doorBig0)) {
				// Solved once the start track sits at hotspot6 index 1, the same alignment
				// canMoveForward requires before waypoint 2, and doorBig0 is open.
				questCartSet = true;
				LevelBase.solveQuest("OpenCartDoorAndSetCart");
			}

			// limit camera
			if(typeCamera == LevelBase60.camCart) {
				// Once the cart is past waypoint 1 the stack is locked, so the player cannot walk
				// away from a moving cart. Near the start on the Standard route it is unlocked. On
				// routes A and B at waypoints 0 or 1 neither call runs, so the previous limit
				// stays.
				if(currentCartWP > 1) {
					CameraControls.limitCameraStackFromHere();
				} else if(currentCartRoute == Route.Standard) {
					CameraControls.unlockCameraStackLimit();
				}

				// The hint must stay on screen while the cart is parked at waypoint 12 and the
				// secret platform is still up. Otherwise the count resets to 0.
				if(currentCartWP == 12 && secretHintRenderer.isVisible && LevelBase60.platformDownSecret.current < 0.1f) {
					secretLookingAtHint += LevelTime.deltaTime;
					if(secretLookingAtHint > SECRET_LOOKING_TIME) {
						LevelBase.stampNow(LevelBase60.platformDownSecret);
						// Parenting makes the cart ride down with the platform. canMoveForward and
						// canMoveBack then block cart control while platformDownSecret stays above
						// 0.1.
						LevelBase60.cart.gameObject.transform.SetParent(LevelBase60.platformDownSecret.gameObject.transform);
					}
				} else {
					secretLookingAtHint = 0;
				}
			} else if(typeCamera == LevelBase60.camElevator) {
				// The stack is locked while the elevator is above 0.1, so the player leaves only
				// from the bottom.
				if(LevelBase60.elevator.current > 0.1f) {
					CameraControls.limitCameraStackFromHere();
				} else {
					CameraControls.unlockCameraStackLimit();
				}
			} else {
				CameraControls.unlockCameraStackLimit();
			}

			// return rotators to starting spot
			if(!LevelBase60.leverStartRotator.focused) {
				// Unless held, the start lever sinks back at 2 per unit of LevelTime.deltaTime, so
				// doorBig1 only keeps opening while the player holds the lever forward.
				LevelBase.stateOffset(LevelBase60.leverStartRotator, -2 * LevelTime.deltaTime, true);
			}

			// return up lever
			if(!LevelBase60.goBackUpLever.focused) {
				// The lever eases back to 0 when released, so each 0.8 release triggers
				// platformDownSecret only once.
				LevelBase.stateTowards(LevelBase60.goBackUpLever, 0, 1);
			}

			// Past 0.85 the door counts as open without a release, and the start lever is disabled
			// so it cannot be used again.
			if(LevelBase60.doorBig1.current > 0.85f) {
				LevelBase.stampNow(LevelBase60.doorBig1);
				LevelBase60.leverStartRotator.usable = false;
			}

			// drag out
			if(!LevelBase.wasStamped(LevelBase60.puzzle2Hider) && slide1.isSolved()) {
				// Each solved puzzle triggers its result once, guarded by whether the result
				// element is already stamped. The action camera numbers are passed straight to
				// showActionCamera.
				CameraControls.showActionCamera(LevelBase60.camPuzzle1Action, 1.0f, 0.2f, 1.2f);
				LevelBase.stampNow(LevelBase60.puzzle2Hider, 1, 1);
				LevelBase.solveQuest("SolveSlide1");
			}
			if(!LevelBase.wasStamped(LevelBase60.doorBig0) && slide2.isSolved()) {
				// Opening doorBig0 also makes the cart usable and, through the firstRoomZoom
				// check, lets the player reach the cart.
				LevelBase.stampNow(LevelBase60.doorBig0, 1, 0.9f);
				CameraControls.showActionCamera(LevelBase60.camPuzzle2Action, 1.2f, 0.5f, 0.5f);
				LevelBase60.cart.usable = true;
				LevelBase.solveQuest("SolveSlide2");
			}

			// rotators out
			if(!LevelBase.wasStamped(LevelBase60.puzzleDoor1) && rot1.isSolved()) {
				// Popping the camera leaves the puzzle view. Disabling bigDoor1Zoom stops the
				// player from zooming back into the solved puzzle.
				LevelBase.stampNow(LevelBase60.puzzleDoor1, 1, 0.25f);
				LevelBase60.bigDoor1Zoom.usable = false;
				CameraControls.popCamera();
				LevelBase.solveQuest("SolveRotation1");
			}
			if(!LevelBase.wasStamped(LevelBase60.temple1p2Blocker) && rot2.isSolved()) {
				LevelBase.stampNow(LevelBase60.temple1p2Blocker, 1, 0.5f);
				CameraControls.showActionCamera(LevelBase60.camRightTemple1, 1.6f, 0, 0.5f);
				LevelBase.solveQuest("SolveRotation2");
			}
			// Solving rot3 opens both handle doors. The key pickup checks handleDoor1, and the
			// quest is solved on pickup rather than here.
			if(!LevelBase.wasStamped(LevelBase60.handleDoor1) && rot3.isSolved()) {
				LevelBase.stampNow(LevelBase60.handleDoor1, 1, 0.5f);
				LevelBase.stampNow(LevelBase60.handleDoor2, 1, 0.5f);
				CameraControls.showActionCamera(LevelBase60.camActionItem, 1.6f, 0, 0.5f);
			}

			// slide3 out
			if(!LevelBase.wasStamped(LevelBase60.ladderDoor1) && slide3.isSolved()) {
				// Solving slide3 opens both ladder doors and raises the ladders, which
				// temple2LaddersZoom requires before it pushes camPlatforms2.
				LevelBase.stampNow(LevelBase60.ladderDoor1, 1, 0.5f);
				LevelBase.stampNow(LevelBase60.ladderDoor2, 1, 0.5f);
				LevelBase.stampNow(LevelBase60.laddersRise, 1, 1);
				CameraControls.showActionCamera(LevelBase60.camTemple2Action, 2f, 0.2f, 0.5f);
				LevelBase.solveQuest("SolveSlide3");
			}

			// enable back button from 2nd circle
			if(LevelBase.waitForTimer(ref dEnableBackButton, 7)) {
				// When the timer passes 7, the current top camera gets camPlatforms2 as its back
				// route and a small distance, and the back button is shown again.
				CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].viaBack = new Element[] { LevelBase60.camPlatforms2 };
				CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].distance = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].distanceOriginal = 0.02f;
				InGameUI.backButton.SetActive(true);
			}

			// START SURRPRIZES
			if(cartFallingState == 0 && Vector3.Distance(LevelBase60.cart.gameObject.transform.position,
			                                     LevelBase60.wp4.gameObject.transform.position) < 0.1f) {
				// While in state 0 and at wp4, the bridge planks and track drop are stamped on
				// each such frame. The particles play only while tracksDrop is still unstamped, so
				// just on the first frame.
				if (!LevelBase.wasStamped (LevelBase60.tracksDrop)) {
					pParticlesSnowDrop.Play();
				}

				LevelBase.stampNow(LevelBase60.plankBridge1, 0.6f, 0);
				LevelBase.stampNow(LevelBase60.plankBridge2, 0.6f, 0);
				LevelBase.stampNow(LevelBase60.plankBridge3, 0.6f, 0);
				LevelBase.stampNow(LevelBase60.plankBridge4, 0.6f, 0);
				LevelBase.stampNow(LevelBase60.tracksDrop);
			}
			// The cart starts rolling forward on its own only when the drop is under way, above
			// 0.4, not as soon as it reaches wp4.
			if(cartFallingState == 0 && LevelBase60.tracksDrop.current > 0.4f) {
				cartFallingState = 1;
			}
			// State 2 is final. From here, updateWp skips waypoint 4 and canMoveForward allows
			// passing waypoint 5.
			if(cartFallingState == 1 && Vector3.Distance(LevelBase60.cart.gameObject.transform.position,
			                                              LevelBase60.wp9.gameObject.transform.position) < 0.1f) {
				cartFallingState = 2;
			}
			// END SURPRIZES

			// START CART CONTROL

			// returns whether to move cart forward, updates cart waypoint as well
			bool cartMove = false;

			// The list follows currentCartRoute. updateWp may swap it by ref during this frame, so
			// the move below uses the new list.
			Element[] wps = LevelBase60.wpList;
			if(currentCartRoute == Route.A) {
				wps = LevelBase60.wpaList;
			}
			if(currentCartRoute == Route.B) {
				wps = LevelBase60.wpbList;
			}

			// In state 1 the cart rolls forward whatever the control says. The checks below are
			// skipped because cartMove is already true.
			if(cartFallingState == 1) {
				cartMove = true;
				currentCartWP = updateWp(currentCartWP, ref wps, true);
			}

			if(!cartMove
			   && LevelBase60.cartControl.current > 0.6f) {
				if(canMoveForward()) {
					cartMove = true;
				}
				// The waypoint is updated even when canMoveForward refuses. When the cart has
				// already reached the blocking waypoint, the index moves on, but the cart stays
				// put until a later frame allows it.
				currentCartWP = updateWp(currentCartWP, ref wps, true);
			}
			if(!cartMove
			   && LevelBase60.cartControl.current < 0.4f) {
				if(canMoveBack()) {
					cartMove = true;
				}
				// Below 0.4 the cart reverses. Between 0.4 and 0.6 neither branch runs, so the
				// cart stays and the waypoint index is not touched.
				currentCartWP = updateWp(currentCartWP, ref wps, false);
			}

			// A cart that has just docked stays still until the player grabs cartControl, which
			// clears slowDownForDock later in this frame.
			if(cartMove && slowDownForDock && !LevelBase60.cartControl.focused) {
				cartMove = false;
			}

			// Applied last, so the cart stops whenever the player is at any other viewpoint, even
			// mid-fall.
			if(typeCamera != LevelBase60.camCart) {
				// don't allow cart (sound) to move while other camera is open
				cartMove = false;
			}

			if(cartMove) {
				cartInitialMoved = true;

				Vector3 pos = LevelBase60.cart.gameObject.transform.position;
				// Position moves towards the target waypoint at 100 units per unit of
				// LevelTime.deltaTime. Arrival is treated as within 0.1 units in updateWp.
				pos = Vector3.MoveTowards(pos, wps[currentCartWP].gameObject.transform.position,
					LevelTime.deltaTime * 100);
				LevelBase60.cart.gameObject.transform.position = pos;

				Quaternion rot = LevelBase60.cart.gameObject.transform.rotation;
				// The cart faces the waypoint's rotation turned -90 degrees around Y, turning at
				// up to 100 degrees per unit of LevelTime.deltaTime.
				rot = Quaternion.RotateTowards(rot, wps[currentCartWP].gameObject.transform.rotation * Quaternion.Euler(0, -90, 0),
					LevelTime.deltaTime * 100);
				LevelBase60.cart.gameObject.transform.rotation = rot;

				// The train sound starts only if it has a source and is not already playing. The
				// else branch below stops it when the cart stops.
				if(LevelBase60.cart.soundCustom != null && LevelBase60.cart.soundCustom.source != null && !LevelBase60.cart.soundCustom.isPlaying()) {
					AudioPlayer.play(LevelBase60.cart.soundCustom);
				}

				// follow cart iteself only inside cart
				if(CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference == LevelBase60.camCart) {
					// camera difference follow
					// if not first time moving
					if(camInsideCartPastFramePos != Vector3.zero) {
						// The main camera gets the same position and rotation change camCart made
						// since the last moving frame, so the view rides along with the cart.
						Camera.main.transform.position += LevelBase60.camCart.gameObject.transform.position - camInsideCartPastFramePos;
						Camera.main.transform.rotation *= (LevelBase60.camCart.gameObject.transform.rotation * Quaternion.Inverse(camInsideCartPastFrameRot));
					}

					camInsideCartPastFrameRot = LevelBase60.camCart.gameObject.transform.rotation;
					camInsideCartPastFramePos = LevelBase60.camCart.gameObject.transform.position;
				}
			} else {
				// When the cart is not moving, the control springs back towards hotspot3[1] at 5
				// times frame time. Below, it also eases towards its picked hotspot at 1 times
				// frame time.
				if(LevelBase60.cart.soundCustom.isPlaying()) {
					AudioPlayer.stop(LevelBase60.cart.soundCustom);
				}

				if(!LevelBase60.cartControl.focused) {
					LevelBase.moveTowardsHotspot(LevelBase60.cartControl, hotspot3[1], LevelTime.deltaTime * 5);
				}
			}
			// END CART CONTROL

			// START TOP RISERS

			if(!LevelBase60.cartControl.focused) {
				// Grabbing the control clears slowDownForDock, which is the only place a dock stop
				// is released.
				LevelBase.moveTowardsHotspot(LevelBase60.cartControl, LevelBase.pickHotspot(LevelBase60.cartControl, hotspot3), LevelTime.deltaTime);
			} else {
				slowDownForDock = false;
			}

			// riserTrackHandleList and risingPlatformList are paired by index. A held handle above
			// 0.1 raises its platform. A released handle drops to 0, and its platform falls back
			// unless already stamped.
			for(int i = 0; i < LevelBase60.riserTrackHandleList.Length; i++) {
				if(!LevelBase60.riserTrackHandleList[i].focused) {
					LevelBase.stateTowards(LevelBase60.riserTrackHandleList[i], 0, 1);

					if(!LevelBase.wasStamped(LevelBase60.risingPlatformList[i])) {
						LevelBase.stateTowards(LevelBase60.risingPlatformList[i], 0, 1);
					}
				} else {
					if(LevelBase60.riserTrackHandleList[i].current > 0.1f &&
					   !LevelBase.wasStamped(LevelBase60.risingPlatformList[i])) {
						// The platform rises by one LevelTime.deltaTime per frame and is stamped
						// fully up past 0.8. Its quest is chosen by identity: risingPlatform1
						// gives RiseTrack1, and any other gives RiseTrack2.
						LevelBase.stateOffset(LevelBase60.risingPlatformList[i], LevelTime.deltaTime, true);
						if(LevelBase60.risingPlatformList[i].current > 0.8f) {
							LevelBase.stampNow(LevelBase60.risingPlatformList[i], 1, 0);
							if(LevelBase60.risingPlatformList[i] == LevelBase60.risingPlatform1) {
								LevelBase.solveQuest("RiseTrack1");
							} else {
								LevelBase.solveQuest("RiseTrack2");
							}
						}
					}
				}
			}

			// END TOP RISERS
			// START CHEATS
			if(Input.GetKeyDown(KeyCode.O)) {
				// Pressing the O key stamps the blocker, the first big door, the cart and the
				// ladder elements at once, and makes the cart usable.
				LevelBase.stampNow(LevelBase60.temple1p2Blocker);
				LevelBase.stampNow(LevelBase60.doorBig1);

				LevelBase.stampNow(LevelBase60.cart);
				LevelBase60.cart.usable = true;

				LevelBase.stampNow(LevelBase60.ladderDoor1);
				LevelBase.stampNow(LevelBase60.ladderDoor2);
				LevelBase.stampNow(LevelBase60.laddersRise);
			}
			// END CHEATS

			if(!cartInitialMoved) {
				// The start track turns only until the cart first moves. After that
				// roPlatformStart stays where it was.
				rotateTracks(new Element[] { LevelBase60.leverStartRotator2 }, new Element[] { LevelBase60.roPlatformStart });
			}
			// Both rotator sets go through rotateTracks every frame, whether or not the cart is
			// nearby.
			rotateTracks(LevelBase60.rotatorPlatformList, LevelBase60.roPlatformList);
			rotateTracks(LevelBase60.platforms2rotatorList, LevelBase60.ro2PlatformList);

			// open temple2 path
			if(!LevelBase.wasStamped(LevelBase60.gateTemple2)
				&& LevelBase60.lever1Gate1.commited > 0.9f && LevelBase60.lever2Gate1.commited > 0.9f) {
				// Both gate levers must be committed past 0.9. Each locks itself when released
				// past 0.6, so the order of use does not matter.
				LevelBase.stampNow(LevelBase60.gateTemple2);
				LevelBase.solveQuest("OpenTempleGate");
			}

			// elevator handle
			if(LevelBase60.leverElevator.focused) {
				// The lever acts like a three-position switch. Above 0.6 raises the elevator and
				// below 0.4 lowers it, at 0.2 per unit of LevelTime.deltaTime. In between it
				// holds, and a released lever returns to hotspot3[1].
				if(LevelBase60.leverElevator.current > 0.6f) {
					LevelBase.stateOffset(LevelBase60.elevator, LevelTime.deltaTime * 0.2f, true);
				} else if(LevelBase60.leverElevator.current < 0.4f) {
					LevelBase.stateOffset(LevelBase60.elevator, -LevelTime.deltaTime * 0.2f, true);
				}
			} else {
				LevelBase.moveTowardsHotspot(LevelBase60.leverElevator, hotspot3[1], LevelTime.deltaTime);
			}
		}
	}

	/// <summary>
	/// handles[i] drives tracks[i], so tracks must be at least as long as handles. A held handle
	/// above 0.6 turns its track down and below 0.4 turns it up, at 0.2 per unit of
	/// LevelTime.deltaTime. A released handle returns to hotspot3[1], and its track settles towards
	/// the hotspot6 entry pickHotspot chooses.
	/// </summary>
	static void rotateTracks(Element[] handles, Element[] tracks) {
		for(int i = 0; i < handles.Length; i++) {
			if(!handles[i].focused) {
				LevelBase.moveTowardsHotspot(handles[i], hotspot3[1], LevelTime.deltaTime);
				LevelBase.moveTowardsHotspot(tracks[i], LevelBase.pickHotspot(tracks[i], hotspot6), LevelTime.deltaTime * 0.2f);
			} else {
				// The 0.4 to 0.6 band is a dead zone, so a handle resting at its middle hotspot
				// does not turn the track.
				if(handles[i].current > 0.6f) {
					LevelBase.stateOffset(tracks[i], LevelTime.deltaTime * -0.2f, true);
				} else if(handles[i].current < 0.4f) {
					LevelBase.stateOffset(tracks[i], LevelTime.deltaTime * 0.2f, true);
				}
			}
		}
	}

	/// <summary>
	/// Returns false when the cart must not leave its current target waypoint forward. On the
	/// Standard route each gate is a waypoint index paired with a door value, the fall state or a
	/// track's hotspot6 index. Route A has no gates, and route B has one at waypoint 5.
	/// </summary>
	static bool canMoveForward() {
		if(currentCartRoute == Route.Standard) {
			if(LevelBase60.platformDownSecret.current > 0.1f) {
				return false;
			}
			// At waypoints 0 and 1 the start track must be at hotspot6 index 1, the same alignment
			// that solves the OpenCartDoorAndSetCart quest.
			if(currentCartWP < 2) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.roPlatformStart, hotspot6);
				if(spotIndex != 1) {
					return false;
				}
			}
			// The doors must be at least 0.9 open. Waypoint 3 waits on doorBig1 and waypoint 10 on
			// puzzleDoor1, which rot1 opens.
			if(currentCartWP == 3 && LevelBase60.doorBig1.current < 0.9f) {
				return false;
			}
			if(currentCartWP == 10 && LevelBase60.puzzleDoor1.current < 0.9f) {
				return false;
			}
			// Waypoint 5 is passable only once the fall sequence has reached state 2, after the
			// cart has rolled to wp9.
			if(currentCartWP == 5 && cartFallingState != 2) {
				return false;
			}
			// Either index lets the cart on. With index 1, updateWp switches to route A for
			// waypoints 15 to 18. With index 3 the cart stays on the Standard list.
			if(currentCartWP == 15) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.roPlatform1, hotspot6);
				if(spotIndex != 1 &&
					spotIndex != 3) {
					return false;
				}
			}
			if(currentCartWP == 19) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.roPlatform2, hotspot6);
				if(spotIndex != 1) {
					return false;
				}
			}
			if(currentCartWP == 27 && LevelBase60.risingPlatform1.current < 0.95f) {
				return false;
			}
			if(currentCartWP == 39) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform1, hotspot6);
				if(spotIndex != 1) {
					return false;
				}
			}
			// Same pattern as waypoint 15. Index 1 keeps the Standard route and index 5 diverts to
			// route B in updateWp for waypoints 43 to 47.
			if(currentCartWP == 43) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform2, hotspot6);
				if(spotIndex != 1 &&
					spotIndex != 5) {
					return false;
				}
			}
			if(currentCartWP == 47) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform4, hotspot6);
				if(spotIndex != 5) {
					return false;
				}
			}
			if(currentCartWP == 52) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform5, hotspot6);
				if(spotIndex != 0) {
					return false;
				}
			}
			if(currentCartWP == 59 && LevelBase60.risingPlatform2.current < 0.95f) {
				return false;
			}
		}
		// On route B a single gate at waypoint 5 needs ro2Platform3 at hotspot6 index 1.
		if(currentCartRoute == Route.B) {
			if(currentCartWP == 5) {
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform3, hotspot6);
				if(spotIndex != 1) {
					return false;
				}
			}
		}
		return true;
	}
	/// <summary>
	/// Backward movement is refused on the Standard route while the secret platform is lowered,
	/// before the cart has ever moved, or while it is rolling in fall state 1. Routes A and B
	/// always allow it.
	/// </summary>
	static bool canMoveBack() {
		if(currentCartRoute == Route.Standard) {
			if(LevelBase60.platformDownSecret.current > 0.1f) {
				return false;
			}
			if(!cartInitialMoved) {
				return false;
			}
			if(cartFallingState == 1) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Returns the new target index and may swap wps and currentCartRoute by ref when the cart
	/// enters or leaves a branch. It also records lastMove and sets slowDownForDock when the
	/// reached waypoint is a dock.
	/// </summary>
	static int updateWp(int currentWP, ref Element[] wps, bool forward) {
		// Arrival means within 0.1 units of the target. Only on arrival does the index step in the
		// requested direction, apart from the reversal cases below.
		bool change = Vector3.Distance(wps[currentWP].gameObject.transform.position, LevelBase60.cart.gameObject.transform.position) < 0.1f;
		if(forward) {
			if(change) {
				// The dock check uses the waypoint just reached, before the index moves on.
				for(int i = 0; i < docks.Length; i++) {
					if(docks[i] == wps[currentWP]) {
						slowDownForDock = true;
					}
				}
				currentWP++;
			} else {
				// Turning around between waypoints retargets the cart. For example, backing from 6
				// towards 5 leaves the target at 5 with lastMove 1. Pushing forward then raises
				// the target to 6 instead of driving back to 5.
				if(lastMove == 1) {
					currentWP++;
				}
			}
			// After the fall, waypoint 4 is skipped. Arriving at 3 going forward gives 4, which
			// becomes 5.
			if(currentCartRoute == Route.Standard && cartFallingState == 2 && currentWP == 4) {
				currentWP++;
			}

			lastMove = 0;
			if(currentCartRoute == Route.Standard) {
				// Entering route A: for example, target 16 with roPlatform1 at hotspot6 index 1
				// switches to wpaList at index 0. Route B works the same way at 43 to 47 with
				// ro2Platform2 at index 5.
				int spotIndex = LevelBase.pickHotspotIndex(LevelBase60.roPlatform1, hotspot6);
				if(currentWP >= 15 && currentWP <= 18 &&
				   spotIndex == 1) {
					currentCartRoute = Route.A;
					currentWP = 0;
					wps = LevelBase60.wpaList;
				}
				spotIndex = LevelBase.pickHotspotIndex(LevelBase60.ro2Platform2, hotspot6);
				if(currentWP >= 43 && currentWP <= 47 &&
				   spotIndex == 5) {
					currentCartRoute = Route.B;
					currentWP = 0;
					wps = LevelBase60.wpbList;
				}
			}
		} else {
			// Mirrors the forward branch. On arrival the index steps down, and reversing between
			// waypoints with lastMove 0 lowers the target.
			if(change) {
				for(int i = 0; i < docks.Length; i++) {
					if(docks[i] == wps[currentWP]) {
						slowDownForDock = true;
					}
				}
				currentWP--;
			} else {
				// For example, heading forward from 5 towards 6, with target 6 and lastMove 0,
				// pulling back lowers the target to 5.
				if(lastMove == 0) {
					currentWP--;
				}
			}
			if(currentCartRoute == Route.Standard && cartFallingState == 2 && currentWP == 4) {
				currentWP--;
			}

			// switch back to standard rout
			if(currentCartRoute == Route.A && currentWP < 0) {
				// Backing past index 0 of a branch returns to the Standard list at the junction,
				// waypoint 15 for A and 43 for B.
				currentCartRoute = Route.Standard;
				currentWP = 15;
				wps = LevelBase60.wpList;
			}
			if(currentCartRoute == Route.B && currentWP < 0) {
				currentCartRoute = Route.Standard;
				currentWP = 43;
				wps = LevelBase60.wpList;
			}
			lastMove = 1;
		}
		// The clamp keeps the index valid at both ends. Pushing forward at the last waypoint stays
		// at the last index, and backing past 0 on the Standard route stays at 0.
		currentWP = Mathf.Clamp(currentWP, 0, wps.Length - 1);
		return currentWP;
	}


	/// <summary>
	/// Leaves the cart for another viewpoint only when the zoom area is focused and lies within 90
	/// units of the cart camera. With viaCamera null the transition has no intermediate camera.
	/// </summary>
	static void moveFromCart(Element zoomArea, Element targetCamera, Element viaCamera = null) {
		if(zoomArea.focused && Vector3.Distance(zoomArea.gameObject.transform.position,
			LevelBase60.camCart.gameObject.transform.position) < 90) {
			CameraControls.pushCamera(targetCamera, viaCamera);
		}
	}
}
