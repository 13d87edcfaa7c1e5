/*
 * Fetches the elements of one level through CameraControls.registerElement, one name string at a
 * time, and stores each result in a public static field that other code can read. It then groups
 * related elements into static arrays. Nothing here runs on its own: until initLevel is called,
 * every field holds its default value. Any code that reads these fields or arrays must therefore
 * run after initLevel. Inside initLevel the registrations must come first and the arrays last,
 * because each array takes the field values present when it is built.
 */
using UnityEngine;

/// <summary>
/// Extends LevelBase with static state only: no instance members, so all callers share one set of
/// references for this level.
/// </summary>
public class LevelBase4 : LevelBase
{

    /// <summary>
    /// Each field below receives the value returned for the name string of the same spelling in
    /// initLevel. Fields whose string contains a dot take the part after the dot as their name.
    /// </summary>
    public static Element camBallVia;
    public static Element empNoteReciver;
    public static Element noteThing;
    public static Element noteTarget;
    public static Element noteMiddle;
    public static Element camActionFlap;
    public static Element note3;
    /// <summary>
    /// Cube and cube further down are two separate fields, since C# names are case-sensitive. This
    /// one comes from the top-level name "Cube"; the lowercase one comes from "leversCover.cube".
    /// </summary>
    public static Element Cube;
    public static Element note2;
    public static Element smallMiddle;
    public static Element bigMiddle;
    public static Element bigTarget;
    public static Element ladders;
    public static Element camUpVia2;
    public static Element camUpVia0;
    public static Element camActionBox;
    public static Element camUpVia1;
    public static Element overBridgeZoom;
    public static Element camBridge;
    public static Element smallTarget;
    public static Element puzzleZoom;
    public static Element item_puzzlePieceFour;
    public static Element item_puzzlePieceOne;
    public static Element thing;
    public static Element movingWall;
    public static Element Empty;
    public static Element camLevers;
    public static Element leversZoom;
    public static Element flap;
    public static Element leverTwo;
    public static Element leverOne;
    public static Element symbol;
    public static Element leverThree;
    public static Element leverFour;
    public static Element leverFive;
    public static Element item_puzzlePieceThree;
    public static Element boxZoom;
    public static Element returnZoom;
    public static Element ssss;
    public static Element box;
    public static Element item_puzzlePieceTwo;
    public static Element bridgeLevers;
    public static Element leversCover;
    /// <summary>
    /// Filled from "leversCover.cube", so it is the lowercase counterpart of Cube, not the same
    /// element.
    /// </summary>
    public static Element cube;
    public static Element camBox;
    public static Element Cylinder;
    public static Element floorInner8;
    public static Element camChest;
    public static Element chestZoom;
    public static Element camPuzzle;
    public static Element puzzlePlacement;
    public static Element camUp;
    public static Element stairsZoom;
    public static Element camLeft;
    public static Element leftZoom;
    public static Element camBallSelect;
    public static Element smallBallSelectZoom;
    public static Element bigBallSelectZoom;
    public static Element camMain;
    public static Element smallBall;
    public static Element camSmallBall;
    public static Element smallBallLaser;
    public static Element camMenu;
    public static Element bigBall;
    public static Element camBigBall;
    public static Element bigBallLaser;
    public static Element bridge;
    public static Element puzzlePieceThreePlacement;
    public static Element puzzlePieceOnePlacement;
    public static Element puzzlePieceTwoPlacement;
    public static Element puzzlePieceFourPlacement;
    public static Element doorPanel;
    public static Element item_chestKeyWall;
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKey;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element note1;
    public static Element pot20;
    public static Element pot20_1;
    public static Element pot20_2;
    public static Element pot20_3;
    public static Element pot26;
    public static Element pot26_1;
    public static Element pot26_2;
    public static Element pot26_3;
    public static Element pot28;
    /// <summary>
    /// Spelled po28_3, yet registered under the parent "pot28" like pot28_1, pot28_2 and pot28_4.
    /// It is kept out of pot28_List and is the only entry of po28_List.
    /// </summary>
    public static Element po28_3;
    public static Element pot28_1;
    public static Element pot28_2;
    public static Element pot28_4;
    public static Element pot23;
    public static Element pot23_1;
    public static Element pot23_2;
    public static Element pot23_3;
    public static Element pot23_4;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot5_4;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    /// <summary>
    /// The array fields stay null until the end of initLevel, when each is assigned a fresh array.
    /// Code that iterates them earlier would dereference null.
    /// </summary>
    public static Element[] pot28_List;
    public static Element[] pot26_List;
    public static Element[] floorInnerList;
    public static Element[] pot20_List;
    public static Element[] pot23_List;
    public static Element[] camUpViaList;
    public static Element[] potList;
    public static Element[] po28_List;
    public static Element[] pot5_List;
    public static Element[] pot9_List;
    public static Element[] noteList;

    /// <summary>
    /// Declared with new, so it hides any static initLevel of the same signature on LevelBase.
    /// Static calls bind to the type named at the call, so a call through LevelBase does not reach
    /// this body; callers must name LevelBase4. Calling it again reassigns every field and replaces
    /// every array with a new instance. References to the old arrays held elsewhere then keep the
    /// old contents.
    /// </summary>
    public new static void initLevel()
    {
        // Every name is looked up through CameraControls.registerElement, and the returned Element
        // is stored as is. The results are kept without any check.
        camBallVia = CameraControls.registerElement("camBallVia");
        empNoteReciver = CameraControls.registerElement("empNoteReciver");
        // A dotted string such as "empNoteReciver.noteThing" joins a parent name and a child name.
        // In this method each parent, like "empNoteReciver" above, is registered on its own just
        // before its children.
        noteThing = CameraControls.registerElement("empNoteReciver.noteThing");
        noteTarget = CameraControls.registerElement("empNoteReciver.noteTarget");
        noteMiddle = CameraControls.registerElement("empNoteReciver.noteMiddle");
        camActionFlap = CameraControls.registerElement("camActionFlap");
        note3 = CameraControls.registerElement("note3");
        Cube = CameraControls.registerElement("Cube");
        note2 = CameraControls.registerElement("note2");
        smallMiddle = CameraControls.registerElement("smallMiddle");
        bigMiddle = CameraControls.registerElement("bigMiddle");
        bigTarget = CameraControls.registerElement("bigTarget");
        ladders = CameraControls.registerElement("ladders");
        camUpVia2 = CameraControls.registerElement("camUpVia2");
        camUpVia0 = CameraControls.registerElement("camUpVia0");
        camActionBox = CameraControls.registerElement("camActionBox");
        camUpVia1 = CameraControls.registerElement("camUpVia1");
        overBridgeZoom = CameraControls.registerElement("overBridgeZoom");
        camBridge = CameraControls.registerElement("camBridge");
        smallTarget = CameraControls.registerElement("smallTarget");
        puzzleZoom = CameraControls.registerElement("puzzleZoom");
        item_puzzlePieceFour = CameraControls.registerElement("item_puzzlePieceFour");
        item_puzzlePieceOne = CameraControls.registerElement("item_puzzlePieceOne");
        thing = CameraControls.registerElement("thing");
        movingWall = CameraControls.registerElement("movingWall");
        Empty = CameraControls.registerElement("Empty");
        camLevers = CameraControls.registerElement("camLevers");
        leversZoom = CameraControls.registerElement("leversZoom");
        flap = CameraControls.registerElement("flap");
        leverTwo = CameraControls.registerElement("leverTwo");
        leverOne = CameraControls.registerElement("leverOne");
        symbol = CameraControls.registerElement("symbol");
        leverThree = CameraControls.registerElement("leverThree");
        leverFour = CameraControls.registerElement("leverFour");
        leverFive = CameraControls.registerElement("leverFive");
        item_puzzlePieceThree = CameraControls.registerElement("item_puzzlePieceThree");
        boxZoom = CameraControls.registerElement("boxZoom");
        returnZoom = CameraControls.registerElement("returnZoom");
        ssss = CameraControls.registerElement("ssss");
        box = CameraControls.registerElement("box");
        item_puzzlePieceTwo = CameraControls.registerElement("item_puzzlePieceTwo");
        bridgeLevers = CameraControls.registerElement("bridgeLevers");
        leversCover = CameraControls.registerElement("leversCover");
        // The one child taken from leversCover; the field name repeats only the part after the
        // dot.
        cube = CameraControls.registerElement("leversCover.cube");
        camBox = CameraControls.registerElement("camBox");
        Cylinder = CameraControls.registerElement("Cylinder");
        floorInner8 = CameraControls.registerElement("floorInner8");
        camChest = CameraControls.registerElement("camChest");
        chestZoom = CameraControls.registerElement("chestZoom");
        camPuzzle = CameraControls.registerElement("camPuzzle");
        puzzlePlacement = CameraControls.registerElement("puzzlePlacement");
        camUp = CameraControls.registerElement("camUp");
        stairsZoom = CameraControls.registerElement("stairsZoom");
        camLeft = CameraControls.registerElement("camLeft");
        leftZoom = CameraControls.registerElement("leftZoom");
        camBallSelect = CameraControls.registerElement("camBallSelect");
        smallBallSelectZoom = CameraControls.registerElement("smallBallSelectZoom");
        bigBallSelectZoom = CameraControls.registerElement("bigBallSelectZoom");
        camMain = CameraControls.registerElement("camMain");
        smallBall = CameraControls.registerElement("smallBall");
        // smallBall and bigBall each have a camera child and a laser child, registered right after
        // the ball itself in the same pattern.
        camSmallBall = CameraControls.registerElement("smallBall.camSmallBall");
        smallBallLaser = CameraControls.registerElement("smallBall.smallBallLaser");
        camMenu = CameraControls.registerElement("camMenu");
        bigBall = CameraControls.registerElement("bigBall");
        camBigBall = CameraControls.registerElement("bigBall.camBigBall");
        bigBallLaser = CameraControls.registerElement("bigBall.bigBallLaser");
        bridge = CameraControls.registerElement("bridge");
        puzzlePieceThreePlacement = CameraControls.registerElement("puzzlePieceThreePlacement");
        puzzlePieceOnePlacement = CameraControls.registerElement("puzzlePieceOnePlacement");
        puzzlePieceTwoPlacement = CameraControls.registerElement("puzzlePieceTwoPlacement");
        puzzlePieceFourPlacement = CameraControls.registerElement("puzzlePieceFourPlacement");
        doorPanel = CameraControls.registerElement("doorPanel");
        item_chestKeyWall = CameraControls.registerElement("item_chestKeyWall");
        portalGate = CameraControls.registerElement("portalGate");
        // portalGate has the most children in this method: five, from camThroughPortal to
        // portalEnergy, all with the "portalGate." prefix.
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKey = CameraControls.registerElement("portalGate.chestKey");
        placeKey = CameraControls.registerElement("portalGate.placeKey");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        note1 = CameraControls.registerElement("note1");
        // The pots follow one pattern: the parent "potN" first, then its children "potN.potN_k".
        // The count of children differs: three for pot20, pot26 and pot9, four for pot23, pot28
        // and pot5.
        pot20 = CameraControls.registerElement("pot20");
        pot20_1 = CameraControls.registerElement("pot20.pot20_1");
        pot20_2 = CameraControls.registerElement("pot20.pot20_2");
        pot20_3 = CameraControls.registerElement("pot20.pot20_3");
        pot26 = CameraControls.registerElement("pot26");
        pot26_1 = CameraControls.registerElement("pot26.pot26_1");
        pot26_2 = CameraControls.registerElement("pot26.pot26_2");
        pot26_3 = CameraControls.registerElement("pot26.pot26_3");
        pot28 = CameraControls.registerElement("pot28");
        // The child string here is "po28_3", without the t. The lookup depends on this exact
        // spelling, so it must match the name that registerElement expects.
        po28_3 = CameraControls.registerElement("pot28.po28_3");
        pot28_1 = CameraControls.registerElement("pot28.pot28_1");
        pot28_2 = CameraControls.registerElement("pot28.pot28_2");
        pot28_4 = CameraControls.registerElement("pot28.pot28_4");
        pot23 = CameraControls.registerElement("pot23");
        pot23_1 = CameraControls.registerElement("pot23.pot23_1");
        pot23_2 = CameraControls.registerElement("pot23.pot23_2");
        pot23_3 = CameraControls.registerElement("pot23.pot23_3");
        pot23_4 = CameraControls.registerElement("pot23.pot23_4");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot5_4 = CameraControls.registerElement("pot5.pot5_4");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");

        // The arrays are built only after all registrations, so each slot holds the value
        // registered above. Built earlier, the slots would take the fields' defaults. pot28_List
        // holds three entries, pot28_1, pot28_2 and pot28_4, so index 2 is pot28_4.
        pot28_List = new Element[]{ pot28_1, pot28_2, pot28_4 };
        pot26_List = new Element[]{ pot26_1, pot26_2, pot26_3 };
        // An array with a single entry, so its only valid index is 0.
        floorInnerList = new Element[]{ floorInner8 };
        pot20_List = new Element[]{ pot20_1, pot20_2, pot20_3 };
        // pot23_List and pot5_List have four entries, indices 0 to 3. The other per-pot lists have
        // three, so code that assumes one fixed length across them would miss entries.
        pot23_List = new Element[]{ pot23_1, pot23_2, pot23_3, pot23_4 };
        // Ordered by the number in each name, not by the order of registration (2, 0, 1 above).
        // Index i therefore holds camUpVia{i}: index 0 is camUpVia0.
        camUpViaList = new Element[]{ camUpVia0, camUpVia1, camUpVia2 };
        // Holds the six parent pots in ascending number, 5, 9, 20, 23, 26, 28, rather than in
        // registration order. potList[2] is therefore pot20, even though pot20 was registered
        // first.
        potList = new Element[]{ pot5, pot9, pot20, pot23, pot26, pot28 };
        // The only place po28_3 is grouped. Any loop over pot28_List alone skips it.
        po28_List = new Element[]{ po28_3 };
        pot5_List = new Element[]{ pot5_1, pot5_2, pot5_3, pot5_4 };
        pot9_List = new Element[]{ pot9_1, pot9_2, pot9_3 };
        // Index 0 is note1 and index 2 is note3, so noteList[i] holds the note numbered i + 1.
        // That holds even though note3 and note2 were registered well before note1.
        noteList = new Element[]{ note1, note2, note3 };

    }
}
