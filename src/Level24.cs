/*
 * Runs one puzzle level as static state driven through init, processEvent, save and load. init
 * must run first: it builds the item, hotspot, button and grid tables that processEvent reads, and
 * it leaves camMain on the camera stack. On each Up event, processEvent handles zooms, item use,
 * snake locks and the button puzzle for whichever puzzle camera is on top of the stack, then calls
 * Build for the cube grid. On each Update event it eases rotators and snakes toward their target
 * hotspots and checks the rotator solutions. The three rotator puzzles open in turn and then
 * unlock the snake puzzle, which frees the portal key, while cube layouts matched in the 3x3x3
 * grid open doors, a lid and the portal door.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class Level24 : LevelBase24 {
	/// <summary>
	/// Grid step chosen from a rounded hit normal. ERROR covers any normal that is not one of the
	/// five axis vectors getDirection checks, including straight down, so nothing is ever placed
	/// below a cube.
	/// </summary>
	enum Direction {
		ERROR,
		UP,
		RIGHT,
		LEFT,
		FORWARD,
		BACK
	}

	/// <summary>
	/// Enum ordinals double as item indices: Build passes a cube's index in item_cubeList to
	/// usingItem and casts it to Items, and initItems receives offsets and elements in this same
	/// order, so Cube1..Cube8 must stay first and follow item_cubeList order.
	/// </summary>
	enum Items {
		Cube1,
		Cube2,
		Cube3,
		Cube4,
		Cube5,
		Cube6,
		Cube7,
		Cube8,
		PortalKey
	}

	/// <summary>
	/// Quest names passed to initQuests; every solveQuest call below uses one of these strings as
	/// written, so a name must be changed in both places together.
	/// </summary>
	static string[] quests = new string[] {
			"RotatorPuzzle1",
			"RotatorPuzzle2",
			"RotatorPuzzle3",
			"GetPortalKey",
			"TakeCubesInLeftTemple",
			"TakeCubesInRightTemple",
			"GetCrossPuzzleCube",
			"GetWeirdPuzzleCube",
			"OpenFinalDoor",
			"UsePortalKey",
		};

	/// <summary>
	/// Snake positions step along these five hotspots.
	/// </summary>
	private static Hotspot[] hotspots5;
	/// <summary>
	/// Rotator positions step along these hotspots; it holds at least five entries, since
	/// lastPuzzleNextHotspots reads hotspots4[4].
	/// </summary>
	private static Hotspot[] hotspots4;
	/// <summary>
	/// Build grid of placed cubes indexed [layer][row][column]: the first index rises with
	/// Direction.UP, the third with RIGHT and the second with BACK. A null cell is empty, and
	/// checkIfCubesCorrect compares only occupancy, not which cube sits where.
	/// </summary>
	private static Element[][][] cubes;

	/// <summary>
	/// One button and the two elements it moves one hotspot step together, up or down, used for
	/// both rotators and snakes. handleRotationButton and the snake code find each moved element's
	/// slot from the last character of its name, so rot1 and rot2 names must end in a digit from 1
	/// to 4.
	/// </summary>
	private struct RotButton {
		public RotButton(Element button, Element rot1, Element rot2, bool up) {
			this.button = button;
			this.rot1 = rot1;
			this.rot2 = rot2;
			this.up = up;
		}

		public Element button;
		public Element rot1;
		public Element rot2;
		public bool up;
	}

	/// <summary>
	/// Button tables per puzzle, built in init; the Up handler scans only the table whose camera is
	/// on top of the stack.
	/// </summary>
	static List<RotButton> firstPuzzle;
	static List<RotButton> secondPuzzle;
	static List<RotButton> thirdPuzzle;
	static List<RotButton> lastPuzzleButtons;

	/// <summary>
	/// Target snake positions in snake order, compared by exact float equality with each snake's
	/// target hotspot position, so every value must equal a position that regularHotspots(5)
	/// produces.
	/// </summary>
	static readonly float[] lastSnakePuzzleSolution = {
		0f / 5f,
		1f / 5f,
		4f / 5f,
		5f / 5f,
	};

	/// <summary>
	/// Slots line up by index with lastPuzzleExtraSpotList; cubes parked here are outside the grid,
	/// so they never count toward a layout match.
	/// </summary>
	static Element[] elementsOnExtra;												// This points to all cube pieces in extra spot (after the snakes)
	static Hotspot[] firstPuzzleNextHotspots;										// Here the next hotspots are stored for the first rotator puzzle
	static Hotspot[] secondPuzzleNextHotspots;										// Here the next hotspots are stored for the second rotator puzzle
	static Hotspot[] thirdPuzzleNextHotspots;										// Here the next hotspots are stored for the third rotator puzzle
	/// <summary>
	/// init fills this from hotspots4, but snakes read it only once Riser is stamped, and solving
	/// puzzle 3 reseeds all four slots from hotspots5; Update skips null slots.
	/// </summary>
	static Hotspot[] lastPuzzleNextHotspots;										// Here the next hotspots are stored for the last rotator puzzle

	/// <summary>
	/// Six accepted cross layouts, each indexed [layer][row][column] like cubes, with five occupied
	/// cells apiece. checkIfCubesCorrect needs the grid to match one exactly: every occupied cell
	/// true and every empty cell false.
	/// </summary>
	static readonly bool[][][][] correctCross = { // x * y * z
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, true, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, true, true},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, true, false},
				new bool[3] {false, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {false, true, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {true, true, true}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {false, true, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {true, true, true},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, true, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, true, false},
				new bool[3] {false, true, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, true, false},
				new bool[3] {false, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, true},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, true},
				new bool[3] {false, false, true},
				new bool[3] {false, false, true}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, true},
				new bool[3] {false, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, false, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {true, false, false},
				new bool[3] {true, false, false},
				new bool[3] {true, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, false, false},
				new bool[3] {false, false, false}
			}
		}
	};

	/// <summary>
	/// Four accepted mesh layouts with seven occupied cells each: one on the bottom layer, a full
	/// row of three in the middle layer and three on the top layer.
	/// </summary>
	static readonly bool[][][][] correctMesh = {
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, false, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, true, true},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, false, true},
				new bool[3] {true, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {false, true, false}
			},
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, true, false},
				new bool[3] {false, true, false}
			},
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, false, false},
				new bool[3] {false, true, true}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, true},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {true, true, true},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, false, true},
				new bool[3] {true, false, true},
				new bool[3] {false, false, false}
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false}
			},
			new bool[][] {
				new bool[3] {false, true, false},
				new bool[3] {false, true, false},
				new bool[3] {false, true, false}
			},
			new bool[][] {
				new bool[3] {true, true, false},
				new bool[3] {false, false, false},
				new bool[3] {false, true, false}
			}
		}
	};

	/// <summary>
	/// The single end layout has eight occupied cells, matching the eight cube items: four on the
	/// bottom layer and two on each layer above.
	/// </summary>
	static readonly bool[][][] correctEnd = {		// x * y * z
		new bool[][] {
			new bool[3] {false, false, true},
			new bool[3] {false, true, false},
			new bool[3] {true, true, false}
		},
		new bool[][] {
			new bool[3] {false, false, false},
			new bool[3] {false, true, false},
			new bool[3] {true, false, false}
		},
		new bool[][] {
			new bool[3] {false, false, false},
			new bool[3] {true, false, false},
			new bool[3] {true, false, false}
		}
	};

	/// <summary>
	/// Four accepted secret layouts; each needs eight cubes, with all four bottom-layer corners
	/// filled.
	/// </summary>
	static readonly bool[][][][] correctSecret = {
		new bool[][][] {
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {false, false, true}
			},
			new bool[][] {
				new bool[3] {false, false, true},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {false, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {false, false, true},
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, false}
			},
			new bool[][] {
				new bool[3] {true, false, false},
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
			}
		},
		new bool[][][] {
			new bool[][] {
				new bool[3] {true, false, true},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {true, false, false},
				new bool[3] {false, false, false},
				new bool[3] {true, false, true}
			},
			new bool[][] {
				new bool[3] {false, false, false},
				new bool[3] {false, false, false},
				new bool[3] {true, false, false},
			}
		}
	};

	/// <summary>
	/// One accepted solution per rotator puzzle; entry j is the hotspots4 index that rotator j must
	/// rest on, taken modulo 4. All three ask for every rotator at index 0, and because of the
	/// modulo an index of 4 also counts.
	/// </summary>
	static readonly int[][] rotator1Solutions = {
		new int[4] {0, 0, 0, 0}
	};
	static readonly int[][] rotator2Solutions = {
		new int[4] {0, 0, 0, 0}
	};
	static readonly int[][] rotator3Solutions = {
		new int[4] {0, 0, 0, 0}
	};
	
	/// <summary>
	/// Main camera's GameObject, cached in init for the screen-to-world ray in Build.
	/// </summary>
	static GameObject camera;
	static bool[] leftTempleCubes;					// Was the trigger to open left temple piece triggered
	static bool hiderCheck;							// Is hider animation triggered
	/// <summary>
	/// One entry per bottom-layer placeholder index, set to -1 in init and saved and loaded. Build
	/// lets a cube go on placeholder i only while entry i is -1.
	/// </summary>
	static int[] testfloor0;
	/// <summary>
	/// -1 means no snake is locked. A locked snake keeps its target when a button would move it.
	/// </summary>
	static int currentLockedSnakeIndex;				// If some snake is locked, it's index is stored here

	/// <summary>
	/// Reads fields in exactly the order and encoding that save writes them: a count and that many
	/// bools, one bool, a count and that many ints, then one int. init assigns all four fields, so
	/// a load that runs before init has its values replaced.
	/// </summary>
	public static void load(BinaryReader reader) {
		leftTempleCubes = new bool[reader.ReadInt32()];
		for (int i = 0; i < leftTempleCubes.Length; i++) {
			leftTempleCubes[i] = reader.ReadBoolean();
		}

		hiderCheck = reader.ReadBoolean();

		testfloor0 = new int[reader.ReadInt32()];
		for (int i = 0; i < testfloor0.Length; i++) {
			testfloor0[i] = reader.ReadInt32();
		}

		currentLockedSnakeIndex = reader.ReadInt32();
	}

	/// <summary>
	/// Any field added here needs a matching read at the same point in load, or every later value
	/// is read out of step.
	/// </summary>
	public static void save(BinaryWriter writer) {
		writer.Write(leftTempleCubes.Length);
		for (int i = 0; i < leftTempleCubes.Length; i++) {
			writer.Write(leftTempleCubes[i]);
		}

		writer.Write(hiderCheck);

		writer.Write(testfloor0.Length);
		for (int i = 0; i < testfloor0.Length; i++) {
			writer.Write(testfloor0[i]);
		}

		writer.Write(currentLockedSnakeIndex);
	}

	/// <summary>
	/// Builds all level state from scratch. The hotspot arrays are created before the NextHotspots
	/// tables that index into them, and camMain is pushed last, so it starts on top of the camera
	/// stack.
	/// </summary>
	public static void init() {
		initLevel();
		initQuests(quests, quests);

		// Offsets and elements are matched to Items by position, so both arrays follow the enum
		// order.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, 180f, 0f, 9f),
			new ItemTransformOffset(0.1f, 0.09f, 0.28f, 0f, 0f, -86.967f, 16f)
		}, new Element[] {
			item_cube1,
			item_cube2,
			item_cube3,
			item_cube4,
			item_cube5,
			item_cube6,
			item_cube7,
			item_cube8,
			item_PortalKey
		});

		camera = Camera.main.gameObject;

		// Nine entries, one per bottom-layer placeholder; -1 marks each as free.
		testfloor0 = new int[9] {-1, -1, -1, -1, -1, -1, -1, -1, -1};

		// Two cubes start in the grid, item_cube3 at [0][0][0] and item_cube1 at [0][1][2], so
		// taking them goes through the grid path in Build.
		cubes = new Element[3][][] {
			new Element[3][] {
				new Element[3] { item_cube3, null, null},
				new Element[3] { null, null, item_cube1},
				new Element[3] { null, null, null}
			},
			new Element[3][] {
				new Element[3] { null, null, null},
				new Element[3] { null, null, null},
				new Element[3] { null, null, null}
			},
			new Element[3][] {
				new Element[3] { null, null, null},
				new Element[3] { null, null, null},
				new Element[3] { null, null, null}
			}
		};

		// Six parking slots, all empty at start.
		elementsOnExtra = new Element[6] {
			null,
			null,
			null,
			null,
			null,
			null
		};

		CameraControls.cameraDistanceThreshold = 100f;

		camMain.cameraType = CameraType.LookX360;
		camHint2.cameraType = CameraType.LookX100;
		camHint2Behind.cameraType = CameraType.LookX100;

		camHint1.cameraType = CameraType.LookCraneHorizontal;
		camHint1.cameraCrane = empCamHint1;
		camTempleInside.cameraType = CameraType.LookCraneHorizontal;
		camTempleInside.cameraCrane = empCamTempleInside;
		camPuzzle1.cameraType = CameraType.LookCraneHorizontal;
		camPuzzle1.cameraCrane = empCamPuzzle1;
		camPuzzle2.cameraType = CameraType.LookCraneHorizontal;
		camPuzzle2.cameraCrane = empCamPuzzle2;
		camPuzzle3.cameraType = CameraType.LookCraneHorizontal;
		camPuzzle3.cameraCrane = empCamPuzzle3;

		// The NextHotspots tables below index these arrays, so these two lines must run first.
		// Slot k of each table holds rotator k+1's target; for example, firstPuzzleNextHotspots
		// starts rotators 1 and 3 on hotspots4[1] and rotators 2 and 4 on hotspots4[2].
		hotspots5 = regularHotspots(5);
		hotspots4 = regularHotspots(4);
		firstPuzzleNextHotspots = new Hotspot[] { hotspots4[1], hotspots4[2], hotspots4[1], hotspots4[2] };
		secondPuzzleNextHotspots = new Hotspot[] { hotspots4[0], hotspots4[1], hotspots4[2], hotspots4[3] };
		thirdPuzzleNextHotspots = new Hotspot[] { hotspots4[2], hotspots4[3], hotspots4[1], hotspots4[0] };
		lastPuzzleNextHotspots = new Hotspot[] { hotspots4[3], hotspots4[2], hotspots4[0], hotspots4[4] };

		currentLockedSnakeIndex = -1;

		// Starting snake positions. Before Riser is stamped, only snake3 and snake4 move, each
		// drifting toward hotspots5[1] once puzzle 1 or puzzle 2 is solved.
		snake1.commited = snake1.current = 0.2f;
		snake2.commited = snake2.current = 0.2f;
		snake3.commited = snake3.current = 0.0f;
		snake4.commited = snake4.current = 0.0f;

		// Rotator values wrap (RepeatMode.Repeat), which matches the Mathf.Repeat wrap in
		// rotateRotators.
		foreach (Element element in puzzle1RotatorList) {
			CameraControls.setElementAxis(element, Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
		}
		foreach (Element element in puzzle2RotatorList) {
			CameraControls.setElementAxis(element, Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
		}
		foreach (Element element in puzzle3RotatorList) {
			CameraControls.setElementAxis(element, Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
		}

		// Puts each rotator on its starting target at once, so rotateRotators finds it already at
		// rest.
		for (int i = 0; i < puzzle1RotatorList.Length; i++)
			stateSet(puzzle1RotatorList[i], firstPuzzleNextHotspots[i].position, true);
		for (int i = 0; i < puzzle2RotatorList.Length; i++)
			stateSet(puzzle2RotatorList[i], secondPuzzleNextHotspots[i].position, true);
		for (int i = 0; i < puzzle3RotatorList.Length; i++)
			stateSet(puzzle3RotatorList[i], thirdPuzzleNextHotspots[i].position, true);

		portalKeyZoom.visible = false;
		foreach (Element element in receiverList) {
			element.animateMaterialTo = -1f;
		}

		hiderCheck = false;

		// Locks that the puzzles lift later: note3 with the secret layout, the portal pieces with
		// the snake puzzle and key, and item_cube4 and item_cube5 with the mesh and cross layouts.
		note3.usable = false;

		laserSnake2.visible = false;
		laserSnake3.visible = false;

		prednji.visible = false;
		zadnji.visible = false;

		Portal.usable = false;
		item_PortalKey.usable = false;
		portalDoorZoom.usable = false;

		item_portalKeyPlaced.visible = false;

		item_cube4.usable = false;
		item_cube5.usable = false;

		// Both left-temple cubes start in place; Build clears entry i - 6 as Cube7 or Cube8 is
		// taken.
		leftTempleCubes = new bool[2] { true, true };

		laserSnake1.laserMaxLength = 100000f;
		laserSnake2.laserMaxLength = 100000f;
		laserSnake3.laserMaxLength = 100000f;

		// Each entry moves two rotators one quarter step in its direction; the first four step up
		// and the last four step down.
		firstPuzzle = new List<RotButton> {
			new RotButton(puzzle1Button1, puzzle1Rotator1, puzzle1Rotator3, true),
			new RotButton(puzzle1Button2, puzzle1Rotator2, puzzle1Rotator4, true),
			new RotButton(puzzle1Button3, puzzle1Rotator2, puzzle1Rotator1, true),
			new RotButton(puzzle1Button4, puzzle1Rotator3, puzzle1Rotator4, true),

			new RotButton(puzzle1Button5, puzzle1Rotator2, puzzle1Rotator4, false),
			new RotButton(puzzle1Button6, puzzle1Rotator1, puzzle1Rotator3, false),
			new RotButton(puzzle1Button7, puzzle1Rotator3, puzzle1Rotator4, false),
			new RotButton(puzzle1Button8, puzzle1Rotator2, puzzle1Rotator1, false)
		};

		secondPuzzle = new List<RotButton> {
			new RotButton(puzzle2Button1, puzzle2Rotator1, puzzle2Rotator3, true),
			new RotButton(puzzle2Button2, puzzle2Rotator1, puzzle2Rotator2, true),
			new RotButton(puzzle2Button3, puzzle2Rotator3, puzzle2Rotator4, true),
			new RotButton(puzzle2Button4, puzzle2Rotator2, puzzle2Rotator4, false),
			new RotButton(puzzle2Button5, puzzle2Rotator1, puzzle2Rotator3, false),
			new RotButton(puzzle2Button6, puzzle2Rotator3, puzzle2Rotator4, false),
			new RotButton(puzzle2Button7, puzzle2Rotator1, puzzle2Rotator2, false)
		};

		thirdPuzzle = new List<RotButton> {
			new RotButton(puzzle3Button1,  puzzle3Rotator1, puzzle3Rotator4, false),
			new RotButton(puzzle3Button2,  puzzle3Rotator1, puzzle3Rotator3, true),
			new RotButton(puzzle3Button3,  puzzle3Rotator2, puzzle3Rotator4, true),
			new RotButton(puzzle3Button4,  puzzle3Rotator1, puzzle3Rotator2, true),
			new RotButton(puzzle3Button5,  puzzle3Rotator3, puzzle3Rotator4, true),
			new RotButton(puzzle3Button6,  puzzle3Rotator1, puzzle3Rotator4, true),
			new RotButton(puzzle3Button7,  puzzle3Rotator2, puzzle3Rotator4, false),
			new RotButton(puzzle3Button8,  puzzle3Rotator1, puzzle3Rotator3, false),
			new RotButton(puzzle3Button9,  puzzle3Rotator3, puzzle3Rotator4, false),
			new RotButton(puzzle3Button10, puzzle3Rotator1, puzzle3Rotator2, false),
			new RotButton(puzzle3Button11, puzzle3Rotator2, puzzle3Rotator3, true)
		};

		// Snake buttons: each steps two snakes one hotspots5 slot up or down, and the snakes'
		// names must end in their digit, as the rotators' names do.
		lastPuzzleButtons = new List<RotButton> {
			new RotButton(lastPuzzleButton1, snake2, snake3, true),
			new RotButton(lastPuzzleButton2, snake1, snake4, true),
			new RotButton(lastPuzzleButton3, snake1, snake2, true),
			new RotButton(lastPuzzleButton4, snake3, snake4, true),
			new RotButton(lastPuzzleButton5, snake1, snake4, false),
			new RotButton(lastPuzzleButton6, snake2, snake3, false),
			new RotButton(lastPuzzleButton7, snake3, snake4, false),
			new RotButton(lastPuzzleButton8, snake1, snake2, false),
		};

		foreach (Element element in puzzle1ButtonList) {
			element.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzle1RotatorList) {
			element.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzle2ButtonList) {
			element.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzle2RotatorList) {
			element.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzle3ButtonList) {
			element.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzle3RotatorList) {
			element.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1f);
		}
		foreach (Element element in lastPuzzleButtonList) {
			element.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50f, 70f, 1f);
		}
		foreach (Element element in puzzleLastLockerList) {
			element.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50f, 70f, 1f);
		}

		rightDoorCube2.soundActivate = new Sound(AudioLib.stoneCaseSlide,	false, 50f, 70f, 1f);
		leftDoorCube1.soundActivate = new Sound(AudioLib.stoneCaseSlide,	false, 50f, 70f, 1f);

		foreach (Element element in item_cubeList) {
			element.soundActivate = new Sound(AudioLib.stoneCubePut, false, 50f, 70f, 1f);
		}
		note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1f);

		rdoor1.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1f);
		rdoor2.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1f);

		portalDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 70f, 1f);

		snake1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 150f, 1000f, 1f);
		snake2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 150f, 1000f, 1f);
		snake3.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 150f, 1000f, 1f);
		snake4.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 150f, 1000f, 1f);

		Riser.soundSlide = new Sound(AudioLib.stoneCaseSlide,	false, 100f, 300f, 1f);

		// Footstep sounds per camera move; each entry names the cameras on either side of the
		// move.
		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camPuzzle2, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camPuzzle3, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camPuzzle1, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camHint2, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camHint2, camHint2Behind, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camFourthPuzzle, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camHint1, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camTempleFront, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camTempleFront, camTempleInside, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camTempleInside, camRightPiece, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTempleInside, camLeftPiece, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTempleInside, camPortalDoor, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camPortalDoor, camPortal, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camFourthPuzzle, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f))
		});

		registerPortalSounds(Portal, item_portalKeyPlaced, prednji);

		// The Up handler reads the top of this stack to know which puzzle is being viewed.
		CameraControls.pushCamera(camMain, (Element)null);
	}

	/// <summary>
	/// Up events carry clicks: each focused zoom pushes or pops a camera, then item use, snake
	/// locks and the current camera's puzzle are handled, and Build runs last. Update events run
	/// every frame and drive the animation and the rotator-solution checks.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		if (type == InteractionEventType.Up) {
			// Read before any push or pop below, so the puzzle branches use the view in which the
			// click was made.
			Element cameraElement = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

			if (hint1Zoom.focused) {
				CameraControls.pushCamera(camHint1, (Element)null, 1.75f);
			}
			if (templeZoom.focused) {
				CameraControls.pushCamera(camTempleFront, (Element)null, 3f);
			}
			if (hint2Zoom.focused) {
				// From behind, hint2Zoom acts as a back step instead of pushing camHint2 again.
				if (cameraElement == camHint2Behind) {
					CameraControls.popCamera();
				} else {
					CameraControls.pushCamera(camHint2, (Element)null, 2f);
				}
			}
			if (hint2RightZoom.focused) {
				CameraControls.pushCamera(camHint2Behind, new Element[] { camHint2Right }, 2f, false, false, false);
			}
			if (hint2LeftZoom.focused) {
				CameraControls.pushCamera(camHint2Behind, new Element[] { camHint2Left }, 2f, false, false, false);
			}
			if (hint2LeftBackZoom.focused) {
				CameraControls.popCamera();
			}
			if (hint2RightBackZoom.focused) {
				CameraControls.popCamera();
			}
			if (templeInsideZoom.focused) {
				CameraControls.pushCamera(camTempleInside);
			}
			if (portalDoorZoom.focused) {
				CameraControls.pushCamera(camPortalDoor);
			}
			if (portalZoom.focused) {
				CameraControls.pushCamera(camPortal);
			}
			if (firstPuzzleZoom.focused) {
				CameraControls.pushCamera(camPuzzle1);
			}
			if (secondPuzzleZoom.focused) {
				CameraControls.pushCamera(camPuzzle2);
			}
			if (thirdPuzzleZoom.focused) {
				CameraControls.pushCamera(camPuzzle3);
			}
			if (fourthPuzzleZoom.focused) {
				CameraControls.pushCamera(camFourthPuzzle);
			}
			if (leftCenterZoom.focused) {
				CameraControls.pushCamera(camLeftPiece);
			}
			if (rightCenterZoom.focused) {
				CameraControls.pushCamera(camRightPiece);
			}
			if ((prednji.focused || zadnji.focused)) {
				CameraControls.finishLevel(camPortalFinish);
			}
			if (item_PortalKey.focused) {
				CameraControls.takeItem<Items>(Items.PortalKey, true);
				solveQuest("GetPortalKey");
			}
			// The hiders trigger once, the first time cube 4 is clicked after both doors are open;
			// hiderCheck is saved, so a reload does not repeat it.
			if (item_cube4.focused && wasStamped(rightDoorCube2) && wasStamped(leftDoorCube1)) {
				if (!hiderCheck) {
					hiderCheck = true;
					stampNow(hider1, 1f, 0f);
					stampNow(hider2, 1f, 0f);
					stampNow(hider3, 1f, 0f);
					CameraControls.showActionCamera(camHidersAction);
				}
			}

			// Using the key on its slot places it, shows prednji and zadnji and enables the
			// portal; clicking either one afterwards finishes the level.
			if (usingItem((int)Items.PortalKey) && portalKeyHit.hit) {
				CameraControls.removeUsedItem();
				item_portalKeyPlaced.visible = true;
				prednji.visible = zadnji.visible = true;
				Portal.usable = true;
				solveQuest("UsePortalKey");
			}

			for (int i = 0; i < lockList.Length; i++) {		// Checking for locking and unlocking the pieces
				if (lockList[i].focused) {
					// Clicking the locked snake's lock releases it; clicking another lock locks
					// that snake and releases the previous one, so at most one snake is locked.
					// Example: with snake 2 locked (index 1), clicking lock 3 stamps locker 3 to 2
					// and locker 2 to -2, and the index becomes 2.
					if (i == currentLockedSnakeIndex) {
						stampNow(puzzleLastLockerList[i], -2f, 0f);
						currentLockedSnakeIndex = -1;
						break;
					} else {
						stampNow(puzzleLastLockerList[i], 2f, 0f);

						if (currentLockedSnakeIndex != -1) {
							stampNow(puzzleLastLockerList[currentLockedSnakeIndex], -2f, 0f);
						}

						currentLockedSnakeIndex = i;
						break;
					}
				}
			}

			// Clicks are ignored while any button of the puzzle is still animating. A click
			// toggles the button by stamping 2 or -2, depending on whether its value is below 0.5,
			// and then steps the targets of its two rotators.
			if (cameraElement == camPuzzle1) {
				for (int i = 0; i < firstPuzzle.Count; i++) {
					bool anyAnimating = false;
					for (int j = 0; j < firstPuzzle.Count; j++) {
						RotButton rotatorCheck = firstPuzzle[j];
						if (isAnimating(rotatorCheck.button))
							anyAnimating = true;
					}

					RotButton rotator = firstPuzzle[i];
					if (rotator.button.focused && !anyAnimating) {
						stampNow(firstPuzzle[i].button, firstPuzzle[i].button.current < 0.5f ? 2 : -2, 0f);
						handleRotationButton(firstPuzzle[i], firstPuzzleNextHotspots);
					}
				}
			} else if (cameraElement == camPuzzle2 && laserSnake2.visible) {
				// Puzzle 2 takes clicks only after puzzle 1 shows laserSnake2; puzzle 3 likewise
				// needs laserSnake3 from puzzle 2, and the snake puzzle needs Riser from puzzle 3.
				bool anyAnimating = false;
				for (int i = 0; i < secondPuzzle.Count; i++) {
					RotButton rotatorCheck = secondPuzzle[i];
					if (isAnimating(rotatorCheck.button))
						anyAnimating = true;
				}

				for (int i = 0; i < secondPuzzle.Count; i++) {
					RotButton rotator = secondPuzzle[i];
					if (rotator.button.focused && !anyAnimating) {
						stampNow(secondPuzzle[i].button, secondPuzzle[i].button.current < 0.5f ? 2 : -2, 0f);
						handleRotationButton(secondPuzzle[i], secondPuzzleNextHotspots);
					}
				}
			} else if (cameraElement == camPuzzle3 && laserSnake3.visible) {
				bool anyAnimating = false;
				for (int i = 0; i < thirdPuzzle.Count; i++) {
					RotButton rotatorCheck = thirdPuzzle[i];
					if (isAnimating(rotatorCheck.button))
						anyAnimating = true;
				}

				for (int i = 0; i < thirdPuzzle.Count; i++) {
					RotButton rotator = thirdPuzzle[i];
					if (rotator.button.focused && !anyAnimating) {
						stampNow(thirdPuzzle[i].button, thirdPuzzle[i].button.current < 0.5f ? 2 : -2, 0f);
						handleRotationButton(thirdPuzzle[i], thirdPuzzleNextHotspots);
					}
				}
			} else if (cameraElement == camFourthPuzzle && wasStamped(Riser)) {				// 4th puzzle rot
				bool anyAnimating = false;
				for (int i = 0; i < lastPuzzleButtons.Count; i++) {
					RotButton rotatorCheck = lastPuzzleButtons[i];
					if (isAnimating(rotatorCheck.button))
						anyAnimating = true;
				}

				for (int i = 0; i < lastPuzzleButtons.Count; i++) {
					RotButton rotator = lastPuzzleButtons[i];
					if (rotator.button.focused && !anyAnimating) {
						stampNow(lastPuzzleButtons[i].button, lastPuzzleButtons[i].button.current < 0.5f ? 2 : -2, 0f);

						// Slot indexes come from the snakes' current positions on hotspots5, not
						// their targets, and step one slot with the ends clamped: a snake on the
						// last slot pressed up stays put. A changed slot becomes that snake's
						// target unless that snake is locked.
						int indexRot1 = pickHotspotIndex(lastPuzzleButtons[i].rot1, hotspots5);
						int indexRot2 = pickHotspotIndex(lastPuzzleButtons[i].rot2, hotspots5);

						if (lastPuzzleButtons[i].up) {
							if ((indexRot1 + 1) < hotspots5.Length)
								indexRot1++;
							if ((indexRot2 + 1) < hotspots5.Length)
								indexRot2++;
						} else {
							if ((indexRot1 - 1) >= 0)
								indexRot1--;
							if ((indexRot2 - 1) >= 0)
								indexRot2--;
						}

						if (indexRot1 != pickHotspotIndex(lastPuzzleButtons[i].rot1, hotspots5)) {
							// Snake index from the last character of its name; a name ending in 3
							// gives index 2.
							int index = int.Parse(lastPuzzleButtons[i].rot1.name[lastPuzzleButtons[i].rot1.name.Length - 1].ToString()) - 1;

							if (index != currentLockedSnakeIndex) {
								lastPuzzleNextHotspots[index] = hotspots5[indexRot1];
							}
						}
						if (indexRot2 != pickHotspotIndex(lastPuzzleButtons[i].rot2, hotspots5)) {
							int index = int.Parse(lastPuzzleButtons[i].rot2.name[lastPuzzleButtons[i].rot2.name.Length - 1].ToString()) - 1;
							
							if (index != currentLockedSnakeIndex) {
								lastPuzzleNextHotspots[index] = hotspots5[indexRot2];
							}
						}

						CameraControls.showActionCamera(camSnakesAction);
					}
				}

				// Checked on every Up event in this view, not only after a press. It compares
				// targets, so it can pass before the snakes finish moving.
				bool all = true;
				for (int i = 0; i < lastPuzzleNextHotspots.Length; i++) {
					if (lastPuzzleNextHotspots[i] == null || lastPuzzleNextHotspots[i].position != lastSnakePuzzleSolution[i]) {
						all = false;
					}
				}

				// The rdoor1 stamp makes this block run once: it opens both doors, makes the
				// portal key takeable, releases every lock and disables the snake buttons and
				// locks.
				if (all && !wasStamped(rdoor1)) {
					stampNow(rdoor1, 1f, 2.2f);
					stampNow(rdoor2, 1f, 2.2f);
					item_PortalKey.usable = true;

					foreach (Element element in puzzleLastLockerList) {
						stampNow(element, -2f, 0f);
					}

					foreach (Element element in lastPuzzleButtonList) {
						element.usable = false;
					}
					foreach (Element element in lockList) {
						element.usable = false;
					}
				}
			}

			Build();
		}

		if (type == InteractionEventType.Update) {
			rotateRotators(puzzle1RotatorList, firstPuzzleNextHotspots);
			rotateRotators(puzzle2RotatorList, secondPuzzleNextHotspots);
			rotateRotators(puzzle3RotatorList, thirdPuzzleNextHotspots);

			// Snakes chase their targets only once Riser is stamped, with a step of 0.5 *
			// deltaTime.
			for (int i = 0; i < snakeList.Length; i++) {
				if (wasStamped(Riser) && lastPuzzleNextHotspots[i] != null) {
					moveTowardsHotspot(snakeList[i], lastPuzzleNextHotspots[i], 0.5f * LevelTime.deltaTime);
				}
			}

			// The body runs only when stampNow(puzzle1Button1) returns true; it disables the
			// puzzle's buttons and shows laserSnake2, which opens puzzle 2 to clicks. While the
			// puzzle stays solved and Riser is not stamped, snake3 keeps drifting toward
			// hotspots5[1] every frame.
			if (checkRotatorSolution(puzzle1RotatorList, rotator1Solutions)) {
				if (stampNow(puzzle1Button1)) {
					foreach (Element element in puzzle1ButtonList) {
						element.usable = false;
					}

					CameraControls.showActionCamera(camActionPuzzle1, 1.5f);
					laserSnake2.visible = true;
					solveQuest("RotatorPuzzle1");
				} if (!wasStamped(Riser)) {
					moveTowardsHotspot(snake3, hotspots5[1], LevelTime.deltaTime * 0.2f);
				}
			}

			// Same pattern as puzzle 1: solving it shows laserSnake3 for puzzle 3, and snake4
			// drifts toward hotspots5[1] until Riser is stamped.
			if (checkRotatorSolution(puzzle2RotatorList, rotator2Solutions)) {
				if (stampNow(puzzle2Button1)) {
					foreach (Element element in puzzle2ButtonList) {
						element.usable = false;
					}

					CameraControls.showActionCamera(camActionPuzzle2, 1.5f);
					laserSnake3.visible = true;
					solveQuest("RotatorPuzzle2");
				} if (!wasStamped(Riser)) {
					moveTowardsHotspot(snake4, hotspots5[1], LevelTime.deltaTime * 0.2f);
				}
			}

			if (checkRotatorSolution(puzzle3RotatorList, rotator3Solutions)) {
				// Riser's stamp starts the snake puzzle; the targets are reseeded with
				// pickHotspot's choice for each snake, replacing the hotspots4 entries set in
				// init, since snakes move along hotspots5.
				if (stampNow(Riser)) {
					foreach (Element element in puzzle3ButtonList) {
						element.usable = false;
					}

					fourthPuzzleZoom.visible = true;
					CameraControls.showActionCamera(camActionLastPuzzle, 1.5f);
					solveQuest("RotatorPuzzle3");
					lastPuzzleNextHotspots[0] = pickHotspot(snake1, hotspots5);
					lastPuzzleNextHotspots[1] = pickHotspot(snake2, hotspots5);
					lastPuzzleNextHotspots[2] = pickHotspot(snake3, hotspots5);
					lastPuzzleNextHotspots[3] = pickHotspot(snake4, hotspots5);
				}
			}
			
			// Runs last each frame, after every rotator and snake move above.
			CameraControls.invalidateLaserCache();
		}
	}

	/// <summary>
	/// Moves each rotator with a non-null target toward it the shorter way round the 0..1 circle,
	/// at most 0.5 * deltaTime per frame, and snaps it onto the target once it is within 0.001.
	/// Example: current 0.9 and target 0.1 give a difference of -0.8, which is folded to +0.2, so
	/// the rotator climbs through 1 and wraps to 0 instead of turning back 0.8. rotators must be at
	/// least as long as targetHotspots.
	/// </summary>
	static void rotateRotators(Element[] rotators, Hotspot[] targetHotspots) {
		for (int i = 0; i < targetHotspots.Length; i++) {
			if (targetHotspots[i] != null) {
				float current = rotators[i].current;
				float target = targetHotspots[i].position;
				float rotatorDif = target - current;

				if (Mathf.Abs(rotatorDif) > 0.001f) {
					if (Mathf.Abs(rotatorDif) >= 0.5f)
						rotatorDif += rotatorDif > 0f ? -1f : 1f;

					stateSet(rotators[i], Mathf.Repeat(rotators[i].current + Mathf.Clamp(rotatorDif, -0.5f * LevelTime.deltaTime, 0.5f * LevelTime.deltaTime), 1f), true);
				} else {
					stateSet(rotators[i], targetHotspots[i].position, true);
				}
			}
		}
	}

	/// <summary>
	/// Steps the targets of the button's two rotators, not their current positions, by one quarter.
	/// Each slot is the last character of the rotator's name minus one, so a name ending in 3
	/// updates slot 2; int.Parse throws if that character is not a digit.
	/// </summary>
	private static void handleRotationButton(RotButton button, Hotspot[] nextHotspots) {
		int index1 = int.Parse(button.rot1.name[button.rot1.name.Length - 1].ToString()) - 1;
		int index2 = int.Parse(button.rot2.name[button.rot2.name.Length - 1].ToString()) - 1;

		nextHotspots[index1] = setNextHotspot4(nextHotspots[index1], button.up);
		nextHotspots[index2] = setNextHotspot4(nextHotspots[index2], button.up);
	}

	/// <summary>
	/// True if any listed solution matches every rotator, comparing the hotspots4 index each
	/// rotator sits on, modulo 4, with the expected entry. With the one solution {0,0,0,0}, all
	/// four rotators must sit at index 0 or 4; an empty solution list gives false.
	/// </summary>
	private static bool checkRotatorSolution(Element[] rotators, params int[][] correctPositions) {
		bool[] foundPositions = new bool[correctPositions.Length];
		for (int i = 0; i < correctPositions.Length; i++) {
			foundPositions[i] = true;
			for (int j = 0; j < rotators.Length; j++) {
				if ((selectedHotspot(rotators[j], hotspots4) % 4) != correctPositions[i][j]) {
					foundPositions[i] = false;
				}
			}
		}

		return foundPositions.Any(o => o);
	}

	/// <summary>
	/// Handles cube clicks in two modes, picked by whether a cube item is in use. With none in use,
	/// clicking a placed cube takes it back. With one in use, clicking a grid cube stacks onto the
	/// face hit, clicking a free bottom placeholder starts a column, and clicking a free extra spot
	/// parks the cube.
	/// </summary>
	private static void Build() {
		// Check if the selected cube is pre placed on the scene and was taken

		int usingIndex = -1;

		// If several cube items report in use, the last index wins; this index is both an
		// item_cubeList index and an Items value.
		for (int i = 0; i < item_cubeList.Length; i++) {
			int j = i;
			if (usingItem(j))
				usingIndex = i;
		}

		if (usingIndex == -1) {
			for (int i = 0; i < item_cubeList.Length; i++) {
				if (item_cubeList[i].focused) {
					bool elementFound = false;

					int x = 0;
					int y = 0;
					int z = 0;

					// After a break, x, y and z hold the found cell; when the cube is not in the
					// grid they end at cubes.Length and are not read.
					for (x = 0; x < cubes.Length; x++) {
						for (y = 0; y < cubes[x].Length; y++) {
							for (z = 0; z < cubes[x][y].Length; z++) {
								if (cubes[x][y][z] == item_cubeList[i]) {
									elementFound = true;
									break;
								}
							}
							if (elementFound) break;
						}
						if (elementFound) break;
					}

					// A grid cube can be taken only from the top layer or when the cell directly
					// above it is empty, so stacks come apart from the top.
					bool canTake = true;
					if (elementFound && x != (cubes.Length - 1)) {
						if (cubes[x + 1][y][z] != null)
							canTake = false;
					}

					if (canTake) {
						// On a successful take, the cube leaves the grid or its extra slot. A cube
						// found in neither was taken from elsewhere in the level, so its quest is
						// solved instead; Cube7 and Cube8 clear slots 0 and 1 of leftTempleCubes,
						// and their quest waits for both.
						if (CameraControls.takeItem<Items>((Items) i, true)) {
							// Taking cube 5 or cube 4 disables rightCenterZoom or leftCenterZoom
							// respectively.
							if (item_cubeList[i] == item_cube5) {
								rightCenterZoom.usable = false;
							}
							if (item_cubeList[i] == item_cube4) {
								leftCenterZoom.usable = false;
							}
							if (elementFound)
								cubes[x][y][z] = null;
							else {
								int n = Array.FindIndex(elementsOnExtra, o => o == item_cubeList[i]);

								if (n != -1) {
									elementsOnExtra[n] = null;
								} else if (i == (int) Items.Cube7 || i == (int) Items.Cube8) {
									leftTempleCubes[i - 6] = false;

									if (!leftTempleCubes.Any(o => o)) {
										solveQuest("TakeCubesInLeftTemple");
									}
								} else if (i == (int) Items.Cube6) {
									solveQuest("TakeCubesInRightTemple");
								} else if (i == (int) Items.Cube5) {
									solveQuest("GetCrossPuzzleCube");
								} else if (i == (int) Items.Cube4) {
									solveQuest("GetWeirdPuzzleCube");
								}
							}
						} else if (elementFound) {
							for (int j = 0; j < elementsOnExtra.Length; j++) {
								if (elementsOnExtra[j] == null) {
									Vector3 offset = new Vector3(0f, 2f, 0f);

									elementsOnExtra[j] = cubes[x][y][z];
									Element cube = cubes[x][y][z];
									cube.gameObject.transform.rotation = lastPuzzleExtraSpotList[j].gameObject.transform.rotation;
									cube.gameObject.transform.position = lastPuzzleExtraSpotList[j].gameObject.transform.position + offset;
									cube.visible = true;

									cubes[x][y][z] = null;
									break;
								}
							}
						}
					}
				}
			}

			// Runs after every Up event with no cube in use, even if nothing changed.
			checkIfCubesCorrect();
		}

		if (usingIndex != -1) {
			for (int i = 0; i < item_cubeList.Length; i++) {
				bool stacked = false;
				// Cubes parked on extra spots are skipped as stacking targets, since they are not
				// in the grid.
				for (int j = 0; j < elementsOnExtra.Length; j++) {
					if (item_cubeList[i] == elementsOnExtra[j])
						stacked = true;
				}

				if (item_cubeList[i].focused && usingItem(usingIndex) && !stacked) {
					RaycastHit hit;
					// The ray goes from the cached main camera through the cursor; the hit face's
					// normal, rounded to an axis, picks the neighbouring cell.
					Ray ray = camera.GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);

					if (Physics.Raycast(ray, out hit, Mathf.Infinity, 11, QueryTriggerInteraction.Collide)) {
						Element putting = item_cubeList[usingIndex];
						Vector3 normal = getZeroOneVector(hit.normal);

						// getCubeForGameObject returns null when the hit object is not a grid
						// cube, and updateGridElement then rejects the move.
						bool changed = updateGridElement(getCubeForGameObject(hit.transform.gameObject), putting, getDirection(normal));
						
						if (changed) {
							putting.gameObject.transform.rotation = hit.transform.rotation;
							// The cube is placed 5 units from the hit cube along the face normal,
							// while the grid records it one cell over.
							putting.gameObject.transform.position = hit.transform.position + normal * 5f;
							putting.visible = true;
							CameraControls.removeUsedItem();
							checkIfCubesCorrect();
						}
					}
				}
			}

			for (int i = 0; i < lastPuzzlePlacerHolderList.Length; i++) {
				// A cube can be placed on a bottom-layer placeholder only while that placeholder's
				// testfloor0 entry is -1 and its grid cell is empty.
				if (lastPuzzlePlacerHolderList[i].focused && usingIndex != -1 && usingItem(usingIndex) && testfloor0[i] == -1 && cubes[0][i / 3][i % 3] == null) {
					Vector3 offset = new Vector3(0f, 2f, 0f);
					Element cube = item_cubeList[usingIndex];
					cube.gameObject.transform.rotation = lastPuzzlePlacerHolderList[i].gameObject.transform.rotation;
					cube.gameObject.transform.position = lastPuzzlePlacerHolderList[i].gameObject.transform.position + offset;
					cube.visible = true;
					CameraControls.removeUsedItem();

					// Placeholder i maps to row i / 3 and column i % 3; for example, i = 5 gives
					// cubes[0][1][2], the same cell tested above.
					int x = i % 3;
					int y = i / 3;
					cubes[0][y][x] = cube;

					checkIfCubesCorrect();
				}
			}

			// Parking a cube does not touch the grid, so no layout check follows.
			for (int i = 0; i < lastPuzzleExtraSpotList.Length; i++) {
				if (lastPuzzleExtraSpotList[i].focused && usingIndex != -1 && usingItem(usingIndex) && elementsOnExtra[i] == null) {
					Vector3 offset = new Vector3(0f, 2f, 0f);
					Element cube = item_cubeList[usingIndex];
					cube.gameObject.transform.rotation = lastPuzzleExtraSpotList[i].gameObject.transform.rotation;
					cube.gameObject.transform.position = lastPuzzleExtraSpotList[i].gameObject.transform.position + offset;
					cube.visible = true;
					elementsOnExtra[i] = cube;

					CameraControls.removeUsedItem();
				}
			}
		}
	}

	/// <summary>
	/// Linear search of the grid for the cube whose GameObject was hit; returns null if there is
	/// none.
	/// </summary>
	private static Element getCubeForGameObject(GameObject go) {
		for (int i = 0; i < cubes.Length; i++) {
			for (int j = 0; j < cubes[i].Length; j++) {
				for (int k = 0; k < cubes[i].Length; k++) {
					if (cubes[i][j][k] != null && cubes[i][j][k].gameObject == go) {
						return cubes[i][j][k];
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Writes selectedCube into the cell next to targetedCube in direction dir and returns true. It
	/// returns false and leaves the grid unchanged for ERROR, a null target, a step off the 3x3x3
	/// edge or an occupied cell. Example: a target at [0][1][2] with RIGHT fails because pz is 2,
	/// while UP fills [1][1][2] if that cell is empty.
	/// </summary>
	private static bool updateGridElement(Element targetedCube, Element selectedCube, Direction dir) {
		if (dir == Direction.ERROR || targetedCube == null)
			return false;

		int px = -1;
		int py = -1;
		int pz = -1;

		for (int i = 0; i < cubes.Length; i++) {
			for (int j = 0; j < cubes[i].Length; j++) {
				for (int k = 0; k < cubes[i].Length; k++) {
					if (cubes[i][j][k] == targetedCube) {
						px = i;
						py = j;
						pz = k;
					}
				}
			}
		}
		
		switch (dir) {
			case Direction.UP:
				if (px == 2)
					return false;

				if (cubes[px+1][py][pz] != null)
					return false;

				cubes[px+1][py][pz] = selectedCube;
				break;
			case Direction.RIGHT:
				if (pz == 2)
					return false;

				if (cubes[px][py][pz+1] != null)
					return false;

				cubes[px][py][pz+1] = selectedCube;
				break;
			case Direction.LEFT:
				if (pz == 0)
					return false;

				if (cubes[px][py][pz-1] != null)
					return false;

				cubes[px][py][pz-1] = selectedCube;
				break;
			case Direction.FORWARD:
				if (py == 0)
					return false;

				if (cubes[px][py-1][pz] != null)
					return false;

				cubes[px][py-1][pz] = selectedCube;
				break;
			case Direction.BACK:
				if (py == 2)
					return false;

				if (cubes[px][py+1][pz] != null)
					return false;

				cubes[px][py+1][pz] = selectedCube;
				break;
		}
		
		Debug.Log(dir);
		return true;
	}

	/// <summary>
	/// Compares the grid's occupancy cell by cell with every variant of the four layout sets; a
	/// variant matches only if both its occupied and its empty cells agree. A set whose door or lid
	/// is already stamped is skipped and its flags stay true, but each action below checks the same
	/// stamp before acting.
	/// </summary>
	private static void checkIfCubesCorrect() {
		bool[] crossCorrect = new bool[] {true, true, true, true, true, true};
		bool[] meshCorrect = new bool[] {true, true, true, true};
		bool endCorrect = true;
		bool[] secretCorrect = new bool[] {true, true, true, true};

		for (int i = 0; i < cubes.Length; i++) {

			for (int j = 0; j < cubes[i].Length; j++) {
				for (int k = 0; k < cubes[i][j].Length; k++) {
					if (!wasStamped(rightDoorCube2)) {
						for (int m = 0; m < correctCross.Length; m++) {
							if (cubes[i][j][k] != null && correctCross[m][i][j][k] == false) {
								crossCorrect[m] = false;
							}
							if (cubes[i][j][k] == null && correctCross[m][i][j][k] == true) {
								crossCorrect[m] = false;
							}
						}
					}

					if (!wasStamped(leftDoorCube1)) {
						for (int m = 0; m < correctMesh.Length; m++) {
							if (cubes[i][j][k] != null && correctMesh[m][i][j][k] == false) {
								meshCorrect[m] = false;
							}
							if (cubes[i][j][k] == null && correctMesh[m][i][j][k] == true) {
								meshCorrect[m] = false;
							}
						}
					}

					if (!wasStamped(portalDoor)) {
						if (cubes[i][j][k] != null && correctEnd[i][j][k] == false) {
							endCorrect = false;
						}
						if (cubes[i][j][k] == null && correctEnd[i][j][k] == true) {
							endCorrect = false;
						}
					}

					if (!wasStamped(note3Lid)) {
						for (int m = 0; m < correctSecret.Length; m++) {
							if (cubes[i][j][k] != null && correctSecret[m][i][j][k] == false) {
								secretCorrect[m] = false;
							}
							if (cubes[i][j][k] == null && correctSecret[m][i][j][k] == true) {
								secretCorrect[m] = false;
							}
						}
					}
				}
			}
		}

		// A cross match opens rightDoorCube2 and makes item_cube5 takeable; a mesh match opens
		// leftDoorCube1 and frees item_cube4.
		for (int i = 0; i < crossCorrect.Length; i++) {
			if (crossCorrect[i] && !wasStamped(rightDoorCube2)) {
				stampNow(rightDoorCube2, 1f, 0.75f);
				item_cube5.usable = true;
				CameraControls.showActionCamera(camRightPieceAction, 2f, 0.25f);
			}
		}

		for (int i = 0; i < meshCorrect.Length; i++) {
			if (meshCorrect[i] && !wasStamped(leftDoorCube1)) {
				stampNow(leftDoorCube1, 1f, 0.75f);
				item_cube4.usable = true;
				CameraControls.showActionCamera(camLeftPieceAction, 2f, 0.25f);
			}
		}

		// The single end layout opens the portal door and lets the player zoom through it.
		if (endCorrect && !wasStamped(portalDoor)) {
			stampNow(portalDoor, 1f, 0.75f);
			portalDoorZoom.usable = true;
			CameraControls.showActionCamera(camPortalDoorAction, 1.5f, 0.25f);
			solveQuest("OpenFinalDoor");
		}

		// A secret match lifts note3Lid, makes note3 usable and then shows the camHint1 view.
		if (!wasStamped(note3Lid)) {
			if (secretCorrect.Any(o => o)) {
				stampNow(note3Lid);
				note3.usable = true;
				CameraControls.showActionCamera(camHint1, 1.5f);
			}
		}
	}

	/// <summary>
	/// Maps a target's position to the next quarter hotspot, wrapping around: up from 0 or 1 goes
	/// to hotspots4[1], up from 0.75 goes to hotspots4[0], and down from 0 or 1 goes to
	/// hotspots4[3]. A position that matches none of the five values falls back to hotspots4[0].
	/// </summary>
	private static Hotspot setNextHotspot4(Hotspot currentHotspot, bool increment = true) {
		float pos = currentHotspot.position;
		if (closeEnough(pos, 0f) || closeEnough(pos, 1f)) {
			if (increment)
				return hotspots4[1];
			return hotspots4[3];
		}

		if (closeEnough(pos, 0.25f)) {
			if (increment)
				return hotspots4[2];
			return hotspots4[0];
		}

		if (closeEnough(pos, 0.5f)) {
			if (increment)
				return hotspots4[3];
			return hotspots4[1];
		}

		if (closeEnough(pos, 0.75f)) {
			if (increment)
				return hotspots4[0];
			return hotspots4[2];
		}

		return hotspots4[0];
	}

	/// <summary>
	/// Only the five axes above and beside a cube give a direction; straight down and any rounded
	/// diagonal give ERROR.
	/// </summary>
	private static Direction getDirection(Vector3 vector) {
		if (vector3Equal(vector, Vector3.up)) {
			return Direction.UP;
		} else if (vector3Equal(vector, Vector3.right)) {
			return Direction.RIGHT;
		} else if (vector3Equal(vector, Vector3.left)) {
			return Direction.LEFT;
		} else if (vector3Equal(vector, Vector3.forward)) {
			return Direction.FORWARD;
		} else if (vector3Equal(vector, Vector3.back)) {
			return Direction.BACK;
		} else {
			return Direction.ERROR;
		}
	}

	private static bool vector3Equal(Vector3 a, Vector3 b)
    {
		// A squared distance under 0.0001 means the vectors are less than 0.01 apart.
		return Vector3.SqrMagnitude(a - b) < 0.0001;
	}

	/// <summary>
	/// Rounds each component to the nearest integer, so a slightly tilted normal snaps to an axis:
	/// (0.98, 0.1, 0) becomes (1, 0, 0). A diagonal such as (0.6, 0.6, 0) becomes (1, 1, 0), which
	/// getDirection rejects.
	/// </summary>
	private static Vector3 getZeroOneVector(Vector3 input) {
		input.x = Mathf.RoundToInt(input.x);
		input.y = Mathf.RoundToInt(input.y);
		input.z = Mathf.RoundToInt(input.z);
		return input;
	}
}
