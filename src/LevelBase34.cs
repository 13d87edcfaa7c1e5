/*
 * Binds one level's named parts to Element handles: initLevel passes a name string to
 * CameraControls.registerElement for each static field and stores what comes back, then gathers
 * numbered fields into arrays. Dotted strings such as
 * "empColumnMid.centerColumnRotate3.HitButton2" spell out a nesting, and each child's string
 * begins with its parent's full string. All state is static and shared, so code that reads these
 * fields or arrays relies on initLevel having run first; until then every field and array holds
 * null. The arrays are built last because each array stores the field values present at the moment
 * it is created.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but declares only static members, so every field here belongs to the type
/// and is shared by all code, not held per instance.
/// </summary>
public class LevelBase34 : LevelBase
{
	/// <summary>
	/// Each pot field, such as pot49, has three children, pot49_1 to pot49_3, registered under the
	/// parent's string. The children are later collected into a per-pot array in 1, 2, 3 order,
	/// while pot49 itself goes into potList.
	/// </summary>
	public static Element pot49;
	public static Element pot49_3;
	public static Element pot49_2;
	public static Element pot49_1;
	public static Element pot48;
	public static Element pot48_3;
	public static Element pot48_2;
	public static Element pot48_1;
	/// <summary>
	/// note3Lid is registered at the top level and is not put into noteList, so code that loops
	/// over noteList never reaches it.
	/// </summary>
	public static Element note3Lid;
	public static Element innerKey;
	/// <summary>
	/// The two Via cameras are declared and registered with Via2 first, but
	/// camCenterTempleLeftViaList puts Via1 at index 0 and Via2 at index 1. centerTempleLeftZoom
	/// sits between them here and is in no array.
	/// </summary>
	public static Element camCenterTempleLeftVia2;
	public static Element centerTempleLeftZoom;
	public static Element camCenterTempleLeftVia1;
	/// <summary>
	/// Centre column: empColumnMid holds three rotate parts, and each holds one HitButton and one
	/// HitButtonDown. The numbering runs in reverse, so centerColumnRotate3 holds button 2, rotate2
	/// holds button 5 and rotate1 holds button 8.
	/// </summary>
	public static Element empColumnMid;
	public static Element centerColumnRotate3;
	public static Element HitButtonDown2;
	public static Element HitButton2;
	public static Element centerColumnRotate2;
	public static Element HitButtonDown5;
	public static Element HitButton5;
	public static Element centerColumnRotate1;
	public static Element HitButtonDown8;
	public static Element HitButton8;
	/// <summary>
	/// LaserBlocker3 to LaserBlocker6 are declared here and the other five are spread through the
	/// list below. All nine are top-level names, and LaserBlockerList orders them 1 to 9.
	/// </summary>
	public static Element LaserBlocker6;
	public static Element LaserBlocker5;
	public static Element LaserBlocker4;
	public static Element LaserBlocker3;
	/// <summary>
	/// Right column: rightColumnRotate1 holds button 3, rotate2 holds button 6 and rotate3 holds
	/// button 9, so the buttons numbered as multiples of three all sit in this column.
	/// </summary>
	public static Element empColumnRight;
	public static Element rightColumnRotate3;
	public static Element HitButtonDown9;
	public static Element HitButton9;
	public static Element rightColumnRotate2;
	public static Element HitButtonDown6;
	public static Element HitButton6;
	public static Element rightColumnRotate1;
	public static Element HitButtonDown3;
	public static Element HitButton3;
	/// <summary>
	/// Left column: leftColumnRotate1 holds button 1, rotate2 holds button 4 and rotate3 holds
	/// button 7. The buttons whose number leaves a remainder of one when divided by three all sit
	/// here.
	/// </summary>
	public static Element empColumnLeft;
	public static Element leftColumnRotate1;
	public static Element HitButtonDown1;
	public static Element HitButton1;
	public static Element leftColumnRotate3;
	public static Element HitButtonDown7;
	public static Element HitButton7;
	public static Element leftColumnRotate2;
	public static Element HitButtonDown4;
	public static Element HitButton4;
	public static Element LaserBlocker1;
	/// <summary>
	/// empty and Empty are two separate fields that differ only in case. empty is the top-level
	/// "empty" and parent of item_portalKeyPlaced, while Empty is nested under pillarBottomRight
	/// and holds item_Key2.
	/// </summary>
	public static Element empty;
	/// <summary>
	/// item_portalKeyPlaced and item_PortalKey appear in neither item_KeyList nor
	/// item_placedKeyList, so code that reaches them must use these fields directly.
	/// </summary>
	public static Element item_portalKeyPlaced;
	public static Element item_PortalKey;
	public static Element LaserBlocker8;
	public static Element LaserBlocker9;
	public static Element LaserBlocker2;
	/// <summary>
	/// Segments 7 and 8 each get their own container, empsegment7 and empsegment8, while the other
	/// eight segments share empSegment. Only these two containers go into empsegmentList.
	/// </summary>
	public static Element empsegment8;
	public static Element segment8;
	public static Element empsegment7;
	public static Element segment7;
	/// <summary>
	/// item_Key3 and item_Key5 are top-level names; in item_KeyList they land at indexes 2 and 4.
	/// </summary>
	public static Element item_Key3;
	public static Element item_Key5;
	/// <summary>
	/// The placed-key fields are interleaved with ten oddly named fields, xcvcv through zkuki, and
	/// none of those ten appears in any array. item_placedKey7 is declared much further down, next
	/// to PortalGate.
	/// </summary>
	public static Element item_placedKey8;
	public static Element xcvcv;
	public static Element sadasdas;
	public static Element item_placedKey9;
	public static Element item_placedKey5;
	public static Element adasdasd;
	public static Element sadasd;
	public static Element item_placedKey2;
	public static Element item_placedKey10;
	public static Element asdasdasd;
	public static Element adasd;
	public static Element item_placedKey4;
	public static Element item_placedKey1;
	public static Element dasdas;
	public static Element asdasvcxcv;
	public static Element item_placedKey3;
	public static Element item_placedKey6;
	public static Element tzjjtzj;
	public static Element zkuki;
	/// <summary>
	/// Fields from here on with a cam prefix, the Zoom fields and the pillarsTop/Bottom fields
	/// belong to no array, so each is reached only through its own field.
	/// </summary>
	public static Element camPortal;
	public static Element camMainHelp;
	public static Element LaserBlocker7;
	public static Element pillarsTopStairsLeftBack;
	public static Element pillarsTopStairsRightBack;
	public static Element camGoingUpstairsLeftTempleFourAction;
	public static Element ButtonUpFrame;
	public static Element pillarsTopStairs;
	public static Element HitButtonUp;
	public static Element camCenterTempleInsideStairSecond;
	public static Element pillarsTopFromRToLZoom;
	public static Element pillarsBottomFromRToLZoom;
	public static Element rightTempleZoomInside;
	public static Element leftTempleZoomInside;
	public static Element centerTempleZoomInfrontFromLeft;
	public static Element centerTempleHintRightZoom;
	public static Element centerTempleHintLeftZoom;
	/// <summary>
	/// Cylinder is a top-level name and is used by nothing else in this class.
	/// </summary>
	public static Element Cylinder;
	/// <summary>
	/// The ten clickers are declared out of numeric order, but segmentClickerList reorders them so
	/// that index i holds segmentClicker(i+1), for example index 9 holds segmentClicker10.
	/// </summary>
	public static Element segmentClicker10;
	public static Element segmentClicker7;
	public static Element segmentClicker8;
	public static Element segmentClicker9;
	public static Element segmentClicker6;
	public static Element segmentClicker3;
	public static Element segmentClicker5;
	public static Element segmentClicker2;
	public static Element segmentClicker4;
	public static Element segmentClicker1;
	public static Element camPillarsTopRight;
	/// <summary>
	/// empSegment is the parent string for segments 1 to 6, 9 and 10; segments 7 and 8 are nested
	/// under their own containers above.
	/// </summary>
	public static Element empSegment;
	public static Element segment10;
	public static Element segment9;
	public static Element segment6;
	public static Element segment5;
	public static Element segment4;
	public static Element segment3;
	public static Element segment2;
	public static Element segment1;
	/// <summary>
	/// A three-level chain: item_Key4 is nested under rightTempleKeyRiser, which is nested under
	/// empRightTempleKeyRiser. rightTempleKeyPlace stays at the top level.
	/// </summary>
	public static Element empRightTempleKeyRiser;
	public static Element rightTempleKeyRiser;
	public static Element item_Key4;
	public static Element rightTempleKeyPlace;
	public static Element camCenterTempleInsideHintLeft;
	public static Element camCenterTempleInsideHintRight;
	public static Element camCenterTempleFrontAction;
	public static Element camLeftTempleFrontAction;
	public static Element camRightTempleFrontAction;
	public static Element camGoingUpstairsRightTempleFourAction;
	public static Element camCenterTempleInsideMiddleUpstairsAction;
	public static Element camGoingUpstairsLeftTempleFive;
	public static Element camCenterTempleOutsideStairs;
	public static Element camCenterTempleInsideMiddleDownstairsLadders;
	public static Element camGoingUpstairsRightTempleThree;
	public static Element camGoingUpstairsRightTempleTwo;
	public static Element camGoingUpstairsRightTempleOne;
	public static Element templeTopRightInsideZoom;
	public static Element camGoingUpstairsRightTempleFour;
	public static Element templeTopLeftInsideZoom;
	public static Element camGoingUpstairsLeftTempleFour;
	public static Element camGoingUpstairsLeftTempleThree;
	public static Element camGoingUpstairsLeftTempleTwo;
	public static Element camGoingUpstairsLeftTempleOne;
	public static Element camCenterTempleInsideMiddleUpstairsLadders;
	/// <summary>
	/// Each centre-temple puzzle piece is paired with an emp-prefixed container that is its
	/// registered parent. The same container-plus-child pattern is used for the pillars, doors,
	/// stairs and hatch below.
	/// </summary>
	public static Element empCenterTemplePuzzleTopLeftThree;
	public static Element centerTemplePuzzleTopLeftThree;
	public static Element empCenterTemplePuzzleTopLeftTwo;
	public static Element centerTemplePuzzleTopLeftTwo;
	public static Element empCenterTemplePuzzleTopLeftOne;
	public static Element centerTemplePuzzleTopLeftOne;
	public static Element camCenterTempleInsideRightPuzzleUpstairs;
	public static Element camCenterTempleInsideLeftPuzzleUpstairs;
	public static Element centerTempleZoomLadders;
	public static Element centerTempleZoomRightPuzzleUpstairs;
	public static Element centerTempleZoomLeftPuzzleUpstairs;
	public static Element centerTempleZoomGoUpstairs;
	public static Element camCenterTempleInsideMiddleUpstairs;
	public static Element camCenterTempleInsideStairs;
	public static Element camCenterTempleInsideHint;
	public static Element centerTempleZoomInFrontPuzzle;
	public static Element centerTempleZoomGoInside;
	public static Element camCenterTemplePuzzle;
	public static Element camLeftTempleInside;
	public static Element leftTempleZoomTo;
	public static Element camRightTempleInside;
	public static Element rightTempleZoomTo;
	public static Element camRightTempleFront;
	public static Element camLeftTempleFront;
	public static Element camCenterTempleFront;
	public static Element centerTempleZoomInfront;
	public static Element pillarsTopRightZoom;
	public static Element pillarsTopLeftZoom;
	public static Element camPillarsTopLeft;
	public static Element pillarsBottomLeftZoom;
	public static Element camPillarsBottomLeft;
	public static Element pillarsBottomRightZoom;
	public static Element camPillarsBottomRight;
	public static Element camMain;
	/// <summary>
	/// Nine pillars, each under its own emp-prefixed container. Two of them carry more children:
	/// pillarTopRight holds note2, and pillarBottomRight holds key2Pickup and Empty.
	/// </summary>
	public static Element empPillarTopRight;
	public static Element pillarTopRight;
	public static Element note2;
	public static Element note1;
	public static Element empPillarMiddleMiddle;
	public static Element pillarMiddleMiddle;
	public static Element empPillarMIddleRight;
	public static Element pillarMiddleRight;
	public static Element empPillarBottomRight;
	public static Element pillarBottomRight;
	public static Element key2Pickup;
	/// <summary>
	/// Empty sits inside pillarBottomRight and is the parent of item_Key2, which makes item_Key2
	/// the deepest pillar entry at four levels.
	/// </summary>
	public static Element Empty;
	public static Element item_Key2;
	public static Element empPillarBottomMiddle;
	public static Element pillarBottomMiddle;
	/// <summary>
	/// item_Key1 is registered at the top level, not under pillarBottomMiddle, even though the two
	/// are declared next to each other.
	/// </summary>
	public static Element item_Key1;
	public static Element empPillarBottomLeft;
	public static Element pillarBottomLeft;
	public static Element empPillarMiddleLeft;
	public static Element pillarMiddleLeft;
	public static Element empPillarTopLeft;
	public static Element pillarTopLeft;
	public static Element empPillarTopMiddle;
	public static Element pillarTopMiddle;
	/// <summary>
	/// Stairs and Hatch each sit under their own container, empStairs and empHatch.
	/// </summary>
	public static Element empStairs;
	public static Element Stairs;
	public static Element empHatch;
	public static Element Hatch;
	/// <summary>
	/// The top-right puzzle pieces are declared in the order One, Three, Two; no array collects
	/// them, so that order has no effect anywhere in this class.
	/// </summary>
	public static Element empCenterTemplePuzzleTopRightOne;
	public static Element centerTemplePuzzleTopRightOne;
	public static Element empCenterTemplePuzzleTopRightThree;
	public static Element centerTemplePuzzleTopRightThree;
	public static Element empCenterTemplePuzzleTopRightTwo;
	public static Element centerTemplePuzzleTopRightTwo;
	/// <summary>
	/// empTempleRightPuzzleAll is the shared parent of three containers, and each container holds
	/// one puzzle piece, giving three-level strings such as
	/// "empTempleRightPuzzleAll.empTempleRightPuzzleOne.templeRightPuzzleOne".
	/// </summary>
	public static Element empTempleRightPuzzleAll;
	public static Element empTempleRightPuzzleOne;
	public static Element templeRightPuzzleOne;
	public static Element empTempleRightPuzzleTwo;
	public static Element templeRightPuzzleTwo;
	public static Element empTempleRightPuzzleThree;
	public static Element templeRightPuzzleThree;
	/// <summary>
	/// Five doors, each the only child of its emp-prefixed container; none of them is in an array.
	/// </summary>
	public static Element empDoorRightTempleUpstairs;
	public static Element doorRightTempleUpstairs;
	public static Element empDoorLeftTempleUpstairs;
	public static Element doorLeftTempleUpstairs;
	public static Element empDoorRightTemple;
	public static Element doorRightTemple;
	public static Element empDoorLeftTemple;
	public static Element doorLeftTemple;
	public static Element empDoorMiddleTemple;
	public static Element doorMiddleTemple;
	/// <summary>
	/// Plane, Cube and Camera are plain top-level names. The field named Camera is this class's
	/// Element field and is not UnityEngine.Camera.
	/// </summary>
	public static Element Plane;
	public static Element Cube;
	public static Element Camera;
	public static Element camThroughPortal;
	/// <summary>
	/// camBallMain and ballMainLaser are both registered as children of ballMain.
	/// </summary>
	public static Element ballMain;
	public static Element camBallMain;
	public static Element ballMainLaser;
	public static Element item_placedKey7;
	public static Element PortalGate;
	/// <summary>
	/// prednji and zadnji are top-level names and are used only through these fields.
	/// </summary>
	public static Element prednji;
	public static Element zadnji;
	public static Element portalKeyHit;
	public static Element note3;
	/// <summary>
	/// The remaining pot groups follow the same layout as pot49 and pot48: one parent and three
	/// numbered children.
	/// </summary>
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot88;
	public static Element pot88_1;
	public static Element pot88_2;
	public static Element pot88_3;
	public static Element pot29;
	public static Element pot29_1;
	public static Element pot29_2;
	public static Element pot29_3;
	public static Element pot33;
	public static Element pot33_1;
	public static Element pot33_2;
	public static Element pot33_3;
	public static Element pot35;
	public static Element pot35_1;
	public static Element pot35_2;
	public static Element pot35_3;
	public static Element pot45;
	public static Element pot45_1;
	public static Element pot45_2;
	public static Element pot45_3;
	public static Element pot80;
	public static Element pot80_1;
	public static Element pot80_2;
	public static Element pot80_3;
	public static Element pot12;
	public static Element pot12_1;
	public static Element pot12_2;
	public static Element pot12_3;
	public static Element pot69;
	public static Element pot69_1;
	public static Element pot69_2;
	public static Element pot69_3;
	public static Element pot70;
	public static Element pot70_1;
	public static Element pot70_2;
	public static Element pot70_3;
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot31;
	public static Element pot31_1;
	public static Element pot31_2;
	public static Element pot31_3;
	/// <summary>
	/// The array fields stay null until the end of initLevel. Each array's order is set by its
	/// initializer, not by the order of the declarations above.
	/// </summary>
	public static Element[] pot33_List;
	public static Element[] pot12_List;
	/// <summary>
	/// Holds leftColumnRotate1 to 3 in numeric order, so index i is rotate i+1; this matches the
	/// button layout, where index 0 holds button 1, index 1 holds button 4 and index 2 holds button
	/// 7.
	/// </summary>
	public static Element[] leftColumnRotateList;
	public static Element[] pot48_List;
	/// <summary>
	/// Nine buttons in numeric order. HitButtonDownList uses the same indexing, so the two arrays
	/// can be read in step.
	/// </summary>
	public static Element[] HitButtonList;
	public static Element[] pot88_List;
	public static Element[] camCenterTempleLeftViaList;
	public static Element[] segmentClickerList;
	/// <summary>
	/// Holds centerColumnRotate1 to 3 in numeric order, so index 0 is the rotate part that holds
	/// button 8, not button 2.
	/// </summary>
	public static Element[] centerColumnRotateList;
	/// <summary>
	/// Ten segments with index i holding segment(i+1), even though segments 7 and 8 have different
	/// parents from the rest.
	/// </summary>
	public static Element[] segmentList;
	/// <summary>
	/// Five keys, index i holding item_Key(i+1), gathered from three different nesting depths.
	/// </summary>
	public static Element[] item_KeyList;
	public static Element[] pot70_List;
	public static Element[] rightColumnRotateList;
	/// <summary>
	/// The fourteen pot parents, sorted by their number from pot2 up to pot88; their children are
	/// held in the per-pot arrays instead.
	/// </summary>
	public static Element[] potList;
	public static Element[] HitButtonDownList;
	public static Element[] pot2_List;
	/// <summary>
	/// Only two entries, empsegment7 and empsegment8, the containers for the two segments that do
	/// not share empSegment.
	/// </summary>
	public static Element[] empsegmentList;
	public static Element[] pot35_List;
	public static Element[] pot45_List;
	public static Element[] pot29_List;
	public static Element[] LaserBlockerList;
	public static Element[] pot69_List;
	/// <summary>
	/// Three notes, index i holding note(i+1); note2 comes from inside pillarTopRight, while note1
	/// and note3 are top-level.
	/// </summary>
	public static Element[] noteList;
	public static Element[] pot49_List;
	/// <summary>
	/// Ten placed keys, index i holding item_placedKey(i+1), so its length is twice that of
	/// item_KeyList.
	/// </summary>
	public static Element[] item_placedKeyList;
	public static Element[] pot31_List;
	public static Element[] pot3_List;
	public static Element[] pot80_List;
	
	/// <summary>
	/// Fills every static field and then every array. It has no guard, so calling it again
	/// registers every name again and replaces all fields and arrays with new references; any array
	/// reference that other code kept from an earlier call still points at the old elements.
	/// </summary>
	public static void initLevel()
    {
		// The string passed in is the name that registerElement receives. For nested parts it
		// carries the full dotted chain, so the parent's own string always comes first in that
		// chain.
		pot49 = CameraControls.registerElement("pot49");
		pot49_3 = CameraControls.registerElement("pot49.pot49_3");
		pot49_2 = CameraControls.registerElement("pot49.pot49_2");
		pot49_1 = CameraControls.registerElement("pot49.pot49_1");
		pot48 = CameraControls.registerElement("pot48");
		pot48_3 = CameraControls.registerElement("pot48.pot48_3");
		pot48_2 = CameraControls.registerElement("pot48.pot48_2");
		pot48_1 = CameraControls.registerElement("pot48.pot48_1");
		note3Lid = CameraControls.registerElement("note3Lid");
		innerKey = CameraControls.registerElement("innerKey");
		camCenterTempleLeftVia2 = CameraControls.registerElement("camCenterTempleLeftVia2");
		centerTempleLeftZoom = CameraControls.registerElement("centerTempleLeftZoom");
		camCenterTempleLeftVia1 = CameraControls.registerElement("camCenterTempleLeftVia1");
		empColumnMid = CameraControls.registerElement("empColumnMid");
		// Each button string repeats the full chain through its rotate part. If a column or rotate
		// part is renamed, every string below it has to change with it.
		centerColumnRotate3 = CameraControls.registerElement("empColumnMid.centerColumnRotate3");
		HitButtonDown2 = CameraControls.registerElement("empColumnMid.centerColumnRotate3.HitButtonDown2");
		HitButton2 = CameraControls.registerElement("empColumnMid.centerColumnRotate3.HitButton2");
		centerColumnRotate2 = CameraControls.registerElement("empColumnMid.centerColumnRotate2");
		HitButtonDown5 = CameraControls.registerElement("empColumnMid.centerColumnRotate2.HitButtonDown5");
		HitButton5 = CameraControls.registerElement("empColumnMid.centerColumnRotate2.HitButton5");
		centerColumnRotate1 = CameraControls.registerElement("empColumnMid.centerColumnRotate1");
		HitButtonDown8 = CameraControls.registerElement("empColumnMid.centerColumnRotate1.HitButtonDown8");
		HitButton8 = CameraControls.registerElement("empColumnMid.centerColumnRotate1.HitButton8");
		LaserBlocker6 = CameraControls.registerElement("LaserBlocker6");
		LaserBlocker5 = CameraControls.registerElement("LaserBlocker5");
		LaserBlocker4 = CameraControls.registerElement("LaserBlocker4");
		LaserBlocker3 = CameraControls.registerElement("LaserBlocker3");
		empColumnRight = CameraControls.registerElement("empColumnRight");
		rightColumnRotate3 = CameraControls.registerElement("empColumnRight.rightColumnRotate3");
		HitButtonDown9 = CameraControls.registerElement("empColumnRight.rightColumnRotate3.HitButtonDown9");
		HitButton9 = CameraControls.registerElement("empColumnRight.rightColumnRotate3.HitButton9");
		rightColumnRotate2 = CameraControls.registerElement("empColumnRight.rightColumnRotate2");
		HitButtonDown6 = CameraControls.registerElement("empColumnRight.rightColumnRotate2.HitButtonDown6");
		HitButton6 = CameraControls.registerElement("empColumnRight.rightColumnRotate2.HitButton6");
		rightColumnRotate1 = CameraControls.registerElement("empColumnRight.rightColumnRotate1");
		HitButtonDown3 = CameraControls.registerElement("empColumnRight.rightColumnRotate1.HitButtonDown3");
		HitButton3 = CameraControls.registerElement("empColumnRight.rightColumnRotate1.HitButton3");
		empColumnLeft = CameraControls.registerElement("empColumnLeft");
		leftColumnRotate1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1");
		HitButtonDown1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1.HitButtonDown1");
		HitButton1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1.HitButton1");
		leftColumnRotate3 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3");
		HitButtonDown7 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3.HitButtonDown7");
		HitButton7 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3.HitButton7");
		leftColumnRotate2 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2");
		HitButtonDown4 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2.HitButtonDown4");
		HitButton4 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2.HitButton4");
		LaserBlocker1 = CameraControls.registerElement("LaserBlocker1");
		empty = CameraControls.registerElement("empty");
		// The parent "empty" is registered on the line just before its child.
		item_portalKeyPlaced = CameraControls.registerElement("empty.item_portalKeyPlaced");
		item_PortalKey = CameraControls.registerElement("item_PortalKey");
		LaserBlocker8 = CameraControls.registerElement("LaserBlocker8");
		LaserBlocker9 = CameraControls.registerElement("LaserBlocker9");
		LaserBlocker2 = CameraControls.registerElement("LaserBlocker2");
		empsegment8 = CameraControls.registerElement("empsegment8");
		segment8 = CameraControls.registerElement("empsegment8.segment8");
		empsegment7 = CameraControls.registerElement("empsegment7");
		segment7 = CameraControls.registerElement("empsegment7.segment7");
		item_Key3 = CameraControls.registerElement("item_Key3");
		item_Key5 = CameraControls.registerElement("item_Key5");
		item_placedKey8 = CameraControls.registerElement("item_placedKey8");
		// These ten odd names are registered like any other part, and their strings match their
		// field names.
		xcvcv = CameraControls.registerElement("xcvcv");
		sadasdas = CameraControls.registerElement("sadasdas");
		item_placedKey9 = CameraControls.registerElement("item_placedKey9");
		item_placedKey5 = CameraControls.registerElement("item_placedKey5");
		adasdasd = CameraControls.registerElement("adasdasd");
		sadasd = CameraControls.registerElement("sadasd");
		item_placedKey2 = CameraControls.registerElement("item_placedKey2");
		item_placedKey10 = CameraControls.registerElement("item_placedKey10");
		asdasdasd = CameraControls.registerElement("asdasdasd");
		adasd = CameraControls.registerElement("adasd");
		item_placedKey4 = CameraControls.registerElement("item_placedKey4");
		item_placedKey1 = CameraControls.registerElement("item_placedKey1");
		dasdas = CameraControls.registerElement("dasdas");
		asdasvcxcv = CameraControls.registerElement("asdasvcxcv");
		item_placedKey3 = CameraControls.registerElement("item_placedKey3");
		item_placedKey6 = CameraControls.registerElement("item_placedKey6");
		tzjjtzj = CameraControls.registerElement("tzjjtzj");
		zkuki = CameraControls.registerElement("zkuki");
		camPortal = CameraControls.registerElement("camPortal");
		camMainHelp = CameraControls.registerElement("camMainHelp");
		LaserBlocker7 = CameraControls.registerElement("LaserBlocker7");
		pillarsTopStairsLeftBack = CameraControls.registerElement("pillarsTopStairsLeftBack");
		pillarsTopStairsRightBack = CameraControls.registerElement("pillarsTopStairsRightBack");
		camGoingUpstairsLeftTempleFourAction = CameraControls.registerElement("camGoingUpstairsLeftTempleFourAction");
		ButtonUpFrame = CameraControls.registerElement("ButtonUpFrame");
		pillarsTopStairs = CameraControls.registerElement("pillarsTopStairs");
		HitButtonUp = CameraControls.registerElement("HitButtonUp");
		camCenterTempleInsideStairSecond = CameraControls.registerElement("camCenterTempleInsideStairSecond");
		pillarsTopFromRToLZoom = CameraControls.registerElement("pillarsTopFromRToLZoom");
		pillarsBottomFromRToLZoom = CameraControls.registerElement("pillarsBottomFromRToLZoom");
		rightTempleZoomInside = CameraControls.registerElement("rightTempleZoomInside");
		leftTempleZoomInside = CameraControls.registerElement("leftTempleZoomInside");
		centerTempleZoomInfrontFromLeft = CameraControls.registerElement("centerTempleZoomInfrontFromLeft");
		centerTempleHintRightZoom = CameraControls.registerElement("centerTempleHintRightZoom");
		centerTempleHintLeftZoom = CameraControls.registerElement("centerTempleHintLeftZoom");
		Cylinder = CameraControls.registerElement("Cylinder");
		segmentClicker10 = CameraControls.registerElement("segmentClicker10");
		segmentClicker7 = CameraControls.registerElement("segmentClicker7");
		segmentClicker8 = CameraControls.registerElement("segmentClicker8");
		segmentClicker9 = CameraControls.registerElement("segmentClicker9");
		segmentClicker6 = CameraControls.registerElement("segmentClicker6");
		segmentClicker3 = CameraControls.registerElement("segmentClicker3");
		segmentClicker5 = CameraControls.registerElement("segmentClicker5");
		segmentClicker2 = CameraControls.registerElement("segmentClicker2");
		segmentClicker4 = CameraControls.registerElement("segmentClicker4");
		segmentClicker1 = CameraControls.registerElement("segmentClicker1");
		camPillarsTopRight = CameraControls.registerElement("camPillarsTopRight");
		empSegment = CameraControls.registerElement("empSegment");
		// All eight segment strings begin with "empSegment.", which ties them to the container
		// registered on the line just before.
		segment10 = CameraControls.registerElement("empSegment.segment10");
		segment9 = CameraControls.registerElement("empSegment.segment9");
		segment6 = CameraControls.registerElement("empSegment.segment6");
		segment5 = CameraControls.registerElement("empSegment.segment5");
		segment4 = CameraControls.registerElement("empSegment.segment4");
		segment3 = CameraControls.registerElement("empSegment.segment3");
		segment2 = CameraControls.registerElement("empSegment.segment2");
		segment1 = CameraControls.registerElement("empSegment.segment1");
		empRightTempleKeyRiser = CameraControls.registerElement("empRightTempleKeyRiser");
		rightTempleKeyRiser = CameraControls.registerElement("empRightTempleKeyRiser.rightTempleKeyRiser");
		// This string has three parts, "empRightTempleKeyRiser.rightTempleKeyRiser.item_Key4", one
		// for each nesting level.
		item_Key4 = CameraControls.registerElement("empRightTempleKeyRiser.rightTempleKeyRiser.item_Key4");
		rightTempleKeyPlace = CameraControls.registerElement("rightTempleKeyPlace");
		camCenterTempleInsideHintLeft = CameraControls.registerElement("camCenterTempleInsideHintLeft");
		camCenterTempleInsideHintRight = CameraControls.registerElement("camCenterTempleInsideHintRight");
		camCenterTempleFrontAction = CameraControls.registerElement("camCenterTempleFrontAction");
		camLeftTempleFrontAction = CameraControls.registerElement("camLeftTempleFrontAction");
		camRightTempleFrontAction = CameraControls.registerElement("camRightTempleFrontAction");
		camGoingUpstairsRightTempleFourAction = CameraControls.registerElement("camGoingUpstairsRightTempleFourAction");
		camCenterTempleInsideMiddleUpstairsAction = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairsAction");
		camGoingUpstairsLeftTempleFive = CameraControls.registerElement("camGoingUpstairsLeftTempleFive");
		camCenterTempleOutsideStairs = CameraControls.registerElement("camCenterTempleOutsideStairs");
		camCenterTempleInsideMiddleDownstairsLadders = CameraControls.registerElement("camCenterTempleInsideMiddleDownstairsLadders");
		camGoingUpstairsRightTempleThree = CameraControls.registerElement("camGoingUpstairsRightTempleThree");
		camGoingUpstairsRightTempleTwo = CameraControls.registerElement("camGoingUpstairsRightTempleTwo");
		camGoingUpstairsRightTempleOne = CameraControls.registerElement("camGoingUpstairsRightTempleOne");
		templeTopRightInsideZoom = CameraControls.registerElement("templeTopRightInsideZoom");
		camGoingUpstairsRightTempleFour = CameraControls.registerElement("camGoingUpstairsRightTempleFour");
		templeTopLeftInsideZoom = CameraControls.registerElement("templeTopLeftInsideZoom");
		camGoingUpstairsLeftTempleFour = CameraControls.registerElement("camGoingUpstairsLeftTempleFour");
		camGoingUpstairsLeftTempleThree = CameraControls.registerElement("camGoingUpstairsLeftTempleThree");
		camGoingUpstairsLeftTempleTwo = CameraControls.registerElement("camGoingUpstairsLeftTempleTwo");
		camGoingUpstairsLeftTempleOne = CameraControls.registerElement("camGoingUpstairsLeftTempleOne");
		camCenterTempleInsideMiddleUpstairsLadders = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairsLadders");
		empCenterTemplePuzzleTopLeftThree = CameraControls.registerElement("empCenterTemplePuzzleTopLeftThree");
		centerTemplePuzzleTopLeftThree = CameraControls.registerElement("empCenterTemplePuzzleTopLeftThree.centerTemplePuzzleTopLeftThree");
		empCenterTemplePuzzleTopLeftTwo = CameraControls.registerElement("empCenterTemplePuzzleTopLeftTwo");
		centerTemplePuzzleTopLeftTwo = CameraControls.registerElement("empCenterTemplePuzzleTopLeftTwo.centerTemplePuzzleTopLeftTwo");
		empCenterTemplePuzzleTopLeftOne = CameraControls.registerElement("empCenterTemplePuzzleTopLeftOne");
		centerTemplePuzzleTopLeftOne = CameraControls.registerElement("empCenterTemplePuzzleTopLeftOne.centerTemplePuzzleTopLeftOne");
		camCenterTempleInsideRightPuzzleUpstairs = CameraControls.registerElement("camCenterTempleInsideRightPuzzleUpstairs");
		camCenterTempleInsideLeftPuzzleUpstairs = CameraControls.registerElement("camCenterTempleInsideLeftPuzzleUpstairs");
		centerTempleZoomLadders = CameraControls.registerElement("centerTempleZoomLadders");
		centerTempleZoomRightPuzzleUpstairs = CameraControls.registerElement("centerTempleZoomRightPuzzleUpstairs");
		centerTempleZoomLeftPuzzleUpstairs = CameraControls.registerElement("centerTempleZoomLeftPuzzleUpstairs");
		centerTempleZoomGoUpstairs = CameraControls.registerElement("centerTempleZoomGoUpstairs");
		camCenterTempleInsideMiddleUpstairs = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairs");
		camCenterTempleInsideStairs = CameraControls.registerElement("camCenterTempleInsideStairs");
		camCenterTempleInsideHint = CameraControls.registerElement("camCenterTempleInsideHint");
		centerTempleZoomInFrontPuzzle = CameraControls.registerElement("centerTempleZoomInFrontPuzzle");
		centerTempleZoomGoInside = CameraControls.registerElement("centerTempleZoomGoInside");
		camCenterTemplePuzzle = CameraControls.registerElement("camCenterTemplePuzzle");
		camLeftTempleInside = CameraControls.registerElement("camLeftTempleInside");
		leftTempleZoomTo = CameraControls.registerElement("leftTempleZoomTo");
		camRightTempleInside = CameraControls.registerElement("camRightTempleInside");
		rightTempleZoomTo = CameraControls.registerElement("rightTempleZoomTo");
		camRightTempleFront = CameraControls.registerElement("camRightTempleFront");
		camLeftTempleFront = CameraControls.registerElement("camLeftTempleFront");
		camCenterTempleFront = CameraControls.registerElement("camCenterTempleFront");
		centerTempleZoomInfront = CameraControls.registerElement("centerTempleZoomInfront");
		pillarsTopRightZoom = CameraControls.registerElement("pillarsTopRightZoom");
		pillarsTopLeftZoom = CameraControls.registerElement("pillarsTopLeftZoom");
		camPillarsTopLeft = CameraControls.registerElement("camPillarsTopLeft");
		pillarsBottomLeftZoom = CameraControls.registerElement("pillarsBottomLeftZoom");
		camPillarsBottomLeft = CameraControls.registerElement("camPillarsBottomLeft");
		pillarsBottomRightZoom = CameraControls.registerElement("pillarsBottomRightZoom");
		camPillarsBottomRight = CameraControls.registerElement("camPillarsBottomRight");
		camMain = CameraControls.registerElement("camMain");
		empPillarTopRight = CameraControls.registerElement("empPillarTopRight");
		pillarTopRight = CameraControls.registerElement("empPillarTopRight.pillarTopRight");
		note2 = CameraControls.registerElement("empPillarTopRight.pillarTopRight.note2");
		note1 = CameraControls.registerElement("note1");
		empPillarMiddleMiddle = CameraControls.registerElement("empPillarMiddleMiddle");
		pillarMiddleMiddle = CameraControls.registerElement("empPillarMiddleMiddle.pillarMiddleMiddle");
		empPillarMIddleRight = CameraControls.registerElement("empPillarMIddleRight");
		pillarMiddleRight = CameraControls.registerElement("empPillarMIddleRight.pillarMiddleRight");
		empPillarBottomRight = CameraControls.registerElement("empPillarBottomRight");
		pillarBottomRight = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight");
		// key2Pickup and Empty are both direct children of pillarBottomRight, while item_Key2 is
		// one level deeper, under Empty.
		key2Pickup = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.key2Pickup");
		Empty = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.Empty");
		item_Key2 = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.Empty.item_Key2");
		empPillarBottomMiddle = CameraControls.registerElement("empPillarBottomMiddle");
		pillarBottomMiddle = CameraControls.registerElement("empPillarBottomMiddle.pillarBottomMiddle");
		item_Key1 = CameraControls.registerElement("item_Key1");
		empPillarBottomLeft = CameraControls.registerElement("empPillarBottomLeft");
		pillarBottomLeft = CameraControls.registerElement("empPillarBottomLeft.pillarBottomLeft");
		empPillarMiddleLeft = CameraControls.registerElement("empPillarMiddleLeft");
		pillarMiddleLeft = CameraControls.registerElement("empPillarMiddleLeft.pillarMiddleLeft");
		empPillarTopLeft = CameraControls.registerElement("empPillarTopLeft");
		pillarTopLeft = CameraControls.registerElement("empPillarTopLeft.pillarTopLeft");
		empPillarTopMiddle = CameraControls.registerElement("empPillarTopMiddle");
		pillarTopMiddle = CameraControls.registerElement("empPillarTopMiddle.pillarTopMiddle");
		empStairs = CameraControls.registerElement("empStairs");
		Stairs = CameraControls.registerElement("empStairs.Stairs");
		empHatch = CameraControls.registerElement("empHatch");
		Hatch = CameraControls.registerElement("empHatch.Hatch");
		empCenterTemplePuzzleTopRightOne = CameraControls.registerElement("empCenterTemplePuzzleTopRightOne");
		centerTemplePuzzleTopRightOne = CameraControls.registerElement("empCenterTemplePuzzleTopRightOne.centerTemplePuzzleTopRightOne");
		empCenterTemplePuzzleTopRightThree = CameraControls.registerElement("empCenterTemplePuzzleTopRightThree");
		centerTemplePuzzleTopRightThree = CameraControls.registerElement("empCenterTemplePuzzleTopRightThree.centerTemplePuzzleTopRightThree");
		empCenterTemplePuzzleTopRightTwo = CameraControls.registerElement("empCenterTemplePuzzleTopRightTwo");
		centerTemplePuzzleTopRightTwo = CameraControls.registerElement("empCenterTemplePuzzleTopRightTwo.centerTemplePuzzleTopRightTwo");
		empTempleRightPuzzleAll = CameraControls.registerElement("empTempleRightPuzzleAll");
		// Each container here is itself a child of empTempleRightPuzzleAll, so the puzzle pieces
		// below it get three-part strings.
		empTempleRightPuzzleOne = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleOne");
		templeRightPuzzleOne = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleOne.templeRightPuzzleOne");
		empTempleRightPuzzleTwo = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleTwo");
		templeRightPuzzleTwo = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleTwo.templeRightPuzzleTwo");
		empTempleRightPuzzleThree = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleThree");
		templeRightPuzzleThree = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleThree.templeRightPuzzleThree");
		empDoorRightTempleUpstairs = CameraControls.registerElement("empDoorRightTempleUpstairs");
		doorRightTempleUpstairs = CameraControls.registerElement("empDoorRightTempleUpstairs.doorRightTempleUpstairs");
		empDoorLeftTempleUpstairs = CameraControls.registerElement("empDoorLeftTempleUpstairs");
		doorLeftTempleUpstairs = CameraControls.registerElement("empDoorLeftTempleUpstairs.doorLeftTempleUpstairs");
		empDoorRightTemple = CameraControls.registerElement("empDoorRightTemple");
		doorRightTemple = CameraControls.registerElement("empDoorRightTemple.doorRightTemple");
		empDoorLeftTemple = CameraControls.registerElement("empDoorLeftTemple");
		doorLeftTemple = CameraControls.registerElement("empDoorLeftTemple.doorLeftTemple");
		empDoorMiddleTemple = CameraControls.registerElement("empDoorMiddleTemple");
		doorMiddleTemple = CameraControls.registerElement("empDoorMiddleTemple.doorMiddleTemple");
		Plane = CameraControls.registerElement("Plane");
		Cube = CameraControls.registerElement("Cube");
		Camera = CameraControls.registerElement("Camera");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		ballMain = CameraControls.registerElement("ballMain");
		// Both children of ballMain are registered right after ballMain.
		camBallMain = CameraControls.registerElement("ballMain.camBallMain");
		ballMainLaser = CameraControls.registerElement("ballMain.ballMainLaser");
		// item_placedKey7 is registered here, well after the other nine placed keys; the list
		// below still puts it at index 6.
		item_placedKey7 = CameraControls.registerElement("item_placedKey7");
		PortalGate = CameraControls.registerElement("PortalGate");
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		note3 = CameraControls.registerElement("note3");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot88 = CameraControls.registerElement("pot88");
		pot88_1 = CameraControls.registerElement("pot88.pot88_1");
		pot88_2 = CameraControls.registerElement("pot88.pot88_2");
		pot88_3 = CameraControls.registerElement("pot88.pot88_3");
		pot29 = CameraControls.registerElement("pot29");
		pot29_1 = CameraControls.registerElement("pot29.pot29_1");
		pot29_2 = CameraControls.registerElement("pot29.pot29_2");
		pot29_3 = CameraControls.registerElement("pot29.pot29_3");
		pot33 = CameraControls.registerElement("pot33");
		pot33_1 = CameraControls.registerElement("pot33.pot33_1");
		pot33_2 = CameraControls.registerElement("pot33.pot33_2");
		pot33_3 = CameraControls.registerElement("pot33.pot33_3");
		pot35 = CameraControls.registerElement("pot35");
		pot35_1 = CameraControls.registerElement("pot35.pot35_1");
		pot35_2 = CameraControls.registerElement("pot35.pot35_2");
		pot35_3 = CameraControls.registerElement("pot35.pot35_3");
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		pot80 = CameraControls.registerElement("pot80");
		pot80_1 = CameraControls.registerElement("pot80.pot80_1");
		pot80_2 = CameraControls.registerElement("pot80.pot80_2");
		pot80_3 = CameraControls.registerElement("pot80.pot80_3");
		pot12 = CameraControls.registerElement("pot12");
		pot12_1 = CameraControls.registerElement("pot12.pot12_1");
		pot12_2 = CameraControls.registerElement("pot12.pot12_2");
		pot12_3 = CameraControls.registerElement("pot12.pot12_3");
		pot69 = CameraControls.registerElement("pot69");
		pot69_1 = CameraControls.registerElement("pot69.pot69_1");
		pot69_2 = CameraControls.registerElement("pot69.pot69_2");
		pot69_3 = CameraControls.registerElement("pot69.pot69_3");
		pot70 = CameraControls.registerElement("pot70");
		pot70_1 = CameraControls.registerElement("pot70.pot70_1");
		pot70_2 = CameraControls.registerElement("pot70.pot70_2");
		pot70_3 = CameraControls.registerElement("pot70.pot70_3");
		pot2 = CameraControls.registerElement("pot2");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot31 = CameraControls.registerElement("pot31");
		pot31_1 = CameraControls.registerElement("pot31.pot31_1");
		pot31_2 = CameraControls.registerElement("pot31.pot31_2");
		pot31_3 = CameraControls.registerElement("pot31.pot31_3");
		// The arrays come after all registrations because an array initializer reads each field's
		// value at this moment. Built any earlier, they would hold nulls, and a later reassignment
		// of a field never updates an array that already exists.
		pot33_List = new Element[]{
				pot33_1,
				pot33_2,
				pot33_3,
				};
		pot12_List = new Element[]{
				pot12_1,
				pot12_2,
				pot12_3,
				};
		leftColumnRotateList = new Element[]{
				leftColumnRotate1,
				leftColumnRotate2,
				leftColumnRotate3,
				};
		pot48_List = new Element[]{
				pot48_1,
				pot48_2,
				pot48_3,
				};
		// Index i holds HitButton(i+1), so the columns alternate along the array: index 0 is left,
		// 1 is centre, 2 is right, 3 is left again, and so on. In general, index i belongs to the
		// left column when i mod 3 is 0, the centre when it is 1 and the right when it is 2.
		HitButtonList = new Element[]{
				HitButton1,
				HitButton2,
				HitButton3,
				HitButton4,
				HitButton5,
				HitButton6,
				HitButton7,
				HitButton8,
				HitButton9,
				};
		pot88_List = new Element[]{
				pot88_1,
				pot88_2,
				pot88_3,
				};
		// Two entries, Via1 at index 0 and Via2 at index 1, in the reverse of the order they were
		// registered.
		camCenterTempleLeftViaList = new Element[]{
				camCenterTempleLeftVia1,
				camCenterTempleLeftVia2,
				};
		// Reorders the clickers registered as 10, 7, 8, 9, 6, 3, 5, 2, 4, 1 into 1 to 10, so
		// segmentClickerList[i] and segmentList[i] share the number i+1.
		segmentClickerList = new Element[]{
				segmentClicker1,
				segmentClicker2,
				segmentClicker3,
				segmentClicker4,
				segmentClicker5,
				segmentClicker6,
				segmentClicker7,
				segmentClicker8,
				segmentClicker9,
				segmentClicker10,
				};
		centerColumnRotateList = new Element[]{
				centerColumnRotate1,
				centerColumnRotate2,
				centerColumnRotate3,
				};
		// Index 6 holds segment7 and index 7 holds segment8, the two whose parents are empsegment7
		// and empsegment8 rather than empSegment.
		segmentList = new Element[]{
				segment1,
				segment2,
				segment3,
				segment4,
				segment5,
				segment6,
				segment7,
				segment8,
				segment9,
				segment10,
				};
		// Key1, Key3 and Key5 are top-level, Key2 comes from inside pillarBottomRight.Empty and
		// Key4 from inside rightTempleKeyRiser.
		item_KeyList = new Element[]{
				item_Key1,
				item_Key2,
				item_Key3,
				item_Key4,
				item_Key5,
				};
		pot70_List = new Element[]{
				pot70_1,
				pot70_2,
				pot70_3,
				};
		rightColumnRotateList = new Element[]{
				rightColumnRotate1,
				rightColumnRotate2,
				rightColumnRotate3,
				};
		// Fourteen pot parents. potList[i] and the matching per-pot array are not linked by index;
		// for example potList[0] is pot2, and its children are in pot2_List.
		potList = new Element[]{
				pot2,
				pot3,
				pot12,
				pot29,
				pot31,
				pot33,
				pot35,
				pot45,
				pot48,
				pot49,
				pot69,
				pot70,
				pot80,
				pot88,
				};
		// HitButtonDownList[i] and HitButtonList[i] always share the same rotate parent; for
		// example, index 4 gives HitButtonDown5 and HitButton5, both under centerColumnRotate2.
		HitButtonDownList = new Element[]{
				HitButtonDown1,
				HitButtonDown2,
				HitButtonDown3,
				HitButtonDown4,
				HitButtonDown5,
				HitButtonDown6,
				HitButtonDown7,
				HitButtonDown8,
				HitButtonDown9,
				};
		pot2_List = new Element[]{
				pot2_1,
				pot2_2,
				pot2_3,
				};
		// Index 0 is empsegment7 and index 1 is empsegment8, so index i matches segmentList index
		// i+6.
		empsegmentList = new Element[]{
				empsegment7,
				empsegment8,
				};
		pot35_List = new Element[]{
				pot35_1,
				pot35_2,
				pot35_3,
				};
		pot45_List = new Element[]{
				pot45_1,
				pot45_2,
				pot45_3,
				};
		pot29_List = new Element[]{
				pot29_1,
				pot29_2,
				pot29_3,
				};
		// Reorders the blockers, registered in the order 6, 5, 4, 3, 1, 8, 9, 2, 7, into 1 to 9.
		LaserBlockerList = new Element[]{
				LaserBlocker1,
				LaserBlocker2,
				LaserBlocker3,
				LaserBlocker4,
				LaserBlocker5,
				LaserBlocker6,
				LaserBlocker7,
				LaserBlocker8,
				LaserBlocker9,
				};
		pot69_List = new Element[]{
				pot69_1,
				pot69_2,
				pot69_3,
				};
		// Three entries and no lid; note3Lid is reached only through its own field.
		noteList = new Element[]{
				note1,
				note2,
				note3,
				};
		pot49_List = new Element[]{
				pot49_1,
				pot49_2,
				pot49_3,
				};
		// Ten entries in numeric order, brought together from registrations spread across the
		// method, including item_placedKey7 near the end.
		item_placedKeyList = new Element[]{
				item_placedKey1,
				item_placedKey2,
				item_placedKey3,
				item_placedKey4,
				item_placedKey5,
				item_placedKey6,
				item_placedKey7,
				item_placedKey8,
				item_placedKey9,
				item_placedKey10,
				};
		pot31_List = new Element[]{
				pot31_1,
				pot31_2,
				pot31_3,
				};
		pot3_List = new Element[]{
				pot3_1,
				pot3_2,
				pot3_3,
				};
		// This is the last array built, so once this line has run every static field and array in
		// the class is set.
		pot80_List = new Element[]{
				pot80_1,
				pot80_2,
				pot80_3,
				};
	}
}
