/*
 * Looks up this level's scene elements through CameraControls.registerElement by dotted name,
 * keeps each returned Element in a public static field, and then gathers numbered elements into
 * static arrays. All of this state is static and shared. Every field and array starts as null, the
 * default for reference fields, and initLevel is the place shown that assigns them, so readers
 * must run after it. A dotted name such as "empCrossbowRotator.crossbowRotator.bow" lists the
 * chain of parent names before the child's own name. Within initLevel, each prefix is registered
 * earlier than any name that extends it.
 */
using UnityEngine;
using UnityEngine.SceneManagement; 
    
/// <summary>
/// Everything in this class is static: one Element field per registered name, one array per
/// numbered group, and the initLevel method that fills both. Field names match the last segment of
/// the name passed to registerElement. Some registered names are not the same as the field names
/// that hold them, for example rightTempleKeyRisingElement sits under a parent named
/// rmpRightTempleKeyRisingElement.
/// </summary>
public class LevelBase27 : LevelBase{//the element bridgeSpinner#, where # is a number from 1 - 7, can all be found under the empHolderMain.
/// <summary>
/// bridge1 to bridge3 are registered as top-level names and gathered into bridgeList in numeric
/// order. They are separate from the field named bridge, which is registered under
/// empRotatingPlatform.rotatingPlatform.
/// </summary>
public static Element bridge3;
public static Element bridge2;
public static Element bridge1;
public static Element startZoom;
public static Element camStartMiddle;
/// <summary>
/// note1 and note2 are registered near the start of initLevel, and note3 much later. noteList still
/// orders them 1, 2, 3. note3Lid is its own top-level name and is not part of noteList.
/// </summary>
public static Element note2;
public static Element note1;
/// <summary>
/// item_portalKey and item_portalKeyPlaced are registered under different names. Both are
/// top-level, and neither one appears in any array.
/// </summary>
public static Element item_portalKey;
public static Element note3Lid;
public static Element crossbowDownZoom;
public static Element overCrossbowWalkZoom;
/// <summary>
/// Declared here from 7 down to 1, but item_rotatorPlacedList stores them as 1 to 7. A list index
/// is therefore the number minus one, so item_rotatorPlacedList[6] is item_rotatorPlaced7.
/// </summary>
public static Element item_rotatorPlaced7;
public static Element item_rotatorPlaced6;
public static Element item_rotatorPlaced5;
public static Element item_rotatorPlaced4;
public static Element item_rotatorPlaced3;
public static Element item_rotatorPlaced2;
public static Element item_rotatorPlaced1;
/// <summary>
/// empHold2 is the parent of blocker3 and of holder, and holder in turn is the parent of the s1, s2
/// and s3 placed keys numbered 4 to 7. blocker3 ends up as index 0 of blockerList.
/// </summary>
public static Element empHold2;
public static Element blocker3;
public static Element holder;
/// <summary>
/// Only keys 4 to 7 of each s-series are registered under empHold2.holder. Keys 1 to 3 are
/// registered under empPortalKeyOpener.portalKeyOpener, so each item_sNPlacedKeyList combines
/// elements from two different parent chains.
/// </summary>
public static Element item_s3PlacedKey5;
public static Element item_s3PlacedKey4;
public static Element item_s3PlacedKey6;
public static Element item_s3PlacedKey7;
public static Element item_s1PlacedKey7;
public static Element item_s1PlacedKey6;
public static Element item_s1PlacedKey4;
public static Element item_s1PlacedKey5;
public static Element item_s2PlacedKey5;
public static Element item_s2PlacedKey4;
public static Element item_s2PlacedKey6;
public static Element item_s2PlacedKey7;
public static Element item_keyPiece3;
/// <summary>
/// The portalPuzzle, portalPuzzleSecondSide and portalPuzzleThirdSide elements numbered 4 to 7 are
/// top-level names. The ones numbered 1 to 3 are nested under portalKeyOpener. Each of the three
/// lists joins both groups in order 1 to 7.
/// </summary>
public static Element portalPuzzleSecondSide6;
public static Element portalPuzzleSecondSide7;
public static Element portalPuzzleSecondSide5;
public static Element portalPuzzleThirdSide7;
public static Element portalPuzzleThirdSide6;
public static Element portalPuzzleThirdSide4;
public static Element portalPuzzleThirdSide5;
public static Element portalPuzzle6;
public static Element portalPuzzle7;
public static Element portalPuzzle5;
public static Element portalPuzzle4;
public static Element portalPuzzleSecondSide4;
public static Element item_keyPiece5;
/// <summary>
/// These are the two-element via arrays for upstairs cameras 1, 3 and 5. camUpstairs1ViaList[0] is
/// camUpstairs1Via1 and index 1 is Via2, even though Via2 is registered before Via1 for camera 1.
/// </summary>
public static Element camUpstairs5Via1;
public static Element camUpstairs5Via2;
public static Element camUpstairs3Via1;
public static Element camUpstairs3Via2;
public static Element camUpstairs1Via2;
public static Element camUpstairs1Via1;
/// <summary>
/// empHolderMain is the parent of the seven spinners. It is also the parent of
/// bridgeRotatorPuzzleZoom and camBridgeRotatorPuzzle, and those two are not part of
/// bridgeSpinnerList.
/// </summary>
public static Element empHolderMain;
public static Element bridgeSpinner1;
public static Element bridgeSpinner6;
public static Element bridgeSpinner7;
public static Element bridgeSpinner5;
public static Element bridgeSpinner4;
public static Element bridgeSpinner2;
public static Element bridgeSpinner3;
public static Element bridgeRotatorPuzzleZoom;
public static Element camBridgeRotatorPuzzle;
public static Element camCrossbowMiddle2;
/// <summary>
/// Each emp-prefixed field holds the parent name, and the plain field holds the child registered
/// under it. For the left A and B movables, parent and child share the same letter and number.
/// </summary>
public static Element empPuzzleLeftMovableA2;
public static Element puzzleLeftMovableA2;
public static Element empPuzzleLeftMovableA4;
public static Element puzzleLeftMovableA4;
/// <summary>
/// Camera and zoom targets from here through startPuzzleZoom are top-level names that are held only
/// in single fields. The exceptions are camAction1 to camAction3, which are also gathered into
/// camActionList.
/// </summary>
public static Element camPortalFinish;
public static Element PortalKeyHitZoom;
public static Element camTower2Action;
public static Element camTower1Action;
public static Element camPuzzle1Action;
public static Element mainCrossbowZoom;
public static Element camCrossbowEnd; 
public static Element camCrossbowMiddle;
/// <summary>
/// Declared and registered in the order 1, 3, 2. camActionList puts them back as 1, 2, 3, so
/// camActionList[1] is camAction2.
/// </summary>
public static Element camAction1;
public static Element camAction3;
public static Element camAction2;
public static Element empDoorPortal;
/// <summary>
/// doorPortal is registered as "empDoorPortal.doorPortal", the only child of empDoorPortal.
/// </summary>
public static Element doorPortal;
public static Element tower3ColumnZoom;
public static Element tower3GoToZoom;
public static Element tower2CrossbowZoom;
public static Element tower2PuzzleZoom;
public static Element tower2HintZoom;
public static Element tower2GoToZoom;
public static Element upstairs3Zoom;
public static Element tower2OutsideZoom;
public static Element tower1InsidePuzzleZoom;
public static Element tower1InsideHintZoom;
public static Element tower1InsideKeyZoom;
public static Element tower1GoToZoom;
public static Element upstairs2Zoom;
public static Element tower1OutsideZoom;
public static Element upstairs1Zoom;
public static Element bridgeStartAcrossZoom;
public static Element startHintZoom;
public static Element startPuzzleZoom;
/// <summary>
/// crossbowPuller is registered as the child of empCrossbowPuller. Neither of them is put in an
/// array.
/// </summary>
public static Element empCrossbowPuller;
public static Element crossbowPuller;
public static Element item_keyPiece6;
public static Element Target;
/// <summary>
/// The crossbow is a four-level chain: empCrossbowRotator, then crossbowRotator, then
/// crossbowRotatorUpDown, then the bows, arrow pieces, crossbowArrow, crossbowArrowCharger and
/// camCrossbowLook. All of those last items share the full three-part prefix.
/// </summary>
public static Element empCrossbowRotator;
public static Element crossbowRotator;
public static Element crossbowRotatorUpDown;
public static Element bow;
public static Element bow2;
/// <summary>
/// Arrow pieces run from 23 down to 1 and then 24 to 26. There is no arrowpiece4 field, so after 3
/// the numbering jumps to 5, and arrowpieceList has 25 entries rather than 26.
/// </summary>
public static Element arrowpiece23;
public static Element arrowpiece22;
public static Element arrowpiece21;
public static Element arrowpiece20;
public static Element arrowpiece19;
public static Element arrowpiece18;
public static Element arrowpiece17;
public static Element arrowpiece16;
public static Element arrowpiece15;
public static Element arrowpiece14;
public static Element arrowpiece13;
public static Element arrowpiece12;
public static Element arrowpiece11;
public static Element arrowpiece10;
public static Element arrowpiece9;
public static Element arrowpiece8;
public static Element arrowpiece7;
public static Element arrowpiece6;
public static Element arrowpiece5;
public static Element arrowpiece3;
public static Element arrowpiece2;
public static Element arrowpiece1;
public static Element arrowpiece24;
public static Element arrowpiece25;
public static Element arrowpiece26;
public static Element camCrossbowLook;
/// <summary>
/// crossbowArrow and crossbowArrowCharger sit beside the arrow pieces under crossbowRotatorUpDown.
/// Neither of them is part of arrowpieceList.
/// </summary>
public static Element crossbowArrow;
public static Element crossbowArrowCharger;
public static Element camCrossbowDown;
public static Element camCrossbow;
public static Element cam5Tower2;
public static Element cam1Tower2;
/// <summary>
/// The parent name here starts with "rmp" where other parents start with "emp". It is used exactly
/// as written in the registered string "rmpRightTempleKeyRisingElement", so any rename has to
/// change both places.
/// </summary>
public static Element rmpRightTempleKeyRisingElement;
public static Element rightTempleKeyRisingElement;
/// <summary>
/// item_keyPiece4 is nested three deep, under
/// rmpRightTempleKeyRisingElement.rightTempleKeyRisingElement. item_keyPiece2 is likewise nested
/// under the left rising element, while the other key pieces are top-level.
/// </summary>
public static Element item_keyPiece4;
public static Element cam4Tower2;
/// <summary>
/// On the right side, the parent numbers do not match the child names. empPuzzleRightMovable1 holds
/// puzzleRightMovableA3, 2 holds B2, 3 holds B1, 4 holds A4, 5 holds A1 and 6 holds A2.
/// </summary>
public static Element empPuzzleRightMovable4;
public static Element puzzleRightMovableA4;
public static Element empPuzzleRightMovable2;
public static Element puzzleRightMovableB2;
public static Element empPuzzleRightMovable3;
public static Element puzzleRightMovableB1;
public static Element empPuzzleRightMovable1;
public static Element puzzleRightMovableA3;
public static Element empPuzzleRightMovable6;
public static Element puzzleRightMovableA2;
public static Element empPuzzleRightMovable5;
public static Element puzzleRightMovableA1;
public static Element cam3Tower2;
public static Element cam2Tower2;
/// <summary>
/// Cube is registered as a top-level name and kept only in this field.
/// </summary>
public static Element Cube;
public static Element camUpstairs5;
public static Element camUpstairs4;
public static Element camUpstairs3;
public static Element camUpstairs1;
public static Element camUpstairs2;
public static Element cam2Tower3;
public static Element cam1Tower3;
public static Element camPuzzle1Hint;
public static Element cam4Tower1;
/// <summary>
/// The left rising chain goes empLeftTempleKeyRisingElement, then leftTempleKeyRisingElement, then
/// item_keyPiece2. It mirrors the right chain, which carries item_keyPiece4.
/// </summary>
public static Element empLeftTempleKeyRisingElement;
public static Element leftTempleKeyRisingElement;
public static Element item_keyPiece2;
public static Element item_keyPiece1;
public static Element cam5Tower1;
/// <summary>
/// The left B movables are declared in the order 3, 2, 1, 6, 5, 4, and each child sits under the
/// parent with the same number. empPuzzleLeftMovableBList and puzzleLeftMovableBList both restore
/// the order 1 to 6.
/// </summary>
public static Element empPuzzleLeftMovableB3;
public static Element puzzleLeftMovableB3;
public static Element empPuzzleLeftMovableB2;
public static Element puzzleLeftMovableB2;
public static Element empPuzzleLeftMovableB1;
public static Element puzzleLeftMovableB1;
public static Element empPuzzleLeftMovableB6;
public static Element puzzleLeftMovableB6;
public static Element empPuzzleLeftMovableB5;
public static Element puzzleLeftMovableB5;
public static Element empPuzzleLeftMovableB4;
public static Element puzzleLeftMovableB4;
public static Element empPuzzleLeftMovableA3;
public static Element puzzleLeftMovableA3;
public static Element empPuzzleLeftMovableA1;
public static Element puzzleLeftMovableA1;
public static Element cam3Tower1;
public static Element cam2Tower1;
public static Element cam1Tower1;
/// <summary>
/// The camera field is spelled cambridgeStart with a lowercase b, and the registered name uses that
/// same spelling. bridgeStart is the only child of empBridgeStart.
/// </summary>
public static Element cambridgeStart;
public static Element empBridgeStart;
public static Element bridgeStart;
/// <summary>
/// This is a three-level chain: empRotatingPlatform, then rotatingPlatform, then bridge. The bridge
/// field therefore names a different element from bridge1 to bridge3.
/// </summary>
public static Element empRotatingPlatform;
public static Element rotatingPlatform;
public static Element bridge;
public static Element camTowerMainBottom;
public static Element camMain;
/// <summary>
/// The eight start movables come in parent and child pairs with matching numbers. They are declared
/// from 8 down to 1, and both lists reorder them as 1 to 8.
/// </summary>
public static Element empPuzzleStartMovable8;
public static Element puzzleStartMovable8;
public static Element empPuzzleStartMovable7;
public static Element puzzleStartMovable7;
public static Element empPuzzleStartMovable6;
public static Element puzzleStartMovable6;
public static Element empPuzzleStartMovable5;
public static Element puzzleStartMovable5;
public static Element empPuzzleStartMovable4;
public static Element puzzleStartMovable4;
public static Element empPuzzleStartMovable3;
public static Element puzzleStartMovable3;
public static Element empPuzzleStartMovable2;
public static Element puzzleStartMovable2;
public static Element empPuzzleStartMovable1;
public static Element puzzleStartMovable1;
public static Element camPuzzle1;
public static Element bridgeZoom;
public static Element item_portalKeyPlaced;
/// <summary>
/// Gate, prednji and zadnji are registered as top-level names under exactly these spellings, and
/// none of them is put in an array.
/// </summary>
public static Element Gate;
public static Element prednji;
public static Element zadnji;
/// <summary>
/// camRotatingTower3 is the child of empCamRotatingTower3. Each of them forms a one-entry array:
/// empCamRotatingTowerList and camRotatingTowerList.
/// </summary>
public static Element empCamRotatingTower3;
public static Element camRotatingTower3;
/// <summary>
/// portalKeyOpener sits under empPortalKeyOpener. It is the parent of blocker4, of placed keys 1 to
/// 3 for each s-series, and of portal puzzle parts 1 to 3 for all three sides.
/// </summary>
public static Element empPortalKeyOpener;
public static Element portalKeyOpener;
public static Element blocker4;
public static Element item_s3PlacedKey2;
public static Element item_s3PlacedKey1;
public static Element item_s3PlacedKey3;
public static Element item_s1PlacedKey3;
public static Element item_s1PlacedKey1;
public static Element item_s1PlacedKey2;
public static Element item_s2PlacedKey2;
public static Element item_s2PlacedKey1;
public static Element item_s2PlacedKey3;
public static Element portalPuzzleSecondSide3;
public static Element portalPuzzleSecondSide2;
public static Element portalPuzzleSecondSide1;
public static Element portalPuzzleThirdSide2;
public static Element portalPuzzleThirdSide1;
public static Element portalPuzzleThirdSide3;
public static Element portalPuzzle1;
public static Element portalPuzzle2;
public static Element portalPuzzle3;
public static Element note3;
/// <summary>
/// Each potN field holds a parent name, and potN_1 to potN_3 hold its three children, registered as
/// "potN.potN_k". The children go into potN_List in order 1 to 3, while the parents go into
/// potList.
/// </summary>
public static Element pot47;
public static Element pot47_1;
public static Element pot47_2;
public static Element pot47_3;
public static Element pot67;
public static Element pot67_1;
public static Element pot67_2;
public static Element pot67_3;
public static Element pot43;
public static Element pot43_1;
public static Element pot43_2;
public static Element pot43_3;
public static Element pot64;
public static Element pot64_1;
public static Element pot64_2;
public static Element pot64_3;
public static Element pot58;
public static Element pot58_1;
public static Element pot58_2;
public static Element pot58_3;
public static Element pot10;
public static Element pot10_1;
public static Element pot10_2;
public static Element pot10_3;
public static Element pot44;
public static Element pot44_1;
public static Element pot44_2;
public static Element pot44_3;
public static Element pot4;
public static Element pot4_1;
public static Element pot4_2;
public static Element pot4_3;
public static Element pot2;
public static Element pot2_1;
public static Element pot2_2;
public static Element pot2_3;
public static Element pot69;
public static Element pot69_1;
public static Element pot69_2;
public static Element pot69_3;
public static Element pot70;
public static Element pot70_1;
public static Element pot70_2;
public static Element pot70_3;
/// <summary>
/// The pot41 children have no pot41 parent field. They are registered as the top-level names
/// "pot41_1" to "pot41_3" rather than with a "pot41." prefix, and pot41 does not appear in potList.
/// </summary>
public static Element pot41_1;
public static Element pot41_2;
public static Element pot41_3;











/// <summary>
/// These arrays are created only at the end of initLevel, with fixed lengths set by their
/// initializers. Their entry order follows each element's number, not the order in which the fields
/// were declared or registered.
/// </summary>
public static Element[] camUpstairs3ViaList;
public static Element[] puzzleRightMovableAList;
public static Element[] portalPuzzleSecondSideList;
public static Element[] pot43_List;
public static Element[] pot70_List;
public static Element[] puzzleStartMovableList;
public static Element[] blockerList;
public static Element[] bridgeSpinnerList;
public static Element[] cam4TowerList;
public static Element[] pot2_List;
public static Element[] cam3TowerList;
public static Element[] empPuzzleLeftMovableAList;
public static Element[] item_rotatorPlacedList;
public static Element[] camActionList;
public static Element[] arrowpieceList;
public static Element[] camUpstairsList;
public static Element[] portalPuzzleThirdSideList;
public static Element[] empCamRotatingTowerList;
public static Element[] pot4_List;
public static Element[] pot44_List;
public static Element[] camCrossbowMiddleList;
public static Element[] item_s2PlacedKeyList;
public static Element[] noteList;
public static Element[] pot69_List;
public static Element[] puzzleLeftMovableAList;
public static Element[] cam1TowerList;
/// <summary>
/// potList holds the eleven pot parents in ascending numeric order, so potList[0] is pot2 and
/// potList[10] is pot70.
/// </summary>
public static Element[] potList;
public static Element[] camUpstairs1ViaList;
public static Element[] cam2TowerList;
public static Element[] empPuzzleStartMovableList;
public static Element[] pot10_List;
public static Element[] camPuzzleList;
public static Element[] empPuzzleRightMovableList;
public static Element[] empHoldList;
public static Element[] pot41_List;
public static Element[] pot64_List;
public static Element[] pot58_List;
public static Element[] puzzleRightMovableBList;
public static Element[] item_s3PlacedKeyList;
public static Element[] pot67_List;
public static Element[] empPuzzleLeftMovableBList;
public static Element[] cam5TowerList;
public static Element[] puzzleLeftMovableBList;
public static Element[] bowList;
public static Element[] camRotatingTowerList;
public static Element[] item_keyPieceList;
public static Element[] portalPuzzleList;
public static Element[] item_s1PlacedKeyList;
public static Element[] camUpstairs5ViaList;
public static Element[] pot47_List;
public static Element[] bridgeList;






/// <summary>
/// Assigns every field in one pass by calling CameraControls.registerElement with each element's
/// dotted name, then builds every array from those fields. Because array initializers copy the
/// references the fields hold at that moment, the arrays have to come after the registrations;
/// built earlier, they would hold nulls. Running initLevel again replaces every field and every
/// array with new values.
/// </summary>
public static void initLevel(){
	// Registration is plain sequential assignment. The only order visible in these names is that
	// each dotted prefix is registered before any name that extends it, and new nested entries can
	// follow that same pattern.
	bridge3 = CameraControls.registerElement("bridge3");
	bridge2 = CameraControls.registerElement("bridge2");
	bridge1 = CameraControls.registerElement("bridge1");
	startZoom = CameraControls.registerElement("startZoom");
	camStartMiddle = CameraControls.registerElement("camStartMiddle");
	note2 = CameraControls.registerElement("note2");
	note1 = CameraControls.registerElement("note1");
	item_portalKey = CameraControls.registerElement("item_portalKey");
	note3Lid = CameraControls.registerElement("note3Lid");
	crossbowDownZoom = CameraControls.registerElement("crossbowDownZoom");
	overCrossbowWalkZoom = CameraControls.registerElement("overCrossbowWalkZoom");
	item_rotatorPlaced7 = CameraControls.registerElement("item_rotatorPlaced7");
	item_rotatorPlaced6 = CameraControls.registerElement("item_rotatorPlaced6");
	item_rotatorPlaced5 = CameraControls.registerElement("item_rotatorPlaced5");
	item_rotatorPlaced4 = CameraControls.registerElement("item_rotatorPlaced4");
	item_rotatorPlaced3 = CameraControls.registerElement("item_rotatorPlaced3");
	item_rotatorPlaced2 = CameraControls.registerElement("item_rotatorPlaced2");
	item_rotatorPlaced1 = CameraControls.registerElement("item_rotatorPlaced1"); 
	empHold2 = CameraControls.registerElement("empHold2");
	// These names are relative to empHold2, so blocker3 and holder are only found through that
	// parent's name. The s-series keys below use the longer prefix "empHold2.holder".
	blocker3 = CameraControls.registerElement("empHold2.blocker3");
	holder = CameraControls.registerElement("empHold2.holder");
	item_s3PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey5");
	item_s3PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey4");
	item_s3PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey6");
	item_s3PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey7");
	item_s1PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey7");
	item_s1PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey6");
	item_s1PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey4");
	item_s1PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey5");
	item_s2PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey5");
	item_s2PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey4");
	item_s2PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey6");
	item_s2PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey7");
	// item_keyPiece3 is a top-level name, unlike key pieces 2 and 4, which are registered under
	// the rising elements further down.
	item_keyPiece3 = CameraControls.registerElement("item_keyPiece3");
	portalPuzzleSecondSide6 = CameraControls.registerElement("portalPuzzleSecondSide6");
	portalPuzzleSecondSide7 = CameraControls.registerElement("portalPuzzleSecondSide7");
	portalPuzzleSecondSide5 = CameraControls.registerElement("portalPuzzleSecondSide5");
	portalPuzzleThirdSide7 = CameraControls.registerElement("portalPuzzleThirdSide7");
	portalPuzzleThirdSide6 = CameraControls.registerElement("portalPuzzleThirdSide6");
	portalPuzzleThirdSide4 = CameraControls.registerElement("portalPuzzleThirdSide4");
	portalPuzzleThirdSide5 = CameraControls.registerElement("portalPuzzleThirdSide5");
	portalPuzzle6 = CameraControls.registerElement("portalPuzzle6");
	portalPuzzle7 = CameraControls.registerElement("portalPuzzle7");
	portalPuzzle5 = CameraControls.registerElement("portalPuzzle5");
	portalPuzzle4 = CameraControls.registerElement("portalPuzzle4");
	portalPuzzleSecondSide4 = CameraControls.registerElement("portalPuzzleSecondSide4"); 
	item_keyPiece5 = CameraControls.registerElement("item_keyPiece5");
	camUpstairs5Via1 = CameraControls.registerElement("camUpstairs5Via1");
	camUpstairs5Via2 = CameraControls.registerElement("camUpstairs5Via2");
	camUpstairs3Via1 = CameraControls.registerElement("camUpstairs3Via1");
	camUpstairs3Via2 = CameraControls.registerElement("camUpstairs3Via2");
	camUpstairs1Via2 = CameraControls.registerElement("camUpstairs1Via2");
	camUpstairs1Via1 = CameraControls.registerElement("camUpstairs1Via1");
	// The parent is registered before its seven spinners and its two extra children. The spinners
	// are registered in the order 1, 6, 7, 5, 4, 2, 3.
	empHolderMain = CameraControls.registerElement("empHolderMain");
	bridgeSpinner1 = CameraControls.registerElement("empHolderMain.bridgeSpinner1");
	bridgeSpinner6 = CameraControls.registerElement("empHolderMain.bridgeSpinner6");
	bridgeSpinner7 = CameraControls.registerElement("empHolderMain.bridgeSpinner7");
	bridgeSpinner5 = CameraControls.registerElement("empHolderMain.bridgeSpinner5");
	bridgeSpinner4 = CameraControls.registerElement("empHolderMain.bridgeSpinner4");
	bridgeSpinner2 = CameraControls.registerElement("empHolderMain.bridgeSpinner2");
	bridgeSpinner3 = CameraControls.registerElement("empHolderMain.bridgeSpinner3");
	bridgeRotatorPuzzleZoom = CameraControls.registerElement("empHolderMain.bridgeRotatorPuzzleZoom");
	camBridgeRotatorPuzzle = CameraControls.registerElement("empHolderMain.camBridgeRotatorPuzzle");
	camCrossbowMiddle2 = CameraControls.registerElement("camCrossbowMiddle2");
	// Left A movables 2 and 4 are registered here, while A1 and A3 come much later with the B set.
	// empPuzzleLeftMovableAList still orders them 1 to 4.
	empPuzzleLeftMovableA2 = CameraControls.registerElement("empPuzzleLeftMovableA2");
	puzzleLeftMovableA2 = CameraControls.registerElement("empPuzzleLeftMovableA2.puzzleLeftMovableA2");
	empPuzzleLeftMovableA4 = CameraControls.registerElement("empPuzzleLeftMovableA4");
	puzzleLeftMovableA4 = CameraControls.registerElement("empPuzzleLeftMovableA4.puzzleLeftMovableA4");
	camPortalFinish = CameraControls.registerElement("camPortalFinish");
	PortalKeyHitZoom = CameraControls.registerElement("PortalKeyHitZoom");
	camTower2Action = CameraControls.registerElement("camTower2Action");
	camTower1Action = CameraControls.registerElement("camTower1Action");
	camPuzzle1Action = CameraControls.registerElement("camPuzzle1Action");
	mainCrossbowZoom = CameraControls.registerElement("mainCrossbowZoom");
	camCrossbowEnd = CameraControls.registerElement("camCrossbowEnd");
	camCrossbowMiddle = CameraControls.registerElement("camCrossbowMiddle");
	camAction1 = CameraControls.registerElement("camAction1");
	camAction3 = CameraControls.registerElement("camAction3");
	camAction2 = CameraControls.registerElement("camAction2");
	// Each parent and child pair in this file is registered parent first, then child with the
	// parent's name as prefix.
	empDoorPortal = CameraControls.registerElement("empDoorPortal");
	doorPortal = CameraControls.registerElement("empDoorPortal.doorPortal");
	tower3ColumnZoom = CameraControls.registerElement("tower3ColumnZoom");
	tower3GoToZoom = CameraControls.registerElement("tower3GoToZoom");
	tower2CrossbowZoom = CameraControls.registerElement("tower2CrossbowZoom");
	tower2PuzzleZoom = CameraControls.registerElement("tower2PuzzleZoom");
	tower2HintZoom = CameraControls.registerElement("tower2HintZoom");
	tower2GoToZoom = CameraControls.registerElement("tower2GoToZoom");
	upstairs3Zoom = CameraControls.registerElement("upstairs3Zoom");
	tower2OutsideZoom = CameraControls.registerElement("tower2OutsideZoom");
	tower1InsidePuzzleZoom = CameraControls.registerElement("tower1InsidePuzzleZoom");
	tower1InsideHintZoom = CameraControls.registerElement("tower1InsideHintZoom");
	tower1InsideKeyZoom = CameraControls.registerElement("tower1InsideKeyZoom");
	tower1GoToZoom = CameraControls.registerElement("tower1GoToZoom");
	upstairs2Zoom = CameraControls.registerElement("upstairs2Zoom");
	tower1OutsideZoom = CameraControls.registerElement("tower1OutsideZoom");
	upstairs1Zoom = CameraControls.registerElement("upstairs1Zoom");
	bridgeStartAcrossZoom = CameraControls.registerElement("bridgeStartAcrossZoom");
	startHintZoom = CameraControls.registerElement("startHintZoom");
	startPuzzleZoom = CameraControls.registerElement("startPuzzleZoom");
	empCrossbowPuller = CameraControls.registerElement("empCrossbowPuller");
	crossbowPuller = CameraControls.registerElement("empCrossbowPuller.crossbowPuller");
	item_keyPiece6 = CameraControls.registerElement("item_keyPiece6");
	Target = CameraControls.registerElement("Target");
	// These four calls build up the crossbow prefix one segment at a time, so the bow and arrow
	// names below all carry the full "empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown."
	// prefix.
	empCrossbowRotator = CameraControls.registerElement("empCrossbowRotator");
	crossbowRotator = CameraControls.registerElement("empCrossbowRotator.crossbowRotator");
	crossbowRotatorUpDown = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown");
	bow = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.bow");
	bow2 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.bow2");
	// Arrow pieces are registered from 23 down to 1, skipping 4, then 24 to 26. arrowpieceList
	// later sorts them ascending, which is why a list index is not the piece number minus one past
	// piece 3.
	arrowpiece23 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece23");
	arrowpiece22 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece22");
	arrowpiece21 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece21");
	arrowpiece20 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece20");
	arrowpiece19 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece19");
	arrowpiece18 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece18");
	arrowpiece17 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece17");
	arrowpiece16 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece16");
	arrowpiece15 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece15");
	arrowpiece14 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece14");
	arrowpiece13 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece13");
	arrowpiece12 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece12");
	arrowpiece11 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece11");
	arrowpiece10 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece10");
	arrowpiece9 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece9");
	arrowpiece8 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece8");
	arrowpiece7 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece7");
	arrowpiece6 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece6");
	arrowpiece5 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece5");
	arrowpiece3 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece3");
	arrowpiece2 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece2");
	arrowpiece1 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece1");
	arrowpiece24 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece24");
	arrowpiece25 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece25");
	arrowpiece26 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece26");
	// camCrossbowLook shares the crossbow prefix, and it is the only camera registered inside the
	// crossbow chain.
	camCrossbowLook = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.camCrossbowLook");
	crossbowArrow = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.crossbowArrow");
	crossbowArrowCharger = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.crossbowArrowCharger");
	camCrossbowDown = CameraControls.registerElement("camCrossbowDown");
	camCrossbow = CameraControls.registerElement("camCrossbow");
	cam5Tower2 = CameraControls.registerElement("cam5Tower2");
	cam1Tower2 = CameraControls.registerElement("cam1Tower2");
	// The right rising element is registered in the same three-step order as the left one: parent,
	// then rising element, then key piece.
	rmpRightTempleKeyRisingElement = CameraControls.registerElement("rmpRightTempleKeyRisingElement");
	rightTempleKeyRisingElement = CameraControls.registerElement("rmpRightTempleKeyRisingElement.rightTempleKeyRisingElement");
	item_keyPiece4 = CameraControls.registerElement("rmpRightTempleKeyRisingElement.rightTempleKeyRisingElement.item_keyPiece4");
	cam4Tower2 = CameraControls.registerElement("cam4Tower2");
	// The right movable pairs are registered in parent order 4, 2, 3, 1, 6, 5. The child names
	// they carry are A4, B2, B1, A3, A2 and A1, in that order.
	empPuzzleRightMovable4 = CameraControls.registerElement("empPuzzleRightMovable4");
	puzzleRightMovableA4 = CameraControls.registerElement("empPuzzleRightMovable4.puzzleRightMovableA4");
	empPuzzleRightMovable2 = CameraControls.registerElement("empPuzzleRightMovable2");
	puzzleRightMovableB2 = CameraControls.registerElement("empPuzzleRightMovable2.puzzleRightMovableB2");
	empPuzzleRightMovable3 = CameraControls.registerElement("empPuzzleRightMovable3");
	puzzleRightMovableB1 = CameraControls.registerElement("empPuzzleRightMovable3.puzzleRightMovableB1");
	empPuzzleRightMovable1 = CameraControls.registerElement("empPuzzleRightMovable1");
	puzzleRightMovableA3 = CameraControls.registerElement("empPuzzleRightMovable1.puzzleRightMovableA3");
	empPuzzleRightMovable6 = CameraControls.registerElement("empPuzzleRightMovable6");
	puzzleRightMovableA2 = CameraControls.registerElement("empPuzzleRightMovable6.puzzleRightMovableA2");
	empPuzzleRightMovable5 = CameraControls.registerElement("empPuzzleRightMovable5");
	puzzleRightMovableA1 = CameraControls.registerElement("empPuzzleRightMovable5.puzzleRightMovableA1");
	cam3Tower2 = CameraControls.registerElement("cam3Tower2");
	cam2Tower2 = CameraControls.registerElement("cam2Tower2");
	Cube = CameraControls.registerElement("Cube");
	camUpstairs5 = CameraControls.registerElement("camUpstairs5");
	camUpstairs4 = CameraControls.registerElement("camUpstairs4");
	camUpstairs3 = CameraControls.registerElement("camUpstairs3");
	camUpstairs1 = CameraControls.registerElement("camUpstairs1");
	camUpstairs2 = CameraControls.registerElement("camUpstairs2");
	cam2Tower3 = CameraControls.registerElement("cam2Tower3");
	cam1Tower3 = CameraControls.registerElement("cam1Tower3");
	camPuzzle1Hint = CameraControls.registerElement("camPuzzle1Hint");
	cam4Tower1 = CameraControls.registerElement("cam4Tower1");
	// This chain follows the same pattern as the right chain, ending in item_keyPiece2 instead of
	// item_keyPiece4.
	empLeftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement");
	leftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement");
	item_keyPiece2 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.item_keyPiece2");
	item_keyPiece1 = CameraControls.registerElement("item_keyPiece1");
	cam5Tower1 = CameraControls.registerElement("cam5Tower1");
	// Left B movables are registered in the parent order 3, 2, 1, 6, 5, 4, followed by A3 and A1.
	// Child numbers always match their parents on this side.
	empPuzzleLeftMovableB3 = CameraControls.registerElement("empPuzzleLeftMovableB3");
	puzzleLeftMovableB3 = CameraControls.registerElement("empPuzzleLeftMovableB3.puzzleLeftMovableB3");
	empPuzzleLeftMovableB2 = CameraControls.registerElement("empPuzzleLeftMovableB2");
	puzzleLeftMovableB2 = CameraControls.registerElement("empPuzzleLeftMovableB2.puzzleLeftMovableB2");
	empPuzzleLeftMovableB1 = CameraControls.registerElement("empPuzzleLeftMovableB1");
	puzzleLeftMovableB1 = CameraControls.registerElement("empPuzzleLeftMovableB1.puzzleLeftMovableB1");
	empPuzzleLeftMovableB6 = CameraControls.registerElement("empPuzzleLeftMovableB6");
	puzzleLeftMovableB6 = CameraControls.registerElement("empPuzzleLeftMovableB6.puzzleLeftMovableB6");
	empPuzzleLeftMovableB5 = CameraControls.registerElement("empPuzzleLeftMovableB5");
	puzzleLeftMovableB5 = CameraControls.registerElement("empPuzzleLeftMovableB5.puzzleLeftMovableB5");
	empPuzzleLeftMovableB4 = CameraControls.registerElement("empPuzzleLeftMovableB4");
	puzzleLeftMovableB4 = CameraControls.registerElement("empPuzzleLeftMovableB4.puzzleLeftMovableB4");
	empPuzzleLeftMovableA3 = CameraControls.registerElement("empPuzzleLeftMovableA3");
	puzzleLeftMovableA3 = CameraControls.registerElement("empPuzzleLeftMovableA3.puzzleLeftMovableA3");
	empPuzzleLeftMovableA1 = CameraControls.registerElement("empPuzzleLeftMovableA1");
	puzzleLeftMovableA1 = CameraControls.registerElement("empPuzzleLeftMovableA1.puzzleLeftMovableA1");
	cam3Tower1 = CameraControls.registerElement("cam3Tower1");
	cam2Tower1 = CameraControls.registerElement("cam2Tower1");
	cam1Tower1 = CameraControls.registerElement("cam1Tower1");
	// The camera name "cambridgeStart" is registered separately from the parent "empBridgeStart",
	// and is not part of that chain.
	cambridgeStart = CameraControls.registerElement("cambridgeStart");
	empBridgeStart = CameraControls.registerElement("empBridgeStart");
	bridgeStart = CameraControls.registerElement("empBridgeStart.bridgeStart");
	// bridge is registered as the third level of this chain, so its name carries the two-part
	// prefix "empRotatingPlatform.rotatingPlatform.".
	empRotatingPlatform = CameraControls.registerElement("empRotatingPlatform");
	rotatingPlatform = CameraControls.registerElement("empRotatingPlatform.rotatingPlatform");
	bridge = CameraControls.registerElement("empRotatingPlatform.rotatingPlatform.bridge");
	camTowerMainBottom = CameraControls.registerElement("camTowerMainBottom");
	camMain = CameraControls.registerElement("camMain");
	// The start movables are registered from 8 down to 1, and each child name repeats its parent's
	// number.
	empPuzzleStartMovable8 = CameraControls.registerElement("empPuzzleStartMovable8");
	puzzleStartMovable8 = CameraControls.registerElement("empPuzzleStartMovable8.puzzleStartMovable8");
	empPuzzleStartMovable7 = CameraControls.registerElement("empPuzzleStartMovable7");
	puzzleStartMovable7 = CameraControls.registerElement("empPuzzleStartMovable7.puzzleStartMovable7");
	empPuzzleStartMovable6 = CameraControls.registerElement("empPuzzleStartMovable6");
	puzzleStartMovable6 = CameraControls.registerElement("empPuzzleStartMovable6.puzzleStartMovable6");
	empPuzzleStartMovable5 = CameraControls.registerElement("empPuzzleStartMovable5");
	puzzleStartMovable5 = CameraControls.registerElement("empPuzzleStartMovable5.puzzleStartMovable5");
	empPuzzleStartMovable4 = CameraControls.registerElement("empPuzzleStartMovable4");
	puzzleStartMovable4 = CameraControls.registerElement("empPuzzleStartMovable4.puzzleStartMovable4");
	empPuzzleStartMovable3 = CameraControls.registerElement("empPuzzleStartMovable3");
	puzzleStartMovable3 = CameraControls.registerElement("empPuzzleStartMovable3.puzzleStartMovable3");
	empPuzzleStartMovable2 = CameraControls.registerElement("empPuzzleStartMovable2");
	puzzleStartMovable2 = CameraControls.registerElement("empPuzzleStartMovable2.puzzleStartMovable2");
	empPuzzleStartMovable1 = CameraControls.registerElement("empPuzzleStartMovable1");
	puzzleStartMovable1 = CameraControls.registerElement("empPuzzleStartMovable1.puzzleStartMovable1");
	camPuzzle1 = CameraControls.registerElement("camPuzzle1");
	bridgeZoom = CameraControls.registerElement("bridgeZoom");
	// These four calls register top-level names that are held only in single fields.
	item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
	Gate = CameraControls.registerElement("Gate");
	prednji = CameraControls.registerElement("prednji");
	zadnji = CameraControls.registerElement("zadnji");
	// camRotatingTower3 is the only tower camera that is nested under a parent. The other numbered
	// tower cameras are top-level.
	empCamRotatingTower3 = CameraControls.registerElement("empCamRotatingTower3");
	camRotatingTower3 = CameraControls.registerElement("empCamRotatingTower3.camRotatingTower3");
	// Every name from here to portalPuzzle3 extends "empPortalKeyOpener.portalKeyOpener", so
	// renaming either parent means changing all of these strings together.
	empPortalKeyOpener = CameraControls.registerElement("empPortalKeyOpener");
	portalKeyOpener = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener");
	blocker4 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.blocker4");
	item_s3PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey2");
	item_s3PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey1");
	item_s3PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey3");
	item_s1PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey3");
	item_s1PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey1");
	item_s1PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey2");
	item_s2PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey2");
	item_s2PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey1");
	item_s2PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey3"); 
	portalPuzzleSecondSide3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide3");
	portalPuzzleSecondSide2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide2");
	portalPuzzleSecondSide1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide1");
	portalPuzzleThirdSide2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide2");
	portalPuzzleThirdSide1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide1");
	portalPuzzleThirdSide3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide3");
	portalPuzzle1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle1");
	portalPuzzle2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle2");
	portalPuzzle3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle3"); 
	// note3 is registered after the portal chain but still takes index 2 in noteList.
	note3 = CameraControls.registerElement("note3");
	// Each pot parent is registered just before its three children, whose names take the form
	// "potN.potN_k".
	pot47 = CameraControls.registerElement("pot47");
	pot47_1 = CameraControls.registerElement("pot47.pot47_1");
	pot47_2 = CameraControls.registerElement("pot47.pot47_2");
	pot47_3 = CameraControls.registerElement("pot47.pot47_3");
	pot67 = CameraControls.registerElement("pot67");
	pot67_1 = CameraControls.registerElement("pot67.pot67_1");
	pot67_2 = CameraControls.registerElement("pot67.pot67_2");
	pot67_3 = CameraControls.registerElement("pot67.pot67_3");
	pot43 = CameraControls.registerElement("pot43");
	pot43_1 = CameraControls.registerElement("pot43.pot43_1");
	pot43_2 = CameraControls.registerElement("pot43.pot43_2");
	pot43_3 = CameraControls.registerElement("pot43.pot43_3");
	pot64 = CameraControls.registerElement("pot64");
	pot64_1 = CameraControls.registerElement("pot64.pot64_1");
	pot64_2 = CameraControls.registerElement("pot64.pot64_2");
	pot64_3 = CameraControls.registerElement("pot64.pot64_3");
	pot58 = CameraControls.registerElement("pot58");
	pot58_1 = CameraControls.registerElement("pot58.pot58_1");
	pot58_2 = CameraControls.registerElement("pot58.pot58_2");
	pot58_3 = CameraControls.registerElement("pot58.pot58_3");
	pot10 = CameraControls.registerElement("pot10");
	pot10_1 = CameraControls.registerElement("pot10.pot10_1");
	pot10_2 = CameraControls.registerElement("pot10.pot10_2");
	pot10_3 = CameraControls.registerElement("pot10.pot10_3");
	pot44 = CameraControls.registerElement("pot44");
	pot44_1 = CameraControls.registerElement("pot44.pot44_1");
	pot44_2 = CameraControls.registerElement("pot44.pot44_2");
	pot44_3 = CameraControls.registerElement("pot44.pot44_3");
	pot4 = CameraControls.registerElement("pot4");
	pot4_1 = CameraControls.registerElement("pot4.pot4_1");
	pot4_2 = CameraControls.registerElement("pot4.pot4_2");
	pot4_3 = CameraControls.registerElement("pot4.pot4_3");
	pot2 = CameraControls.registerElement("pot2");
	pot2_1 = CameraControls.registerElement("pot2.pot2_1");
	pot2_2 = CameraControls.registerElement("pot2.pot2_2");
	pot2_3 = CameraControls.registerElement("pot2.pot2_3");
	pot69 = CameraControls.registerElement("pot69");
	pot69_1 = CameraControls.registerElement("pot69.pot69_1");
	pot69_2 = CameraControls.registerElement("pot69.pot69_2");
	pot69_3 = CameraControls.registerElement("pot69.pot69_3");
	pot70 = CameraControls.registerElement("pot70");
	pot70_1 = CameraControls.registerElement("pot70.pot70_1");
	pot70_2 = CameraControls.registerElement("pot70.pot70_2");
	pot70_3 = CameraControls.registerElement("pot70.pot70_3");
	// Unlike the other pot groups, these three children are registered with no parent prefix and
	// no parent registration.
	pot41_1 = CameraControls.registerElement("pot41_1");
	pot41_2 = CameraControls.registerElement("pot41_2");
	pot41_3 = CameraControls.registerElement("pot41_3");

// All arrays are built here, after every registration is done, so each array holds the references
// returned by registerElement. camUpstairs3ViaList[0] is camUpstairs3Via1.
camUpstairs3ViaList = new Element[]{camUpstairs3Via1,camUpstairs3Via2};
// The four right A movables come from different parents. For example, puzzleRightMovableAList[2]
// is A3, which is registered under empPuzzleRightMovable1, and that parent is
// empPuzzleRightMovableList[0]. Matching indexes across these two lists do not give a parent and
// its child.
puzzleRightMovableAList = new Element[]{puzzleRightMovableA1,puzzleRightMovableA2,puzzleRightMovableA3,puzzleRightMovableA4};
// Entries 0 to 2 come from the portalKeyOpener chain and entries 3 to 6 are top-level.
// portalPuzzleSecondSideList[3] is portalPuzzleSecondSide4.
portalPuzzleSecondSideList = new Element[]{portalPuzzleSecondSide1,portalPuzzleSecondSide2,portalPuzzleSecondSide3,portalPuzzleSecondSide4,portalPuzzleSecondSide5,portalPuzzleSecondSide6,portalPuzzleSecondSide7};
pot43_List = new Element[]{pot43_1,pot43_2,pot43_3};
pot70_List = new Element[]{pot70_1,pot70_2,pot70_3};
puzzleStartMovableList = new Element[]{puzzleStartMovable1,puzzleStartMovable2,puzzleStartMovable3,puzzleStartMovable4,puzzleStartMovable5,puzzleStartMovable6,puzzleStartMovable7,puzzleStartMovable8};
// Index 0 is blocker3 under empHold2 and index 1 is blocker4 under portalKeyOpener, so the two
// blockers sit in different chains.
blockerList = new Element[]{blocker3,blocker4};
bridgeSpinnerList = new Element[]{bridgeSpinner1,bridgeSpinner2,bridgeSpinner3,bridgeSpinner4,bridgeSpinner5,bridgeSpinner6,bridgeSpinner7};// 7 children in total
cam4TowerList = new Element[]{cam4Tower1,cam4Tower2};
pot2_List = new Element[]{pot2_1,pot2_2,pot2_3};
cam3TowerList = new Element[]{cam3Tower1,cam3Tower2};
// Parent and child left A lists line up index for index: empPuzzleLeftMovableAList[i] is the
// parent of puzzleLeftMovableAList[i].
empPuzzleLeftMovableAList = new Element[]{empPuzzleLeftMovableA1,empPuzzleLeftMovableA2,empPuzzleLeftMovableA3,empPuzzleLeftMovableA4};
item_rotatorPlacedList = new Element[]{item_rotatorPlaced1,item_rotatorPlaced2,item_rotatorPlaced3,item_rotatorPlaced4,item_rotatorPlaced5,item_rotatorPlaced6,item_rotatorPlaced7};
camActionList = new Element[]{camAction1,camAction2,camAction3};
// There are 25 entries. Indexes 0 to 2 are pieces 1 to 3, and after that the index is the piece
// number minus two because piece 4 is absent. For example, arrowpieceList[3] is arrowpiece5 and
// arrowpieceList[24] is arrowpiece26.
arrowpieceList = new Element[]{arrowpiece1,arrowpiece2,arrowpiece3,arrowpiece5,arrowpiece6,arrowpiece7,arrowpiece8,arrowpiece9,arrowpiece10,arrowpiece11,arrowpiece12,arrowpiece13,arrowpiece14,arrowpiece15,arrowpiece16,arrowpiece17,arrowpiece18,arrowpiece19,arrowpiece20,arrowpiece21,arrowpiece22,arrowpiece23,arrowpiece24,arrowpiece25,arrowpiece26};
// There are five upstairs cameras, so camUpstairsList[4] is camUpstairs5. The via cameras are kept
// apart in their own lists.
camUpstairsList = new Element[]{camUpstairs1,camUpstairs2,camUpstairs3,camUpstairs4,camUpstairs5};
portalPuzzleThirdSideList = new Element[]{portalPuzzleThirdSide1,portalPuzzleThirdSide2,portalPuzzleThirdSide3,portalPuzzleThirdSide4,portalPuzzleThirdSide5,portalPuzzleThirdSide6,portalPuzzleThirdSide7};
// This array has a single entry, so index 0 is the only valid one.
empCamRotatingTowerList = new Element[]{empCamRotatingTower3};
pot4_List = new Element[]{pot4_1,pot4_2,pot4_3};
pot44_List = new Element[]{pot44_1,pot44_2,pot44_3};
// This array holds camCrossbowMiddle2 only. camCrossbowMiddle is not in it.
camCrossbowMiddleList = new Element[]{camCrossbowMiddle2};
// Indexes 0 to 2 are nested under empPortalKeyOpener.portalKeyOpener and indexes 3 to 6 under
// empHold2.holder. item_s2PlacedKeyList[3] is item_s2PlacedKey4.
item_s2PlacedKeyList = new Element[]{item_s2PlacedKey1,item_s2PlacedKey2,item_s2PlacedKey3,item_s2PlacedKey4,item_s2PlacedKey5,item_s2PlacedKey6,item_s2PlacedKey7}; //7 children attached to s2/s1/s3
noteList = new Element[]{note1,note2,note3};
pot69_List = new Element[]{pot69_1,pot69_2,pot69_3};
puzzleLeftMovableAList = new Element[]{puzzleLeftMovableA1,puzzleLeftMovableA2,puzzleLeftMovableA3,puzzleLeftMovableA4};
// The cam1 to cam5 tower lists are indexed by tower number minus one. cam1TowerList and
// cam2TowerList have three entries, while the cam3, cam4 and cam5 lists have two.
cam1TowerList = new Element[]{cam1Tower1,cam1Tower2,cam1Tower3};
// The pot parents are listed in ascending numeric order, which is not the order in which they were
// registered.
potList = new Element[]{pot2,pot4,pot10,pot43,pot44,pot47,pot58,pot64,pot67,pot69,pot70};
camUpstairs1ViaList = new Element[]{camUpstairs1Via1,camUpstairs1Via2};
cam2TowerList = new Element[]{cam2Tower1,cam2Tower2,cam2Tower3};
// Parent and child start movable lists line up index for index: empPuzzleStartMovableList[7] is
// the parent of puzzleStartMovableList[7].
empPuzzleStartMovableList = new Element[]{empPuzzleStartMovable1,empPuzzleStartMovable2,empPuzzleStartMovable3,empPuzzleStartMovable4,empPuzzleStartMovable5,empPuzzleStartMovable6,empPuzzleStartMovable7,empPuzzleStartMovable8};
pot10_List = new Element[]{pot10_1,pot10_2,pot10_3};
// This array has one entry, camPuzzle1. camPuzzle1Hint and camPuzzle1Action are kept only as
// fields.
camPuzzleList = new Element[]{camPuzzle1};
// The right parents are ordered 1 to 6 here, but their children are A3, B2, B1, A4, A1 and A2, so
// no right child list is parallel to this one.
empPuzzleRightMovableList = new Element[]{empPuzzleRightMovable1,empPuzzleRightMovable2,empPuzzleRightMovable3,empPuzzleRightMovable4,empPuzzleRightMovable5,empPuzzleRightMovable6};
// This array has one entry, empHold2.
empHoldList = new Element[]{empHold2};
pot41_List = new Element[]{pot41_1,pot41_2,pot41_3};
pot64_List = new Element[]{pot64_1,pot64_2,pot64_3};
pot58_List = new Element[]{pot58_1,pot58_2,pot58_3};
// There are only two right B movables. puzzleRightMovableBList[0] is B1, registered under
// empPuzzleRightMovable3.
puzzleRightMovableBList = new Element[]{puzzleRightMovableB1,puzzleRightMovableB2};
// As with the s2 list, indexes 0 to 2 come from portalKeyOpener and indexes 3 to 6 from
// empHold2.holder.
item_s3PlacedKeyList = new Element[]{item_s3PlacedKey1,item_s3PlacedKey2,item_s3PlacedKey3,item_s3PlacedKey4,item_s3PlacedKey5,item_s3PlacedKey6,item_s3PlacedKey7};
pot67_List = new Element[]{pot67_1,pot67_2,pot67_3};
empPuzzleLeftMovableBList = new Element[]{empPuzzleLeftMovableB1,empPuzzleLeftMovableB2,empPuzzleLeftMovableB3,empPuzzleLeftMovableB4,empPuzzleLeftMovableB5,empPuzzleLeftMovableB6};
cam5TowerList = new Element[]{cam5Tower1,cam5Tower2};
puzzleLeftMovableBList = new Element[]{puzzleLeftMovableB1,puzzleLeftMovableB2,puzzleLeftMovableB3,puzzleLeftMovableB4,puzzleLeftMovableB5,puzzleLeftMovableB6};
// This array holds bow2 only. bow is registered but is not in it.
bowList = new Element[]{bow2};
camRotatingTowerList = new Element[]{camRotatingTower3};
// There are six key pieces. Index 1 (piece 2) and index 3 (piece 4) come from the rising element
// chains, and the rest are top-level.
item_keyPieceList = new Element[]{item_keyPiece1,item_keyPiece2,item_keyPiece3,item_keyPiece4,item_keyPiece5,item_keyPiece6};
// Indexes 0 to 2 are nested under portalKeyOpener and indexes 3 to 6 are top-level, the same split
// as the two side lists.
portalPuzzleList = new Element[]{portalPuzzle1,portalPuzzle2,portalPuzzle3,portalPuzzle4,portalPuzzle5,portalPuzzle6,portalPuzzle7};
// This follows the same split as the s2 and s3 lists: keys 1 to 3 under portalKeyOpener, and keys
// 4 to 7 under empHold2.holder.
item_s1PlacedKeyList = new Element[]{item_s1PlacedKey1,item_s1PlacedKey2,item_s1PlacedKey3,item_s1PlacedKey4,item_s1PlacedKey5,item_s1PlacedKey6,item_s1PlacedKey7};
camUpstairs5ViaList = new Element[]{camUpstairs5Via1,camUpstairs5Via2};
pot47_List = new Element[]{pot47_1,pot47_2,pot47_3};
// bridgeList[0] is bridge1. The nested bridge and bridgeStart are not part of this array.
bridgeList = new Element[]{bridge1, bridge2, bridge3};

}
}
