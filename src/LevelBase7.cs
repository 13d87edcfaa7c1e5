/*
 * Looks up a fixed set of named scene elements for one level, stores each in a static field, and
 * then groups some of them into arrays for indexed access. initLevel calls
 * CameraControls.registerElement once per name and keeps each returned Element in the field whose
 * name matches the last segment of that name. Only after every single field is set does it build
 * the arrays from those fields. Because all of this state is static, the program shares one copy
 * of it. Every field and array reads as null until initLevel has run, and a later call replaces
 * all of them with fresh results.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Every member is static, so the state lives on the type rather than on any LevelBase7 object, and
/// creating an instance neither sets nor resets any of these fields.
/// </summary>
public class LevelBase7 : LevelBase
{
    /// <summary>
    /// Each Element field holds whatever registerElement returned for its name in initLevel, and
    /// the field name equals the last dot-separated segment of that name. For example,
    /// camPillarFour comes from "pillarFourCrane.camPillarFour". The field stays null until
    /// initLevel assigns it.
    /// </summary>
    public static Element note2;
    public static Element noteRock;
    public static Element note3;
    public static Element pillarFourCrane;
    public static Element camPillarFour;
    public static Element pillarSixCrane;
    public static Element camPillarSix;
    public static Element pillarFiveCrane;
    public static Element camPillarFive;
    public static Element pillarNineCrane;
    public static Element camPillarNine;
    public static Element pillar;
    public static Element camIslandFourUpVia;
    public static Element camActionStairs;
    public static Element camActionBridgeOne;
    public static Element pillar8Parent;
    public static Element pillarEight;
    public static Element pillar7Parent;
    public static Element pillarSeven;
    public static Element falling5;
    public static Element pillarFiveButton1;
    public static Element pillarFiveButton9;
    public static Element pillarFiveButton8;
    public static Element pillarFiveButton2;
    public static Element pillarFiveButton3;
    public static Element pillarFiveButton10;
    public static Element pillarFiveButton5;
    public static Element pillarFiveButton4;
    public static Element pillarFiveButton7;
    public static Element pillarFiveButton6;
    public static Element pillarSixButton6;
    public static Element pillarSixButton7;
    public static Element pillarSixButton4;
    public static Element pillarSixButton5;
    public static Element line7;
    public static Element pillarSixButton10;
    public static Element line8;
    public static Element line5;
    public static Element pillarSixButton3;
    public static Element pillarSixButton2;
    public static Element pillarSixButton8;
    public static Element pillarSixButton9;
    public static Element camBridge;
    /// <summary>
    /// Registered under the top-level name "Empty"; the four pillarFourPiece names are registered
    /// beneath it as "Empty.pillarFourPieceOne" and so on, so by name it is the parent of pillar
    /// four's pieces.
    /// </summary>
    public static Element Empty;
    public static Element pillarFourPieceFour;
    public static Element pillarFourPieceThree;
    public static Element pillarFourPieceTwo;
    public static Element pillarFourPieceOne;
    public static Element line10;
    public static Element islandTwoPillarsInactiveLine;
    public static Element empPillar2;
    public static Element pillarTwo;
    public static Element empPillar1;
    public static Element pillarOne;
    /// <summary>
    /// One of four fields registered with a three-segment name, two levels below a top-level name.
    /// Icosphere shares its path prefix, and Cube and bridgeButton sit under
    /// "PillarParentForRotation.pillarThree".
    /// </summary>
    public static Element Cylinder;
    public static Element Icosphere;
    public static Element bridgeThree;
    public static Element floorInner1;
    public static Element PillarParentForRotation;
    public static Element pillarThree;
    public static Element Cube;
    public static Element bridgeButton;
    public static Element falling3;
    public static Element falling4;
    public static Element islandThreePillarOnePart;
    public static Element islandThreePillarOneWhole;
    public static Element islandThreePillarTwoWhole;
    public static Element islandThreePillarTwoPart;
    public static Element camActionBridgeIslandTwo;
    public static Element camChest;
    public static Element chestZoom;
    public static Element falling2;
    public static Element camIslandFourUp;
    public static Element islandFourStairsZoom;
    public static Element islandFourOneZoom;
    public static Element camIslandFourPillars;
    public static Element camIslandFour;
    public static Element islandThreeOneZoom;
    /// <summary>
    /// pillarRandom and randomPillar are registered under two different names, so they are separate
    /// fields holding separate results.
    /// </summary>
    public static Element pillarRandom;
    public static Element randomPillar;
    public static Element camIslandThreeOne;
    public static Element bridgeThreeZoom;
    public static Element pillarFourZoom;
    public static Element bridgeTwoZoom;
    public static Element camIslandTwo;
    public static Element bridgeOneZoom;
    public static Element camBridgeOne;
    public static Element camMain;
    public static Element pillarFourMesh;
    public static Element pillarFive;
    public static Element pillarFiveSafetyZone;
    public static Element item_pickaxeArea;
    public static Element pillarSix;
    public static Element line6;
    public static Element line3;
    public static Element line2;
    /// <summary>
    /// The unnumbered line registered under pillarSix is not placed in lineList, so code that walks
    /// lineList never reaches this Element.
    /// </summary>
    public static Element line;
    public static Element line4;
    public static Element pillarNine;
    public static Element camMenuLevel7;
    public static Element falling1;
    public static Element bridgeTwo;
    public static Element item_pickaxe;
    public static Element stairs;
    public static Element portalGate;
    public static Element chestKey;
    public static Element camThroughPortal;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element noteRockPick;
    public static Element item_chestKeyWall;
    public static Element pillarSixButton1;
    public static Element b1;
    public static Element note1;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot13;
    public static Element pot13_1;
    public static Element pot13_2;
    public static Element pot13_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot3_4;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot5_4;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    /// <summary>
    /// Holds eight entries in ascending numeric order. There is no line9 field, and the bare line
    /// is left out, so an index does not equal the line number: index 0 is line2, index 5 is line7
    /// and index 7 is line10.
    /// </summary>
    public static Element[] lineList;
    public static Element[] pot3_List;
    public static Element[] pillarSixButtonList;
    public static Element[] pot6_List;
    /// <summary>
    /// camMenuLevelList, floorInnerList and bList each wrap exactly one Element, so their length is
    /// 1 and index 0 is the only valid index.
    /// </summary>
    public static Element[] camMenuLevelList;
    public static Element[] noteList;
    public static Element[] pot10_List;
    public static Element[] pot5_List;
    public static Element[] pillarFiveButtonList;
    public static Element[] pot9_List;
    public static Element[] empPillarList;
    public static Element[] floorInnerList;
    public static Element[] fallingList;
    public static Element[] potList;
    public static Element[] bList;
    public static Element[] pot13_List;

    /// <summary>
    /// Fills every field first and builds the arrays second; the arrays depend on that order. Any
    /// reader of these fields must run after this method returns. A second call repeats every
    /// registration and swaps in new arrays, while any array reference copied elsewhere still
    /// points at the earlier Elements.
    /// </summary>
    public static void initLevel()
    {
        // The registration order mixes kinds: buttons, lines, pots and cameras are interleaved.
        // The arrays built at the end, not this sequence, decide the index each Element gets.
        LevelBase7.note2 = CameraControls.registerElement("note2");
        LevelBase7.noteRock = CameraControls.registerElement("noteRock");
        LevelBase7.note3 = CameraControls.registerElement("note3");
        LevelBase7.pillarFourCrane = CameraControls.registerElement("pillarFourCrane");
        // A dotted name places a child under a parent name. In this method, each dotted name comes
        // after the call that registers its parent's own name, as pillarFourCrane is registered
        // just before this.
        LevelBase7.camPillarFour = CameraControls.registerElement("pillarFourCrane.camPillarFour");
        LevelBase7.pillarSixCrane = CameraControls.registerElement("pillarSixCrane");
        LevelBase7.camPillarSix = CameraControls.registerElement("pillarSixCrane.camPillarSix");
        LevelBase7.pillarFiveCrane = CameraControls.registerElement("pillarFiveCrane");
        LevelBase7.camPillarFive = CameraControls.registerElement("pillarFiveCrane.camPillarFive");
        LevelBase7.pillarNineCrane = CameraControls.registerElement("pillarNineCrane");
        LevelBase7.camPillarNine = CameraControls.registerElement("pillarNineCrane.camPillarNine");
        LevelBase7.pillar = CameraControls.registerElement("pillar");
        LevelBase7.camIslandFourUpVia = CameraControls.registerElement("camIslandFourUpVia");
        LevelBase7.camActionStairs = CameraControls.registerElement("camActionStairs");
        LevelBase7.camActionBridgeOne = CameraControls.registerElement("camActionBridgeOne");
        LevelBase7.pillar8Parent = CameraControls.registerElement("pillar8Parent");
        LevelBase7.pillarEight = CameraControls.registerElement("pillar8Parent.pillarEight");
        LevelBase7.pillar7Parent = CameraControls.registerElement("pillar7Parent");
        LevelBase7.pillarSeven = CameraControls.registerElement("pillar7Parent.pillarSeven");
        LevelBase7.falling5 = CameraControls.registerElement("falling5");
        // The pillar five buttons are registered in the order 1, 9, 8, 2, 3, 10, 5, 4, 7, 6.
        // pillarFiveButtonList later puts them back in numeric order.
        LevelBase7.pillarFiveButton1 = CameraControls.registerElement("pillarFiveButton1");
        LevelBase7.pillarFiveButton9 = CameraControls.registerElement("pillarFiveButton9");
        LevelBase7.pillarFiveButton8 = CameraControls.registerElement("pillarFiveButton8");
        LevelBase7.pillarFiveButton2 = CameraControls.registerElement("pillarFiveButton2");
        LevelBase7.pillarFiveButton3 = CameraControls.registerElement("pillarFiveButton3");
        LevelBase7.pillarFiveButton10 = CameraControls.registerElement("pillarFiveButton10");
        LevelBase7.pillarFiveButton5 = CameraControls.registerElement("pillarFiveButton5");
        LevelBase7.pillarFiveButton4 = CameraControls.registerElement("pillarFiveButton4");
        LevelBase7.pillarFiveButton7 = CameraControls.registerElement("pillarFiveButton7");
        LevelBase7.pillarFiveButton6 = CameraControls.registerElement("pillarFiveButton6");
        LevelBase7.pillarSixButton6 = CameraControls.registerElement("pillarSixButton6");
        LevelBase7.pillarSixButton7 = CameraControls.registerElement("pillarSixButton7");
        LevelBase7.pillarSixButton4 = CameraControls.registerElement("pillarSixButton4");
        LevelBase7.pillarSixButton5 = CameraControls.registerElement("pillarSixButton5");
        LevelBase7.line7 = CameraControls.registerElement("line7");
        LevelBase7.pillarSixButton10 = CameraControls.registerElement("pillarSixButton10");
        LevelBase7.line8 = CameraControls.registerElement("line8");
        LevelBase7.line5 = CameraControls.registerElement("line5");
        LevelBase7.pillarSixButton3 = CameraControls.registerElement("pillarSixButton3");
        LevelBase7.pillarSixButton2 = CameraControls.registerElement("pillarSixButton2");
        LevelBase7.pillarSixButton8 = CameraControls.registerElement("pillarSixButton8");
        LevelBase7.pillarSixButton9 = CameraControls.registerElement("pillarSixButton9");
        LevelBase7.camBridge = CameraControls.registerElement("camBridge");
        // The parent name "Empty" is registered before its four pillarFourPiece children, which
        // follow in the order Four, Three, Two, One.
        LevelBase7.Empty = CameraControls.registerElement("Empty");
        LevelBase7.pillarFourPieceFour = CameraControls.registerElement("Empty.pillarFourPieceFour");
        LevelBase7.pillarFourPieceThree = CameraControls.registerElement("Empty.pillarFourPieceThree");
        LevelBase7.pillarFourPieceTwo = CameraControls.registerElement("Empty.pillarFourPieceTwo");
        LevelBase7.pillarFourPieceOne = CameraControls.registerElement("Empty.pillarFourPieceOne");
        LevelBase7.line10 = CameraControls.registerElement("line10");
        LevelBase7.islandTwoPillarsInactiveLine = CameraControls.registerElement("islandTwoPillarsInactiveLine");
        LevelBase7.empPillar2 = CameraControls.registerElement("empPillar2");
        LevelBase7.pillarTwo = CameraControls.registerElement("empPillar2.pillarTwo");
        LevelBase7.empPillar1 = CameraControls.registerElement("empPillar1");
        LevelBase7.pillarOne = CameraControls.registerElement("empPillar1.pillarOne");
        // Cylinder and Icosphere are both registered under "empPillar1.pillarOne", which comes
        // after both empPillar1 and pillarOne have been registered.
        LevelBase7.Cylinder = CameraControls.registerElement("empPillar1.pillarOne.Cylinder");
        LevelBase7.Icosphere = CameraControls.registerElement("empPillar1.pillarOne.Icosphere");
        LevelBase7.bridgeThree = CameraControls.registerElement("bridgeThree");
        LevelBase7.floorInner1 = CameraControls.registerElement("floorInner1");
        LevelBase7.PillarParentForRotation = CameraControls.registerElement("PillarParentForRotation");
        LevelBase7.pillarThree = CameraControls.registerElement("PillarParentForRotation.pillarThree");
        LevelBase7.Cube = CameraControls.registerElement("PillarParentForRotation.pillarThree.Cube");
        // bridgeButton is registered below pillarThree, not beside the other top-level names; its
        // full name carries both PillarParentForRotation and pillarThree.
        LevelBase7.bridgeButton = CameraControls.registerElement("PillarParentForRotation.pillarThree.bridgeButton");
        LevelBase7.falling3 = CameraControls.registerElement("falling3");
        LevelBase7.falling4 = CameraControls.registerElement("falling4");
        LevelBase7.islandThreePillarOnePart = CameraControls.registerElement("islandThreePillarOnePart");
        LevelBase7.islandThreePillarOneWhole = CameraControls.registerElement("islandThreePillarOneWhole");
        LevelBase7.islandThreePillarTwoWhole = CameraControls.registerElement("islandThreePillarTwoWhole");
        LevelBase7.islandThreePillarTwoPart = CameraControls.registerElement("islandThreePillarTwoPart");
        LevelBase7.camActionBridgeIslandTwo = CameraControls.registerElement("camActionBridgeIslandTwo");
        LevelBase7.camChest = CameraControls.registerElement("camChest");
        LevelBase7.chestZoom = CameraControls.registerElement("chestZoom");
        LevelBase7.falling2 = CameraControls.registerElement("falling2");
        LevelBase7.camIslandFourUp = CameraControls.registerElement("camIslandFourUp");
        LevelBase7.islandFourStairsZoom = CameraControls.registerElement("islandFourStairsZoom");
        LevelBase7.islandFourOneZoom = CameraControls.registerElement("islandFourOneZoom");
        LevelBase7.camIslandFourPillars = CameraControls.registerElement("camIslandFourPillars");
        LevelBase7.camIslandFour = CameraControls.registerElement("camIslandFour");
        LevelBase7.islandThreeOneZoom = CameraControls.registerElement("islandThreeOneZoom");
        LevelBase7.pillarRandom = CameraControls.registerElement("pillarRandom");
        LevelBase7.randomPillar = CameraControls.registerElement("randomPillar");
        LevelBase7.camIslandThreeOne = CameraControls.registerElement("camIslandThreeOne");
        LevelBase7.bridgeThreeZoom = CameraControls.registerElement("bridgeThreeZoom");
        LevelBase7.pillarFourZoom = CameraControls.registerElement("pillarFourZoom");
        LevelBase7.bridgeTwoZoom = CameraControls.registerElement("bridgeTwoZoom");
        LevelBase7.camIslandTwo = CameraControls.registerElement("camIslandTwo");
        LevelBase7.bridgeOneZoom = CameraControls.registerElement("bridgeOneZoom");
        LevelBase7.camBridgeOne = CameraControls.registerElement("camBridgeOne");
        LevelBase7.camMain = CameraControls.registerElement("camMain");
        LevelBase7.pillarFourMesh = CameraControls.registerElement("pillarFourMesh");
        LevelBase7.pillarFive = CameraControls.registerElement("pillarFive");
        LevelBase7.pillarFiveSafetyZone = CameraControls.registerElement("pillarFive.pillarFiveSafetyZone");
        LevelBase7.item_pickaxeArea = CameraControls.registerElement("item_pickaxeArea");
        LevelBase7.pillarSix = CameraControls.registerElement("pillarSix");
        // Five lines are registered under the pillarSix name: line6, line3, line2, line and line4.
        // The other numbered lines (line5, line7, line8, line10) use top-level names, yet lineList
        // gathers the numbered ones from both places.
        LevelBase7.line6 = CameraControls.registerElement("pillarSix.line6");
        LevelBase7.line3 = CameraControls.registerElement("pillarSix.line3");
        LevelBase7.line2 = CameraControls.registerElement("pillarSix.line2");
        LevelBase7.line = CameraControls.registerElement("pillarSix.line");
        LevelBase7.line4 = CameraControls.registerElement("pillarSix.line4");
        LevelBase7.pillarNine = CameraControls.registerElement("pillarNine");
        LevelBase7.camMenuLevel7 = CameraControls.registerElement("camMenuLevel7");
        LevelBase7.falling1 = CameraControls.registerElement("falling1");
        LevelBase7.bridgeTwo = CameraControls.registerElement("bridgeTwo");
        LevelBase7.item_pickaxe = CameraControls.registerElement("item_pickaxe");
        LevelBase7.stairs = CameraControls.registerElement("stairs");
        LevelBase7.portalGate = CameraControls.registerElement("portalGate");
        LevelBase7.chestKey = CameraControls.registerElement("portalGate.chestKey");
        LevelBase7.camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        LevelBase7.placeKey = CameraControls.registerElement("portalGate.placeKey");
        LevelBase7.portal = CameraControls.registerElement("portalGate.portal");
        LevelBase7.portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        LevelBase7.noteRockPick = CameraControls.registerElement("noteRockPick");
        LevelBase7.item_chestKeyWall = CameraControls.registerElement("item_chestKeyWall");
        // pillarSixButton1 is registered well after its nine siblings, but it still lands at index
        // 0 of pillarSixButtonList because that array is built by explicit listing, not by
        // registration order.
        LevelBase7.pillarSixButton1 = CameraControls.registerElement("pillarSixButton1");
        LevelBase7.b1 = CameraControls.registerElement("b1");
        LevelBase7.note1 = CameraControls.registerElement("note1");
        // Each pot is registered by its own name first, followed by its numbered children as
        // "potN.potN_k". The same pattern repeats for pot13, pot3, pot5, pot6 and pot9.
        LevelBase7.pot10 = CameraControls.registerElement("pot10");
        LevelBase7.pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        LevelBase7.pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        LevelBase7.pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        LevelBase7.pot13 = CameraControls.registerElement("pot13");
        LevelBase7.pot13_1 = CameraControls.registerElement("pot13.pot13_1");
        LevelBase7.pot13_2 = CameraControls.registerElement("pot13.pot13_2");
        LevelBase7.pot13_3 = CameraControls.registerElement("pot13.pot13_3");
        LevelBase7.pot3 = CameraControls.registerElement("pot3");
        LevelBase7.pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        LevelBase7.pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        LevelBase7.pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        LevelBase7.pot3_4 = CameraControls.registerElement("pot3.pot3_4");
        LevelBase7.pot5 = CameraControls.registerElement("pot5");
        LevelBase7.pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        LevelBase7.pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        LevelBase7.pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        LevelBase7.pot5_4 = CameraControls.registerElement("pot5.pot5_4");
        LevelBase7.pot6 = CameraControls.registerElement("pot6");
        LevelBase7.pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        LevelBase7.pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        LevelBase7.pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        LevelBase7.pot9 = CameraControls.registerElement("pot9");
        LevelBase7.pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        LevelBase7.pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        LevelBase7.pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        // The arrays are built only after all assignments because an array initializer copies the
        // reference each field holds at that moment. Built earlier, an array would hold nulls, and
        // reassigning a single field afterwards does not change the array entry that already
        // copied it.
        LevelBase7.lineList = new Element[]
            {
                LevelBase7.line2,
                LevelBase7.line3,
                LevelBase7.line4,
                LevelBase7.line5,
                LevelBase7.line6,
                LevelBase7.line7,
                LevelBase7.line8,
                LevelBase7.line10
            };
        // Holds pot3's four children, so index i holds pot3_(i+1). For example, index 3 is pot3_4.
        LevelBase7.pot3_List = new Element[]
            {
                LevelBase7.pot3_1,
                LevelBase7.pot3_2,
                LevelBase7.pot3_3,
                LevelBase7.pot3_4
            };
        // Holds ten entries with index i holding pillarSixButton(i+1). For example, index 9 is
        // pillarSixButton10, even though that button was registered between line7 and line8.
        LevelBase7.pillarSixButtonList = new Element[]
            {
                LevelBase7.pillarSixButton1,
                LevelBase7.pillarSixButton2,
                LevelBase7.pillarSixButton3,
                LevelBase7.pillarSixButton4,
                LevelBase7.pillarSixButton5,
                LevelBase7.pillarSixButton6,
                LevelBase7.pillarSixButton7,
                LevelBase7.pillarSixButton8,
                LevelBase7.pillarSixButton9,
                LevelBase7.pillarSixButton10
            };
        // Holds pot6's three children in numeric order, so index 2 is pot6_3.
        LevelBase7.pot6_List = new Element[]
            {
                LevelBase7.pot6_1,
                LevelBase7.pot6_2,
                LevelBase7.pot6_3
            };
        LevelBase7.camMenuLevelList = new Element[]
            {
                LevelBase7.camMenuLevel7
            };
        // Holds note1, note2 and note3 at indexes 0 to 2. noteRock and noteRockPick are separate
        // fields and are not in this array.
        LevelBase7.noteList = new Element[]
            {
                LevelBase7.note1,
                LevelBase7.note2,
                LevelBase7.note3
            };
        // Holds pot10's three children, so index 0 is pot10_1 and index 2 is pot10_3.
        LevelBase7.pot10_List = new Element[]
            {
                LevelBase7.pot10_1,
                LevelBase7.pot10_2,
                LevelBase7.pot10_3
            };
        // pot5 is one of two pots with four children (the other is pot3), so this array has length
        // 4 and index 3 is pot5_4.
        LevelBase7.pot5_List = new Element[]
            {
                LevelBase7.pot5_1,
                LevelBase7.pot5_2,
                LevelBase7.pot5_3,
                LevelBase7.pot5_4
            };
        // Lists the pillar five buttons by number regardless of their scattered registration
        // order, so index 4 is pillarFiveButton5 and index 9 is pillarFiveButton10.
        LevelBase7.pillarFiveButtonList = new Element[]
            {
                LevelBase7.pillarFiveButton1,
                LevelBase7.pillarFiveButton2,
                LevelBase7.pillarFiveButton3,
                LevelBase7.pillarFiveButton4,
                LevelBase7.pillarFiveButton5,
                LevelBase7.pillarFiveButton6,
                LevelBase7.pillarFiveButton7,
                LevelBase7.pillarFiveButton8,
                LevelBase7.pillarFiveButton9,
                LevelBase7.pillarFiveButton10
            };
        // Holds pot9's three children in numeric order, so index 1 is pot9_2.
        LevelBase7.pot9_List = new Element[]
            {
                LevelBase7.pot9_1,
                LevelBase7.pot9_2,
                LevelBase7.pot9_3
            };
        // Holds the top-level names empPillar1 and empPillar2, not the pillarOne and pillarTwo
        // registered beneath them. Code needing the inner Elements reads those fields directly.
        LevelBase7.empPillarList = new Element[]
            {
                LevelBase7.empPillar1,
                LevelBase7.empPillar2
            };
        LevelBase7.floorInnerList = new Element[]
            {
                LevelBase7.floorInner1
            };
        // Holds the five falling fields in numeric order, so index i is falling(i+1). For example,
        // index 4 is falling5, even though the five were registered far apart from one another.
        LevelBase7.fallingList = new Element[]
            {
                LevelBase7.falling1,
                LevelBase7.falling2,
                LevelBase7.falling3,
                LevelBase7.falling4,
                LevelBase7.falling5
            };
        // Holds only the parent pots, sorted by number: 3, 5, 6, 9, 10, 13. Index 4 is therefore
        // pot10, not a pot numbered 4. Each pot's children live in that pot's own list, not here.
        LevelBase7.potList = new Element[]
            {
                LevelBase7.pot3,
                LevelBase7.pot5,
                LevelBase7.pot6,
                LevelBase7.pot9,
                LevelBase7.pot10,
                LevelBase7.pot13
            };
        // Length 1, holding b1 alone at index 0.
        LevelBase7.bList = new Element[]
            {
                LevelBase7.b1
            };
        // This is the last array built; once it is assigned, every field and array in the class
        // holds the results of this call.
        LevelBase7.pot13_List = new Element[]
            {
                LevelBase7.pot13_1,
                LevelBase7.pot13_2,
                LevelBase7.pot13_3
            };
    }
}
