/*
 * Builds and runs one puzzle level entirely through static members. init creates five grid-button
 * puzzles, three swap-and-rotate puzzles, two pickup items, camera setups, sounds and the starting
 * visibility of every gate. It must run before the other methods, because they use the puzzle
 * fields it creates. processEvent is the entry point for each event: it first passes the event to
 * every puzzle, then handles clicks on Up, turns solved puzzles into opened doors, unlocked
 * hotspots and solved quests on Update, and moves levers on Drag. save and load persist the puzzle
 * states plus a balance timer in one fixed order, and most progress gates are made one-shot by
 * wasStamped guards.
 */
using UnityEngine;

/// <summary>
/// All level state lives in static fields, so one set of puzzles exists at a time; calling init
/// again replaces every puzzle object and resets the balance timer.
/// </summary>
public class Level49 : LevelBase49 {
    
    /// <summary>
    /// The order of these identifiers must match the offset and element arrays given to initItems;
    /// their int casts, 0 and 1, are the values later passed to usingItem.
    /// </summary>
    enum Items {
        PortalDowner,
        PortalKey
    }
    
    /// <summary>
    /// Every name in this array is solved by its literal string somewhere in processEvent, so
    /// renaming a quest means changing both places exactly.
    /// </summary>
    static string[] quests = {
        "OpenFirstDoor", 
        "LeftTempleDoor",
        "KeypadLeft",
        "KeypadRight",
        "TakeKey",
        "RightTempleDoor",
        "SolvePuzzle1",
        "SolvePuzzle2",
        "TakePortalDowner",
        "UseKey"
    };

    /// <summary>
    /// Found by name in init, hidden at once, and activated only when the portal key is placed.
    /// </summary>
    static GameObject portalEffect;
    /// <summary>
    /// Both snow systems are stopped in init and played when a left-temple keypad grid is solved.
    /// </summary>
    static ParticleSystem pParticlesSnowDrop;
    static ParticleSystem pParticlesSnowDrop2;
    /// <summary>
    /// gridInputPuzzle0 opens doorStart, 1 lowers bridgeRight, 2 lowers bridgeLeft, and 3 and 4
    /// together drive cellingLeft.
    /// </summary>
    static GridInputPuzzle gridInputPuzzle0;
    static GridInputPuzzle gridInputPuzzle1;
    static GridInputPuzzle gridInputPuzzle2;
    static GridInputPuzzle gridInputPuzzle3;
    static GridInputPuzzle gridInputPuzzle4;
    /// <summary>
    /// swapRotatorPuzzle1 unlocks puzzle 2 and eases cellingRight, swapRotatorPuzzle2 stamps
    /// cellingRight, and swapRotatorPuzzle3 opens doorKey1 so the portal item can be taken.
    /// </summary>
    static SwapRotatorPuzzle swapRotatorPuzzle1;
    static SwapRotatorPuzzle swapRotatorPuzzle2;
    static SwapRotatorPuzzle swapRotatorPuzzle3;
 
    /// <summary>
    /// Net time, in LevelTime seconds, that rotatorRP3_11 has been held close to its target; it is
    /// saved with the puzzles, so progress toward revealing note3 survives a reload.
    /// </summary>
    static float balanceCounter = 0f; 

	/// <summary>
	/// Reads in exactly the order save writes: the five grid puzzles, then the three swap puzzles,
	/// then one float. A change to either method must be mirrored in the other, or every later read
	/// shifts onto the wrong bytes. The puzzle objects must already exist, so init has to run
	/// before this.
	/// </summary>
	public static void load (System.IO.BinaryReader reader) {
        gridInputPuzzle0.load(reader);
        gridInputPuzzle1.load(reader);
        gridInputPuzzle2.load(reader);
        gridInputPuzzle3.load(reader);
        gridInputPuzzle4.load(reader);
        swapRotatorPuzzle1.load(reader);
        swapRotatorPuzzle2.load(reader);
        swapRotatorPuzzle3.load(reader);
        // ReadSingle consumes the four bytes that writer.Write(float) produced in save.
        balanceCounter = reader.ReadSingle();
	}
	
	
	/// <summary>
	/// Writes the sequence that load reads back, with the puzzle order and the trailing float kept
	/// identical.
	/// </summary>
	public static void save (System.IO.BinaryWriter writer) {
        gridInputPuzzle0.save(writer);
        gridInputPuzzle1.save(writer);
        gridInputPuzzle2.save(writer);
        gridInputPuzzle3.save(writer);
        gridInputPuzzle4.save(writer);
        swapRotatorPuzzle1.save(writer);
        swapRotatorPuzzle2.save(writer);
        swapRotatorPuzzle3.save(writer);
        // balanceCounter is a float, so this picks the single-precision Write overload that
        // ReadSingle expects.
        writer.Write(balanceCounter);
	}
    

    /// <summary>
    /// Setup runs in this order: level and quests, items, the eight puzzle objects and their start
    /// states, cameras, starting availability, scene lookups, sounds, then movement sounds. Puzzle
    /// fields must be assigned before processEvent, save or load touch them.
    /// </summary>
    public static void init () {
        initLevel();
        LevelBase.initQuests(quests, quests);

        // Reset so a new start does not keep the timer from an earlier play.
        balanceCounter = 0f;

        // Offsets and elements are listed in enum order, so index 0 is PortalDowner and index 1 is
        // PortalKey; adding an item means extending all three in step.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[]{
            new ItemTransformOffset(0f, 0f, 0f,  26.18f,  -114.4f,   84.4f,  18f),
            new ItemTransformOffset(0f, 0f, 0f, -38.88f,   32.764f, -68.16801f, 19f)}, 
                                    new Element[]{item_PortalDowner, item_PortalKey});
        
        //puzzle 0 init------------------------------------------------------------------------
        Element[,] p0Elements = new Element[3, 3]{
            {p0b1, p0b2, p0b3}, 
            {p0b4, p0b5, p0b6}, 
            {p0b7, p0b8, p0b9}};

        bool[,] p0ManageSet1 = new bool[3, 3]{
            {true, false, true}, 
            {false, false, true}, 
            {true, false, false}};
        
        // The second registered mask is the cell-by-cell inverse of the first: row 0
        // true,false,true becomes false,true,false, and the same holds in every row. Each mask has
        // the same 3x3 shape as the element grid.
        bool[,] p0ManageSet2 = new bool[3, 3]{
            {false, true, false}, 
            {true, true, false}, 
            {false, true, true}};
        
        // Created here, but whether it reacts to input is set later through usable; this one
        // starts usable.
        gridInputPuzzle0 = new GridInputPuzzle(p0Elements);
        gridInputPuzzle0.RegisterSolution(p0ManageSet1);
        gridInputPuzzle0.RegisterSolution(p0ManageSet2);
        //-------------------------------------------------------------------------------------

        //puzzle 1 init------------------------------------------------------------------------
        Element[,] p1Elements = new Element[3, 3]{
        {p1b1, p1b2, p1b3}, 
        {p1b4, p1b5, p1b6},
        {p1b7, p1b8, p1b9}};
   
        bool[,] p1ManageSet1 = new bool[3, 3]{
            {true, false, true}, 
            {true, false, true}, 
            {false, true, false}};
        
        // Again the exact inverse of the first mask, for example the bottom row false,true,false
        // becomes true,false,true.
        bool[,] p1ManageSet2 = new bool[3, 3]{
            {false, true, false}, 
            {false, true, false},  
            {true, false, true}};
        
        
        gridInputPuzzle1 = new GridInputPuzzle(p1Elements);
        gridInputPuzzle1.RegisterSolution(p1ManageSet1);
        gridInputPuzzle1.RegisterSolution(p1ManageSet2);
        //-------------------------------------------------------------------------------------

        //puzzle 2 init------------------------------------------------------------------------
        Element[,] p2Elements = new Element[4, 4]{
            {p2b1, p2b2, p2b3, p2b4}, 
            {p2b5, p2b6, p2b7, p2b8}, 
            {p2b9, p2b10, p2b11, p2b12}, 
            {p2b13, p2b14, p2b15, p2b16}};
        
        bool[,] p2ManageSet1 = new bool[4, 4]{
            {true, false, false, true}, 
            {false, true, true, false}, 
            {true, false, false, true}, 
            {true, false, false, true}};
        
        // The 4x4 inverse of p2ManageSet1; both masks match the 4x4 button grid registered below.
        bool[,] p2ManageSet2 = new bool[4, 4]{
            {false, true, true, false}, 
            {true, false, false, true}, 
            {false, true, true, false}, 
            {false, true, true, false}};
           
        gridInputPuzzle2 = new GridInputPuzzle(p2Elements);
        gridInputPuzzle2.RegisterSolution(p2ManageSet1);
        gridInputPuzzle2.RegisterSolution(p2ManageSet2);
        //-------------------------------------------------------------------------------------
        
        //puzzle 3 init-------------------------------------------------------------------------
        Element[,] p3Elements = new Element[4, 4]{
            {pTLb1, pTLb2, pTLb3, pTLb4}, 
            {pTLb5, pTLb6, pTLb7, pTLb8}, 
            {pTLb9, pTLb10, pTLb11, pTLb12}, 
            {pTLb13, pTLb14, pTLb15, pTLb16}};
        
        bool[,] p3ManageSet1 = new bool[4, 4]{
            {true, true, false, true}, 
            {true, false, true, false}, 
            {false, true, false, false}, 
            {true, true, false, false}};
        
        // Inverse of p3ManageSet1 in every cell, for example row 0 true,true,false,true becomes
        // false,false,true,false.
        bool[,] p3ManageSet2 = new bool[4, 4]{
            {false, false, true, false}, 
            {false, true, false, true}, 
            {true, false, true, true}, 
            {false, false, true, true}};
        
        gridInputPuzzle3 = new GridInputPuzzle(p3Elements);
        gridInputPuzzle3.RegisterSolution(p3ManageSet1);
        gridInputPuzzle3.RegisterSolution(p3ManageSet2);
        //--------------------------------------------------------------------------------------
        
        Element[,] p4Elements = new Element[4, 4]{
            {columnb13, columnb14, columnb15, columnb16}, 
            {columnb9, columnb10, columnb11, columnb12}, 
            {columnb5, columnb6, columnb7, columnb8},
            {columnb1, columnb2, columnb3, columnb4}};
        
        // p4Elements lists the column buttons with rows reversed, so row 0 of this grid holds
        // columnb13 to columnb16 and row 3 holds columnb1 to columnb4; the mask rows line up with
        // that order, not with the button numbers.
        bool[,] p4ManageSet1 = new bool[4, 4]{
            {true, true, false, false}, 
            {true, true, true, true}, 
            {false, false, false, false}, 
            {false, true, true, false}};
        
        // Inverse of p4ManageSet1: its all-true row becomes all false and its all-false row
        // becomes all true.
        bool[,] p4ManageSet2 = new bool[4, 4]{
            {false, false, true, true}, 
            {false, false, false, false}, 
            {true, true, true, true}, 
            {true, false, false, true}};
        //--------------------------------------------------------------------------------------
        
        gridInputPuzzle4 = new GridInputPuzzle(p4Elements);
        gridInputPuzzle4.RegisterSolution(p4ManageSet1);
        gridInputPuzzle4.RegisterSolution(p4ManageSet2);
        
        // puzzle 1 init -------------------------------------------------------------------------
        Vector3[,] empPuzzleState1 = new Vector3[1, 3]{{empRP1_1.gameObject.transform.position, empRP1_2.gameObject.transform.position, empRP1_3.gameObject.transform.position}};
        // Puzzle 1 is a single row of three movers over three slot positions. The slot positions
        // are read from the emp transforms' world positions when init runs, so those objects must
        // already be in place.
        Element[,] moversPuzzle1 = new Element[1, 3]{{moverRP1_1, moverRP1_2, moverRP1_3}};
        Element[,] rotatorsPuzzle1 = new Element[1, 2]{{rotatorRP1_1, rotatorRP1_2}};
        // This puzzle has no arrow pieces, so its arrow grid is 0x0 and its arrow states below are
        // 1x0.
        Element[,] arrowsPuzzle1 = new Element[0, 0];
        
        // Each mover gets four colours. An array created as new SwapColors[4] with no initialiser
        // holds the enum's zero value in all four entries, while the middle mover is all Burgundy.
        SwapColors[,][] movableEndPositionColorsPuzzle1 = new SwapColors[1, 3][]{
            {
                new SwapColors[4],
                new SwapColors[4]{SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy},
                new SwapColors[4]
            }};

        // Each rotator has two colours, and the two rotators hold the same pair in mirrored order.
        SwapColors[,][] rotatableEndPositionColorsPuzzle1 = new SwapColors[1, 2][]{
            {
                new SwapColors[]{SwapColors.Mustard, SwapColors.Burgundy},
                new SwapColors[]{SwapColors.Burgundy, SwapColors.Mustard}
            }};

        SwapColors[,][] arrowsEndPositionColorsPuzzle1 = new SwapColors[1, 1][]{{ new SwapColors[0] }};

        Hotspot[] runesPuzzle1 = LevelBase.regularHotspots(2);

        // Start states for the three movers are 1, 0 and 2, a permutation of 0 to 2 with one value
        // per mover.
        int[,] movableStatesPuzzle1 = new int[1, 3] { { 1, 0, 2 } };
        int[,] rotatableStatesPuzzle1 = new int[1, 2] { { 0, 1} };
        int[,] arrowsStatesPuzzle1 = new int[1, 0];
        
        // The arguments go in a fixed order: movers, slot positions, rotators, arrows, then the
        // three colour grids in the same order, then the rune hotspots.
        swapRotatorPuzzle1 = new SwapRotatorPuzzle(moversPuzzle1,
                                            empPuzzleState1,
                                            rotatorsPuzzle1,
                                            arrowsPuzzle1,
                                            movableEndPositionColorsPuzzle1,
                                            rotatableEndPositionColorsPuzzle1,
                                            arrowsEndPositionColorsPuzzle1,
                                            runesPuzzle1);
        
        // setState is called after construction and sets the opening layout that the player starts
        // from.
        swapRotatorPuzzle1.setState(movableStatesPuzzle1,
                                  rotatableStatesPuzzle1,
                                  arrowsStatesPuzzle1);
        //--------------------------------------------------------------------------------------

        //puzzle 2 init-------------------------------------------------------------------------
        Vector3[,] empPuzzleState2 = new Vector3[2, 2]{
            {empRP2_1.gameObject.transform.position, empRP2_2.gameObject.transform.position},
            {empRP2_3.gameObject.transform.position, empRP2_4.gameObject.transform.position}};

        // Puzzle 2 uses a 2x2 mover grid with four slot positions read from the empRP2 transforms.
        Element[,] moversPuzzle2 = new Element[2, 2]{
            { moverRP2_1, moverRP2_2 }, 
            { moverRP2_3, moverRP2_4 }};

        // rotatorRP2_4 and rotatorRP2_2 form the rotator grid, while rotatorRP2_1 and rotatorRP2_3
        // are passed as the arrow pieces; all four still get the rotator slide sound further down.
        Element[,] rotatorsPuzzle2 = new Element[2, 1]{ { rotatorRP2_4 }, { rotatorRP2_2 } };
        Element[,] arrowsPuzzle2 = new Element[1, 2]{ { rotatorRP2_1, rotatorRP2_3 } };

        SwapColors[,][] movableEndPositionColorsPuzzle2 = new SwapColors[2, 2][]{
            {
                new SwapColors[4],
                new SwapColors[4] { SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy }
            },
            {
                new SwapColors[4] { SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy },
                new SwapColors[4]
            }};

        SwapColors[,][] rotatableEndPositionColorsPuzzle2 = new SwapColors[2, 1][]{
            { new SwapColors[]{SwapColors.Mustard,SwapColors.Burgundy} },
            { new SwapColors[]{SwapColors.Burgundy, SwapColors.Mustard}}};

        SwapColors[,][] arrowsEndPositionColorsPuzzle2 = new SwapColors[1, 2][]{
            { new SwapColors[]{SwapColors.Mustard,SwapColors.Burgundy}, new SwapColors[]{SwapColors.Burgundy, SwapColors.Mustard} }};

        Hotspot[] runesPuzzle2 = LevelBase.regularHotspots(2);

        // Across the four movers, {0,3},{2,1} uses each of 0 to 3 exactly once.
        int[,] movableStatesPuzzle2 = new int[2, 2]{ { 0, 3 }, { 2, 1 } };
        int[,] rotatableStatesPuzzle2 = new int[2, 1] { { 0 }, { 1 } };
        // The two arrow pieces start at 1 and 0, and the arrow colour grid above has the same 1x2
        // shape.
        int[,] arrowsStatesPuzzle2 = new int[1, 2] { { 1, 0 } };
        
        swapRotatorPuzzle2 = new SwapRotatorPuzzle(moversPuzzle2,
            empPuzzleState2,
            rotatorsPuzzle2,
            arrowsPuzzle2,
            movableEndPositionColorsPuzzle2,
            rotatableEndPositionColorsPuzzle2,
            arrowsEndPositionColorsPuzzle2,
            runesPuzzle2);
        
        swapRotatorPuzzle2.setState(movableStatesPuzzle2,
            rotatableStatesPuzzle2,
            arrowsStatesPuzzle2);
        //--------------------------------------------------------------------------------------
        
        //puzzle 3 init-------------------------------------------------------------------------
        Vector3[,] empPuzzlesState3 = new Vector3[3, 3] {
            {empRP3_1.gameObject.transform.position, empRP3_2.gameObject.transform.position, empRP3_3.gameObject.transform.position},
            {empRP3_4.gameObject.transform.position, empRP3_5.gameObject.transform.position, empRP3_6.gameObject.transform.position},
            {empRP3_7.gameObject.transform.position, empRP3_8.gameObject.transform.position, empRP3_9.gameObject.transform.position}};
        
        // Puzzle 3 uses a 3x3 mover grid over nine slot positions from the empRP3 transforms.
        Element[,] moverPuzzle3 = new Element[3, 3] {
            { moverRP3_1, moverRP3_2, moverRP3_3 },
            { moverRP3_4, moverRP3_5, moverRP3_6 },
            { moverRP3_7, moverRP3_8, moverRP3_9 }};

        // The twelve rotatorRP3 elements are split between two grids: 1, 2, 6, 7, 11 and 12 in
        // this 3x2 grid, and 3, 4, 5, 8, 9 and 10 in the 2x3 grid below. Each element appears
        // exactly once.
        Element[,] rotatorPuzzle3 =  new Element[3, 2] {
            { rotatorRP3_1, rotatorRP3_2 },
            { rotatorRP3_6, rotatorRP3_7 },
            { rotatorRP3_11, rotatorRP3_12}};
        
        Element[,] rotatorPuzzle3_2 = new Element[2, 3] {
            { rotatorRP3_3, rotatorRP3_4, rotatorRP3_5 },
            { rotatorRP3_8, rotatorRP3_9, rotatorRP3_10 }};

        SwapColors[,][] movableEndPositionColorsPuzzle3 = new SwapColors[3, 3][] {
            {
                new SwapColors[] { SwapColors.Mustard, SwapColors.Burgundy, SwapColors.Mustard, SwapColors.Burgundy },
                new SwapColors[] { SwapColors.Mustard, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Mustard },
                new SwapColors[4]
            },
            {
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Mustard, SwapColors.Mustard, SwapColors.Burgundy },
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy },
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy }
            },
            {
                new SwapColors[4],
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy, SwapColors.Burgundy },
                new SwapColors[4]
            }};

        // The colour grid shapes match their rotator grids, 3x2 here and 2x3 for
        // rotatableEndPositionColorsPuzzle3_2.
        SwapColors[,][] rotatableEndPositionColorsPuzzle3 = new SwapColors[3, 2][] {
            {
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy },
                new SwapColors[2]},
            {
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy },
                new SwapColors[] { SwapColors.Burgundy, SwapColors.Burgundy } },
            {
                new SwapColors[] { SwapColors.Mustard,SwapColors.Burgundy },
                new SwapColors[] { SwapColors.Burgundy,SwapColors.Mustard}
        }};

        SwapColors[,][] rotatableEndPositionColorsPuzzle3_2 = new SwapColors[2, 3][] { 
            { 
                new SwapColors[]{ SwapColors.Burgundy,SwapColors.Burgundy},
                new SwapColors[] { SwapColors.Burgundy,SwapColors.Burgundy},
                new SwapColors[]{SwapColors.Mustard, SwapColors.Burgundy}
            },
            {
                new SwapColors[2],
                new SwapColors[]{ SwapColors.Burgundy,SwapColors.Burgundy },
                new SwapColors[]{SwapColors.Burgundy, SwapColors.Mustard}
        }};
        
        Hotspot[] runesPuzzle3 = LevelBase.regularHotspots(2);

        // The mover start states 0,4,5,7,1,2,8,3,6 use each of 0 to 8 exactly once.
        int[,] movableStatesPuzzle3 = new int[3, 3]{
            { 0, 4, 5 }, 
            { 7, 1, 2 }, 
            { 8, 3, 6 }};
        
        // The start states have the same 3x2 and 2x3 shapes as the two rotator grids.
        int[,] rotatableStatesPuzzle3 = new int[3, 2] {{ 0, 1 }, {1, 1}, {0, 0}};
        int[,] rotatableStatesPuzzle3_2 = new int[2, 3] {{0, 1, 0}, { 1, 1, 1 }};
        
        // The second rotator grid and its colours take the arrow parameters, because this puzzle
        // has no separate arrow pieces.
        swapRotatorPuzzle3 = new SwapRotatorPuzzle(moverPuzzle3,
            empPuzzlesState3,
            rotatorPuzzle3,
            rotatorPuzzle3_2,
            movableEndPositionColorsPuzzle3,
            rotatableEndPositionColorsPuzzle3,
            rotatableEndPositionColorsPuzzle3_2,
            runesPuzzle3);
        
        swapRotatorPuzzle3.setState(movableStatesPuzzle3, rotatableStatesPuzzle3, rotatableStatesPuzzle3_2);
        //--------------------------------------------------------------------------------------

        camSquare.cameraType = CameraType.LookX50;
        // These interior views share the LookX50 camera type with camSquare.
        camRightInside.cameraType = CameraType.LookX50;
        camLeftInside.cameraType = CameraType.LookX50;

        // Crane cameras need a crane object assigned along with the LookCraneHorizontal type.
        camColumnRight.cameraType = CameraType.LookCraneHorizontal;
        camColumnRight.cameraCrane = empCamColumnRight;
        camColumnLeft.cameraType = CameraType.LookCraneHorizontal;
        camColumnLeft.cameraCrane = empCamColumnLeft;

        //puzzles usable at start
        gridInputPuzzle0.usable = true;
        // gridInputPuzzle0, 3 and 4 and swapRotatorPuzzle3 are the only puzzles usable at the
        // start. Grids 1 and 2 are turned on by the lid levers in the drag branch, swap puzzle 1
        // by leverPuzzleLeft, and swap puzzle 2 once swap puzzle 1 is solved.
        gridInputPuzzle1.usable = false;
        gridInputPuzzle2.usable = false;
        gridInputPuzzle3.usable = true;
        gridInputPuzzle4.usable = true;
        swapRotatorPuzzle1.usable = false;
        swapRotatorPuzzle2.usable = false;
        swapRotatorPuzzle3.usable = true;

        //puzzle button
        buttonsRightZoom.visible = false;
        // Both button zooms stay hidden until the matching lid lever passes its threshold.
        buttonsLeftZoom.visible = false;

        //note
        note3.usable = false;

        //items
        item_PortalDowner.usable = false;
        // Neither item can be taken at first: PortalDowner becomes usable when swapRotatorPuzzle3
        // opens doorKey1, and PortalKey when doorKeyLeft is dragged open.
        item_PortalKey.usable = false;

        //activable
        portalDownerPlaced.visible = false;
        // The placed versions stay hidden until the matching item is used on its place hotspot.
        portalKeyPlaced.visible = false;

        // zadnji is hidden here and shown only together with the placed key.
        zadnji.visible = false;
        // GameObject.Find returns only active objects and gives null when none matches, so
        // SetActive would throw unless an active portalF3Effect exists in the scene when init
        // runs.
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);
        
        // Snow drop in hall
        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        // Both systems are stopped here and played only when a left keypad grid is solved.
        pParticlesSnowDrop.Stop();
        pParticlesSnowDrop2 = GameObject.Find("F3SnowDrop2").GetComponent<ParticleSystem>();
        pParticlesSnowDrop2.Stop();

        //zoom clickable
        startTopZoom.usable = false;
        // Each zoom is locked at the start and unlocked by progress: startTopZoom by the first
        // door, overRightZoom and overLeftZoom by the bridges, templeRightUpZoom and
        // templeLeftUpZoom by the big doors, tRightInsideUpZoom by swap puzzle 2, tLeftTopZoom by
        // the left ceiling, and portalZoom by the portal column.
        overRightZoom.usable = false;
        overLeftZoom.usable = false;
        templeRightUpZoom.usable = false;
        templeLeftUpZoom.usable = false;
        tRightInsideUpZoom.usable = false;
        tLeftTopZoom.usable = false;
        portalZoom.usable = false;
        
        doorKeyLeft.dragPriority = true;

        
        // The opening camera move. The first movement-sound pair below starts from null, so it
        // covers this push.
        CameraControls.pushCamera(camAnimationStart, (Element)null, 1f, false, false);
 
        // Sound objects are attached to the animated elements here, before any of them can be
        // stamped or dragged.
        note3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        doorStart.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
    
        //PUZZLE 0 SOUNDS-----------------------------------
        foreach (var p in p0bList)
        {
            // Every button in the puzzle 0 list gets the same short drag sound; the other grid
            // lists further down get the same treatment.
            p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); 
        }
        
        lid1Lever.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        lidPuzzle1.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        buttonPuzzle1Holder.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        //---------------------------------------------
        
        //PUZZLE RIGHT SOUNDS-----------------------------------
        bigDoorRight1.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
        bridgeRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f, 1f);
        leveBigDR1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        leveBigDR2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        leverPuzzleLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        leftPuzzleHider.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);

        // All swap-puzzle rotators share one slide sound, including rotatorRP2_1 and rotatorRP2_3,
        // which serve as arrow pieces.
        rotatorRP1_1.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP1_2.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        
        rightPuzzleHider.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        rotatorRP2_1.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP2_2.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP2_3.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP2_4.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        cellingRight.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 500f, 1f);

        rotatorRP3_1.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_2.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_3.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_4.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_5.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_6.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_7.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_8.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_9.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_10.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_11.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
        rotatorRP3_12.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);

        doorKey1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        // PUZZLE 1 SOUNDS------------------------
        foreach (var p in p1bList)
        {
            p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); 
        }
        
        lid2Lever.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        lidPuzzle2.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        buttonPuzzle2Holder.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        //---------------------------------------
        
        //PUZZLE LEFT SOUNDS-----------------------------------
        bigDoorLeft1.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
        bridgeLeft.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f, 1f);
        leveBigDL1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        leveBigDL2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        cellingLeft.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 500f, 1f);

        doorKeyLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        
        //----------------------------------------------------
        
        // Puzzle 2 sounds
        foreach (var p in p2bList)
        {
            p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); 
        }
        
        foreach (var p in pTLbList)
        {
            p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); 
        }
        
        foreach (var p in columnbList)
        {
            p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); 
        }
        
        
        //--------------------------------------------------
        
        portalDownerPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        portalColumn.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
        
        //portal sounds
        LevelBase.registerPortalSounds(portalGate, portalKeyPlaced, zadnji);


        // Each entry ties a sound to a move from one camera to another: snowWalk for the approach,
        // rockRun from the first door into the square, and rockWalk for every other route listed.
        LevelBase.initMovementSounds( new CameraPairSound[]{
            
            new CameraPairSound(null, camAnimationStart, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(camAnimationStart, camDoor1, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(camDoor1, camSquare, new Sound(AudioLib.rockRun, true)),
                
            new CameraPairSound(camSquare, camPortal, new Sound(AudioLib.rockWalk, true)),
          
            // going right
                
            new CameraPairSound(camSquare, camRight, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camRight, camDoorRight, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camDoorRight, camRightInside, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(camRightInside, camRightInsideP1, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camRightInside, camRightInsideP2, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camRightInside, camRightTop, new Sound(AudioLib.rockWalk, true)),

            // going left

            new CameraPairSound(camSquare, camLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camLeft, camDoorLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camDoorLeft, camLeftInside, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(camLeftInside, camLeftLeft, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(camLeftInside, camColumnLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camLeftInside, camRightRight, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camLeftInside, camColumnRight, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(camLeftInside, camLeftInsideVia2, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camLeftInsideVia2, camLeftInsideVia1, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(camLeftInsideVia1, camLeftTop, new Sound(AudioLib.rockWalk, true)),

            // going portal 
            
            new CameraPairSound(camPortal, camPortalClose, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(camPortalClose, camPortalInside, new Sound(AudioLib.rockWalk, true)),
      });
    }



    /// <summary>
    /// Every event goes to all eight puzzles first, so the IsSolved and isSolved checks later in
    /// this same call see whatever change the event just made. After that the method branches on
    /// the event type: Up for clicks and item use, Update for per-frame progress checks, and Drag
    /// or DragEnd for levers.
    /// </summary>
    public static void processEvent (InteractionEventType type) {
        gridInputPuzzle0.Process(type);
        gridInputPuzzle1.Process(type);
        gridInputPuzzle2.Process(type);
        gridInputPuzzle3.Process(type);
        gridInputPuzzle4.Process(type);
        swapRotatorPuzzle1.process(type);
        swapRotatorPuzzle2.process(type);
        swapRotatorPuzzle3.process(type);
        
        //---------------------------------------Clicks-----------------------------------------
        if (type == InteractionEventType.Up) {
            // Every focused zoom is tested on its own, with no else between them, so each one that
            // reports focused pushes its camera.
            if (doorStartZoom.focused) {
                //go to the start door
                CameraControls.pushCamera(camDoor1, (Element)null, 2.7f, false, false);
            }
            
            if (startTopZoom.focused) {
                CameraControls.pushCamera(camSquare, new []{camStairsVia1, camStairsVia2}, 2.7f, false, false, false);
            }
            
            if (templeRightUpZoom.focused) {
                CameraControls.pushCamera(camRightInside, new []{camRightTopVia1, camRightTopVia2}, 2f, false, false, false);
            }
            
            if (templeLeftUpZoom.focused) {
                CameraControls.pushCamera(camLeftInside, new []{camLeftTopVia1, camLeftTopVia2}, 2f, false, false, false);
            }
            
            if (tRightInsideUpZoom.focused) {
                CameraControls.pushCamera(camRightTop, new []{camRightInsideVia1, camRightInsideVia2}, 1.5f, false, false, false);
            }
            
            if (tLeftTopZoom.focused) {
                CameraControls.pushCamera(camLeftTop, new []{camLeftInsideVia1, camLeftInsideVia2}, 1.5f, false, false, false);
            }
            
            if (portalKeysZoom.focused) {
                CameraControls.pushCamera(camPortal, (Element)null, 3f, false, false);
            }
            
            if (buttonsLeftZoom.focused) {
                CameraControls.pushCamera(camButtonsLeftZoom, (Element)null, 2f, false, false);
            }
            
            if (buttonsRightZoom.focused) {
                CameraControls.pushCamera(camButtonsRightZoom, (Element)null, 2f, false, false);
            }
            
            if (overRightZoom.focused) {
                CameraControls.pushCamera(camDoorRight, (Element)null, 3f, false, false);
            }
            
            if (overLeftZoom.focused) {
                CameraControls.pushCamera(camDoorLeft, (Element)null, 3f, false, false);
            }
            
            if (tRightInsideLZoom.focused) {
                CameraControls.pushCamera(camRightInsideP1, (Element)null, 3f, false, false);
            }
            
            if (doorStartZoom.focused) {
                CameraControls.pushCamera(camDoor1, (Element)null, 2f, false, false);
            }
            
            if (tLeftPuzzleRightZoom.focused) {
                CameraControls.pushCamera(camRightRight, (Element)null, 3f, false, false);
            }
            
            if (tLeftColumnRightZoom.focused) {
                CameraControls.pushCamera(camColumnRight, (Element)null, 3f, false, false);
            }
            
            if (tLeftColumnLeftZoom.focused) {
                CameraControls.pushCamera(camColumnLeft, (Element)null, 3f, false, false);
            }
            
            if (tLeftPuzzleLeftZoom.focused) {
                CameraControls.pushCamera(camLeftLeft, (Element)null, 3f, false, false);
            }
            
            if (tRightInsideRZoom.focused) {
                CameraControls.pushCamera(camRightInsideP2, (Element)null, 3f, false, false);
            }
    
            if (centerRightZoom.focused) {
                CameraControls.pushCamera(camRight, camRightVia, 3f, false, false);
            }
    
            if (centerLeftZoom.focused) {
                CameraControls.pushCamera (camLeft, camLeftVia, 3f, false, false);
            }
            
            if (portalZoom.focused) {
                CameraControls.pushCamera (camPortalClose, (Element)null, 3f, false, false);
            }
            
            // Clicking the gate does nothing until the key has been placed; after that it ends the
            // level through camPortalInside.
            if (portalGate.focused) {
	            if (portalKeyPlaced.visible) {
                //finish level
                CameraControls.finishLevel (camPortalInside);
	            }
            }
            
            //-----------------------Items-------------------------------
            if (item_PortalDowner.focused) {
                // Taking the item and solving its quest happen on the same click, so
                // TakePortalDowner can only be solved after swapRotatorPuzzle3 has made the item
                // usable.
                CameraControls.takeItem<Items>(Items.PortalDowner, true, true);
                LevelBase.solveQuest("TakePortalDowner");
            }
            
            if (item_PortalKey.focused) {
                CameraControls.takeItem<Items>(Items.PortalKey, true, true);
                LevelBase.solveQuest("TakeKey");
            }
            
            //using the portalDowner*********************************
            if (LevelBase.usingItem((int)Items.PortalDowner) && portalDownerPlace.focused) {
                // Placing the downer starts portalColumn, and the Update branch turns portalZoom
                // on while that column is animating.
                portalDownerPlaced.visible = true;
                LevelBase.stampNow (portalColumn, 0.5f, 0f, false);
                CameraControls.removeUsedItem();
            }
            
            //using the key***************************************
            if (LevelBase.usingItem((int)Items.PortalKey) && portalKeyPlace.focused) {
                // Placing the key shows the effect, the placed key and zadnji. The portalGate
                // handler above tests portalKeyPlaced.visible, so this step is what allows the
                // level to be finished.
                portalEffect.SetActive(true);
                portalKeyPlaced.visible = true;
                CameraControls.removeUsedItem();
                zadnji.visible = true;
                LevelBase.solveQuest("UseKey");
            }
        }
        //-----------------------------------------------------------------------------
        //--------------------------------------Update----------------------------------
        if (type == InteractionEventType.Update) {
            
            // Balance check on rotatorRP3_11, which is one of the rotators in swap puzzle 3;
            // closeEnough is given its current value together with 0.25 and 0.2.
            if (LevelBase.closeEnough(rotatorRP3_11.current, 0.25f, 0.2f))
            {
                // While the rotator is close enough, the counter gains one unit per second of
                // LevelTime.
                balanceCounter += LevelTime.deltaTime;
            }else
            {
                // Otherwise it loses a fifth of that rate and is clamped at zero. For example,
                // holding for 2 s gives 2.0, then 1 s away leaves 1.8, so brief slips cost little
                // against the 3.0 goal.
                balanceCounter -= LevelTime.deltaTime * 0.2f;
                if (balanceCounter < 0) balanceCounter = 0;
            }

            // Only after the counter passes 3 does stampNow run on note3Hider, and note3 becomes
            // usable when that call returns true. The counter has no upper limit and keeps rising
            // while the rotator stays close.
            if (balanceCounter > 3f && LevelBase.stampNow(note3Hider, 1, 0, false))
            {
                note3.usable = true;
            }

            // The wasStamped guard makes this one-shot: once doorStart is stamped, the solved
            // check, the zoom unlock and the quest no longer run.
            AnimationState asDoor = doorStart;
            if (!LevelBase.wasStamped(asDoor)) {
                if (gridInputPuzzle0.IsSolved()) {
                    LevelBase.stampNow (asDoor, 1f, 0.1f, false);
                    startTopZoom.usable = true;
                    LevelBase.solveQuest("OpenFirstDoor");
                }
            }
            
            // Solving grid 1 lowers bridgeRight once and unlocks overRightZoom.
            AnimationState puzzle1DoorRight = bridgeRight;
            if (!LevelBase.wasStamped(puzzle1DoorRight))
            {
                if (gridInputPuzzle1.IsSolved())
                {
                    overRightZoom.usable = true;
                    LevelBase.stampNow(puzzle1DoorRight, 1f, 0f, false);
                }
            }
            
            // The same pattern for grid 2: bridgeLeft is lowered once and overLeftZoom is
            // unlocked.
            AnimationState puzzle1DoorLeft = bridgeLeft;
            if (!LevelBase.wasStamped(puzzle1DoorLeft))
            {
                if (gridInputPuzzle2.IsSolved())
                {
                    overLeftZoom.usable = true;
                    LevelBase.stampNow(puzzle1DoorLeft, 1f, 0f, false);
                }
            }
            
            // The left ceiling needs both keypads. When both are solved it is stamped once and
            // tLeftTopZoom is unlocked, and the action camera and quest depend on where the player
            // stands: camLeftLeft gives KeypadLeft, camColumnRight gives KeypadRight, and any
            // other camera gives neither in this branch.
            AnimationState lefCelingRight = cellingLeft;
            if (!LevelBase.wasStamped(lefCelingRight)) {
                if (gridInputPuzzle3.IsSolved() && gridInputPuzzle4.IsSolved()) {
                    pParticlesSnowDrop.Play();
                    pParticlesSnowDrop2.Play();
                    LevelBase.stampNow (lefCelingRight, 0.5f, 0.5f, false);
                    tLeftTopZoom.usable = true;
                    
                    
                    // Is standing on the zoom?
                    if (CameraControls.getCurrentCamera() == camLeftLeft)
                    {
                        // Show action camera
                        CameraControls.showActionCamera(camLeftLeftAction, 2f, 0f, 0.5f);
                        LevelBase.solveQuest("KeypadLeft");
                    }else if (CameraControls.getCurrentCamera() == camColumnRight)
                    {
                        // Show action camera
                        CameraControls.showActionCamera(camColumnRightAction, 2f, 0f, 0.5f);
                        LevelBase.solveQuest("KeypadRight");
                    }
                }
                else if(gridInputPuzzle3.IsSolved() || gridInputPuzzle4.IsSolved() )
                {
                    // With only one keypad solved, the snow, the action camera and the matching
                    // quest fire while the ceiling is still at zero; they do not repeat once
                    // stateTowards has moved it off zero. For example, solving gridInputPuzzle3
                    // first plays the snow, shows camLeftLeftAction and solves KeypadLeft, and
                    // solving gridInputPuzzle4 later takes the both-solved path above.
                    if (cellingLeft.current == 0)
                    {
                        pParticlesSnowDrop.Play();
                        pParticlesSnowDrop2.Play();
                        
                        if (gridInputPuzzle3.IsSolved())
                        {
                            CameraControls.showActionCamera(camLeftLeftAction, 2f, 0f, 0.5f);
                            LevelBase.solveQuest("KeypadLeft");
                        }
                        else
                        {
                            CameraControls.showActionCamera(camColumnRightAction, 2f, 0f, 0.5f);
                            LevelBase.solveQuest("KeypadRight");
                        }
                    }
                    
                    // This is called on every Update while exactly one keypad is solved and the
                    // ceiling is not yet stamped, so the ceiling moves only partway.
                    LevelBase.stateTowards(lefCelingRight, 0.1f, 0.1f, true, false);
                   
                }
            }
            
            //if swap puzzle 1 solved, make swap puzzle 2 available
            if (swapRotatorPuzzle1.isSolved())
            {
                // isSolved is checked again on every Update rather than stored, so cellingRight
                // keeps easing here until swap puzzle 2 stamps it in the block below.
                if (!LevelBase.wasStamped(cellingRight))
                {
                    LevelBase.stateTowards(cellingRight, 0.1f, 0.1f, true, false);
                }
                
                // The rightPuzzleHider guard makes the unlock, the action camera and SolvePuzzle1
                // happen once. leverPuzzleLeft is switched off so the lever that released swap
                // puzzle 1 cannot be worked again.
                if (!LevelBase.wasStamped(rightPuzzleHider))
                {
                    LevelBase.stampNow(rightPuzzleHider, 1f, 0.5f, false);
                    leverPuzzleLeft.usable = false;
                    swapRotatorPuzzle2.usable = true;
                    
                    CameraControls.showActionCamera(camRightInsideAction, 0.65f, 0.65f, 1.1f);
                    LevelBase.solveQuest("SolvePuzzle1");
                }
            }
    
            // Stamping cellingRight here also ends the easing above, because that easing is
            // guarded by the same wasStamped check.
            AnimationState rightCelingRight = cellingRight;
            if (!LevelBase.wasStamped(rightCelingRight)) {
                if (swapRotatorPuzzle2.isSolved()) {
                    LevelBase.stampNow (rightCelingRight, 0.5f, 0.75f, false);

                    CameraControls.showActionCamera(canCellingAction2,2f,0.65f,0.5f);
                    
                    tRightInsideUpZoom.usable = true;
                    LevelBase.solveQuest("SolvePuzzle2");
                }
            }
    
            // Solving swap puzzle 3 opens doorKey1 once and makes item_PortalDowner usable, which
            // is the only way the downer item becomes usable.
            AnimationState rightKey1 = doorKey1;
            if (!LevelBase.wasStamped(rightKey1)) {
                if (swapRotatorPuzzle3.isSolved()) {
                    LevelBase.stampNow (rightKey1, 1f, 0f, false);
                    item_PortalDowner.usable = true;
                }
            }

            // This needs both the placed downer and a running column animation. Nothing in this
            // code sets portalZoom back to false afterward.
            if (portalDownerPlaced.visible && LevelBase.isAnimating(portalColumn)) {
                portalZoom.usable = true;
            }
	    }
        
        // Lever handling runs both during a drag and on its final DragEnd event.
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
            // dragging is true only on DragEnd, so each stateOffset call below gets true on the
            // release event and false while the drag is still going.
            bool dragging = type == InteractionEventType.DragEnd;
            // The vertical drag delta is applied at scale 1. Once commited passes 0.75, the lid,
            // lever and button holder are stamped together, the camera moves to the buttons and
            // gridInputPuzzle1 is turned on; the wasStamped guard on the lid stops any later
            // drags.
            if (!LevelBase.wasStamped(lidPuzzle1) && lid1LeverZoom.focused) {
                LevelBase.stateOffset (lid1Lever, CameraControls.difference.y * 1f, dragging);
                if (lid1Lever.commited > 0.75f) {
                    LevelBase.stampNow (lidPuzzle1, 1f, 0f, false);
                    LevelBase.stampNow (lid1Lever, 1f, 0f, false);
                    LevelBase.stampNow (buttonPuzzle1Holder, 1f, 1f, false);
                    CameraControls.pushCamera(camButtonsRightZoom, (Element)null, 1f, false, false);
                    buttonsRightZoom.visible = true;
                    gridInputPuzzle1.usable = true;
                }
            }
            
            // Mirrors the right lid for the left one: it reveals buttonsLeftZoom and turns on
            // gridInputPuzzle2.
            if (!LevelBase.wasStamped(lidPuzzle2) && lid2LeverZoom.focused) {
                LevelBase.stateOffset (lid2Lever, CameraControls.difference.y * 1f, dragging);
                if (lid2Lever.commited > 0.75f) {
                    LevelBase.stampNow (lidPuzzle2, 1f, 0f, false);
                    LevelBase.stampNow (lid2Lever, 1f, 0f, false);
                    LevelBase.stampNow (buttonPuzzle2Holder, 1f, 1f, false);
                    CameraControls.pushCamera(camButtonsLeftZoom, (Element)null, 1f, false, false);
                    buttonsLeftZoom.visible = true;
                    gridInputPuzzle2.usable = true;
                }
            }

            // The right temple door needs both big levers. DR1 follows the drag at 0.75 scale, and
            // each lever stamps itself once its commited value passes 0.75.
            AnimationState asBigDR1 = leveBigDR1;
            if (!LevelBase.wasStamped(asBigDR1) && leveBigDR1.focused) {
                LevelBase.stateOffset (asBigDR1, CameraControls.difference.y * 0.75f, dragging);
                if (asBigDR1.commited > 0.75f) {
                    LevelBase.stampNow (asBigDR1, 1f, 0f, false);
                }
            }

            AnimationState asBigDR2 = leveBigDR2;
            if (!LevelBase.wasStamped(asBigDR2) && leveBigDR2.focused) {
                // The negated delta means DR2 advances when dragged the opposite vertical way from
                // DR1; the left pair follows the same sign pattern.
                LevelBase.stateOffset (asBigDR2, -CameraControls.difference.y * 0.75f, dragging);
                if (asBigDR2.commited > 0.75f) {
                    LevelBase.stampNow (asBigDR2, 1f, 0f, false);
                }
            }

            AnimationState asBigDL1 = leveBigDL1;
            if (!LevelBase.wasStamped(asBigDL1) && leveBigDL1.focused) {
                LevelBase.stateOffset (asBigDL1, CameraControls.difference.y * 0.75f, dragging);
                if (asBigDL1.commited > 0.75f) {
                    LevelBase.stampNow (asBigDL1, 1f, 0f, false);
                }
            }

            AnimationState asBigDL2 = leveBigDL2;
            if (!LevelBase.wasStamped(asBigDL2) && leveBigDL2.focused) {
                LevelBase.stateOffset (asBigDL2, -CameraControls.difference.y * 0.75f, dragging);
                if (asBigDL2.commited > 0.75f) {
                    LevelBase.stampNow (asBigDL2, 1f, 0f, false);
                }
            }

            // This lever has no wasStamped guard; it stops taking part when usable is cleared,
            // which happens here and again when swap puzzle 1 is solved.
            if (leverPuzzleLeft.focused)
            {
                // move lever
                LevelBase.stateOffset(leverPuzzleLeft, CameraControls.difference.y * 0.6f, dragging);
                // The hider follows the lever at half its travel: a lever at 0.6 puts the hider at
                // 0.3, until both are stamped.
                leftPuzzleHider.current = 0.5f * leverPuzzleLeft.current;
                if (leverPuzzleLeft.commited > 0.75f)
                {
                    LevelBase.stampNow(leverPuzzleLeft, 1f, 0f, false);
                    LevelBase.stampNow(leftPuzzleHider, 1f, 0f, false);
                    leverPuzzleLeft.usable = false;
                    swapRotatorPuzzle1.usable = true;
                }
            }

            //logic rights------------------------------------------
            if (LevelBase.wasStamped(leveBigDR1) && LevelBase.wasStamped(leveBigDR2))
            {
                // This runs on any drag event once both right levers are stamped, including the
                // same event that stamped the second one, because the lever blocks come first. The
                // return value of stampNow on bigDoorRight2 gates the zoom unlock and the
                // RightTempleDoor quest.
                LevelBase.stampNow(bigDoorRight1, 1f, 0.25f, false);
                if (LevelBase.stampNow(bigDoorRight2, 1f, 0.25f, false))
                {
                    templeRightUpZoom.usable = true;
                    LevelBase.solveQuest("RightTempleDoor");
                }
            }
            
            //logic leftss-------------------------------------------------
            if (LevelBase.wasStamped(leveBigDL1) && LevelBase.wasStamped(leveBigDL2))
            {
                // The same gating for the left temple, using the two DL levers and the
                // LeftTempleDoor quest.
                LevelBase.stampNow(bigDoorLeft1, 1f, 0.25f, false);
                if (LevelBase.stampNow(bigDoorLeft2, 1f, 0.25f, false))
                {
                    templeLeftUpZoom.usable = true;
                    LevelBase.solveQuest("LeftTempleDoor");
                }
            }
            
            //logic for getting the key---------------------------
            AnimationState keyDoor = doorKeyLeft;
            // The negated drag at 0.75 scale opens the key door, and stamping it makes
            // item_PortalKey usable so the Up branch can let the player take it.
            if (!LevelBase.wasStamped(keyDoor) && doorKeyLeft.focused) {
                LevelBase.stateOffset (keyDoor, -CameraControls.difference.y * 0.75f, dragging);
                if (doorKeyLeft.commited > 0.75f) {
                    LevelBase.stampNow (keyDoor, 1f, 0f, false);
                    item_PortalKey.usable = true;
                }
            }
        }
        
        
    }
}
