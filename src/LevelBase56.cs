/*
 * Registers the level's named elements through CameraControls.registerElement and keeps each
 * result in a public static field, then gathers related fields into public static arrays.
 * initLevel does all the work: it makes one registration call per field, passing a dotted path
 * whose segments follow the nesting, then builds every array from the fields it has just filled.
 * Because everything is static, the fields are shared by every caller, and they hold their default
 * value until initLevel runs. The arrays copy the field values at construction time, so they must
 * be built after the registration calls, which is the order initLevel keeps.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so callers reach the fields and initLevel through the type name. Each
/// field is one process-wide slot shared by all users, and nothing here creates or needs an
/// instance.
/// </summary>
public class LevelBase56 : LevelBase
{
	/// <summary>
	/// The three notes live at different depths. note1 and note2 are registered with top-level
	/// paths, while note3 sits under empPuzzles.wheelHolder. noteList still puts all three side by
	/// side at indexes 0 to 2. note2Move and note2Mover are separate top-level entries that appear
	/// in no array.
	/// </summary>
	public static Element note1;
	public static Element note2Move;
	public static Element note2Mover;
	/// <summary>
	/// Plane and the pot fields after it use paths of one segment. Each pot field is the parent
	/// whose path prefixes the paths of its numbered children.
	/// </summary>
	public static Element Plane;
	/// <summary>
	/// The children of pot12 and pot7 are declared from _3 down to _1, but pot12_List and pot7_List
	/// hold them from _1 up to _3. In both lists, index 0 is the _1 child and index 2 is the _3
	/// child.
	/// </summary>
	public static Element pot12;
	public static Element pot12_3;
	public static Element pot12_2;
	public static Element pot12_1;
	public static Element pot7;
	public static Element pot7_3;
	public static Element pot7_2;
	public static Element pot7_1;
	/// <summary>
	/// debrisList stores debris1 at index 0 and debris2 at index 1, the reverse of the order
	/// declared here.
	/// </summary>
	public static Element debris2;
	public static Element debris1;
	/// <summary>
	/// These camera and zoom entries use one-segment paths, so none of them is nested under another
	/// registered element. camSunkenVia is kept apart from camSunkenList, which holds only
	/// camSunken1.
	/// </summary>
	public static Element goPortalZoom;
	public static Element camPortal;
	public static Element camPortVia;
	public static Element dropDownZoom;
	public static Element camSunkenVia;
	/// <summary>
	/// camP4 is registered at the top level, yet it becomes the last entry of camPList next to
	/// camP2 and camP3, which both sit under empPuzzles.
	/// </summary>
	public static Element camP4;
	/// <summary>
	/// This is the root of the fourth board's subtree: every p4 element is registered under the
	/// prefix empPuzzles2.doorTemple. empPuzzlesList holds this root alone. The separate empPuzzles
	/// root declared further down is not in it.
	/// </summary>
	public static Element empPuzzles2;
	public static Element doorTemple;
	/// <summary>
	/// Hint entries are numbered by a G part and an N part. This board has one G1 entry and four G3
	/// entries, and the arrays p4HintG1NList and p4HintG3NList keep that split, with lengths 1 and
	/// 4.
	/// </summary>
	public static Element p4Hint;
	public static Element p4HintG1N1;
	public static Element p4HintG3N4;
	public static Element p4HintG3N3;
	public static Element p4HintG3N2;
	public static Element p4HintG3N1;
	/// <summary>
	/// p4Board parents every movable group, slot and select entry of the fourth board. The X
	/// entries come in four pairs, each an empP4X field plus a p4X…Select field with the same
	/// number. Only the emp side of each pair is gathered, into empP4XList, in the order 1 to 4.
	/// </summary>
	public static Element p4Board;
	public static Element p4X4Select;
	public static Element empP4X4;
	public static Element p4X3Select;
	public static Element empP4X3;
	public static Element p4X2Select;
	public static Element empP4X2;
	public static Element p4X1Select;
	public static Element empP4X1;
	/// <summary>
	/// Thirteen movable groups follow, declared in the order 5, 4, 3, 2, 1, 8, 7, 6, 13, 12, 11,
	/// 10, with group 9 further down. Each group is a base with five children: the movable itself
	/// and four L entries named Right, Up, Left and Down. The arrays re-sort the bases and movables
	/// by number.
	/// </summary>
	public static Element p4MovableBase5;
	public static Element p4Movable5;
	public static Element p4L5Right;
	public static Element p4L5Up;
	public static Element p4L5Left;
	public static Element p4L5Down;
	public static Element p4MovableBase4;
	public static Element p4Movable4;
	public static Element p4L4Down;
	public static Element p4L4Left;
	public static Element p4L4Up;
	public static Element p4L4Right;
	public static Element p4MovableBase3;
	public static Element p4Movable3;
	public static Element p4L3Right;
	public static Element p4L3Up;
	public static Element p4L3Left;
	public static Element p4L3Down;
	public static Element p4MovableBase2;
	public static Element p4Movable2;
	public static Element p4L2Down;
	public static Element p4L2Left;
	public static Element p4L2Up;
	public static Element p4L2Right;
	public static Element p4MovableBase1;
	public static Element p4Movable1;
	public static Element p4L1Right;
	public static Element p4L1Up;
	public static Element p4L1Left;
	public static Element p4L1Down;
	public static Element p4MovableBase8;
	public static Element p4Movable8;
	public static Element p4L8Down;
	public static Element p4L8Left;
	public static Element p4L8Up;
	public static Element p4L8Right;
	public static Element p4MovableBase7;
	public static Element p4Movable7;
	public static Element p4L7Right;
	public static Element p4L7Up;
	public static Element p4L7Left;
	public static Element p4L7Down;
	public static Element p4MovableBase6;
	/// <summary>
	/// In group 6 the four L entries are declared before p4Movable6. Position inside a group has no
	/// effect on the arrays, which name each field directly.
	/// </summary>
	public static Element p4L6Down;
	public static Element p4L6Left;
	public static Element p4L6Up;
	public static Element p4L6Right;
	public static Element p4Movable6;
	public static Element p4MovableBase13;
	public static Element p4Movable13;
	public static Element p4L13Right;
	public static Element p4L13Up;
	public static Element p4L13Left;
	public static Element p4L13Down;
	public static Element p4MovableBase12;
	public static Element p4Movable12;
	public static Element p4L12Down;
	public static Element p4L12Left;
	public static Element p4L12Up;
	public static Element p4L12Right;
	public static Element p4MovableBase11;
	public static Element p4Movable11;
	public static Element p4L11Right;
	public static Element p4L11Up;
	public static Element p4L11Left;
	public static Element p4L11Down;
	public static Element p4MovableBase10;
	public static Element p4Movable10;
	public static Element p4L10Down;
	public static Element p4L10Left;
	public static Element p4L10Up;
	public static Element p4L10Right;
	/// <summary>
	/// There are twenty-one slot entries for the fourth board, numbered 1 to 6, 8, 10 to 16, 18 and
	/// 20 to 25; the numbers 7, 9, 17 and 19 do not occur. The declaration order is irregular,
	/// while empP4SList puts them in ascending numeric order.
	/// </summary>
	public static Element empP4S16;
	public static Element empP4S18;
	public static Element empP4S20;
	public static Element empP4S15;
	public static Element empP4S14;
	public static Element empP4S13;
	public static Element empP4S12;
	public static Element empP4S11;
	public static Element empP4S10;
	public static Element empP4S8;
	public static Element empP4S6;
	public static Element empP4S1;
	public static Element empP4S2;
	public static Element empP4S3;
	public static Element empP4S4;
	public static Element empP4S5;
	public static Element empP4S25;
	public static Element empP4S24;
	public static Element empP4S23;
	public static Element empP4S22;
	/// <summary>
	/// Each slot number above has a matching p4S…Select entry, registered as a sibling under
	/// p4Board. No array gathers the select entries, so code reaches them only through these
	/// fields.
	/// </summary>
	public static Element p4S25Select;
	public static Element p4S24Select;
	public static Element p4S23Select;
	public static Element p4S22Select;
	public static Element p4S20Select;
	public static Element p4S18Select;
	public static Element p4S16Select;
	public static Element p4S11Select;
	public static Element p4S12Select;
	public static Element p4S13Select;
	public static Element p4S14Select;
	public static Element p4S15Select;
	public static Element p4S10Select;
	public static Element p4S8Select;
	public static Element p4S5Select;
	public static Element p4S6Select;
	public static Element p4S4Select;
	public static Element p4S3Select;
	public static Element p4S2Select;
	public static Element p4S1Select;
	/// <summary>
	/// Group 9 and the slot 21 pair are declared after the other slots, away from their numeric
	/// neighbours. The arrays still place them by number: group 9 at index 8 of both p4 movable
	/// arrays, and empP4S21 at index 16 of empP4SList.
	/// </summary>
	public static Element p4MovableBase9;
	public static Element p4L9Right;
	public static Element p4L9Up;
	public static Element p4L9Left;
	public static Element p4L9Down;
	public static Element p4Movable9;
	public static Element p4S21Select;
	public static Element empP4S21;
	/// <summary>
	/// These top-level entries sit outside both puzzle subtrees. portalKeyPlace here is a different
	/// field from portalKeyPlaced near the end of the list.
	/// </summary>
	public static Element camPortalFinish;
	public static Element portalKeyPlace;
	public static Element empTemple;
	public static Element BezierCurve;
	/// <summary>
	/// In the boat subtree, empBoat parents boat, and boat parents oarsMove, camBoat, oar and
	/// oarPlaced. That makes their paths three segments long. None of the boat entries is gathered
	/// into an array.
	/// </summary>
	public static Element empBoat;
	public static Element boat;
	public static Element oarsMove;
	public static Element camBoat;
	public static Element oar;
	public static Element oarPlaced;
	/// <summary>
	/// These four zoom entries are registered with one-segment paths and belong to no array.
	/// </summary>
	public static Element door1Zoom;
	public static Element beforeDoor1Zoom;
	public static Element afterBarrelZoom;
	public static Element goInShipZoom;
	/// <summary>
	/// empShip parents floater1, floater2, barrelfloat and Cylinder, and only the two floaters are
	/// gathered. floaterList holds floater1 first, although floater2 is declared first here.
	/// </summary>
	public static Element empShip;
	public static Element floater2;
	public static Element floater1;
	public static Element barrelfloat;
	public static Element Cylinder;
	/// <summary>
	/// This is the root of a second subtree, holding the first three boards, the chest, the wheel
	/// and many camera entries. Every field from here down to item_key is registered with a path
	/// that starts with empPuzzles.
	/// </summary>
	public static Element empPuzzles;
	/// <summary>
	/// wheelHolder parents note3Hider and note3. That is why note3 ends up three segments deep
	/// while the other two notes stay at the top level.
	/// </summary>
	public static Element wheelHolder;
	public static Element note3Hider;
	public static Element note3;
	public static Element forkZoom;
	/// <summary>
	/// doorPlanks parents keyPlaced and keyPlaceZoom. This is separate from portalKeyPlace and
	/// portalKeyPlaced, which sit at the top level.
	/// </summary>
	public static Element doorPlanks;
	public static Element keyPlaced;
	public static Element keyPlaceZoom;
	public static Element camDeckRightKey;
	public static Element camLookDoor1Puzzle;
	public static Element camRotateBarrel;
	public static Element camBarrelVia;
	public static Element camBarrelLook;
	/// <summary>
	/// The four colour movers are siblings directly under empPuzzles, and none of them is placed in
	/// an array.
	/// </summary>
	public static Element orangeMover;
	public static Element greenMover;
	public static Element redMover;
	public static Element yellowMover;
	/// <summary>
	/// The two ladder vias are declared 2 before 1, and camLaddersViaList reorders them to 1 then
	/// 2. camTopVia and camShipDeckVia follow the same pattern with their own two-element arrays.
	/// </summary>
	public static Element camLaddersVia2;
	public static Element camLaddersVia1;
	public static Element laddersRemove;
	public static Element laddersDropper;
	/// <summary>
	/// camP3 sits under empPuzzles while camP4 is top level. camPList holds camP2, camP3 and camP4
	/// in that order.
	/// </summary>
	public static Element camP3;
	/// <summary>
	/// The third board has eight movable groups, each a base with a movable and four L children.
	/// They are declared 1 to 4, then 8, 7, 6, with group 5 placed after the slots. This board has
	/// sixteen slot pairs and, unlike boards two and four, no X entries.
	/// </summary>
	public static Element p3Board;
	public static Element p3MovableBase1;
	public static Element p3L1Left;
	public static Element p3L1Down;
	public static Element p3L1Right;
	public static Element p3L1Up;
	public static Element p3Movable1;
	public static Element p3MovableBase2;
	public static Element p3L2Up;
	public static Element p3L2Right;
	public static Element p3L2Down;
	public static Element p3L2Left;
	public static Element p3Movable2;
	public static Element p3MovableBase3;
	public static Element p3L3Left;
	public static Element p3L3Down;
	public static Element p3L3Right;
	public static Element p3L3Up;
	public static Element p3Movable3;
	public static Element p3MovableBase4;
	public static Element p3L4Up;
	public static Element p3L4Right;
	public static Element p3L4Down;
	public static Element p3L4Left;
	public static Element p3Movable4;
	public static Element p3MovableBase8;
	public static Element p3L8Left;
	public static Element p3L8Down;
	public static Element p3L8Right;
	public static Element p3L8Up;
	public static Element p3Movable8;
	public static Element p3MovableBase7;
	public static Element p3L7Up;
	public static Element p3L7Right;
	public static Element p3L7Down;
	public static Element p3L7Left;
	public static Element p3Movable7;
	public static Element p3MovableBase6;
	public static Element p3L6Left;
	public static Element p3L6Down;
	public static Element p3L6Right;
	public static Element p3L6Up;
	public static Element p3Movable6;
	/// <summary>
	/// These are slots 1 to 16 of the third board, each an empP3S field and a p3S…Select sibling,
	/// with no gap in the numbering. Within a pair either half may be declared first.
	/// </summary>
	public static Element empP3S13;
	public static Element p3S13Select;
	public static Element p3S14Select;
	public static Element empP3S14;
	public static Element empP3S16;
	public static Element p3S16Select;
	public static Element empP3S15;
	public static Element p3S15Select;
	public static Element p3S11Select;
	public static Element empP3S11;
	public static Element p3S12Select;
	public static Element empP3S12;
	public static Element empP3S10;
	public static Element p3S10Select;
	public static Element p3S9Select;
	public static Element empP3S9;
	public static Element empP3S5;
	public static Element p3S5Select;
	public static Element p3S6Select;
	public static Element empP3S6;
	public static Element empP3S8;
	public static Element p3S8Select;
	public static Element empP3S7;
	public static Element p3S7Select;
	public static Element p3S3Select;
	public static Element empP3S3;
	public static Element p3S4Select;
	public static Element empP3S4;
	public static Element empP3S2;
	public static Element p3S2Select;
	public static Element p3S1Select;
	public static Element empP3S1;
	public static Element p3MovableBase5;
	public static Element p3L5Up;
	public static Element p3L5Right;
	public static Element p3L5Down;
	public static Element p3L5Left;
	public static Element p3Movable5;
	/// <summary>
	/// These camera entries sit under empPuzzles. Of them, only the two TopVia entries are grouped,
	/// in camTopViaList.
	/// </summary>
	public static Element camTopVia2;
	public static Element camTopVia1;
	public static Element camLaddersBottom;
	public static Element camTopLeft;
	public static Element camTopRight;
	/// <summary>
	/// p2Door parents both the second board's hint and its board, two segments below empPuzzles.
	/// </summary>
	public static Element p2Door;
	/// <summary>
	/// The second board's hint has three G1 entries and one G3 entry, matching p2HintG1NList
	/// (length three) and p2HintG3NList (length one). The G1 entries are declared 3 to 1 but listed
	/// 1 to 3.
	/// </summary>
	public static Element p2Hint;
	public static Element p2HintG1N3;
	public static Element p2HintG1N2;
	public static Element p2HintG1N1;
	public static Element p2HintG3N1;
	/// <summary>
	/// There are seven X pairs, declared 7 down to 1, each an empP2X field and a p2X…Select
	/// sibling. empP2XList reverses them to ascending order, so index 0 is empP2X1 and index 6 is
	/// empP2X7.
	/// </summary>
	public static Element p2Board;
	public static Element p2X7Select;
	public static Element empP2X7;
	public static Element p2X6Select;
	public static Element empP2X6;
	public static Element p2X5Select;
	public static Element empP2X5;
	public static Element p2X4Select;
	public static Element empP2X4;
	public static Element p2X3Select;
	public static Element empP2X3;
	public static Element p2X2Select;
	public static Element empP2X2;
	public static Element p2X1Select;
	public static Element empP2X1;
	/// <summary>
	/// The second board has six movable groups, declared 6 down to 2, with group 1 placed after the
	/// slots. Each base has a movable and four L children.
	/// </summary>
	public static Element p2MovableBase6;
	public static Element p2Movable6;
	public static Element p2L6Right;
	public static Element p2L6Up;
	public static Element p2L6Left;
	public static Element p2L6Down;
	public static Element p2MovableBase5;
	public static Element p2Movable5;
	public static Element p2L5Right;
	public static Element p2L5Up;
	public static Element p2L5Left;
	public static Element p2L5Down;
	public static Element p2MovableBase4;
	public static Element p2L4Down;
	public static Element p2L4Left;
	public static Element p2L4Up;
	public static Element p2L4Right;
	public static Element p2Movable4;
	public static Element p2MovableBase3;
	public static Element p2Movable3;
	public static Element p2L3Down;
	public static Element p2L3Left;
	public static Element p2L3Up;
	public static Element p2L3Right;
	public static Element p2MovableBase2;
	public static Element p2Movable2;
	public static Element p2L2Right;
	public static Element p2L2Up;
	public static Element p2L2Left;
	public static Element p2L2Down;
	/// <summary>
	/// There are nine slot pairs for the second board, numbered 1, 2, 3, 7, 8, 9, 12, 13 and 16.
	/// </summary>
	public static Element empP2S16;
	public static Element p2S16Select;
	public static Element p2S13Select;
	public static Element empP2S13;
	public static Element empP2S12;
	public static Element p2S12Select;
	public static Element p2S9Select;
	public static Element empP2S9;
	public static Element empP2S8;
	public static Element p2S8Select;
	public static Element p2S7Select;
	public static Element empP2S7;
	public static Element empP2S3;
	public static Element p2S3Select;
	public static Element p2S2Select;
	public static Element empP2S2;
	public static Element empP2S1;
	public static Element p2S1Select;
	/// <summary>
	/// Group 1 of the second board is declared last, but both p2 movable arrays place it at index
	/// 0.
	/// </summary>
	public static Element p2MovableBase1;
	public static Element p2L1Down;
	public static Element p2L1Left;
	public static Element p2L1Up;
	public static Element p2L1Right;
	public static Element p2Movable1;
	/// <summary>
	/// These are camera and zoom entries under empPuzzles. They include the wheel and its camera,
	/// which are siblings of wheelHolder rather than its children.
	/// </summary>
	public static Element p2Zoom;
	public static Element camP2;
	public static Element mastZoom;
	public static Element wheelZoom;
	public static Element wheel;
	public static Element camWheel;
	public static Element upFirstLeftZoom;
	public static Element upFirstRightZoom;
	public static Element shipUpper2Zoom;
	public static Element camDeckRight;
	public static Element camDeckLeft;
	public static Element camChest;
	public static Element shipUpperZoom;
	public static Element camShipDeck;
	/// <summary>
	/// The chest entries form the deepest chain in the level. chestBase parents empChestTop, which
	/// parents chestTop, which parents chestHandlePull, giving the handle a five-segment path.
	/// </summary>
	public static Element chestBase;
	public static Element empChestTop;
	public static Element chestTop;
	public static Element chestHandlePull;
	public static Element camLowerDeck;
	public static Element camShipDeckVia2;
	public static Element camShipDeckVia1;
	public static Element shipDeckZoom;
	public static Element chestZoom;
	/// <summary>
	/// door parents the first board and its hint, in the same way that p2Door and doorTemple parent
	/// the second and fourth boards.
	/// </summary>
	public static Element door;
	/// <summary>
	/// The first board has four movable groups, declared 2, 1, 4, with group 3 placed after the
	/// slots.
	/// </summary>
	public static Element p1Board;
	public static Element p1MovableBase2;
	public static Element p1Movable2;
	public static Element p1L2Down;
	public static Element p1L2Left;
	public static Element p1L2Up;
	public static Element p1L2Right;
	public static Element p1MovableBase1;
	public static Element p1L1Right;
	public static Element p1L1Up;
	public static Element p1L1Left;
	public static Element p1L1Down;
	public static Element p1Movable1;
	public static Element p1MovableBase4;
	public static Element p1Movable4;
	public static Element p1L4Down;
	public static Element p1L4Left;
	public static Element p1L4Up;
	public static Element p1L4Right;
	/// <summary>
	/// These are slots 1 to 9 of the first board, each paired with a p1S…Select sibling.
	/// </summary>
	public static Element p1S9Select;
	public static Element empP1S9;
	public static Element empP1S8;
	public static Element p1S8Select;
	public static Element p1S7Select;
	public static Element empP1S7;
	public static Element empP1S4;
	public static Element p1S4Select;
	public static Element p1S5Select;
	public static Element empP1S5;
	public static Element empP1S6;
	public static Element p1S6Select;
	public static Element p1S3Select;
	public static Element empP1S3;
	public static Element empP1S2;
	public static Element p1S2Select;
	public static Element p1S1Select;
	public static Element empP1S1;
	public static Element p1MovableBase3;
	public static Element p1L3Right;
	public static Element p1L3Up;
	public static Element p1L3Left;
	public static Element p1L3Down;
	public static Element p1Movable3;
	/// <summary>
	/// The first board's hint has two G2 entries, which are gathered into p1HintG2NList.
	/// </summary>
	public static Element p1Hint;
	public static Element p1HintG2N2;
	public static Element p1HintG2N1;
	public static Element camDoor1Puzzle;
	public static Element camIn1Via;
	public static Element item_key;
	/// <summary>
	/// The third board's hint is declared apart from the rest of that board. Its children are two
	/// G2 entries and one G4 entry.
	/// </summary>
	public static Element p3Hint;
	public static Element p3HintG2N2;
	public static Element p3HintG2N1;
	public static Element p3HintG4N1;
	public static Element sunken1Zoom;
	public static Element camSunken1;
	public static Element boardsZoom;
	public static Element camBoards;
	/// <summary>
	/// portalGate parents zadnji, and no other entry shares that prefix.
	/// </summary>
	public static Element portalGate;
	public static Element zadnji;
	/// <summary>
	/// This is the second batch of pot groups, each parent followed by its numbered children. pot6
	/// is the only pot with a fourth child, pot6_4, so pot6_List is the only pot array of length
	/// four.
	/// </summary>
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot47;
	public static Element pot47_1;
	public static Element pot47_2;
	public static Element pot47_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	/// <summary>
	/// note2 is declared here, far from note1, but noteList places it at index 1 between note1 and
	/// note3.
	/// </summary>
	public static Element note2;
	public static Element item_portalKey;
	public static Element portalKeyPlaced;
	/// <summary>
	/// Each grouping array is null until initLevel assigns it. After that, it holds the field
	/// values taken at that moment. Indexing an array before initLevel therefore throws
	/// NullReferenceException, and reassigning a field later does not update any array that already
	/// contains it.
	/// </summary>
	public static Element[] p2HintG1NList;
	public static Element[] p3MovableBaseList;
	public static Element[] empPuzzlesList;
	public static Element[] p1HintG2NList;
	public static Element[] pot5_List;
	public static Element[] camPList;
	public static Element[] empP4SList;
	public static Element[] empP2SList;
	public static Element[] p3MovableList;
	public static Element[] p1MovableBaseList;
	public static Element[] potList;
	public static Element[] camShipDeckViaList;
	public static Element[] camLaddersViaList;
	public static Element[] p4HintG3NList;
	public static Element[] empP2XList;
	public static Element[] empP3SList;
	public static Element[] p2MovableBaseList;
	public static Element[] p2MovableList;
	public static Element[] pot47_List;
	public static Element[] floaterList;
	public static Element[] pot6_List;
	public static Element[] camSunkenList;
	public static Element[] pot2_List;
	public static Element[] debrisList;
	public static Element[] p4MovableList;
	public static Element[] pot3_List;
	public static Element[] noteList;
	public static Element[] empP4XList;
	public static Element[] pot7_List;
	public static Element[] p4HintG1NList;
	public static Element[] p3HintG4NList;
	public static Element[] camTopViaList;
	public static Element[] pot12_List;
	public static Element[] empP1SList;
	public static Element[] p3HintG2NList;
	public static Element[] p4MovableBaseList;
	public static Element[] p2HintG3NList;
	public static Element[] p1MovableList;

	/// <summary>
	/// Registers every element first and builds the grouping arrays afterwards. All of its work is
	/// assignments to static fields. A repeated call overwrites each field with the new
	/// registerElement result and replaces each array with a new instance, while arrays taken
	/// earlier keep their old contents.
	/// </summary>
	public static void initLevel () {
		// Each call passes a dotted path and stores the returned Element in the field of the same
		// name. Throughout this method a parent's path is registered before any path that extends
		// it, for example empPuzzles2, then empPuzzles2.doorTemple, then
		// empPuzzles2.doorTemple.p4Hint. Keeping that order when inserting entries preserves the
		// pattern.
		note1 = CameraControls.registerElement ("note1");
		note2Move = CameraControls.registerElement ("note2Move");
		note2Mover = CameraControls.registerElement ("note2Mover");
		Plane = CameraControls.registerElement ("Plane");
		// The pot12 and pot7 children are registered _3 to _1 under their parent's path.
		pot12 = CameraControls.registerElement ("pot12");
		pot12_3 = CameraControls.registerElement ("pot12.pot12_3");
		pot12_2 = CameraControls.registerElement ("pot12.pot12_2");
		pot12_1 = CameraControls.registerElement ("pot12.pot12_1");
		pot7 = CameraControls.registerElement ("pot7");
		pot7_3 = CameraControls.registerElement ("pot7.pot7_3");
		pot7_2 = CameraControls.registerElement ("pot7.pot7_2");
		pot7_1 = CameraControls.registerElement ("pot7.pot7_1");
		debris2 = CameraControls.registerElement ("debris2");
		debris1 = CameraControls.registerElement ("debris1");
		// These one-segment paths register elements that are not nested under any other registered
		// element.
		goPortalZoom = CameraControls.registerElement ("goPortalZoom");
		camPortal = CameraControls.registerElement ("camPortal");
		camPortVia = CameraControls.registerElement ("camPortVia");
		dropDownZoom = CameraControls.registerElement ("dropDownZoom");
		camSunkenVia = CameraControls.registerElement ("camSunkenVia");
		camP4 = CameraControls.registerElement ("camP4");
		empPuzzles2 = CameraControls.registerElement ("empPuzzles2");
		// From here to the slot 21 pair, every path extends empPuzzles2.doorTemple. This places
		// the fourth board's hint and its whole board under that element.
		doorTemple = CameraControls.registerElement ("empPuzzles2.doorTemple");
		p4Hint = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint");
		// The hint children are one G1 entry, then four G3 entries registered 4 down to 1.
		p4HintG1N1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint.p4HintG1N1");
		p4HintG3N4 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint.p4HintG3N4");
		p4HintG3N3 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint.p4HintG3N3");
		p4HintG3N2 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint.p4HintG3N2");
		p4HintG3N1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Hint.p4HintG3N1");
		p4Board = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board");
		// The X pairs for the fourth board are registered 4 down to 1. In each pair, the select
		// entry is registered before its emp entry.
		p4X4Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4X4Select");
		empP4X4 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4X4");
		p4X3Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4X3Select");
		empP4X3 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4X3");
		p4X2Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4X2Select");
		empP4X2 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4X2");
		p4X1Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4X1Select");
		empP4X1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4X1");
		// A movable group is a base plus five children registered under it: the movable and the
		// four L-direction entries. The order of the five varies between groups, as group 6 shows,
		// and the arrays below do not depend on it.
		p4MovableBase5 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5");
		p4Movable5 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5.p4Movable5");
		p4L5Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5.p4L5Right");
		p4L5Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5.p4L5Up");
		p4L5Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5.p4L5Left");
		p4L5Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase5.p4L5Down");
		p4MovableBase4 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4");
		p4Movable4 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4.p4Movable4");
		p4L4Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4.p4L4Down");
		p4L4Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4.p4L4Left");
		p4L4Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4.p4L4Up");
		p4L4Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase4.p4L4Right");
		p4MovableBase3 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3");
		p4Movable3 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3.p4Movable3");
		p4L3Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3.p4L3Right");
		p4L3Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3.p4L3Up");
		p4L3Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3.p4L3Left");
		p4L3Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase3.p4L3Down");
		p4MovableBase2 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2");
		p4Movable2 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2.p4Movable2");
		p4L2Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2.p4L2Down");
		p4L2Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2.p4L2Left");
		p4L2Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2.p4L2Up");
		p4L2Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase2.p4L2Right");
		p4MovableBase1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1");
		p4Movable1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1.p4Movable1");
		p4L1Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1.p4L1Right");
		p4L1Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1.p4L1Up");
		p4L1Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1.p4L1Left");
		p4L1Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase1.p4L1Down");
		p4MovableBase8 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8");
		p4Movable8 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8.p4Movable8");
		p4L8Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8.p4L8Down");
		p4L8Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8.p4L8Left");
		p4L8Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8.p4L8Up");
		p4L8Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase8.p4L8Right");
		p4MovableBase7 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7");
		p4Movable7 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7.p4Movable7");
		p4L7Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7.p4L7Right");
		p4L7Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7.p4L7Up");
		p4L7Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7.p4L7Left");
		p4L7Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase7.p4L7Down");
		p4MovableBase6 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6");
		p4L6Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6.p4L6Down");
		p4L6Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6.p4L6Left");
		p4L6Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6.p4L6Up");
		p4L6Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6.p4L6Right");
		p4Movable6 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase6.p4Movable6");
		// Groups 13 to 10 are registered in descending order. p4MovableBaseList and p4MovableList
		// later put group n at index n-1, so group 13 lands at index 12.
		p4MovableBase13 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13");
		p4Movable13 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13.p4Movable13");
		p4L13Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13.p4L13Right");
		p4L13Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13.p4L13Up");
		p4L13Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13.p4L13Left");
		p4L13Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase13.p4L13Down");
		p4MovableBase12 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12");
		p4Movable12 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12.p4Movable12");
		p4L12Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12.p4L12Down");
		p4L12Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12.p4L12Left");
		p4L12Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12.p4L12Up");
		p4L12Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase12.p4L12Right");
		p4MovableBase11 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11");
		p4Movable11 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11.p4Movable11");
		p4L11Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11.p4L11Right");
		p4L11Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11.p4L11Up");
		p4L11Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11.p4L11Left");
		p4L11Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase11.p4L11Down");
		p4MovableBase10 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10");
		p4Movable10 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10.p4Movable10");
		p4L10Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10.p4L10Down");
		p4L10Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10.p4L10Left");
		p4L10Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10.p4L10Up");
		p4L10Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase10.p4L10Right");
		// The emp slot entries are registered as 16, 18, 20, then 15 down to 10, 8, 6, then 1 to
		// 5, then 25 down to 22. Slot 21 is left for the end of the board.
		empP4S16 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S16");
		empP4S18 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S18");
		empP4S20 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S20");
		empP4S15 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S15");
		empP4S14 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S14");
		empP4S13 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S13");
		empP4S12 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S12");
		empP4S11 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S11");
		empP4S10 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S10");
		empP4S8 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S8");
		empP4S6 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S6");
		empP4S1 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S1");
		empP4S2 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S2");
		empP4S3 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S3");
		empP4S4 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S4");
		empP4S5 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S5");
		empP4S25 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S25");
		empP4S24 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S24");
		empP4S23 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S23");
		empP4S22 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S22");
		// The select entries are registered in their own block after all emp slots, in yet another
		// order. They end up in no array.
		p4S25Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S25Select");
		p4S24Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S24Select");
		p4S23Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S23Select");
		p4S22Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S22Select");
		p4S20Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S20Select");
		p4S18Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S18Select");
		p4S16Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S16Select");
		p4S11Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S11Select");
		p4S12Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S12Select");
		p4S13Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S13Select");
		p4S14Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S14Select");
		p4S15Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S15Select");
		p4S10Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S10Select");
		p4S8Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S8Select");
		p4S5Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S5Select");
		p4S6Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S6Select");
		p4S4Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S4Select");
		p4S3Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S3Select");
		p4S2Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S2Select");
		p4S1Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S1Select");
		// Group 9 and the slot 21 pair close the fourth board's registrations.
		p4MovableBase9 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9");
		p4L9Right = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9.p4L9Right");
		p4L9Up = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9.p4L9Up");
		p4L9Left = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9.p4L9Left");
		p4L9Down = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9.p4L9Down");
		p4Movable9 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4MovableBase9.p4Movable9");
		p4S21Select = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.p4S21Select");
		empP4S21 = CameraControls.registerElement ("empPuzzles2.doorTemple.p4Board.empP4S21");
		// These are one-segment paths again, outside both puzzle subtrees.
		camPortalFinish = CameraControls.registerElement ("camPortalFinish");
		portalKeyPlace = CameraControls.registerElement ("portalKeyPlace");
		empTemple = CameraControls.registerElement ("empTemple");
		BezierCurve = CameraControls.registerElement ("BezierCurve");
		empBoat = CameraControls.registerElement ("empBoat");
		// boat is registered under empBoat, and the four boat children extend the empBoat.boat
		// prefix.
		boat = CameraControls.registerElement ("empBoat.boat");
		oarsMove = CameraControls.registerElement ("empBoat.boat.oarsMove");
		camBoat = CameraControls.registerElement ("empBoat.boat.camBoat");
		oar = CameraControls.registerElement ("empBoat.boat.oar");
		oarPlaced = CameraControls.registerElement ("empBoat.boat.oarPlaced");
		door1Zoom = CameraControls.registerElement ("door1Zoom");
		beforeDoor1Zoom = CameraControls.registerElement ("beforeDoor1Zoom");
		afterBarrelZoom = CameraControls.registerElement ("afterBarrelZoom");
		goInShipZoom = CameraControls.registerElement ("goInShipZoom");
		empShip = CameraControls.registerElement ("empShip");
		// Among empShip's children, floater2 is registered before floater1, but floaterList stores
		// floater1 at index 0.
		floater2 = CameraControls.registerElement ("empShip.floater2");
		floater1 = CameraControls.registerElement ("empShip.floater1");
		barrelfloat = CameraControls.registerElement ("empShip.barrelfloat");
		Cylinder = CameraControls.registerElement ("empShip.Cylinder");
		// From here through item_key, every path starts with empPuzzles, the subtree holding
		// boards one to three.
		empPuzzles = CameraControls.registerElement ("empPuzzles");
		wheelHolder = CameraControls.registerElement ("empPuzzles.wheelHolder");
		// note3Hider and note3 are both registered under empPuzzles.wheelHolder.
		note3Hider = CameraControls.registerElement ("empPuzzles.wheelHolder.note3Hider");
		note3 = CameraControls.registerElement ("empPuzzles.wheelHolder.note3");
		forkZoom = CameraControls.registerElement ("empPuzzles.forkZoom");
		doorPlanks = CameraControls.registerElement ("empPuzzles.doorPlanks");
		// keyPlaced and keyPlaceZoom extend the empPuzzles.doorPlanks path.
		keyPlaced = CameraControls.registerElement ("empPuzzles.doorPlanks.keyPlaced");
		keyPlaceZoom = CameraControls.registerElement ("empPuzzles.doorPlanks.keyPlaceZoom");
		camDeckRightKey = CameraControls.registerElement ("empPuzzles.camDeckRightKey");
		camLookDoor1Puzzle = CameraControls.registerElement ("empPuzzles.camLookDoor1Puzzle");
		camRotateBarrel = CameraControls.registerElement ("empPuzzles.camRotateBarrel");
		camBarrelVia = CameraControls.registerElement ("empPuzzles.camBarrelVia");
		camBarrelLook = CameraControls.registerElement ("empPuzzles.camBarrelLook");
		// The colour movers are registered as direct children of empPuzzles.
		orangeMover = CameraControls.registerElement ("empPuzzles.orangeMover");
		greenMover = CameraControls.registerElement ("empPuzzles.greenMover");
		redMover = CameraControls.registerElement ("empPuzzles.redMover");
		yellowMover = CameraControls.registerElement ("empPuzzles.yellowMover");
		camLaddersVia2 = CameraControls.registerElement ("empPuzzles.camLaddersVia2");
		camLaddersVia1 = CameraControls.registerElement ("empPuzzles.camLaddersVia1");
		laddersRemove = CameraControls.registerElement ("empPuzzles.laddersRemove");
		laddersDropper = CameraControls.registerElement ("empPuzzles.laddersDropper");
		camP3 = CameraControls.registerElement ("empPuzzles.camP3");
		// The third board's subtree is registered under empPuzzles.p3Board. Unlike the other
		// boards, its hint is not registered below it.
		p3Board = CameraControls.registerElement ("empPuzzles.p3Board");
		p3MovableBase1 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1");
		p3L1Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1.p3L1Left");
		p3L1Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1.p3L1Down");
		p3L1Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1.p3L1Right");
		p3L1Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1.p3L1Up");
		p3Movable1 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase1.p3Movable1");
		p3MovableBase2 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2");
		p3L2Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2.p3L2Up");
		p3L2Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2.p3L2Right");
		p3L2Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2.p3L2Down");
		p3L2Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2.p3L2Left");
		p3Movable2 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase2.p3Movable2");
		p3MovableBase3 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3");
		p3L3Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3.p3L3Left");
		p3L3Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3.p3L3Down");
		p3L3Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3.p3L3Right");
		p3L3Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3.p3L3Up");
		p3Movable3 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase3.p3Movable3");
		p3MovableBase4 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4");
		p3L4Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4.p3L4Up");
		p3L4Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4.p3L4Right");
		p3L4Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4.p3L4Down");
		p3L4Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4.p3L4Left");
		p3Movable4 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase4.p3Movable4");
		// Groups 8, 7 and 6 are registered in descending order after groups 1 to 4. The arrays
		// later put them at indexes 7, 6 and 5.
		p3MovableBase8 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8");
		p3L8Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8.p3L8Left");
		p3L8Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8.p3L8Down");
		p3L8Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8.p3L8Right");
		p3L8Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8.p3L8Up");
		p3Movable8 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase8.p3Movable8");
		p3MovableBase7 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7");
		p3L7Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7.p3L7Up");
		p3L7Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7.p3L7Right");
		p3L7Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7.p3L7Down");
		p3L7Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7.p3L7Left");
		p3Movable7 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase7.p3Movable7");
		p3MovableBase6 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6");
		p3L6Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6.p3L6Left");
		p3L6Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6.p3L6Down");
		p3L6Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6.p3L6Right");
		p3L6Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6.p3L6Up");
		p3Movable6 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase6.p3Movable6");
		// The third board's slot pairs are registered in the order 13, 14, 16, 15, 11, 12, 10, 9,
		// 5, 6, 8, 7, 3, 4, 2, 1. empP3SList re-sorts them so that index i is slot i+1.
		empP3S13 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S13");
		p3S13Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S13Select");
		p3S14Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S14Select");
		empP3S14 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S14");
		empP3S16 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S16");
		p3S16Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S16Select");
		empP3S15 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S15");
		p3S15Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S15Select");
		p3S11Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S11Select");
		empP3S11 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S11");
		p3S12Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S12Select");
		empP3S12 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S12");
		empP3S10 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S10");
		p3S10Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S10Select");
		p3S9Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S9Select");
		empP3S9 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S9");
		empP3S5 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S5");
		p3S5Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S5Select");
		p3S6Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S6Select");
		empP3S6 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S6");
		empP3S8 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S8");
		p3S8Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S8Select");
		empP3S7 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S7");
		p3S7Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S7Select");
		p3S3Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S3Select");
		empP3S3 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S3");
		p3S4Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S4Select");
		empP3S4 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S4");
		empP3S2 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S2");
		p3S2Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S2Select");
		p3S1Select = CameraControls.registerElement ("empPuzzles.p3Board.p3S1Select");
		empP3S1 = CameraControls.registerElement ("empPuzzles.p3Board.empP3S1");
		// Group 5 is registered after all slots but lands at index 4 of both p3 movable arrays.
		p3MovableBase5 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5");
		p3L5Up = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5.p3L5Up");
		p3L5Right = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5.p3L5Right");
		p3L5Down = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5.p3L5Down");
		p3L5Left = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5.p3L5Left");
		p3Movable5 = CameraControls.registerElement ("empPuzzles.p3Board.p3MovableBase5.p3Movable5");
		// These camera entries sit directly under empPuzzles.
		camTopVia2 = CameraControls.registerElement ("empPuzzles.camTopVia2");
		camTopVia1 = CameraControls.registerElement ("empPuzzles.camTopVia1");
		camLaddersBottom = CameraControls.registerElement ("empPuzzles.camLaddersBottom");
		camTopLeft = CameraControls.registerElement ("empPuzzles.camTopLeft");
		camTopRight = CameraControls.registerElement ("empPuzzles.camTopRight");
		// p2Door is registered before the hint and the board that extend its path.
		p2Door = CameraControls.registerElement ("empPuzzles.p2Door");
		p2Hint = CameraControls.registerElement ("empPuzzles.p2Door.p2Hint");
		// The G1 hint entries are registered 3 down to 1, followed by the single G3 entry.
		p2HintG1N3 = CameraControls.registerElement ("empPuzzles.p2Door.p2Hint.p2HintG1N3");
		p2HintG1N2 = CameraControls.registerElement ("empPuzzles.p2Door.p2Hint.p2HintG1N2");
		p2HintG1N1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Hint.p2HintG1N1");
		p2HintG3N1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Hint.p2HintG3N1");
		p2Board = CameraControls.registerElement ("empPuzzles.p2Door.p2Board");
		// The X pairs are registered 7 down to 1, with the select entry first in each pair.
		p2X7Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X7Select");
		empP2X7 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X7");
		p2X6Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X6Select");
		empP2X6 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X6");
		p2X5Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X5Select");
		empP2X5 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X5");
		p2X4Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X4Select");
		empP2X4 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X4");
		p2X3Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X3Select");
		empP2X3 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X3");
		p2X2Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X2Select");
		empP2X2 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X2");
		p2X1Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2X1Select");
		empP2X1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2X1");
		// Groups 6 down to 2 are registered here, and group 1 follows after the slots.
		p2MovableBase6 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6");
		p2Movable6 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6.p2Movable6");
		p2L6Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6.p2L6Right");
		p2L6Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6.p2L6Up");
		p2L6Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6.p2L6Left");
		p2L6Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase6.p2L6Down");
		p2MovableBase5 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5");
		p2Movable5 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5.p2Movable5");
		p2L5Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5.p2L5Right");
		p2L5Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5.p2L5Up");
		p2L5Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5.p2L5Left");
		p2L5Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase5.p2L5Down");
		p2MovableBase4 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4");
		p2L4Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4.p2L4Down");
		p2L4Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4.p2L4Left");
		p2L4Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4.p2L4Up");
		p2L4Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4.p2L4Right");
		p2Movable4 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase4.p2Movable4");
		p2MovableBase3 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3");
		p2Movable3 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3.p2Movable3");
		p2L3Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3.p2L3Down");
		p2L3Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3.p2L3Left");
		p2L3Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3.p2L3Up");
		p2L3Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase3.p2L3Right");
		p2MovableBase2 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2");
		p2Movable2 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2.p2Movable2");
		p2L2Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2.p2L2Right");
		p2L2Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2.p2L2Up");
		p2L2Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2.p2L2Left");
		p2L2Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase2.p2L2Down");
		// The second board's slots are registered in descending order: 16, 13, 12, 9, 8, 7, 3, 2,
		// 1.
		empP2S16 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S16");
		p2S16Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S16Select");
		p2S13Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S13Select");
		empP2S13 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S13");
		empP2S12 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S12");
		p2S12Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S12Select");
		p2S9Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S9Select");
		empP2S9 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S9");
		empP2S8 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S8");
		p2S8Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S8Select");
		p2S7Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S7Select");
		empP2S7 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S7");
		empP2S3 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S3");
		p2S3Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S3Select");
		p2S2Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S2Select");
		empP2S2 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S2");
		empP2S1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.empP2S1");
		p2S1Select = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2S1Select");
		// Group 1 closes the second board's registrations.
		p2MovableBase1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1");
		p2L1Down = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1.p2L1Down");
		p2L1Left = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1.p2L1Left");
		p2L1Up = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1.p2L1Up");
		p2L1Right = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1.p2L1Right");
		p2Movable1 = CameraControls.registerElement ("empPuzzles.p2Door.p2Board.p2MovableBase1.p2Movable1");
		// These are camera and zoom entries for the second board, the mast, the wheel and the deck
		// views.
		p2Zoom = CameraControls.registerElement ("empPuzzles.p2Zoom");
		camP2 = CameraControls.registerElement ("empPuzzles.camP2");
		mastZoom = CameraControls.registerElement ("empPuzzles.mastZoom");
		wheelZoom = CameraControls.registerElement ("empPuzzles.wheelZoom");
		wheel = CameraControls.registerElement ("empPuzzles.wheel");
		camWheel = CameraControls.registerElement ("empPuzzles.camWheel");
		upFirstLeftZoom = CameraControls.registerElement ("empPuzzles.upFirstLeftZoom");
		upFirstRightZoom = CameraControls.registerElement ("empPuzzles.upFirstRightZoom");
		shipUpper2Zoom = CameraControls.registerElement ("empPuzzles.shipUpper2Zoom");
		camDeckRight = CameraControls.registerElement ("empPuzzles.camDeckRight");
		camDeckLeft = CameraControls.registerElement ("empPuzzles.camDeckLeft");
		camChest = CameraControls.registerElement ("empPuzzles.camChest");
		shipUpperZoom = CameraControls.registerElement ("empPuzzles.shipUpperZoom");
		camShipDeck = CameraControls.registerElement ("empPuzzles.camShipDeck");
		// Each step of the chest chain is registered only after the step it extends.
		chestBase = CameraControls.registerElement ("empPuzzles.chestBase");
		empChestTop = CameraControls.registerElement ("empPuzzles.chestBase.empChestTop");
		chestTop = CameraControls.registerElement ("empPuzzles.chestBase.empChestTop.chestTop");
		chestHandlePull = CameraControls.registerElement ("empPuzzles.chestBase.empChestTop.chestTop.chestHandlePull");
		camLowerDeck = CameraControls.registerElement ("empPuzzles.camLowerDeck");
		camShipDeckVia2 = CameraControls.registerElement ("empPuzzles.camShipDeckVia2");
		camShipDeckVia1 = CameraControls.registerElement ("empPuzzles.camShipDeckVia1");
		shipDeckZoom = CameraControls.registerElement ("empPuzzles.shipDeckZoom");
		chestZoom = CameraControls.registerElement ("empPuzzles.chestZoom");
		door = CameraControls.registerElement ("empPuzzles.door");
		// The first board is registered under empPuzzles.door, with groups 2, 1 and 4 first.
		p1Board = CameraControls.registerElement ("empPuzzles.door.p1Board");
		p1MovableBase2 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2");
		p1Movable2 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2.p1Movable2");
		p1L2Down = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2.p1L2Down");
		p1L2Left = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2.p1L2Left");
		p1L2Up = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2.p1L2Up");
		p1L2Right = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase2.p1L2Right");
		p1MovableBase1 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1");
		p1L1Right = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1.p1L1Right");
		p1L1Up = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1.p1L1Up");
		p1L1Left = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1.p1L1Left");
		p1L1Down = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1.p1L1Down");
		p1Movable1 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase1.p1Movable1");
		p1MovableBase4 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4");
		p1Movable4 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4.p1Movable4");
		p1L4Down = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4.p1L4Down");
		p1L4Left = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4.p1L4Left");
		p1L4Up = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4.p1L4Up");
		p1L4Right = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase4.p1L4Right");
		// The first board's slots are registered in the order 9, 8, 7, 4, 5, 6, 3, 2, 1.
		// empP1SList later lists all nine in ascending order.
		p1S9Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S9Select");
		empP1S9 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S9");
		empP1S8 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S8");
		p1S8Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S8Select");
		p1S7Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S7Select");
		empP1S7 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S7");
		empP1S4 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S4");
		p1S4Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S4Select");
		p1S5Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S5Select");
		empP1S5 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S5");
		empP1S6 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S6");
		p1S6Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S6Select");
		p1S3Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S3Select");
		empP1S3 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S3");
		empP1S2 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S2");
		p1S2Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S2Select");
		p1S1Select = CameraControls.registerElement ("empPuzzles.door.p1Board.p1S1Select");
		empP1S1 = CameraControls.registerElement ("empPuzzles.door.p1Board.empP1S1");
		// Group 3 is registered last but sits at index 2 of both p1 movable arrays.
		p1MovableBase3 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3");
		p1L3Right = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3.p1L3Right");
		p1L3Up = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3.p1L3Up");
		p1L3Left = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3.p1L3Left");
		p1L3Down = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3.p1L3Down");
		p1Movable3 = CameraControls.registerElement ("empPuzzles.door.p1Board.p1MovableBase3.p1Movable3");
		// p1Hint is registered under empPuzzles.door as a sibling of p1Board, not inside the
		// board.
		p1Hint = CameraControls.registerElement ("empPuzzles.door.p1Hint");
		p1HintG2N2 = CameraControls.registerElement ("empPuzzles.door.p1Hint.p1HintG2N2");
		p1HintG2N1 = CameraControls.registerElement ("empPuzzles.door.p1Hint.p1HintG2N1");
		// These are the last entries under empPuzzles.
		camDoor1Puzzle = CameraControls.registerElement ("empPuzzles.camDoor1Puzzle");
		camIn1Via = CameraControls.registerElement ("empPuzzles.camIn1Via");
		item_key = CameraControls.registerElement ("empPuzzles.item_key");
		// The third board's hint is registered at the top level rather than under
		// empPuzzles.p3Board.
		p3Hint = CameraControls.registerElement ("p3Hint");
		p3HintG2N2 = CameraControls.registerElement ("p3Hint.p3HintG2N2");
		p3HintG2N1 = CameraControls.registerElement ("p3Hint.p3HintG2N1");
		p3HintG4N1 = CameraControls.registerElement ("p3Hint.p3HintG4N1");
		// These are top-level camera and zoom entries. camSunken1 is the only one later placed in
		// an array.
		sunken1Zoom = CameraControls.registerElement ("sunken1Zoom");
		camSunken1 = CameraControls.registerElement ("camSunken1");
		boardsZoom = CameraControls.registerElement ("boardsZoom");
		camBoards = CameraControls.registerElement ("camBoards");
		// zadnji is registered under portalGate, after its parent.
		portalGate = CameraControls.registerElement ("portalGate");
		zadnji = CameraControls.registerElement ("portalGate.zadnji");
		// Each pot parent is registered before its numbered children.
		pot2 = CameraControls.registerElement ("pot2");
		pot2_1 = CameraControls.registerElement ("pot2.pot2_1");
		pot2_2 = CameraControls.registerElement ("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement ("pot2.pot2_3");
		pot3 = CameraControls.registerElement ("pot3");
		pot3_1 = CameraControls.registerElement ("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement ("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement ("pot3.pot3_3");
		pot47 = CameraControls.registerElement ("pot47");
		pot47_1 = CameraControls.registerElement ("pot47.pot47_1");
		pot47_2 = CameraControls.registerElement ("pot47.pot47_2");
		pot47_3 = CameraControls.registerElement ("pot47.pot47_3");
		pot5 = CameraControls.registerElement ("pot5");
		pot5_1 = CameraControls.registerElement ("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement ("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement ("pot5.pot5_3");
		// pot6 has four children, one more than any other pot.
		pot6 = CameraControls.registerElement ("pot6");
		pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
		// These remaining top-level entries are registered after all nested subtrees.
		note2 = CameraControls.registerElement ("note2");
		item_portalKey = CameraControls.registerElement ("item_portalKey");
		portalKeyPlaced = CameraControls.registerElement ("portalKeyPlaced");
		// Array construction starts here, after every field has been assigned. Moving any of these
		// lines above the registration calls would store the fields' default values instead.
		p2HintG1NList = new Element[] { p2HintG1N1, p2HintG1N2, p2HintG1N3 };
		// p3MovableBaseList and p3MovableList are parallel: index i of the movable array is the
		// child registered under index i of the base array. For example, index 4 pairs
		// p3MovableBase5 with p3Movable5.
		p3MovableBaseList = new Element[] { p3MovableBase1, p3MovableBase2, p3MovableBase3, p3MovableBase4, p3MovableBase5, p3MovableBase6, p3MovableBase7, p3MovableBase8 };
		// This array has length one and holds empPuzzles2, the fourth board's root, not
		// empPuzzles.
		empPuzzlesList = new Element[] { empPuzzles2 };
		p1HintG2NList = new Element[] { p1HintG2N1, p1HintG2N2 };
		pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
		// Index k holds camP(k+2), so index 0 is camP2 and index 2 is camP4.
		camPList = new Element[] { camP2, camP3, camP4 };
		// Because the slot numbers have gaps, an index is not the slot number minus one once the
		// first gap is passed. Index 6 is empP4S8, index 14 is empP4S18, and the last index, 20,
		// is empP4S25.
		empP4SList = new Element[] { empP4S1, empP4S2, empP4S3, empP4S4, empP4S5, empP4S6, empP4S8, empP4S10, empP4S11, empP4S12, empP4S13, empP4S14, empP4S15, empP4S16, empP4S18, empP4S20, empP4S21, empP4S22, empP4S23, empP4S24, empP4S25 };
		// The same gap rule applies to this array: index 3 is empP2S7 and index 8 is empP2S16.
		empP2SList = new Element[] { empP2S1, empP2S2, empP2S3, empP2S7, empP2S8, empP2S9, empP2S12, empP2S13, empP2S16 };
		p3MovableList = new Element[] { p3Movable1, p3Movable2, p3Movable3, p3Movable4, p3Movable5, p3Movable6, p3Movable7, p3Movable8 };
		p1MovableBaseList = new Element[] { p1MovableBase1, p1MovableBase2, p1MovableBase3, p1MovableBase4 };
		// The pots are ordered by number: 2, 3, 5, 6, 7, 12, 47. pot47 sits at index 6 even though
		// it is registered before pot5 and pot6.
		potList = new Element[] { pot2, pot3, pot5, pot6, pot7, pot12, pot47 };
		camShipDeckViaList = new Element[] { camShipDeckVia1, camShipDeckVia2 };
		camLaddersViaList = new Element[] { camLaddersVia1, camLaddersVia2 };
		p4HintG3NList = new Element[] { p4HintG3N1, p4HintG3N2, p4HintG3N3, p4HintG3N4 };
		// Index i holds empP2Xi+1, from empP2X1 at 0 to empP2X7 at 6.
		empP2XList = new Element[] { empP2X1, empP2X2, empP2X3, empP2X4, empP2X5, empP2X6, empP2X7 };
		// This array covers every slot from 1 to 16 without gaps, so index i is empP3S(i+1).
		empP3SList = new Element[] { empP3S1, empP3S2, empP3S3, empP3S4, empP3S5, empP3S6, empP3S7, empP3S8, empP3S9, empP3S10, empP3S11, empP3S12, empP3S13, empP3S14, empP3S15, empP3S16 };
		// p2MovableBaseList and p2MovableList are parallel with six entries each, and index i of
		// one is the child or parent of index i of the other.
		p2MovableBaseList = new Element[] { p2MovableBase1, p2MovableBase2, p2MovableBase3, p2MovableBase4, p2MovableBase5, p2MovableBase6 };
		p2MovableList = new Element[] { p2Movable1, p2Movable2, p2Movable3, p2Movable4, p2Movable5, p2Movable6 };
		pot47_List = new Element[] { pot47_1, pot47_2, pot47_3 };
		floaterList = new Element[] { floater1, floater2 };
		// pot6_List has length four, unlike the other per-pot arrays, which have three entries.
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
		// This array has length one and contains camSunken1 only.
		camSunkenList = new Element[] { camSunken1 };
		pot2_List = new Element[] { pot2_1, pot2_2, pot2_3 };
		debrisList = new Element[] { debris1, debris2 };
		// This array is parallel to p4MovableBaseList: group n sits at index n-1 in both, from 0
		// for group 1 to 12 for group 13.
		p4MovableList = new Element[] { p4Movable1, p4Movable2, p4Movable3, p4Movable4, p4Movable5, p4Movable6, p4Movable7, p4Movable8, p4Movable9, p4Movable10, p4Movable11, p4Movable12, p4Movable13 };
		pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
		// All three notes are stored in number order, regardless of where each is registered.
		noteList = new Element[] { note1, note2, note3 };
		empP4XList = new Element[] { empP4X1, empP4X2, empP4X3, empP4X4 };
		pot7_List = new Element[] { pot7_1, pot7_2, pot7_3 };
		// p4HintG1NList, p3HintG4NList and p2HintG3NList each have length one.
		p4HintG1NList = new Element[] { p4HintG1N1 };
		p3HintG4NList = new Element[] { p3HintG4N1 };
		camTopViaList = new Element[] { camTopVia1, camTopVia2 };
		pot12_List = new Element[] { pot12_1, pot12_2, pot12_3 };
		// This array covers slots 1 to 9 without gaps, so index i is empP1S(i+1).
		empP1SList = new Element[] { empP1S1, empP1S2, empP1S3, empP1S4, empP1S5, empP1S6, empP1S7, empP1S8, empP1S9 };
		p3HintG2NList = new Element[] { p3HintG2N1, p3HintG2N2 };
		// This array has thirteen bases in numeric order, with base 9 at index 8 although it is
		// registered after all the slots.
		p4MovableBaseList = new Element[] { p4MovableBase1, p4MovableBase2, p4MovableBase3, p4MovableBase4, p4MovableBase5, p4MovableBase6, p4MovableBase7, p4MovableBase8, p4MovableBase9, p4MovableBase10, p4MovableBase11, p4MovableBase12, p4MovableBase13 };
		p2HintG3NList = new Element[] { p2HintG3N1 };
		// This array is parallel to p1MovableBaseList, both of length four, with index i pairing
		// base i+1 and its movable.
		p1MovableList = new Element[] { p1Movable1, p1Movable2, p1Movable3, p1Movable4 };
	}
}
