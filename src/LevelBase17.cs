/*
 * Builds a registry of scene elements for one level. initLevel calls
 * CameraControls.registerElement once per name string and stores each returned Element in a public
 * static field, then gathers related fields into public static arrays. The fields and arrays are
 * class-wide state, so any code that reads them relies on initLevel having run first; until then
 * every field and array holds its default value. Inside initLevel the only required order is that
 * every registration runs before the arrays are built. In each dotted name string, the part before
 * the dot is a name that initLevel has already registered.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so callers use the class by its type name and never need an instance.
/// initLevel is the only method it declares, and the fields below are the only state it owns.
/// </summary>
public class LevelBase17 : LevelBase
{
	/// <summary>
	/// The single-element fields are set in initLevel by registration calls whose name string ends
	/// in the field's own name; for example, k2Target2Inactive comes from
	/// "k2EmptyParent.k2Target2Inactive".
	/// </summary>
	public static Element note3;
	public static Element camNote;
	public static Element targetNote;
	public static Element targetNoteActive;
	/// <summary>
	/// There is one stepNrMArea field for each step row, twelve in all (four steps times three
	/// rows). This one and the eleven declared further down are registered at top level and go into
	/// no array, so code that needs a row's area has to name the field directly.
	/// </summary>
	public static Element step2r3Area;
	/// <summary>
	/// This field is declared apart from the rest of its group but still goes into k1GlowList.
	/// Because that list runs through suffixes 1 to 20 without gaps, it sits at index 9.
	/// </summary>
	public static Element k1Glow10;
	public static Element note2;
	/// <summary>
	/// The names of the k2 group's children (k2, k2Lid, the k2 targets, glows and o-pieces) start
	/// with this name followed by a dot, and so do the names of k4Distraction4 to 6.
	/// </summary>
	public static Element k2EmptyParent;
	/// <summary>
	/// The k2 targets have inactive counterparts for suffixes 2, 3 and 4 but not for 1, and no
	/// array includes these counterparts. The k1, k3 and k4 target groups follow the same rule:
	/// every target except the first has an Inactive twin.
	/// </summary>
	public static Element k2Target2Inactive;
	public static Element k2Target4Inactive;
	public static Element k2Target3Inactive;
	public static Element k2Target2;
	public static Element k2Target4;
	public static Element k2Target1;
	/// <summary>
	/// This field is registered under the k2EmptyParent path, while k4Distraction1 to 3 are
	/// registered at top level. All six still end up in k4DistractionList in suffix order.
	/// </summary>
	public static Element k4Distraction5;
	public static Element k4Distraction4;
	public static Element k4Distraction6;
	public static Element k2Target3;
	/// <summary>
	/// The k2 o-pieces and glows use suffixes 1 to 20 but skip 4, 6 and 14. Both groups skip the
	/// same suffixes, which keeps k2oList and k2GlowList the same length.
	/// </summary>
	public static Element k2o9;
	public static Element k2o8;
	public static Element k2o7;
	public static Element k2o5;
	public static Element k2o3;
	public static Element k2Glow20;
	public static Element k2o20;
	public static Element k2o2;
	public static Element k2Glow1;
	public static Element k2Glow19;
	public static Element k2o19;
	public static Element k2Glow18;
	public static Element k2o18;
	public static Element k2Glow17;
	public static Element k2o17;
	public static Element k2Glow16;
	public static Element k2o16;
	public static Element k2Glow15;
	public static Element k2o15;
	public static Element k2Glow13;
	public static Element k2o13;
	public static Element k2Glow12;
	public static Element k2o12;
	public static Element k2Glow11;
	public static Element k2o11;
	public static Element k2Glow10;
	public static Element k2o10;
	public static Element k2o1;
	public static Element k2;
	public static Element k2Lid;
	public static Element k2Glow7;
	public static Element k2Glow8;
	public static Element k2Glow9;
	public static Element k2Glow2;
	public static Element k2Glow3;
	public static Element k2Glow5;
	/// <summary>
	/// The names of the k4 group's children (k4, flap, k4Distraction, the targets, glows and
	/// o-pieces) start with this name followed by a dot.
	/// </summary>
	public static Element k4EmptyParent;
	public static Element k4Target5Inactive;
	public static Element k4Target4Inactive;
	public static Element k4Target2Inactive;
	public static Element k4Target3Inactive;
	public static Element k4Target3;
	public static Element k4Target1;
	public static Element k4Target2;
	public static Element k4Target4;
	/// <summary>
	/// flap is registered under k4EmptyParent but is in no array, so it can only be reached through
	/// this field.
	/// </summary>
	public static Element flap;
	/// <summary>
	/// The k4 o-pieces and glows start at suffix 2 and skip 5, which gives eighteen of each.
	/// k4oList and k4GlowList are built in the same suffix order.
	/// </summary>
	public static Element k4o7;
	public static Element k4Glow7;
	public static Element k4Target5;
	public static Element k4Glow9;
	public static Element k4o9;
	public static Element k4Glow8;
	public static Element k4o8;
	public static Element k4Glow6;
	public static Element k4o6;
	public static Element k4Glow4;
	public static Element k4o4;
	public static Element k4Glow3;
	public static Element k4o3;
	public static Element k4Glow2;
	public static Element k4Glow20;
	public static Element k4o20;
	public static Element k4o2;
	public static Element k4Glow19;
	public static Element k4o19;
	public static Element k4Glow18;
	public static Element k4o18;
	public static Element k4Glow17;
	public static Element k4o17;
	public static Element k4Glow16;
	public static Element k4o16;
	public static Element k4Glow15;
	public static Element k4o15;
	public static Element k4Glow14;
	public static Element k4o14;
	public static Element k4Glow13;
	public static Element k4o13;
	public static Element k4Glow12;
	public static Element k4o12;
	public static Element k4Glow11;
	public static Element k4o11;
	public static Element k4Glow10;
	public static Element k4o10;
	public static Element k4;
	/// <summary>
	/// This unsuffixed field is a different element from k4Distraction1 to 6 and is not in
	/// k4DistractionList.
	/// </summary>
	public static Element k4Distraction;
	/// <summary>
	/// The Far and Near variants for puzzle 3 are in no array; camActionPuzzleList holds only
	/// camActionPuzzle5.
	/// </summary>
	public static Element camActionPuzzle3Far;
	public static Element camActionPuzzle3Near;
	public static Element k3Target2Inactive;
	public static Element k3Target3Inactive;
	public static Element k3Target4Inactive;
	public static Element k3Target5Inactive;
	public static Element k3Target2;
	public static Element k3Target3;
	public static Element k3Target4;
	public static Element k3Target1;
	public static Element k1Target4Inactive;
	public static Element k1Target3Inactive;
	public static Element k1Target2Inactive;
	public static Element k1Target4;
	public static Element k1Target2;
	public static Element k1Target1;
	/// <summary>
	/// These four fields are declared from 4 down to 1, but camActionChessPuzzleList stores them in
	/// ascending order, so index 0 is camActionChessPuzzle1.
	/// </summary>
	public static Element camActionChessPuzzle4;
	public static Element camActionChessPuzzle3;
	public static Element camActionChessPuzzle2;
	public static Element camActionChessPuzzle1;
	/// <summary>
	/// The start fields cover puzzles 1, 2, 3 and 5 (p2start is declared much further down). None
	/// of them goes into an array.
	/// </summary>
	public static Element p5start;
	public static Element p3start;
	public static Element p1start;
	public static Element k3Lid;
	/// <summary>
	/// These fields are declared from b4 down to b1, but bList is built from b1 upward.
	/// </summary>
	public static Element b4;
	public static Element b3;
	public static Element b2;
	public static Element b1;
	public static Element r2;
	public static Element laserOriginB;
	public static Element k4Distraction1;
	public static Element k4Distraction3;
	public static Element k4Distraction2;
	public static Element k3Glow7;
	public static Element k3o7;
	public static Element camActionTargetR;
	public static Element camActionTargetB;
	public static Element step4r1Area;
	public static Element step4r3Area;
	public static Element step4r2Area;
	public static Element step3r2Area;
	public static Element step3r3Area;
	public static Element step3r1Area;
	public static Element step2r2Area;
	public static Element step2r1Area;
	public static Element step1r1Area;
	public static Element step1r3Area;
	public static Element step1r2Area;
	public static Element camActionPuzzle5;
	public static Element p5Lid;
	public static Element p3Lid;
	public static Element camActionTempleEnterDoor;
	public static Element camActionButtonsPuzzle;
	/// <summary>
	/// Miss variants exist for blue lasers 2 to 5 and red lasers 2 and 3, never for the first laser
	/// of a colour. No array includes them, so laserBList[1] is laserB2 and its miss twin is only
	/// reachable as laserB2Miss.
	/// </summary>
	public static Element laserB5Miss;
	public static Element laserB4Miss;
	public static Element laserB3Miss;
	public static Element laserB2Miss;
	public static Element laserR3Miss;
	public static Element laserR2Miss;
	/// <summary>
	/// The active target fields, one per laser colour, are registered at top level and go into no
	/// array.
	/// </summary>
	public static Element targetRActive;
	public static Element targetBActive;
	public static Element camActionLaserMidDoor;
	/// <summary>
	/// The zoom fields are registered by bare name, and none of them is placed in an array.
	/// </summary>
	public static Element endLastRoomZoom;
	public static Element laserMidZoom;
	public static Element laserRightZoom;
	public static Element laserLeftZoom;
	public static Element templeEnter2Zoom;
	public static Element templeMidStartZoom;
	public static Element buttonsZoom;
	public static Element puzzle1Zoom;
	public static Element puzzle3Zoom;
	public static Element puzzle5Zoom;
	public static Element puzzle2Zoom;
	public static Element templeEnterZoom;
	public static Element chessPuzzle3Zoom;
	public static Element chessPuzzle4Zoom;
	public static Element frontStepsZoom;
	public static Element chessPuzzle2Zoom;
	public static Element chessPuzzle1Zoom;
	/// <summary>
	/// Of the camera fields declared here, only the camStep ones are gathered into an array
	/// (camStepList). The laser, end and temple-middle cameras stay single fields.
	/// </summary>
	public static Element camEnd;
	public static Element camLaserMid;
	public static Element camLaserLeft;
	public static Element camLaserRight;
	public static Element camStep4;
	public static Element camStep3;
	public static Element camStep2;
	public static Element camStep1;
	/// <summary>
	/// Each step row has either a single "dsa" child or a set of numbered pieces. step1r1, step2r2,
	/// step3r1 and step4r3 take the dsa form, and the other eight rows take the piece form, with a
	/// matching stepNrMpieceList built later.
	/// </summary>
	public static Element step4r3;
	public static Element step4r3dsa;
	public static Element step4r2;
	public static Element step4r2piece2;
	public static Element step4r2piece1;
	public static Element step4r2piece3;
	public static Element step4r2piece4;
	public static Element step4r1;
	public static Element step4r1piece2;
	public static Element step4r1piece1;
	public static Element step4r1piece3;
	public static Element step3r3;
	public static Element step3r3piece2;
	public static Element step3r3piece3;
	public static Element step3r3piece1;
	public static Element step3r2;
	public static Element step3r2piece2;
	public static Element step3r2piece1;
	public static Element step3r2piece3;
	public static Element step3r1;
	public static Element step3r1dsa;
	public static Element step2r3;
	public static Element step2r3piece2;
	public static Element step2r3piece4;
	public static Element step2r3piece3;
	public static Element step2r3piece1;
	public static Element step2r2;
	public static Element step2r2dsa;
	public static Element step2r1;
	public static Element step2r1piece4;
	public static Element step2r1piece1;
	public static Element step2r1piece3;
	public static Element step2r1piece2;
	public static Element step2r1piece5;
	public static Element step1r1;
	public static Element step1r1dsa;
	public static Element step1r3;
	public static Element step1r3piece3;
	public static Element step1r3piece1;
	public static Element step1r3piece2;
	public static Element step1r2;
	public static Element step1r2piece2;
	public static Element step1r2piece3;
	public static Element step1r2piece1;
	public static Element laserR3;
	public static Element laserR2;
	public static Element laserB5;
	public static Element laserB4;
	public static Element laserB3;
	public static Element laserB2;
	public static Element laserB1;
	/// <summary>
	/// The door fields are registered under the empDoorLast path, so the container has to be
	/// registered first, as it is in initLevel.
	/// </summary>
	public static Element empDoorLast;
	public static Element doorLastRight;
	public static Element doorLastLeft;
	public static Element camTempleMiddleStart;
	/// <summary>
	/// Each seqbN is registered under the matching empButtonN path. This is why index i of seqbList
	/// and index i of empButtonList name a button and its own child.
	/// </summary>
	public static Element empButton4;
	public static Element seqb4;
	public static Element empButton3;
	public static Element seqb3;
	public static Element empButton1;
	public static Element seqb1;
	public static Element empButton2;
	public static Element seqb2;
	/// <summary>
	/// The p5 and p1 parents each have one registered child, their puzzleRotN_Lid.
	/// </summary>
	public static Element p5Parent;
	public static Element puzzleRot5_Lid;
	/// <summary>
	/// This lid is registered by its bare name rather than under a parent path.
	/// </summary>
	public static Element puzzleRot3_Lid;
	public static Element p1Parent;
	public static Element puzzleRot1_Lid;
	public static Element empDoorTwo;
	public static Element door2Left;
	public static Element door2Right;
	public static Element camPuzzle5;
	/// <summary>
	/// The p5 panel's children are four a entries, four i entries and a three-button row for each
	/// of rows 1 to 4. The count of a and i entries equals the number of rows, as it does for
	/// puzzles 1, 2 and 3.
	/// </summary>
	public static Element puzzle5Panel;
	public static Element p5a4;
	public static Element p5i4;
	public static Element p5r2b2;
	public static Element p5r2b1;
	public static Element p5r2b3;
	public static Element p5r1b1;
	public static Element p5r1b2;
	public static Element p5a2;
	public static Element p5i2;
	public static Element p5r3b2;
	public static Element p5i1;
	public static Element p5a1;
	public static Element p5r3b1;
	public static Element p5r3b3;
	public static Element p5r1b3;
	public static Element p5r4b3;
	public static Element p5i3;
	public static Element p5a3;
	public static Element p5r4b1;
	public static Element p5r4b2;
	public static Element camChessPuzzle4;
	public static Element camChessPuzzle3;
	public static Element camChessPuzzle2;
	public static Element camChessPuzzle1;
	/// <summary>
	/// frontDoor is registered under the empDoorFirst path.
	/// </summary>
	public static Element empDoorFirst;
	public static Element frontDoor;
	public static Element camTempleEnter2;
	public static Element noteRock;
	public static Element camButtonsPuzzle;
	public static Element pillarTwo;
	public static Element camTempleEnter;
	public static Element camFrontSteps;
	public static Element p2Parent;
	public static Element puzzleRot2_Lid;
	public static Element camMain;
	/// <summary>
	/// The p3 panel has three rows of three buttons plus three a and three i entries.
	/// </summary>
	public static Element puzzle3Panel;
	public static Element p3r3b2;
	public static Element p3r3b1;
	public static Element p3a3;
	public static Element p3i3;
	public static Element p3r3b3;
	public static Element p3r2b3;
	public static Element p3r1b3;
	public static Element p3r1b1;
	public static Element p3a1;
	public static Element p3i1;
	public static Element p3r1b2;
	public static Element p3i2;
	public static Element p3a2;
	public static Element p3r2b2;
	public static Element p3r2b1;
	public static Element camPuzzle3;
	/// <summary>
	/// The p2 panel has two rows of two buttons plus two a and two i entries.
	/// </summary>
	public static Element puzzle2Panel;
	public static Element p2r2b1;
	public static Element p2r2b2;
	public static Element p2a2;
	public static Element p2i2;
	public static Element p2r1b2;
	public static Element p2i1;
	public static Element p2a1;
	public static Element p2r1b1;
	public static Element camPuzzle2;
	/// <summary>
	/// The p1 panel has three rows of one button each, so p1r1bList, p1r2bList and p1r3bList each
	/// hold a single element. It also has three a and three i entries.
	/// </summary>
	public static Element puzzle1Panel;
	public static Element p1i3;
	public static Element p1i2;
	public static Element p1r3b1;
	public static Element p1a3;
	public static Element p1a2;
	public static Element p1r2b1;
	public static Element p1r1b1;
	public static Element p1a1;
	public static Element p1i1;
	public static Element camPuzzle1;
	public static Element Cylinder;
	/// <summary>
	/// The k1 group is registered by bare names at top level, unlike k2 and k4. It is the only
	/// group whose o-pieces and glows run through suffixes 1 to 20 without a gap.
	/// </summary>
	public static Element k1;
	public static Element k1o1;
	public static Element k1o10;
	public static Element k1o11;
	public static Element k1Glow11;
	public static Element k1o12;
	public static Element k1Glow12;
	public static Element k1o13;
	public static Element k1Glow13;
	public static Element k1o14;
	public static Element k1Glow14;
	public static Element k1o15;
	public static Element k1Glow15;
	public static Element k1o16;
	public static Element k1Glow16;
	public static Element k1o17;
	public static Element k1Glow17;
	public static Element k1o18;
	public static Element k1Glow18;
	public static Element k1o19;
	public static Element k1Glow19;
	public static Element k1Glow1;
	public static Element k1o2;
	public static Element k1o20;
	public static Element k1Glow20;
	public static Element k1Glow2;
	public static Element k1o3;
	public static Element k1Glow3;
	public static Element k1o4;
	public static Element k1Glow4;
	public static Element k1o5;
	public static Element k1Glow5;
	public static Element k1o6;
	public static Element k1Glow6;
	public static Element k1o7;
	public static Element k1Glow7;
	public static Element k1o8;
	public static Element k1Glow8;
	public static Element k1o9;
	public static Element k1Glow9;
	public static Element k1Target3;
	/// <summary>
	/// The k3 group is also registered at top level. Its o-pieces and glows skip suffixes 3, 8 and
	/// 18, which leaves seventeen of each.
	/// </summary>
	public static Element k3;
	public static Element k3o1;
	public static Element k3o10;
	public static Element k3Glow10;
	public static Element k3o11;
	public static Element k3Glow11;
	public static Element k3o12;
	public static Element k3Glow12;
	public static Element k3o13;
	public static Element k3Glow13;
	public static Element k3o14;
	public static Element k3Glow14;
	public static Element k3o15;
	public static Element k3Glow15;
	public static Element k3o16;
	public static Element k3Glow16;
	public static Element k3o17;
	public static Element k3Glow17;
	public static Element k3o19;
	public static Element k3Glow19;
	public static Element k3Glow1;
	public static Element k3o2;
	public static Element k3o20;
	public static Element k3Glow20;
	public static Element k3Glow2;
	public static Element k3o4;
	public static Element k3Glow4;
	public static Element k3o5;
	public static Element k3Glow5;
	public static Element k3o6;
	public static Element k3Glow6;
	public static Element k3o9;
	public static Element k3Glow9;
	public static Element k3Target5;
	/// <summary>
	/// item_chestKeyPickup is registered at top level and is a separate element from chestKey,
	/// which is registered under portalGate.
	/// </summary>
	public static Element item_chestKeyPickup;
	public static Element laserR1;
	public static Element target;
	public static Element laserOriginR;
	public static Element r1;
	public static Element testBend;
	public static Element p2start;
	public static Element hintLeft;
	/// <summary>
	/// portalGate is the path prefix for chestKey, portal, portalEnergy, placeKey and
	/// camThroughPortal.
	/// </summary>
	public static Element portalGate;
	public static Element chestKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element placeKey;
	public static Element camThroughPortal;
	public static Element note1;
	/// <summary>
	/// Each potN is the path prefix for its own numbered children. Pots 5, 6 and 8 have four
	/// children, and the other pots have three.
	/// </summary>
	public static Element pot1;
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot2;
	/// <summary>
	/// The pot2 and pot3 children use an extra underscore in their names, and the arrays that hold
	/// them are named pot_2_List and pot_3_List to match.
	/// </summary>
	public static Element pot_2_1;
	public static Element pot_2_2;
	public static Element pot_2_3;
	public static Element pot3;
	public static Element pot_3_1;
	public static Element pot_3_2;
	public static Element pot_3_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot5_4;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element pot7;
	public static Element pot7_1;
	public static Element pot7_2;
	public static Element pot7_3;
	public static Element pot8;
	public static Element pot8_1;
	public static Element pot8_2;
	public static Element pot8_3;
	public static Element pot8_4;
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element Roundcube;
	/// <summary>
	/// Every array field is assigned a fresh array on each initLevel call, so a reference to an
	/// earlier array kept elsewhere still sees that earlier array's entries.
	/// </summary>
	public static Element[] potList;
	public static Element[] k4DistractionList;
	public static Element[] k3GlowList;
	public static Element[] step2rList;
	public static Element[] step2r1pieceList;
	public static Element[] pot7_List;
	public static Element[] k3TargetList;
	public static Element[] noteList;
	public static Element[] step1rList;
	public static Element[] step3r2pieceList;
	public static Element[] laserRList;
	public static Element[] p5aList;
	public static Element[] step4rList;
	public static Element[] p5r4bList;
	public static Element[] pot4_List;
	public static Element[] pot5_List;
	public static Element[] bList;
	public static Element[] camActionChessPuzzleList;
	public static Element[] seqbList;
	public static Element[] p2r2bList;
	public static Element[] pot9_List;
	public static Element[] step4r2pieceList;
	public static Element[] k2GlowList;
	public static Element[] k2TargetList;
	public static Element[] camChessPuzzleList;
	public static Element[] k2oList;
	public static Element[] p1r1bList;
	public static Element[] camActionPuzzleList;
	public static Element[] p2r1bList;
	public static Element[] laserBList;
	public static Element[] k3oList;
	public static Element[] pot1_List;
	public static Element[] k4oList;
	public static Element[] step3r3pieceList;
	public static Element[] p1r2bList;
	public static Element[] p5r3bList;
	public static Element[] step1r2pieceList;
	public static Element[] p1aList;
	public static Element[] rList;
	public static Element[] k1TargetList;
	public static Element[] k1GlowList;
	public static Element[] camPuzzleList;
	public static Element[] step4r1pieceList;
	public static Element[] p5iList;
	public static Element[] p1r3bList;
	public static Element[] p3iList;
	public static Element[] empButtonList;
	public static Element[] p3r2bList;
	public static Element[] step2r3pieceList;
	public static Element[] camStepList;
	public static Element[] p5r1bList;
	public static Element[] k4TargetList;
	public static Element[] pot_3_List;
	public static Element[] camTempleEnterList;
	public static Element[] step1r3pieceList;
	public static Element[] p1iList;
	public static Element[] kList;
	public static Element[] pot6_List;
	public static Element[] p3aList;
	public static Element[] pot_2_List;
	public static Element[] k4GlowList;
	public static Element[] p2aList;
	public static Element[] p5r2bList;
	public static Element[] p2iList;
	public static Element[] pot8_List;
	public static Element[] k1oList;
	public static Element[] step3rList;
	public static Element[] p3r3bList;
	public static Element[] p3r1bList;

	/// <summary>
	/// initLevel takes no arguments and returns nothing; all of its effect is the assignment of
	/// every static field above. Registrations come first, then array construction, because an
	/// array copies whatever value each listed field holds at the moment the array is created.
	/// </summary>
	public static void initLevel()
	{
		// From here to the end of the registrations, each call passes a name string and stores the
		// returned Element in a field. A dotted string names the parent path first, and that
		// parent is always registered on an earlier line.
		note3 = CameraControls.registerElement("note3");
		camNote = CameraControls.registerElement("camNote");
		targetNote = CameraControls.registerElement("targetNote");
		targetNoteActive = CameraControls.registerElement("targetNoteActive");
		step2r3Area = CameraControls.registerElement("step2r3Area");
		k1Glow10 = CameraControls.registerElement("k1Glow10");
		note2 = CameraControls.registerElement("note2");
		// The parent must be registered before any "k2EmptyParent." child string that follows.
		k2EmptyParent = CameraControls.registerElement("k2EmptyParent");
		k2Target2Inactive = CameraControls.registerElement("k2EmptyParent.k2Target2Inactive");
		k2Target4Inactive = CameraControls.registerElement("k2EmptyParent.k2Target4Inactive");
		k2Target3Inactive = CameraControls.registerElement("k2EmptyParent.k2Target3Inactive");
		k2Target2 = CameraControls.registerElement("k2EmptyParent.k2Target2");
		k2Target4 = CameraControls.registerElement("k2EmptyParent.k2Target4");
		k2Target1 = CameraControls.registerElement("k2EmptyParent.k2Target1");
		// The k4Distraction4 to 6 registrations use the k2EmptyParent prefix, while 1 to 3 further
		// down use no prefix.
		k4Distraction5 = CameraControls.registerElement("k2EmptyParent.k4Distraction5");
		k4Distraction4 = CameraControls.registerElement("k2EmptyParent.k4Distraction4");
		k4Distraction6 = CameraControls.registerElement("k2EmptyParent.k4Distraction6");
		k2Target3 = CameraControls.registerElement("k2EmptyParent.k2Target3");
		k2o9 = CameraControls.registerElement("k2EmptyParent.k2o9");
		k2o8 = CameraControls.registerElement("k2EmptyParent.k2o8");
		k2o7 = CameraControls.registerElement("k2EmptyParent.k2o7");
		k2o5 = CameraControls.registerElement("k2EmptyParent.k2o5");
		k2o3 = CameraControls.registerElement("k2EmptyParent.k2o3");
		k2Glow20 = CameraControls.registerElement("k2EmptyParent.k2Glow20");
		k2o20 = CameraControls.registerElement("k2EmptyParent.k2o20");
		k2o2 = CameraControls.registerElement("k2EmptyParent.k2o2");
		k2Glow1 = CameraControls.registerElement("k2EmptyParent.k2Glow1");
		k2Glow19 = CameraControls.registerElement("k2EmptyParent.k2Glow19");
		k2o19 = CameraControls.registerElement("k2EmptyParent.k2o19");
		k2Glow18 = CameraControls.registerElement("k2EmptyParent.k2Glow18");
		k2o18 = CameraControls.registerElement("k2EmptyParent.k2o18");
		k2Glow17 = CameraControls.registerElement("k2EmptyParent.k2Glow17");
		k2o17 = CameraControls.registerElement("k2EmptyParent.k2o17");
		k2Glow16 = CameraControls.registerElement("k2EmptyParent.k2Glow16");
		k2o16 = CameraControls.registerElement("k2EmptyParent.k2o16");
		k2Glow15 = CameraControls.registerElement("k2EmptyParent.k2Glow15");
		k2o15 = CameraControls.registerElement("k2EmptyParent.k2o15");
		k2Glow13 = CameraControls.registerElement("k2EmptyParent.k2Glow13");
		k2o13 = CameraControls.registerElement("k2EmptyParent.k2o13");
		k2Glow12 = CameraControls.registerElement("k2EmptyParent.k2Glow12");
		k2o12 = CameraControls.registerElement("k2EmptyParent.k2o12");
		k2Glow11 = CameraControls.registerElement("k2EmptyParent.k2Glow11");
		k2o11 = CameraControls.registerElement("k2EmptyParent.k2o11");
		k2Glow10 = CameraControls.registerElement("k2EmptyParent.k2Glow10");
		k2o10 = CameraControls.registerElement("k2EmptyParent.k2o10");
		k2o1 = CameraControls.registerElement("k2EmptyParent.k2o1");
		k2 = CameraControls.registerElement("k2EmptyParent.k2");
		k2Lid = CameraControls.registerElement("k2EmptyParent.k2Lid");
		k2Glow7 = CameraControls.registerElement("k2EmptyParent.k2Glow7");
		k2Glow8 = CameraControls.registerElement("k2EmptyParent.k2Glow8");
		k2Glow9 = CameraControls.registerElement("k2EmptyParent.k2Glow9");
		k2Glow2 = CameraControls.registerElement("k2EmptyParent.k2Glow2");
		k2Glow3 = CameraControls.registerElement("k2EmptyParent.k2Glow3");
		k2Glow5 = CameraControls.registerElement("k2EmptyParent.k2Glow5");
		// The parent must be registered before the "k4EmptyParent." child strings that follow.
		k4EmptyParent = CameraControls.registerElement("k4EmptyParent");
		k4Target5Inactive = CameraControls.registerElement("k4EmptyParent.k4Target5Inactive");
		k4Target4Inactive = CameraControls.registerElement("k4EmptyParent.k4Target4Inactive");
		k4Target2Inactive = CameraControls.registerElement("k4EmptyParent.k4Target2Inactive");
		k4Target3Inactive = CameraControls.registerElement("k4EmptyParent.k4Target3Inactive");
		k4Target3 = CameraControls.registerElement("k4EmptyParent.k4Target3");
		k4Target1 = CameraControls.registerElement("k4EmptyParent.k4Target1");
		k4Target2 = CameraControls.registerElement("k4EmptyParent.k4Target2");
		k4Target4 = CameraControls.registerElement("k4EmptyParent.k4Target4");
		flap = CameraControls.registerElement("k4EmptyParent.flap");
		k4o7 = CameraControls.registerElement("k4EmptyParent.k4o7");
		k4Glow7 = CameraControls.registerElement("k4EmptyParent.k4Glow7");
		k4Target5 = CameraControls.registerElement("k4EmptyParent.k4Target5");
		k4Glow9 = CameraControls.registerElement("k4EmptyParent.k4Glow9");
		k4o9 = CameraControls.registerElement("k4EmptyParent.k4o9");
		k4Glow8 = CameraControls.registerElement("k4EmptyParent.k4Glow8");
		k4o8 = CameraControls.registerElement("k4EmptyParent.k4o8");
		k4Glow6 = CameraControls.registerElement("k4EmptyParent.k4Glow6");
		k4o6 = CameraControls.registerElement("k4EmptyParent.k4o6");
		k4Glow4 = CameraControls.registerElement("k4EmptyParent.k4Glow4");
		k4o4 = CameraControls.registerElement("k4EmptyParent.k4o4");
		k4Glow3 = CameraControls.registerElement("k4EmptyParent.k4Glow3");
		k4o3 = CameraControls.registerElement("k4EmptyParent.k4o3");
		k4Glow2 = CameraControls.registerElement("k4EmptyParent.k4Glow2");
		k4Glow20 = CameraControls.registerElement("k4EmptyParent.k4Glow20");
		k4o20 = CameraControls.registerElement("k4EmptyParent.k4o20");
		k4o2 = CameraControls.registerElement("k4EmptyParent.k4o2");
		k4Glow19 = CameraControls.registerElement("k4EmptyParent.k4Glow19");
		k4o19 = CameraControls.registerElement("k4EmptyParent.k4o19");
		k4Glow18 = CameraControls.registerElement("k4EmptyParent.k4Glow18");
		k4o18 = CameraControls.registerElement("k4EmptyParent.k4o18");
		k4Glow17 = CameraControls.registerElement("k4EmptyParent.k4Glow17");
		k4o17 = CameraControls.registerElement("k4EmptyParent.k4o17");
		k4Glow16 = CameraControls.registerElement("k4EmptyParent.k4Glow16");
		k4o16 = CameraControls.registerElement("k4EmptyParent.k4o16");
		k4Glow15 = CameraControls.registerElement("k4EmptyParent.k4Glow15");
		k4o15 = CameraControls.registerElement("k4EmptyParent.k4o15");
		k4Glow14 = CameraControls.registerElement("k4EmptyParent.k4Glow14");
		k4o14 = CameraControls.registerElement("k4EmptyParent.k4o14");
		k4Glow13 = CameraControls.registerElement("k4EmptyParent.k4Glow13");
		k4o13 = CameraControls.registerElement("k4EmptyParent.k4o13");
		k4Glow12 = CameraControls.registerElement("k4EmptyParent.k4Glow12");
		k4o12 = CameraControls.registerElement("k4EmptyParent.k4o12");
		k4Glow11 = CameraControls.registerElement("k4EmptyParent.k4Glow11");
		k4o11 = CameraControls.registerElement("k4EmptyParent.k4o11");
		k4Glow10 = CameraControls.registerElement("k4EmptyParent.k4Glow10");
		k4o10 = CameraControls.registerElement("k4EmptyParent.k4o10");
		k4 = CameraControls.registerElement("k4EmptyParent.k4");
		k4Distraction = CameraControls.registerElement("k4EmptyParent.k4Distraction");
		// From here on most registrations are bare names; a dotted string appears only where a
		// container such as a step row, door, button, panel, portal gate or pot has been
		// registered first.
		camActionPuzzle3Far = CameraControls.registerElement("camActionPuzzle3Far");
		camActionPuzzle3Near = CameraControls.registerElement("camActionPuzzle3Near");
		k3Target2Inactive = CameraControls.registerElement("k3Target2Inactive");
		k3Target3Inactive = CameraControls.registerElement("k3Target3Inactive");
		k3Target4Inactive = CameraControls.registerElement("k3Target4Inactive");
		k3Target5Inactive = CameraControls.registerElement("k3Target5Inactive");
		k3Target2 = CameraControls.registerElement("k3Target2");
		k3Target3 = CameraControls.registerElement("k3Target3");
		k3Target4 = CameraControls.registerElement("k3Target4");
		k3Target1 = CameraControls.registerElement("k3Target1");
		k1Target4Inactive = CameraControls.registerElement("k1Target4Inactive");
		k1Target3Inactive = CameraControls.registerElement("k1Target3Inactive");
		k1Target2Inactive = CameraControls.registerElement("k1Target2Inactive");
		k1Target4 = CameraControls.registerElement("k1Target4");
		k1Target2 = CameraControls.registerElement("k1Target2");
		k1Target1 = CameraControls.registerElement("k1Target1");
		camActionChessPuzzle4 = CameraControls.registerElement("camActionChessPuzzle4");
		camActionChessPuzzle3 = CameraControls.registerElement("camActionChessPuzzle3");
		camActionChessPuzzle2 = CameraControls.registerElement("camActionChessPuzzle2");
		camActionChessPuzzle1 = CameraControls.registerElement("camActionChessPuzzle1");
		p5start = CameraControls.registerElement("p5start");
		p3start = CameraControls.registerElement("p3start");
		p1start = CameraControls.registerElement("p1start");
		k3Lid = CameraControls.registerElement("k3Lid");
		b4 = CameraControls.registerElement("b4");
		b3 = CameraControls.registerElement("b3");
		b2 = CameraControls.registerElement("b2");
		b1 = CameraControls.registerElement("b1");
		r2 = CameraControls.registerElement("r2");
		laserOriginB = CameraControls.registerElement("laserOriginB");
		k4Distraction1 = CameraControls.registerElement("k4Distraction1");
		k4Distraction3 = CameraControls.registerElement("k4Distraction3");
		k4Distraction2 = CameraControls.registerElement("k4Distraction2");
		k3Glow7 = CameraControls.registerElement("k3Glow7");
		k3o7 = CameraControls.registerElement("k3o7");
		camActionTargetR = CameraControls.registerElement("camActionTargetR");
		camActionTargetB = CameraControls.registerElement("camActionTargetB");
		step4r1Area = CameraControls.registerElement("step4r1Area");
		step4r3Area = CameraControls.registerElement("step4r3Area");
		step4r2Area = CameraControls.registerElement("step4r2Area");
		step3r2Area = CameraControls.registerElement("step3r2Area");
		step3r3Area = CameraControls.registerElement("step3r3Area");
		step3r1Area = CameraControls.registerElement("step3r1Area");
		step2r2Area = CameraControls.registerElement("step2r2Area");
		step2r1Area = CameraControls.registerElement("step2r1Area");
		step1r1Area = CameraControls.registerElement("step1r1Area");
		step1r3Area = CameraControls.registerElement("step1r3Area");
		step1r2Area = CameraControls.registerElement("step1r2Area");
		camActionPuzzle5 = CameraControls.registerElement("camActionPuzzle5");
		p5Lid = CameraControls.registerElement("p5Lid");
		p3Lid = CameraControls.registerElement("p3Lid");
		camActionTempleEnterDoor = CameraControls.registerElement("camActionTempleEnterDoor");
		camActionButtonsPuzzle = CameraControls.registerElement("camActionButtonsPuzzle");
		laserB5Miss = CameraControls.registerElement("laserB5Miss");
		laserB4Miss = CameraControls.registerElement("laserB4Miss");
		laserB3Miss = CameraControls.registerElement("laserB3Miss");
		laserB2Miss = CameraControls.registerElement("laserB2Miss");
		laserR3Miss = CameraControls.registerElement("laserR3Miss");
		laserR2Miss = CameraControls.registerElement("laserR2Miss");
		targetRActive = CameraControls.registerElement("targetRActive");
		targetBActive = CameraControls.registerElement("targetBActive");
		camActionLaserMidDoor = CameraControls.registerElement("camActionLaserMidDoor");
		endLastRoomZoom = CameraControls.registerElement("endLastRoomZoom");
		laserMidZoom = CameraControls.registerElement("laserMidZoom");
		laserRightZoom = CameraControls.registerElement("laserRightZoom");
		laserLeftZoom = CameraControls.registerElement("laserLeftZoom");
		templeEnter2Zoom = CameraControls.registerElement("templeEnter2Zoom");
		templeMidStartZoom = CameraControls.registerElement("templeMidStartZoom");
		buttonsZoom = CameraControls.registerElement("buttonsZoom");
		puzzle1Zoom = CameraControls.registerElement("puzzle1Zoom");
		puzzle3Zoom = CameraControls.registerElement("puzzle3Zoom");
		puzzle5Zoom = CameraControls.registerElement("puzzle5Zoom");
		puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
		templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
		chessPuzzle3Zoom = CameraControls.registerElement("chessPuzzle3Zoom");
		chessPuzzle4Zoom = CameraControls.registerElement("chessPuzzle4Zoom");
		frontStepsZoom = CameraControls.registerElement("frontStepsZoom");
		chessPuzzle2Zoom = CameraControls.registerElement("chessPuzzle2Zoom");
		chessPuzzle1Zoom = CameraControls.registerElement("chessPuzzle1Zoom");
		camEnd = CameraControls.registerElement("camEnd");
		camLaserMid = CameraControls.registerElement("camLaserMid");
		camLaserLeft = CameraControls.registerElement("camLaserLeft");
		camLaserRight = CameraControls.registerElement("camLaserRight");
		camStep4 = CameraControls.registerElement("camStep4");
		camStep3 = CameraControls.registerElement("camStep3");
		camStep2 = CameraControls.registerElement("camStep2");
		camStep1 = CameraControls.registerElement("camStep1");
		step4r3 = CameraControls.registerElement("step4r3");
		// Rows that take the dsa form register exactly one child, and that child gets no array.
		step4r3dsa = CameraControls.registerElement("step4r3.step4r3dsa");
		step4r2 = CameraControls.registerElement("step4r2");
		step4r2piece2 = CameraControls.registerElement("step4r2.step4r2piece2");
		step4r2piece1 = CameraControls.registerElement("step4r2.step4r2piece1");
		step4r2piece3 = CameraControls.registerElement("step4r2.step4r2piece3");
		step4r2piece4 = CameraControls.registerElement("step4r2.step4r2piece4");
		step4r1 = CameraControls.registerElement("step4r1");
		step4r1piece2 = CameraControls.registerElement("step4r1.step4r1piece2");
		step4r1piece1 = CameraControls.registerElement("step4r1.step4r1piece1");
		step4r1piece3 = CameraControls.registerElement("step4r1.step4r1piece3");
		step3r3 = CameraControls.registerElement("step3r3");
		step3r3piece2 = CameraControls.registerElement("step3r3.step3r3piece2");
		step3r3piece3 = CameraControls.registerElement("step3r3.step3r3piece3");
		step3r3piece1 = CameraControls.registerElement("step3r3.step3r3piece1");
		step3r2 = CameraControls.registerElement("step3r2");
		step3r2piece2 = CameraControls.registerElement("step3r2.step3r2piece2");
		step3r2piece1 = CameraControls.registerElement("step3r2.step3r2piece1");
		step3r2piece3 = CameraControls.registerElement("step3r2.step3r2piece3");
		step3r1 = CameraControls.registerElement("step3r1");
		step3r1dsa = CameraControls.registerElement("step3r1.step3r1dsa");
		step2r3 = CameraControls.registerElement("step2r3");
		step2r3piece2 = CameraControls.registerElement("step2r3.step2r3piece2");
		step2r3piece4 = CameraControls.registerElement("step2r3.step2r3piece4");
		step2r3piece3 = CameraControls.registerElement("step2r3.step2r3piece3");
		step2r3piece1 = CameraControls.registerElement("step2r3.step2r3piece1");
		step2r2 = CameraControls.registerElement("step2r2");
		step2r2dsa = CameraControls.registerElement("step2r2.step2r2dsa");
		step2r1 = CameraControls.registerElement("step2r1");
		step2r1piece4 = CameraControls.registerElement("step2r1.step2r1piece4");
		step2r1piece1 = CameraControls.registerElement("step2r1.step2r1piece1");
		step2r1piece3 = CameraControls.registerElement("step2r1.step2r1piece3");
		step2r1piece2 = CameraControls.registerElement("step2r1.step2r1piece2");
		step2r1piece5 = CameraControls.registerElement("step2r1.step2r1piece5");
		step1r1 = CameraControls.registerElement("step1r1");
		step1r1dsa = CameraControls.registerElement("step1r1.step1r1dsa");
		step1r3 = CameraControls.registerElement("step1r3");
		step1r3piece3 = CameraControls.registerElement("step1r3.step1r3piece3");
		step1r3piece1 = CameraControls.registerElement("step1r3.step1r3piece1");
		step1r3piece2 = CameraControls.registerElement("step1r3.step1r3piece2");
		step1r2 = CameraControls.registerElement("step1r2");
		step1r2piece2 = CameraControls.registerElement("step1r2.step1r2piece2");
		step1r2piece3 = CameraControls.registerElement("step1r2.step1r2piece3");
		step1r2piece1 = CameraControls.registerElement("step1r2.step1r2piece1");
		laserR3 = CameraControls.registerElement("laserR3");
		laserR2 = CameraControls.registerElement("laserR2");
		laserB5 = CameraControls.registerElement("laserB5");
		laserB4 = CameraControls.registerElement("laserB4");
		laserB3 = CameraControls.registerElement("laserB3");
		laserB2 = CameraControls.registerElement("laserB2");
		laserB1 = CameraControls.registerElement("laserB1");
		empDoorLast = CameraControls.registerElement("empDoorLast");
		// Both door halves are registered after empDoorLast, whose name forms their path prefix.
		doorLastRight = CameraControls.registerElement("empDoorLast.doorLastRight");
		doorLastLeft = CameraControls.registerElement("empDoorLast.doorLastLeft");
		camTempleMiddleStart = CameraControls.registerElement("camTempleMiddleStart");
		empButton4 = CameraControls.registerElement("empButton4");
		// The button and its seqb child are registered in the order 4, 3, 1, 2. The two arrays
		// built later put them back in order 1 to 4.
		seqb4 = CameraControls.registerElement("empButton4.seqb4");
		empButton3 = CameraControls.registerElement("empButton3");
		seqb3 = CameraControls.registerElement("empButton3.seqb3");
		empButton1 = CameraControls.registerElement("empButton1");
		seqb1 = CameraControls.registerElement("empButton1.seqb1");
		empButton2 = CameraControls.registerElement("empButton2");
		seqb2 = CameraControls.registerElement("empButton2.seqb2");
		p5Parent = CameraControls.registerElement("p5Parent");
		puzzleRot5_Lid = CameraControls.registerElement("p5Parent.puzzleRot5_Lid");
		// This lid has no path prefix, while the p5 and p1 lids around it are registered under
		// their parents.
		puzzleRot3_Lid = CameraControls.registerElement("puzzleRot3_Lid");
		p1Parent = CameraControls.registerElement("p1Parent");
		puzzleRot1_Lid = CameraControls.registerElement("p1Parent.puzzleRot1_Lid");
		empDoorTwo = CameraControls.registerElement("empDoorTwo");
		door2Left = CameraControls.registerElement("empDoorTwo.door2Left");
		door2Right = CameraControls.registerElement("empDoorTwo.door2Right");
		camPuzzle5 = CameraControls.registerElement("camPuzzle5");
		puzzle5Panel = CameraControls.registerElement("puzzle5Panel");
		// The puzzle5Panel children are registered in no particular suffix order; the p5 arrays
		// later sort them by suffix.
		p5a4 = CameraControls.registerElement("puzzle5Panel.p5a4");
		p5i4 = CameraControls.registerElement("puzzle5Panel.p5i4");
		p5r2b2 = CameraControls.registerElement("puzzle5Panel.p5r2b2");
		p5r2b1 = CameraControls.registerElement("puzzle5Panel.p5r2b1");
		p5r2b3 = CameraControls.registerElement("puzzle5Panel.p5r2b3");
		p5r1b1 = CameraControls.registerElement("puzzle5Panel.p5r1b1");
		p5r1b2 = CameraControls.registerElement("puzzle5Panel.p5r1b2");
		p5a2 = CameraControls.registerElement("puzzle5Panel.p5a2");
		p5i2 = CameraControls.registerElement("puzzle5Panel.p5i2");
		p5r3b2 = CameraControls.registerElement("puzzle5Panel.p5r3b2");
		p5i1 = CameraControls.registerElement("puzzle5Panel.p5i1");
		p5a1 = CameraControls.registerElement("puzzle5Panel.p5a1");
		p5r3b1 = CameraControls.registerElement("puzzle5Panel.p5r3b1");
		p5r3b3 = CameraControls.registerElement("puzzle5Panel.p5r3b3");
		p5r1b3 = CameraControls.registerElement("puzzle5Panel.p5r1b3");
		p5r4b3 = CameraControls.registerElement("puzzle5Panel.p5r4b3");
		p5i3 = CameraControls.registerElement("puzzle5Panel.p5i3");
		p5a3 = CameraControls.registerElement("puzzle5Panel.p5a3");
		p5r4b1 = CameraControls.registerElement("puzzle5Panel.p5r4b1");
		p5r4b2 = CameraControls.registerElement("puzzle5Panel.p5r4b2");
		camChessPuzzle4 = CameraControls.registerElement("camChessPuzzle4");
		camChessPuzzle3 = CameraControls.registerElement("camChessPuzzle3");
		camChessPuzzle2 = CameraControls.registerElement("camChessPuzzle2");
		camChessPuzzle1 = CameraControls.registerElement("camChessPuzzle1");
		empDoorFirst = CameraControls.registerElement("empDoorFirst");
		frontDoor = CameraControls.registerElement("empDoorFirst.frontDoor");
		camTempleEnter2 = CameraControls.registerElement("camTempleEnter2");
		noteRock = CameraControls.registerElement("noteRock");
		camButtonsPuzzle = CameraControls.registerElement("camButtonsPuzzle");
		pillarTwo = CameraControls.registerElement("pillarTwo");
		camTempleEnter = CameraControls.registerElement("camTempleEnter");
		camFrontSteps = CameraControls.registerElement("camFrontSteps");
		p2Parent = CameraControls.registerElement("p2Parent");
		puzzleRot2_Lid = CameraControls.registerElement("p2Parent.puzzleRot2_Lid");
		camMain = CameraControls.registerElement("camMain");
		puzzle3Panel = CameraControls.registerElement("puzzle3Panel");
		p3r3b2 = CameraControls.registerElement("puzzle3Panel.p3r3b2");
		p3r3b1 = CameraControls.registerElement("puzzle3Panel.p3r3b1");
		p3a3 = CameraControls.registerElement("puzzle3Panel.p3a3");
		p3i3 = CameraControls.registerElement("puzzle3Panel.p3i3");
		p3r3b3 = CameraControls.registerElement("puzzle3Panel.p3r3b3");
		p3r2b3 = CameraControls.registerElement("puzzle3Panel.p3r2b3");
		p3r1b3 = CameraControls.registerElement("puzzle3Panel.p3r1b3");
		p3r1b1 = CameraControls.registerElement("puzzle3Panel.p3r1b1");
		p3a1 = CameraControls.registerElement("puzzle3Panel.p3a1");
		p3i1 = CameraControls.registerElement("puzzle3Panel.p3i1");
		p3r1b2 = CameraControls.registerElement("puzzle3Panel.p3r1b2");
		p3i2 = CameraControls.registerElement("puzzle3Panel.p3i2");
		p3a2 = CameraControls.registerElement("puzzle3Panel.p3a2");
		p3r2b2 = CameraControls.registerElement("puzzle3Panel.p3r2b2");
		p3r2b1 = CameraControls.registerElement("puzzle3Panel.p3r2b1");
		camPuzzle3 = CameraControls.registerElement("camPuzzle3");
		puzzle2Panel = CameraControls.registerElement("puzzle2Panel");
		p2r2b1 = CameraControls.registerElement("puzzle2Panel.p2r2b1");
		p2r2b2 = CameraControls.registerElement("puzzle2Panel.p2r2b2");
		p2a2 = CameraControls.registerElement("puzzle2Panel.p2a2");
		p2i2 = CameraControls.registerElement("puzzle2Panel.p2i2");
		p2r1b2 = CameraControls.registerElement("puzzle2Panel.p2r1b2");
		p2i1 = CameraControls.registerElement("puzzle2Panel.p2i1");
		p2a1 = CameraControls.registerElement("puzzle2Panel.p2a1");
		p2r1b1 = CameraControls.registerElement("puzzle2Panel.p2r1b1");
		camPuzzle2 = CameraControls.registerElement("camPuzzle2");
		puzzle1Panel = CameraControls.registerElement("puzzle1Panel");
		p1i3 = CameraControls.registerElement("puzzle1Panel.p1i3");
		p1i2 = CameraControls.registerElement("puzzle1Panel.p1i2");
		p1r3b1 = CameraControls.registerElement("puzzle1Panel.p1r3b1");
		p1a3 = CameraControls.registerElement("puzzle1Panel.p1a3");
		p1a2 = CameraControls.registerElement("puzzle1Panel.p1a2");
		p1r2b1 = CameraControls.registerElement("puzzle1Panel.p1r2b1");
		p1r1b1 = CameraControls.registerElement("puzzle1Panel.p1r1b1");
		p1a1 = CameraControls.registerElement("puzzle1Panel.p1a1");
		p1i1 = CameraControls.registerElement("puzzle1Panel.p1i1");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		Cylinder = CameraControls.registerElement("Cylinder");
		k1 = CameraControls.registerElement("k1");
		k1o1 = CameraControls.registerElement("k1o1");
		k1o10 = CameraControls.registerElement("k1o10");
		k1o11 = CameraControls.registerElement("k1o11");
		k1Glow11 = CameraControls.registerElement("k1Glow11");
		k1o12 = CameraControls.registerElement("k1o12");
		k1Glow12 = CameraControls.registerElement("k1Glow12");
		k1o13 = CameraControls.registerElement("k1o13");
		k1Glow13 = CameraControls.registerElement("k1Glow13");
		k1o14 = CameraControls.registerElement("k1o14");
		k1Glow14 = CameraControls.registerElement("k1Glow14");
		k1o15 = CameraControls.registerElement("k1o15");
		k1Glow15 = CameraControls.registerElement("k1Glow15");
		k1o16 = CameraControls.registerElement("k1o16");
		k1Glow16 = CameraControls.registerElement("k1Glow16");
		k1o17 = CameraControls.registerElement("k1o17");
		k1Glow17 = CameraControls.registerElement("k1Glow17");
		k1o18 = CameraControls.registerElement("k1o18");
		k1Glow18 = CameraControls.registerElement("k1Glow18");
		k1o19 = CameraControls.registerElement("k1o19");
		k1Glow19 = CameraControls.registerElement("k1Glow19");
		k1Glow1 = CameraControls.registerElement("k1Glow1");
		k1o2 = CameraControls.registerElement("k1o2");
		k1o20 = CameraControls.registerElement("k1o20");
		k1Glow20 = CameraControls.registerElement("k1Glow20");
		k1Glow2 = CameraControls.registerElement("k1Glow2");
		k1o3 = CameraControls.registerElement("k1o3");
		k1Glow3 = CameraControls.registerElement("k1Glow3");
		k1o4 = CameraControls.registerElement("k1o4");
		k1Glow4 = CameraControls.registerElement("k1Glow4");
		k1o5 = CameraControls.registerElement("k1o5");
		k1Glow5 = CameraControls.registerElement("k1Glow5");
		k1o6 = CameraControls.registerElement("k1o6");
		k1Glow6 = CameraControls.registerElement("k1Glow6");
		k1o7 = CameraControls.registerElement("k1o7");
		k1Glow7 = CameraControls.registerElement("k1Glow7");
		k1o8 = CameraControls.registerElement("k1o8");
		k1Glow8 = CameraControls.registerElement("k1Glow8");
		k1o9 = CameraControls.registerElement("k1o9");
		k1Glow9 = CameraControls.registerElement("k1Glow9");
		k1Target3 = CameraControls.registerElement("k1Target3");
		k3 = CameraControls.registerElement("k3");
		k3o1 = CameraControls.registerElement("k3o1");
		k3o10 = CameraControls.registerElement("k3o10");
		k3Glow10 = CameraControls.registerElement("k3Glow10");
		k3o11 = CameraControls.registerElement("k3o11");
		k3Glow11 = CameraControls.registerElement("k3Glow11");
		k3o12 = CameraControls.registerElement("k3o12");
		k3Glow12 = CameraControls.registerElement("k3Glow12");
		k3o13 = CameraControls.registerElement("k3o13");
		k3Glow13 = CameraControls.registerElement("k3Glow13");
		k3o14 = CameraControls.registerElement("k3o14");
		k3Glow14 = CameraControls.registerElement("k3Glow14");
		k3o15 = CameraControls.registerElement("k3o15");
		k3Glow15 = CameraControls.registerElement("k3Glow15");
		k3o16 = CameraControls.registerElement("k3o16");
		k3Glow16 = CameraControls.registerElement("k3Glow16");
		k3o17 = CameraControls.registerElement("k3o17");
		k3Glow17 = CameraControls.registerElement("k3Glow17");
		k3o19 = CameraControls.registerElement("k3o19");
		k3Glow19 = CameraControls.registerElement("k3Glow19");
		k3Glow1 = CameraControls.registerElement("k3Glow1");
		k3o2 = CameraControls.registerElement("k3o2");
		k3o20 = CameraControls.registerElement("k3o20");
		k3Glow20 = CameraControls.registerElement("k3Glow20");
		k3Glow2 = CameraControls.registerElement("k3Glow2");
		k3o4 = CameraControls.registerElement("k3o4");
		k3Glow4 = CameraControls.registerElement("k3Glow4");
		k3o5 = CameraControls.registerElement("k3o5");
		k3Glow5 = CameraControls.registerElement("k3Glow5");
		k3o6 = CameraControls.registerElement("k3o6");
		k3Glow6 = CameraControls.registerElement("k3Glow6");
		k3o9 = CameraControls.registerElement("k3o9");
		k3Glow9 = CameraControls.registerElement("k3Glow9");
		k3Target5 = CameraControls.registerElement("k3Target5");
		item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
		laserR1 = CameraControls.registerElement("laserR1");
		target = CameraControls.registerElement("target");
		laserOriginR = CameraControls.registerElement("laserOriginR");
		r1 = CameraControls.registerElement("r1");
		testBend = CameraControls.registerElement("testBend");
		p2start = CameraControls.registerElement("p2start");
		hintLeft = CameraControls.registerElement("hintLeft");
		portalGate = CameraControls.registerElement("portalGate");
		// The portal gate's children are registered after "portalGate" itself.
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		note1 = CameraControls.registerElement("note1");
		pot1 = CameraControls.registerElement("pot1");
		// The children of each pot are registered directly after that pot, with the pot's name as
		// their prefix.
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot2 = CameraControls.registerElement("pot2");
		pot_2_1 = CameraControls.registerElement("pot2.pot_2_1");
		pot_2_2 = CameraControls.registerElement("pot2.pot_2_2");
		pot_2_3 = CameraControls.registerElement("pot2.pot_2_3");
		pot3 = CameraControls.registerElement("pot3");
		pot_3_1 = CameraControls.registerElement("pot3.pot_3_1");
		pot_3_2 = CameraControls.registerElement("pot3.pot_3_2");
		pot_3_3 = CameraControls.registerElement("pot3.pot_3_3");
		pot4 = CameraControls.registerElement("pot4");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot5_4 = CameraControls.registerElement("pot5.pot5_4");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot7 = CameraControls.registerElement("pot7");
		pot7_1 = CameraControls.registerElement("pot7.pot7_1");
		pot7_2 = CameraControls.registerElement("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement("pot7.pot7_3");
		pot8 = CameraControls.registerElement("pot8");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot8_4 = CameraControls.registerElement("pot8.pot8_4");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		Roundcube = CameraControls.registerElement("Roundcube");

		// This is the first array, and nothing is registered after this point, so every field
		// listed from here on already has its value. potList holds nine entries, so potList[0] is
		// pot1 and potList[8] is pot9.
		potList = new Element[]
		{
			pot1,
			pot2,
			pot3,
			pot4,
			pot5,
			pot6,
			pot7,
			pot8,
			pot9
		};
		// The six entries come from two different paths (top level and k2EmptyParent) but sit in
		// suffix order, so index i holds k4Distraction(i+1).
		k4DistractionList = new Element[]
		{
			k4Distraction1,
			k4Distraction2,
			k4Distraction3,
			k4Distraction4,
			k4Distraction5,
			k4Distraction6
		};
		// Because suffixes 3, 8 and 18 are skipped, index and suffix part ways after index 1.
		// k3GlowList[2] is k3Glow4, and the last entry, k3GlowList[16], is k3Glow20. k3oList uses
		// the same suffixes in the same order, so equal indexes name matching pieces.
		k3GlowList = new Element[]
		{
			k3Glow1,
			k3Glow2,
			k3Glow4,
			k3Glow5,
			k3Glow6,
			k3Glow7,
			k3Glow9,
			k3Glow10,
			k3Glow11,
			k3Glow12,
			k3Glow13,
			k3Glow14,
			k3Glow15,
			k3Glow16,
			k3Glow17,
			k3Glow19,
			k3Glow20
		};
		// These are the three row containers of step 2, in row order.
		step2rList = new Element[]
		{
			step2r1,
			step2r2,
			step2r3
		};
		// The pieces were registered in the order 4, 1, 3, 2, 5, but here they are listed by
		// suffix, so index i holds step2r1piece(i+1).
		step2r1pieceList = new Element[]
		{
			step2r1piece1,
			step2r1piece2,
			step2r1piece3,
			step2r1piece4,
			step2r1piece5
		};
		// pot7 has three children, listed by suffix.
		pot7_List = new Element[]
		{
			pot7_1,
			pot7_2,
			pot7_3
		};
		// Only active targets are listed here, five for k3. The inactive twins for 2 to 5 stay as
		// separate fields.
		k3TargetList = new Element[]
		{
			k3Target1,
			k3Target2,
			k3Target3,
			k3Target4,
			k3Target5
		};
		// The three note fields in suffix order. The note fields were registered at different
		// points in initLevel, which makes no difference because arrays are built only after every
		// registration.
		noteList = new Element[]
		{
			note1,
			note2,
			note3
		};
		// step1r1 uses the dsa form and so has no piece list. step1r2 and step1r3 each have one.
		step1rList = new Element[]
		{
			step1r1,
			step1r2,
			step1r3
		};
		// step3r2 has three pieces, listed in suffix order.
		step3r2pieceList = new Element[]
		{
			step3r2piece1,
			step3r2piece2,
			step3r2piece3
		};
		// laserR1 has no miss twin. The miss fields for entries 1 and 2 are laserR2Miss and
		// laserR3Miss, and neither is in this list.
		laserRList = new Element[]
		{
			laserR1,
			laserR2,
			laserR3
		};
		// p5aList and p5iList both hold four entries in suffix order, so index i in one matches
		// index i in the other.
		p5aList = new Element[]
		{
			p5a1,
			p5a2,
			p5a3,
			p5a4
		};
		// These are the three row containers of step 4. Rows 1 and 2 have piece lists, and row 3
		// has a dsa child.
		step4rList = new Element[]
		{
			step4r1,
			step4r2,
			step4r3
		};
		// Each p5 row list holds buttons 1 to 3 for its row, so p5r4bList[2] is p5r4b3.
		p5r4bList = new Element[]
		{
			p5r4b1,
			p5r4b2,
			p5r4b3
		};
		// pot4 has three children, in suffix order.
		pot4_List = new Element[]
		{
			pot4_1,
			pot4_2,
			pot4_3
		};
		// pot5 is one of the three pots with four children, so this list has four entries.
		pot5_List = new Element[]
		{
			pot5_1,
			pot5_2,
			pot5_3,
			pot5_4
		};
		// The b fields are listed in ascending order, the reverse of their declaration order.
		bList = new Element[]
		{
			b1,
			b2,
			b3,
			b4
		};
		// This list matches camChessPuzzleList index for index: both run through suffixes 1 to 4,
		// so index i in each refers to chess puzzle i+1.
		camActionChessPuzzleList = new Element[]
		{
			camActionChessPuzzle1,
			camActionChessPuzzle2,
			camActionChessPuzzle3,
			camActionChessPuzzle4
		};
		// This list and empButtonList are built in the same order, and each seqbN was registered
		// under empButtonN, so equal indexes give a button and its child.
		seqbList = new Element[]
		{
			seqb1,
			seqb2,
			seqb3,
			seqb4
		};
		// Puzzle 2's second row has two buttons.
		p2r2bList = new Element[]
		{
			p2r2b1,
			p2r2b2
		};
		// pot9 has three children.
		pot9_List = new Element[]
		{
			pot9_1,
			pot9_2,
			pot9_3
		};
		// step4r2 has four pieces, the same count as step2r3.
		step4r2pieceList = new Element[]
		{
			step4r2piece1,
			step4r2piece2,
			step4r2piece3,
			step4r2piece4
		};
		// Seventeen entries that skip suffixes 4, 6 and 14. k2GlowList[3] is k2Glow5, and
		// k2oList[3] is k2o5, because the two lists use identical suffix sequences.
		k2GlowList = new Element[]
		{
			k2Glow1,
			k2Glow2,
			k2Glow3,
			k2Glow5,
			k2Glow7,
			k2Glow8,
			k2Glow9,
			k2Glow10,
			k2Glow11,
			k2Glow12,
			k2Glow13,
			k2Glow15,
			k2Glow16,
			k2Glow17,
			k2Glow18,
			k2Glow19,
			k2Glow20
		};
		// These are the four active k2 targets. Their inactive twins for 2 to 4 stay as separate
		// fields.
		k2TargetList = new Element[]
		{
			k2Target1,
			k2Target2,
			k2Target3,
			k2Target4
		};
		camChessPuzzleList = new Element[]
		{
			camChessPuzzle1,
			camChessPuzzle2,
			camChessPuzzle3,
			camChessPuzzle4
		};
		// This list must keep the same suffix sequence as k2GlowList for equal indexes to keep
		// naming matching glow and piece.
		k2oList = new Element[]
		{
			k2o1,
			k2o2,
			k2o3,
			k2o5,
			k2o7,
			k2o8,
			k2o9,
			k2o10,
			k2o11,
			k2o12,
			k2o13,
			k2o15,
			k2o16,
			k2o17,
			k2o18,
			k2o19,
			k2o20
		};
		// Puzzle 1's rows have one button each, so this list, p1r2bList and p1r3bList each have
		// length 1.
		p1r1bList = new Element[]
		{
			p1r1b1
		};
		// Only camActionPuzzle5 is listed. The puzzle 3 Far and Near action cameras are separate
		// fields.
		camActionPuzzleList = new Element[]
		{
			camActionPuzzle5
		};
		// Puzzle 2's first row, buttons 1 and 2.
		p2r1bList = new Element[]
		{p2r1b1, p2r1b2
		};
		// Five blue lasers in suffix order. The miss twins for B2 to B5 are not included.
		laserBList = new Element[]
		{
			laserB1,
			laserB2,
			laserB3,
			laserB4,
			laserB5
		};
		// Seventeen entries with suffixes 3, 8 and 18 skipped, in the same order as k3GlowList.
		k3oList = new Element[]
		{
			k3o1,
			k3o2,
			k3o4,
			k3o5,
			k3o6,
			k3o7,
			k3o9,
			k3o10,
			k3o11,
			k3o12,
			k3o13,
			k3o14,
			k3o15,
			k3o16,
			k3o17,
			k3o19,
			k3o20
		};
		// pot1 has three children.
		pot1_List = new Element[]
		{
			pot1_1,
			pot1_2,
			pot1_3
		};
		// Starts at suffix 2 and skips 5, which gives eighteen entries. k4oList[0] is k4o2, and
		// k4oList[3] is k4o6.
		k4oList = new Element[]
		{
			k4o2,
			k4o3,
			k4o4,
			k4o6,
			k4o7,
			k4o8,
			k4o9,
			k4o10,
			k4o11,
			k4o12,
			k4o13,
			k4o14,
			k4o15,
			k4o16,
			k4o17,
			k4o18,
			k4o19,
			k4o20
		};
		// step3r3 has three pieces.
		step3r3pieceList = new Element[]
		{
			step3r3piece1,
			step3r3piece2,
			step3r3piece3
		};
		// Single-button list for puzzle 1, row 2.
		p1r2bList = new Element[]
		{
			p1r2b1
		};
		// Puzzle 5, row 3, buttons 1 to 3.
		p5r3bList = new Element[]
		{
			p5r3b1,
			p5r3b2,
			p5r3b3
		};
		// step1r2 has three pieces.
		step1r2pieceList = new Element[]
		{
			step1r2piece1,
			step1r2piece2,
			step1r2piece3
		};
		// p1aList and p1iList each have three entries, one per puzzle 1 row.
		p1aList = new Element[]
		{
			p1a1,
			p1a2,
			p1a3
		};
		// This list holds r1 and r2, the two r fields.
		rList = new Element[]
		{
			r1,
			r2
		};
		// Four active k1 targets. k1Target3 was registered far from the others, but it still lands
		// at index 2.
		k1TargetList = new Element[]
		{
			k1Target1,
			k1Target2,
			k1Target3,
			k1Target4
		};
		// This is the only glow list with no skipped suffix, so index equals suffix minus one. For
		// example, k1GlowList[9] is k1Glow10, the field declared apart near the top.
		k1GlowList = new Element[]
		{
			k1Glow1,
			k1Glow2,
			k1Glow3,
			k1Glow4,
			k1Glow5,
			k1Glow6,
			k1Glow7,
			k1Glow8,
			k1Glow9,
			k1Glow10,
			k1Glow11,
			k1Glow12,
			k1Glow13,
			k1Glow14,
			k1Glow15,
			k1Glow16,
			k1Glow17,
			k1Glow18,
			k1Glow19,
			k1Glow20
		};
		// The suffixes here are 1, 2, 3 and 5, so index 3 holds camPuzzle5 and index and suffix
		// part ways after index 2.
		camPuzzleList = new Element[]
		{
			camPuzzle1,
			camPuzzle2,
			camPuzzle3,
			camPuzzle5
		};
		// step4r1 has three pieces.
		step4r1pieceList = new Element[]
		{
			step4r1piece1,
			step4r1piece2,
			step4r1piece3
		};
		// Four i entries, parallel to p5aList.
		p5iList = new Element[]
		{
			p5i1,
			p5i2,
			p5i3,
			p5i4
		};
		// Single-button list for puzzle 1, row 3.
		p1r3bList = new Element[]
		{
			p1r3b1
		};
		// Three i entries, parallel to p3aList.
		p3iList = new Element[]
		{
			p3i1,
			p3i2,
			p3i3
		};
		// Button containers in order 1 to 4, parallel to seqbList.
		empButtonList = new Element[]
		{
			empButton1,
			empButton2,
			empButton3,
			empButton4
		};
		// Puzzle 3, row 2, buttons 1 to 3.
		p3r2bList = new Element[]
		{
			p3r2b1,
			p3r2b2,
			p3r2b3
		};
		// step2r3 has four pieces, listed by suffix even though they were registered in a
		// different order.
		step2r3pieceList = new Element[]
		{
			step2r3piece1,
			step2r3piece2,
			step2r3piece3,
			step2r3piece4
		};
		// The four step cameras, so index i belongs to step i+1.
		camStepList = new Element[]
		{
			camStep1,
			camStep2,
			camStep3,
			camStep4
		};
		// Puzzle 5, row 1, buttons 1 to 3.
		p5r1bList = new Element[]
		{
			p5r1b1,
			p5r1b2,
			p5r1b3
		};
		// Five active k4 targets. Their inactive twins for 2 to 5 stay as separate fields.
		k4TargetList = new Element[]
		{
			k4Target1,
			k4Target2,
			k4Target3,
			k4Target4,
			k4Target5
		};
		// pot3's three children, which use the underscore naming.
		pot_3_List = new Element[]
		{
			pot_3_1,
			pot_3_2,
			pot_3_3
		};
		// This single-entry list holds camTempleEnter2. camTempleEnter is a separate field that no
		// array includes.
		camTempleEnterList = new Element[]
		{
			camTempleEnter2
		};
		// step1r3 has three pieces.
		step1r3pieceList = new Element[]
		{
			step1r3piece1,
			step1r3piece2,
			step1r3piece3
		};
		// Three i entries, parallel to p1aList.
		p1iList = new Element[]
		{
			p1i1,
			p1i2,
			p1i3
		};
		// The four k containers. k1 and k3 were registered at top level, while k2 and k4 were
		// registered under their EmptyParent paths.
		kList = new Element[]
		{
			k1,
			k2,
			k3,
			k4
		};
		// pot6 has four children.
		pot6_List = new Element[]
		{
			pot6_1,
			pot6_2,
			pot6_3,
			pot6_4
		};
		// Three a entries, one per puzzle 3 row.
		p3aList = new Element[]
		{
			p3a1,
			p3a2,
			p3a3
		};
		// pot2's three children, which use the underscore naming.
		pot_2_List = new Element[]
		{
			pot_2_1,
			pot_2_2,
			pot_2_3
		};
		// Eighteen entries, starting at suffix 2 and skipping 5, in the same order as k4oList.
		k4GlowList = new Element[]
		{
			k4Glow2,
			k4Glow3,
			k4Glow4,
			k4Glow6,
			k4Glow7,
			k4Glow8,
			k4Glow9,
			k4Glow10,
			k4Glow11,
			k4Glow12,
			k4Glow13,
			k4Glow14,
			k4Glow15,
			k4Glow16,
			k4Glow17,
			k4Glow18,
			k4Glow19,
			k4Glow20
		};
		// Two a entries, one per puzzle 2 row, parallel to p2iList.
		p2aList = new Element[]
		{
			p2a1,
			p2a2
		};
		// Puzzle 5, row 2, buttons 1 to 3.
		p5r2bList = new Element[]
		{
			p5r2b1,
			p5r2b2,
			p5r2b3
		};
		// Two i entries, parallel to p2aList.
		p2iList = new Element[]
		{
			p2i1,
			p2i2
		};
		// pot8 has four children.
		pot8_List = new Element[]
		{
			pot8_1,
			pot8_2,
			pot8_3,
			pot8_4
		};
		// Twenty entries covering suffixes 1 to 20, matching k1GlowList index for index.
		k1oList = new Element[]
		{
			k1o1,
			k1o2,
			k1o3,
			k1o4,
			k1o5,
			k1o6,
			k1o7,
			k1o8,
			k1o9,
			k1o10,
			k1o11,
			k1o12,
			k1o13,
			k1o14,
			k1o15,
			k1o16,
			k1o17,
			k1o18,
			k1o19,
			k1o20
		};
		// These are the three row containers of step 3. Row 1 has a dsa child, and rows 2 and 3
		// have piece lists.
		step3rList = new Element[]
		{
			step3r1,
			step3r2,
			step3r3
		};
		// Puzzle 3, row 3, buttons 1 to 3.
		p3r3bList = new Element[]
		{
			p3r3b1,
			p3r3b2,
			p3r3b3
		};
		// This is the last array built, and once it is assigned every static field of the class
		// has been set.
		p3r1bList = new Element[]
		{
			p3r1b1,
			p3r1b2,
			p3r1b3
		};
	}
}
