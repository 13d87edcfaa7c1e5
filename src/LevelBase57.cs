/*
 * Gathers one level's named scene elements into static fields, and some of them into static
 * arrays, all filled by a single call to initLevel. initLevel passes each string to
 * CameraControls.registerElement and stores the returned Element in the matching field. Only after
 * every one of those calls does it build the arrays from the fields. Everything is static, so all
 * code reading through LevelBase57 shares the same references, and each member keeps its default
 * value until initLevel has run. The constructor sets nothing, so initLevel must finish before any
 * field or array is read.
 */
using UnityEngine;

/// <summary>
/// Adds no per-instance state to LevelBase. Every member declared here is static, so creating
/// LevelBase57 objects neither sets nor copies any of the element references, and every instance
/// sees whatever initLevel last stored.
/// </summary>
public class LevelBase57 : LevelBase {
    /// <summary>
    /// One field per string passed to registerElement in initLevel, each assigned once per call.
    /// The declarations run in the same order as the assignments below, so a new element can be
    /// added at matching positions in both lists. Keeping that order makes it easy to check that
    /// every field gets a value.
    /// </summary>
    public static  Element camPortalKey;
    public static  Element break3;
    public static  Element break1;
    public static  Element break2;
    public static  Element break4;
    public static  Element placedSecret12;
    public static  Element placedSecret11;
    public static  Element placedSecret10;
    public static  Element placedSecret8;
    public static  Element placedSecret9;
    public static  Element placedSecret7;
    public static  Element placedSecret6;
    public static  Element placedSecret4;
    public static  Element placedSecret5;
    public static  Element placedSecret3;
    public static  Element placedSecret2;
    public static  Element secretPlaceZoom;
    public static  Element note3Pullout;
    public static  Element camTele1Via1New;
    public static  Element camTele2Via2New;
    public static  Element note2;
    /// <summary>
    /// pot1 and its three children pot1_1 to pot1_3. The children are obtained with strings that
    /// start with "pot1.", and they are later collected in ascending suffix order into pot1_List,
    /// while pot1 itself goes into potList.
    /// </summary>
    public static  Element pot1;
    public static  Element pot1_3;
    public static  Element pot1_2;
    public static  Element pot1_1;
    /// <summary>
    /// pot7 has four children, like pot6 below, where pots 1 to 5 have three each. A loop over
    /// pot7_List must therefore handle length 4, while pot1_List through pot5_List have length 3.
    /// </summary>
    public static  Element pot7;
    public static  Element pot7_4;
    public static  Element pot7_3;
    public static  Element pot7_2;
    public static  Element pot7_1;
    public static  Element portal2ZoomFromSmall;
    public static  Element camPortalSmallAction;
    public static  Element portalKeyPickupArea;
    public static  Element KeyItem;
    public static  Element camPortalLook;
    public static  Element camPortalSmall;
    public static  Element portal2Zoom;
    /// <summary>
    /// The holder fields and their children, such as buttonRightHolder with rightResetButton and
    /// keyRiserRight with item_portalKey, are obtained with a parent-then-child string. Each
    /// child's string begins with its holder's string followed by a dot.
    /// </summary>
    public static  Element p4Holder;
    public static  Element buttonRightHolder;
    public static  Element rightResetButton;
    public static  Element keyRiserRight;
    public static  Element item_portalKey;
    public static  Element keyRiserLeft;
    public static  Element item_key2;
    public static  Element buttonLeftHolder;
    public static  Element leftResetButton;
    public static  Element hider2;
    public static  Element hider1;
    /// <summary>
    /// portalDowner heads the deepest chain in this group. portalZoom and portalGate sit one step
    /// below it, portalKeyPlace, portalKeyPlaced and zadnji sit below portalGate, and item_Rope
    /// sits below portalKeyPlaced, four segments deep.
    /// </summary>
    public static  Element portalDowner;
    public static  Element portalZoom;
    public static  Element portalGate;
    public static  Element portalKeyPlace;
    public static  Element portalKeyPlaced;
    public static  Element item_Rope;
    public static  Element zadnji;
    public static  Element bridgeMid;
    public static  Element bridgeRight;
    public static  Element bridgeLeft;
    /// <summary>
    /// Plane, Cylinder and Cube are obtained with those bare strings and are not placed in any
    /// array by initLevel.
    /// </summary>
    public static  Element Plane;
    public static  Element Cylinder;
    public static  Element Cube;
    public static  Element camTele2ViewUp;
    public static  Element camTele1ViewDown;
    public static  Element tele2HandleBase;
    public static  Element tele2Handle;
    public static  Element tele2HandlePull;
    public static  Element camTele2PuzzleAction;
    public static  Element camTele1PuzzleAction;
    public static  Element camObsDoorVia2;
    public static  Element camObsDoorVia1;
    public static  Element camTele2LookVia2;
    public static  Element camTele2Via3;
    public static  Element camTele2Via2;
    public static  Element platform2Zoom;
    public static  Element platform3Zoom;
    public static  Element obsP2Zoom;
    public static  Element camPortalFinish;
    /// <summary>
    /// empObsP2 and empObsP3, with empObsP1 further down, are collected into empObsPList. Each
    /// camObsPn is obtained under the string of its empObsPn, which makes camObsPList index-aligned
    /// with empObsPList.
    /// </summary>
    public static  Element empObsP2;
    public static  Element camObsP2;
    public static  Element camObsP2Action;
    public static  Element empObsP3;
    /// <summary>
    /// obsP3Skeleton's eight children are looked up under "obsP3Skeleton." directly, with no holder
    /// in front. obsP2Skeleton's children instead carry a "p3Holder." prefix, and obsP1Skeleton's
    /// children a "p2Holder." prefix.
    /// </summary>
    public static  Element camObsP3;
    public static  Element obsP3Zoom;
    public static  Element obsP3Skeleton;
    public static  Element obsP3B8;
    public static  Element obsP3B7;
    public static  Element obsP3B6;
    public static  Element obsP3B4;
    public static  Element obsP3B3;
    public static  Element obsP3B2;
    public static  Element obsP3B1;
    public static  Element obsP3B5;
    public static  Element p3Holder;
    /// <summary>
    /// obsP2Skeleton has nine children, B1 to B9, where obsP1Skeleton and obsP3Skeleton have eight.
    /// obsP2BList therefore has length 9, and index 8 holds obsP2B9.
    /// </summary>
    public static  Element obsP2Skeleton;
    public static  Element obsP2B1;
    public static  Element obsP2B2;
    public static  Element obsP2B3;
    public static  Element obsP2B4;
    public static  Element obsP2B8;
    public static  Element obsP2B9;
    public static  Element obsP2B5;
    public static  Element obsP2B7;
    public static  Element obsP2B6;
    public static  Element obsP1Zoom;
    public static  Element empObsP1;
    public static  Element camObsP1;
    /// <summary>
    /// empP1 heads a nested chain: p1Board under empP1, then keyPickup, empP1Reset, empP1Buttons,
    /// p1Line, p1Hint and item_key under p1Board, and each button p1Bn under its own empP1Bn.
    /// </summary>
    public static  Element empP1;
    public static  Element p1Board;
    public static  Element keyPickup;
    public static  Element empP1Reset;
    public static  Element p1Reset;
    public static  Element empP1Buttons;
    public static  Element empP1B1;
    public static  Element p1B1;
    public static  Element empP1B8;
    public static  Element p1B8;
    public static  Element empP1B7;
    public static  Element p1B7;
    public static  Element empP1B5;
    public static  Element p1B5;
    public static  Element empP1B6;
    public static  Element p1B6;
    public static  Element empP1B4;
    public static  Element p1B4;
    public static  Element empP1B3;
    public static  Element p1B3;
    public static  Element empP1B2;
    public static  Element p1B2;
    public static  Element p1Line;
    public static  Element p1Hint;
    public static  Element p1HintLine;
    public static  Element p1HintButtons;
    /// <summary>
    /// item_key is obtained under the p1Board path. It is not the single entry of item_keyList,
    /// which initLevel fills with item_key2.
    /// </summary>
    public static  Element item_key;
    public static  Element camTele1Via2;
    public static  Element camTele1Via1;
    public static  Element camGateVia1;
    public static  Element camP1ViewVia2;
    public static  Element camGate;
    public static  Element camP1;
    public static  Element tele2Zoom;
    public static  Element tele1Zoom;
    public static  Element camTele1;
    public static  Element camTele1Puzzle;
    public static  Element tele1PuzzleZoom;
    public static  Element tele1LookZoom;
    public static  Element platform1Zoom;
    public static  Element obsInsideZoom;
    public static  Element obsDoorZoom;
    public static  Element sundialZoom;
    public static  Element tele2PuzzleZoom;
    public static  Element camTele2Puzzle;
    /// <summary>
    /// The sundial group pairs each ring sundialRn with a holder empSundialRn, and each ring has a
    /// Symbols child one level below it. The base holds item_obsHandle, obsHandlePickup and note1.
    /// </summary>
    public static  Element empSundial;
    public static  Element empSundialR3;
    public static  Element sundialR3;
    public static  Element sundialR3Symbols;
    public static  Element empSundialR2;
    public static  Element sundialR2;
    public static  Element sundialR2Symbols;
    public static  Element empSundialR1;
    public static  Element sundialR1;
    public static  Element sundialR1Symbols;
    public static  Element empSundialBase;
    public static  Element sundialBase;
    public static  Element item_obsHandle;
    public static  Element obsHandlePickup;
    public static  Element note1;
    public static  Element note3;
    public static  Element p2Holder;
    public static  Element midReset;
    public static  Element obsP1Skeleton;
    public static  Element obsP1B7;
    public static  Element obsP1B6;
    public static  Element obsP1B8;
    public static  Element obsP1B5;
    public static  Element obsP1B3;
    public static  Element obsP1B2;
    public static  Element obsP1B1;
    public static  Element obsP1B4;
    public static  Element empObsP1Reset;
    /// <summary>
    /// Both telescope groups have the same shape: a base, the telescope, a lens, a cover inside its
    /// own holder, and two rings each inside a holder. They differ in which look camera and zoom
    /// sit under the telescope path.
    /// </summary>
    public static  Element tele1Base;
    public static  Element tele1;
    public static  Element camTele1Look;
    public static  Element tele1Lens;
    public static  Element empTele1R1;
    public static  Element tele1R1;
    public static  Element empTele1R2;
    public static  Element tele1R2;
    public static  Element empTele1Cover;
    public static  Element tele1Cover;
    public static  Element tele2Base;
    public static  Element tele2;
    public static  Element tele2LookZoom;
    public static  Element camTele2Look;
    public static  Element tele2Lens;
    public static  Element empTele2Cover;
    public static  Element tele2Cover;
    public static  Element empTele2R2;
    public static  Element tele2R2;
    public static  Element empTele2R1;
    public static  Element tele2R1;
    public static  Element placedSecret1;
    public static  Element camPlatform1;
    public static  Element camObsInside;
    public static  Element camObsDoor;
    public static  Element camTele1View;
    public static  Element camTele2View;
    public static  Element camSundial;
    public static  Element camP1ViewVia1;
    public static  Element p1ViewZoom;
    public static  Element gateZoom;
    public static  Element fork1Zoom;
    public static  Element camFork2;
    public static  Element camFork1;
    public static  Element Grid;
    public static  Element empObsDoor;
    public static  Element obsDoor;
    public static  Element empObsHandle;
    public static  Element obsHandlePlaced;
    public static  Element obsHandlePlace;
    public static  Element camMain;
    public static  Element empDoorRight;
    public static  Element doorRight;
    public static  Element keyBase;
    public static  Element keyPlace;
    public static  Element item_keyPlaced;
    public static  Element empDoorLeft;
    public static  Element doorLeft;
    public static  Element fork2Zoom;
    public static  Element tele1HandleBase;
    public static  Element tele1HandlePull;
    public static  Element tele1Handle;
    public static  Element keyPlacedLeftTop;
    public static  Element leftTopPlacement;
    public static  Element pot2;
    public static  Element pot2_1;
    public static  Element pot2_2;
    public static  Element pot2_3;
    public static  Element pot3;
    public static  Element pot3_1;
    public static  Element pot3_2;
    public static  Element pot3_3;
    public static  Element pot4;
    public static  Element pot4_1;
    public static  Element pot4_2;
    public static  Element pot4_3;
    public static  Element pot5;
    public static  Element pot5_1;
    public static  Element pot5_2;
    public static  Element pot5_3;
    public static  Element pot6;
    public static  Element pot6_1;
    public static  Element pot6_2;
    public static  Element pot6_3;
    public static  Element pot6_4;
    /// <summary>
    /// The arrays hold copies of field values taken when initLevel builds them. Reassigning a field
    /// afterwards does not change the array slot that was filled from it, and every array stays
    /// null until initLevel has run.
    /// </summary>
    public static  Element[] pot4_List;
    public static  Element[] item_keyList;
    public static  Element[] camP1ViewViaList;
    public static  Element[] pot1_List;
    public static  Element[] empSundialRList;
    public static  Element[] pot5_List;
    public static  Element[] empPList;
    public static  Element[] tele1RList;
    public static  Element[] breakList;
    public static  Element[] p1BList;
    public static  Element[] pot3_List;
    public static  Element[] camTele2ViaList;
    public static  Element[] noteList;
    public static  Element[] pot6_List;
    public static  Element[] camObsPList;
    public static  Element[] tele2RList;
    public static  Element[] camForkList;
    public static  Element[] obsP2BList;
    public static  Element[] obsP1BList;
    public static  Element[] camPlatformList;
    public static  Element[] camObsDoorViaList;
    public static  Element[] sundialRList;
    public static  Element[] empTele1RList;
    public static  Element[] placedSecretList;
    public static  Element[] teleList;
    public static  Element[] hiderList;
    public static  Element[] empObsPList;
    public static  Element[] camGateViaList;
    public static  Element[] pot7_List;
    public static  Element[] camTele2LookViaList;
    public static  Element[] camTeleList;
    public static  Element[] obsP3BList;
    public static  Element[] camPList;
    public static  Element[] empP1BList;
    public static  Element[] pot2_List;
    public static  Element[] potList;
    public static  Element[] empTele2RList;
    public static  Element[] camTele1ViaList;

	/// <summary>
	/// Intentionally sets nothing. All state is static and is filled only by initLevel, so
	/// constructing an instance does not make the fields usable.
	/// </summary>
	public LevelBase57 () {
	}

	/// this function is called when loading the level.
	public static void initLevel () {
        // Each line stores the Element returned for one string. Dotted strings name a child
        // through its parents, and in this method each parent's string is passed before those of
        // its children, for example "pot1" before "pot1.pot1_3".
        camPortalKey = CameraControls.registerElement( "camPortalKey" );
        break3 = CameraControls.registerElement( "break3" );
        break1 = CameraControls.registerElement( "break1" );
        break2 = CameraControls.registerElement( "break2" );
        break4 = CameraControls.registerElement( "break4" );
        // The placedSecret elements are obtained out of numeric order (12, 11, 10, 8, 9, 7, 6, 4,
        // 5, 3, 2, and 1 much later), but placedSecretList is built in ascending order. Its index
        // i therefore always holds placedSecret(i + 1).
        placedSecret12 = CameraControls.registerElement( "placedSecret12" );
        placedSecret11 = CameraControls.registerElement( "placedSecret11" );
        placedSecret10 = CameraControls.registerElement( "placedSecret10" );
        placedSecret8 = CameraControls.registerElement( "placedSecret8" );
        placedSecret9 = CameraControls.registerElement( "placedSecret9" );
        placedSecret7 = CameraControls.registerElement( "placedSecret7" );
        placedSecret6 = CameraControls.registerElement( "placedSecret6" );
        placedSecret4 = CameraControls.registerElement( "placedSecret4" );
        placedSecret5 = CameraControls.registerElement( "placedSecret5" );
        placedSecret3 = CameraControls.registerElement( "placedSecret3" );
        placedSecret2 = CameraControls.registerElement( "placedSecret2" );
        secretPlaceZoom = CameraControls.registerElement( "secretPlaceZoom" );
        note3Pullout = CameraControls.registerElement( "note3Pullout" );
        // camTele1Via1New and camTele2Via2New are stored only in their own fields. Neither appears
        // in camTele1ViaList or camTele2ViaList, which hold the Via elements without the New
        // suffix.
        camTele1Via1New = CameraControls.registerElement( "camTele1Via1New" );
        camTele2Via2New = CameraControls.registerElement( "camTele2Via2New" );
        note2 = CameraControls.registerElement( "note2" );
        pot1 = CameraControls.registerElement( "pot1" );
        // Children here are passed in descending suffix order, 3 then 2 then 1. The order of these
        // calls does not affect the arrays, since pot1_List lists them explicitly as pot1_1,
        // pot1_2, pot1_3.
        pot1_3 = CameraControls.registerElement( "pot1.pot1_3" );
        pot1_2 = CameraControls.registerElement( "pot1.pot1_2" );
        pot1_1 = CameraControls.registerElement( "pot1.pot1_1" );
        pot7 = CameraControls.registerElement( "pot7" );
        pot7_4 = CameraControls.registerElement( "pot7.pot7_4" );
        pot7_3 = CameraControls.registerElement( "pot7.pot7_3" );
        pot7_2 = CameraControls.registerElement( "pot7.pot7_2" );
        pot7_1 = CameraControls.registerElement( "pot7.pot7_1" );
        portal2ZoomFromSmall = CameraControls.registerElement( "portal2ZoomFromSmall" );
        camPortalSmallAction = CameraControls.registerElement( "camPortalSmallAction" );
        portalKeyPickupArea = CameraControls.registerElement( "portalKeyPickupArea" );
        KeyItem = CameraControls.registerElement( "KeyItem" );
        camPortalLook = CameraControls.registerElement( "camPortalLook" );
        camPortalSmall = CameraControls.registerElement( "camPortalSmall" );
        portal2Zoom = CameraControls.registerElement( "portal2Zoom" );
        p4Holder = CameraControls.registerElement( "p4Holder" );
        buttonRightHolder = CameraControls.registerElement( "buttonRightHolder" );
        // Each reset button and key item is obtained under its holder's string. For example,
        // item_portalKey uses "keyRiserRight.item_portalKey", so it is reached through
        // keyRiserRight rather than as a top-level element.
        rightResetButton = CameraControls.registerElement( "buttonRightHolder.rightResetButton" );
        keyRiserRight = CameraControls.registerElement( "keyRiserRight" );
        item_portalKey = CameraControls.registerElement( "keyRiserRight.item_portalKey" );
        keyRiserLeft = CameraControls.registerElement( "keyRiserLeft" );
        item_key2 = CameraControls.registerElement( "keyRiserLeft.item_key2" );
        buttonLeftHolder = CameraControls.registerElement( "buttonLeftHolder" );
        leftResetButton = CameraControls.registerElement( "buttonLeftHolder.leftResetButton" );
        hider2 = CameraControls.registerElement( "hider2" );
        hider1 = CameraControls.registerElement( "hider1" );
        portalDowner = CameraControls.registerElement( "portalDowner" );
        portalZoom = CameraControls.registerElement( "portalDowner.portalZoom" );
        portalGate = CameraControls.registerElement( "portalDowner.portalGate" );
        // Three-segment path: portalKeyPlace and portalKeyPlaced both sit under portalGate, which
        // sits under portalDowner. The next line goes one segment deeper for item_Rope under
        // portalKeyPlaced.
        portalKeyPlace = CameraControls.registerElement( "portalDowner.portalGate.portalKeyPlace" );
        portalKeyPlaced = CameraControls.registerElement( "portalDowner.portalGate.portalKeyPlaced" );
        item_Rope = CameraControls.registerElement( "portalDowner.portalGate.portalKeyPlaced.item_Rope" );
        zadnji = CameraControls.registerElement( "portalDowner.portalGate.zadnji" );
        bridgeMid = CameraControls.registerElement( "bridgeMid" );
        bridgeRight = CameraControls.registerElement( "bridgeRight" );
        bridgeLeft = CameraControls.registerElement( "bridgeLeft" );
        Plane = CameraControls.registerElement( "Plane" );
        Cylinder = CameraControls.registerElement( "Cylinder" );
        Cube = CameraControls.registerElement( "Cube" );
        camTele2ViewUp = CameraControls.registerElement( "camTele2ViewUp" );
        camTele1ViewDown = CameraControls.registerElement( "camTele1ViewDown" );
        tele2HandleBase = CameraControls.registerElement( "tele2HandleBase" );
        tele2Handle = CameraControls.registerElement( "tele2HandleBase.tele2Handle" );
        tele2HandlePull = CameraControls.registerElement( "tele2HandleBase.tele2HandlePull" );
        camTele2PuzzleAction = CameraControls.registerElement( "camTele2PuzzleAction" );
        camTele1PuzzleAction = CameraControls.registerElement( "camTele1PuzzleAction" );
        camObsDoorVia2 = CameraControls.registerElement( "camObsDoorVia2" );
        camObsDoorVia1 = CameraControls.registerElement( "camObsDoorVia1" );
        camTele2LookVia2 = CameraControls.registerElement( "camTele2LookVia2" );
        camTele2Via3 = CameraControls.registerElement( "camTele2Via3" );
        camTele2Via2 = CameraControls.registerElement( "camTele2Via2" );
        platform2Zoom = CameraControls.registerElement( "platform2Zoom" );
        platform3Zoom = CameraControls.registerElement( "platform3Zoom" );
        obsP2Zoom = CameraControls.registerElement( "obsP2Zoom" );
        camPortalFinish = CameraControls.registerElement( "camPortalFinish" );
        empObsP2 = CameraControls.registerElement( "empObsP2" );
        // camObsP2 is obtained under empObsP2's string, as camObsP3 is under empObsP3 and camObsP1
        // under empObsP1. Index k of camObsPList and of empObsPList therefore refer to a camera
        // and its own holder.
        camObsP2 = CameraControls.registerElement( "empObsP2.camObsP2" );
        camObsP2Action = CameraControls.registerElement( "camObsP2Action" );
        empObsP3 = CameraControls.registerElement( "empObsP3" );
        camObsP3 = CameraControls.registerElement( "empObsP3.camObsP3" );
        obsP3Zoom = CameraControls.registerElement( "obsP3Zoom" );
        obsP3Skeleton = CameraControls.registerElement( "obsP3Skeleton" );
        obsP3B8 = CameraControls.registerElement( "obsP3Skeleton.obsP3B8" );
        obsP3B7 = CameraControls.registerElement( "obsP3Skeleton.obsP3B7" );
        obsP3B6 = CameraControls.registerElement( "obsP3Skeleton.obsP3B6" );
        obsP3B4 = CameraControls.registerElement( "obsP3Skeleton.obsP3B4" );
        obsP3B3 = CameraControls.registerElement( "obsP3Skeleton.obsP3B3" );
        obsP3B2 = CameraControls.registerElement( "obsP3Skeleton.obsP3B2" );
        obsP3B1 = CameraControls.registerElement( "obsP3Skeleton.obsP3B1" );
        obsP3B5 = CameraControls.registerElement( "obsP3Skeleton.obsP3B5" );
        p3Holder = CameraControls.registerElement( "p3Holder" );
        // obsP2Skeleton and its nine children all carry the "p3Holder." prefix. Moving that
        // skeleton to another holder would mean changing all ten strings here together.
        obsP2Skeleton = CameraControls.registerElement( "p3Holder.obsP2Skeleton" );
        obsP2B1 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B1" );
        obsP2B2 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B2" );
        obsP2B3 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B3" );
        obsP2B4 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B4" );
        obsP2B8 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B8" );
        obsP2B9 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B9" );
        obsP2B5 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B5" );
        obsP2B7 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B7" );
        obsP2B6 = CameraControls.registerElement( "p3Holder.obsP2Skeleton.obsP2B6" );
        obsP1Zoom = CameraControls.registerElement( "obsP1Zoom" );
        empObsP1 = CameraControls.registerElement( "empObsP1" );
        camObsP1 = CameraControls.registerElement( "empObsP1.camObsP1" );
        empP1 = CameraControls.registerElement( "empP1" );
        p1Board = CameraControls.registerElement( "empP1.p1Board" );
        // keyPickup, empP1Reset, empP1Buttons, p1Line, p1Hint and item_key share the prefix
        // "empP1.p1Board.". p1Reset, p1HintLine and p1HintButtons go one segment deeper, under
        // empP1Reset or p1Hint.
        keyPickup = CameraControls.registerElement( "empP1.p1Board.keyPickup" );
        empP1Reset = CameraControls.registerElement( "empP1.p1Board.empP1Reset" );
        p1Reset = CameraControls.registerElement( "empP1.p1Board.empP1Reset.p1Reset" );
        empP1Buttons = CameraControls.registerElement( "empP1.p1Board.empP1Buttons" );
        // The eight buttons alternate between holder and button: empP1Bn is passed first, then
        // p1Bn with empP1Bn's string as its prefix. They are listed in the order 1, 8, 7, 5, 6, 4,
        // 3, 2, while both button arrays are built in order 1 to 8.
        empP1B1 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B1" );
        p1B1 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B1.p1B1" );
        empP1B8 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B8" );
        p1B8 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B8.p1B8" );
        empP1B7 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B7" );
        p1B7 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B7.p1B7" );
        empP1B5 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B5" );
        p1B5 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B5.p1B5" );
        empP1B6 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B6" );
        p1B6 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B6.p1B6" );
        empP1B4 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B4" );
        p1B4 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B4.p1B4" );
        empP1B3 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B3" );
        p1B3 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B3.p1B3" );
        empP1B2 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B2" );
        p1B2 = CameraControls.registerElement( "empP1.p1Board.empP1Buttons.empP1B2.p1B2" );
        p1Line = CameraControls.registerElement( "empP1.p1Board.p1Line" );
        p1Hint = CameraControls.registerElement( "empP1.p1Board.p1Hint" );
        p1HintLine = CameraControls.registerElement( "empP1.p1Board.p1Hint.p1HintLine" );
        p1HintButtons = CameraControls.registerElement( "empP1.p1Board.p1Hint.p1HintButtons" );
        item_key = CameraControls.registerElement( "empP1.p1Board.item_key" );
        camTele1Via2 = CameraControls.registerElement( "camTele1Via2" );
        camTele1Via1 = CameraControls.registerElement( "camTele1Via1" );
        camGateVia1 = CameraControls.registerElement( "camGateVia1" );
        camP1ViewVia2 = CameraControls.registerElement( "camP1ViewVia2" );
        camGate = CameraControls.registerElement( "camGate" );
        camP1 = CameraControls.registerElement( "camP1" );
        tele2Zoom = CameraControls.registerElement( "tele2Zoom" );
        tele1Zoom = CameraControls.registerElement( "tele1Zoom" );
        camTele1 = CameraControls.registerElement( "camTele1" );
        camTele1Puzzle = CameraControls.registerElement( "camTele1Puzzle" );
        tele1PuzzleZoom = CameraControls.registerElement( "tele1PuzzleZoom" );
        tele1LookZoom = CameraControls.registerElement( "tele1LookZoom" );
        platform1Zoom = CameraControls.registerElement( "platform1Zoom" );
        obsInsideZoom = CameraControls.registerElement( "obsInsideZoom" );
        obsDoorZoom = CameraControls.registerElement( "obsDoorZoom" );
        sundialZoom = CameraControls.registerElement( "sundialZoom" );
        tele2PuzzleZoom = CameraControls.registerElement( "tele2PuzzleZoom" );
        camTele2Puzzle = CameraControls.registerElement( "camTele2Puzzle" );
        empSundial = CameraControls.registerElement( "empSundial" );
        // Each sundial ring is three segments deep (empSundial, empSundialRn, sundialRn), and its
        // Symbols child is four. Rings are passed in the order 3, 2, 1, but sundialRList and
        // empSundialRList both start with ring 1.
        empSundialR3 = CameraControls.registerElement( "empSundial.empSundialR3" );
        sundialR3 = CameraControls.registerElement( "empSundial.empSundialR3.sundialR3" );
        sundialR3Symbols = CameraControls.registerElement( "empSundial.empSundialR3.sundialR3.sundialR3Symbols" );
        empSundialR2 = CameraControls.registerElement( "empSundial.empSundialR2" );
        sundialR2 = CameraControls.registerElement( "empSundial.empSundialR2.sundialR2" );
        sundialR2Symbols = CameraControls.registerElement( "empSundial.empSundialR2.sundialR2.sundialR2Symbols" );
        empSundialR1 = CameraControls.registerElement( "empSundial.empSundialR1" );
        sundialR1 = CameraControls.registerElement( "empSundial.empSundialR1.sundialR1" );
        sundialR1Symbols = CameraControls.registerElement( "empSundial.empSundialR1.sundialR1.sundialR1Symbols" );
        empSundialBase = CameraControls.registerElement( "empSundial.empSundialBase" );
        sundialBase = CameraControls.registerElement( "empSundial.empSundialBase.sundialBase" );
        // item_obsHandle, obsHandlePickup and note1 are looked up under the sundial base.
        // obsHandlePlaced is looked up under the observatory door
        // (empObsDoor.obsDoor.empObsHandle), and obsHandlePlace is top-level.
        item_obsHandle = CameraControls.registerElement( "empSundial.empSundialBase.sundialBase.item_obsHandle" );
        obsHandlePickup = CameraControls.registerElement( "empSundial.empSundialBase.sundialBase.obsHandlePickup" );
        note1 = CameraControls.registerElement( "empSundial.empSundialBase.sundialBase.note1" );
        note3 = CameraControls.registerElement( "note3" );
        p2Holder = CameraControls.registerElement( "p2Holder" );
        midReset = CameraControls.registerElement( "p2Holder.midReset" );
        // obsP1Skeleton and its eight children carry the "p2Holder." prefix, as do midReset and
        // empObsP1Reset. The children are passed in the order 7, 6, 8, 5, 3, 2, 1, 4, while
        // obsP1BList is built 1 to 8.
        obsP1Skeleton = CameraControls.registerElement( "p2Holder.obsP1Skeleton" );
        obsP1B7 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B7" );
        obsP1B6 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B6" );
        obsP1B8 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B8" );
        obsP1B5 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B5" );
        obsP1B3 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B3" );
        obsP1B2 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B2" );
        obsP1B1 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B1" );
        obsP1B4 = CameraControls.registerElement( "p2Holder.obsP1Skeleton.obsP1B4" );
        empObsP1Reset = CameraControls.registerElement( "p2Holder.empObsP1Reset" );
        tele1Base = CameraControls.registerElement( "tele1Base" );
        tele1 = CameraControls.registerElement( "tele1Base.tele1" );
        // camTele1Look and tele1Lens sit directly under tele1, but tele1LookZoom was obtained
        // earlier as a top-level string. On the second telescope, tele2LookZoom sits under tele2
        // instead.
        camTele1Look = CameraControls.registerElement( "tele1Base.tele1.camTele1Look" );
        tele1Lens = CameraControls.registerElement( "tele1Base.tele1.tele1Lens" );
        // Each tele1 ring is passed through its holder first. tele1RList and empTele1RList are
        // both ordered R1, R2, so index 0 pairs tele1R1 with the holder it is nested in.
        empTele1R1 = CameraControls.registerElement( "tele1Base.tele1.empTele1R1" );
        tele1R1 = CameraControls.registerElement( "tele1Base.tele1.empTele1R1.tele1R1" );
        empTele1R2 = CameraControls.registerElement( "tele1Base.tele1.empTele1R2" );
        tele1R2 = CameraControls.registerElement( "tele1Base.tele1.empTele1R2.tele1R2" );
        empTele1Cover = CameraControls.registerElement( "tele1Base.tele1.empTele1Cover" );
        tele1Cover = CameraControls.registerElement( "tele1Base.tele1.empTele1Cover.tele1Cover" );
        tele2Base = CameraControls.registerElement( "tele2Base" );
        tele2 = CameraControls.registerElement( "tele2Base.tele2" );
        tele2LookZoom = CameraControls.registerElement( "tele2Base.tele2.tele2LookZoom" );
        camTele2Look = CameraControls.registerElement( "tele2Base.tele2.camTele2Look" );
        tele2Lens = CameraControls.registerElement( "tele2Base.tele2.tele2Lens" );
        empTele2Cover = CameraControls.registerElement( "tele2Base.tele2.empTele2Cover" );
        tele2Cover = CameraControls.registerElement( "tele2Base.tele2.empTele2Cover.tele2Cover" );
        // Here the second ring comes before the first, but tele2RList and empTele2RList are built
        // R1, R2, so tele2RList[0] is tele2R1.
        empTele2R2 = CameraControls.registerElement( "tele2Base.tele2.empTele2R2" );
        tele2R2 = CameraControls.registerElement( "tele2Base.tele2.empTele2R2.tele2R2" );
        empTele2R1 = CameraControls.registerElement( "tele2Base.tele2.empTele2R1" );
        tele2R1 = CameraControls.registerElement( "tele2Base.tele2.empTele2R1.tele2R1" );
        placedSecret1 = CameraControls.registerElement( "placedSecret1" );
        camPlatform1 = CameraControls.registerElement( "camPlatform1" );
        camObsInside = CameraControls.registerElement( "camObsInside" );
        camObsDoor = CameraControls.registerElement( "camObsDoor" );
        camTele1View = CameraControls.registerElement( "camTele1View" );
        camTele2View = CameraControls.registerElement( "camTele2View" );
        camSundial = CameraControls.registerElement( "camSundial" );
        camP1ViewVia1 = CameraControls.registerElement( "camP1ViewVia1" );
        p1ViewZoom = CameraControls.registerElement( "p1ViewZoom" );
        gateZoom = CameraControls.registerElement( "gateZoom" );
        fork1Zoom = CameraControls.registerElement( "fork1Zoom" );
        camFork2 = CameraControls.registerElement( "camFork2" );
        camFork1 = CameraControls.registerElement( "camFork1" );
        Grid = CameraControls.registerElement( "Grid" );
        empObsDoor = CameraControls.registerElement( "empObsDoor" );
        obsDoor = CameraControls.registerElement( "empObsDoor.obsDoor" );
        empObsHandle = CameraControls.registerElement( "empObsDoor.obsDoor.empObsHandle" );
        obsHandlePlaced = CameraControls.registerElement( "empObsDoor.obsDoor.empObsHandle.obsHandlePlaced" );
        obsHandlePlace = CameraControls.registerElement( "obsHandlePlace" );
        camMain = CameraControls.registerElement( "camMain" );
        empDoorRight = CameraControls.registerElement( "empDoorRight" );
        doorRight = CameraControls.registerElement( "empDoorRight.doorRight" );
        // keyBase sits under doorRight, and both keyPlace and item_keyPlaced sit under keyBase,
        // three segments below empDoorRight. doorLeft has no such children.
        keyBase = CameraControls.registerElement( "empDoorRight.doorRight.keyBase" );
        keyPlace = CameraControls.registerElement( "empDoorRight.doorRight.keyBase.keyPlace" );
        item_keyPlaced = CameraControls.registerElement( "empDoorRight.doorRight.keyBase.item_keyPlaced" );
        empDoorLeft = CameraControls.registerElement( "empDoorLeft" );
        doorLeft = CameraControls.registerElement( "empDoorLeft.doorLeft" );
        fork2Zoom = CameraControls.registerElement( "fork2Zoom" );
        tele1HandleBase = CameraControls.registerElement( "tele1HandleBase" );
        // tele1HandlePull is passed before tele1Handle, the reverse of the tele2 handle pair
        // above. No array collects either handle pair.
        tele1HandlePull = CameraControls.registerElement( "tele1HandleBase.tele1HandlePull" );
        tele1Handle = CameraControls.registerElement( "tele1HandleBase.tele1Handle" );
        keyPlacedLeftTop = CameraControls.registerElement( "keyPlacedLeftTop" );
        leftTopPlacement = CameraControls.registerElement( "leftTopPlacement" );
        // pot2 to pot6 follow the same pattern as pot1 and pot7 above, except that their children
        // are passed in ascending order. Only pot6 has a fourth child.
        pot2 = CameraControls.registerElement( "pot2" );
        pot2_1 = CameraControls.registerElement( "pot2.pot2_1" );
        pot2_2 = CameraControls.registerElement( "pot2.pot2_2" );
        pot2_3 = CameraControls.registerElement( "pot2.pot2_3" );
        pot3 = CameraControls.registerElement( "pot3" );
        pot3_1 = CameraControls.registerElement( "pot3.pot3_1" );
        pot3_2 = CameraControls.registerElement( "pot3.pot3_2" );
        pot3_3 = CameraControls.registerElement( "pot3.pot3_3" );
        pot4 = CameraControls.registerElement( "pot4" );
        pot4_1 = CameraControls.registerElement( "pot4.pot4_1" );
        pot4_2 = CameraControls.registerElement( "pot4.pot4_2" );
        pot4_3 = CameraControls.registerElement( "pot4.pot4_3" );
        pot5 = CameraControls.registerElement( "pot5" );
        pot5_1 = CameraControls.registerElement( "pot5.pot5_1" );
        pot5_2 = CameraControls.registerElement( "pot5.pot5_2" );
        pot5_3 = CameraControls.registerElement( "pot5.pot5_3" );
        pot6 = CameraControls.registerElement( "pot6" );
        pot6_1 = CameraControls.registerElement( "pot6.pot6_1" );
        pot6_2 = CameraControls.registerElement( "pot6.pot6_2" );
        pot6_3 = CameraControls.registerElement( "pot6.pot6_3" );
        pot6_4 = CameraControls.registerElement( "pot6.pot6_4" );
        // All array construction comes after the last registerElement call. Building an array
        // before the fields were set would copy their default values into it, and the later field
        // assignments would not reach the array slots.
        pot4_List  = new Element[] {  pot4_1,pot4_2,pot4_3 };
        // Has length 1 and holds only item_key2. item_key and item_portalKey are not entries of
        // this array.
        item_keyList  = new Element[] {  item_key2 };
        camP1ViewViaList  = new Element[] {  camP1ViewVia1,camP1ViewVia2 };
        pot1_List  = new Element[] {  pot1_1,pot1_2,pot1_3 };
        empSundialRList  = new Element[] {  empSundialR1,empSundialR2,empSundialR3 };
        pot5_List  = new Element[] {  pot5_1,pot5_2,pot5_3 };
        // One of several single-entry arrays, along with camPlatformList, camGateViaList,
        // camTeleList, camPList and camTele2LookViaList. Code indexing them can rely on length 1
        // only.
        empPList  = new Element[] {  empP1 };
        tele1RList  = new Element[] {  tele1R1,tele1R2 };
        // Ordered 1 to 4 although the fields were set 3, 1, 2, 4. breakList[2] is break3.
        breakList  = new Element[] {  break1,break2,break3,break4 };
        // Parallel to empP1BList built below: for each i from 0 to 7, p1BList[i] is the button
        // obtained under empP1BList[i]'s string. For example, i = 4 gives p1B5 under
        // "...empP1Buttons.empP1B5".
        p1BList  = new Element[] {  p1B1,p1B2,p1B3,p1B4,p1B5,p1B6,p1B7,p1B8 };
        pot3_List  = new Element[] {  pot3_1,pot3_2,pot3_3 };
        // Starts at Via2, with no Via1 and no Via2New entry. camTele2ViaList[0] is camTele2Via2
        // and camTele2ViaList[1] is camTele2Via3, so entry n sits at index n - 2.
        camTele2ViaList  = new Element[] {  camTele2Via2,camTele2Via3 };
        // note1 comes from the sundial base path, while note2 and note3 are top-level. noteList[0]
        // is the nested note1.
        noteList  = new Element[] {  note1,note2,note3 };
        pot6_List  = new Element[] {  pot6_1,pot6_2,pot6_3,pot6_4 };
        camObsPList  = new Element[] {  camObsP1,camObsP2,camObsP3 };
        tele2RList  = new Element[] {  tele2R1,tele2R2 };
        camForkList  = new Element[] {  camFork1,camFork2 };
        // Nine entries, from obsP2B1 at index 0 to obsP2B9 at index 8. The surrounding obsP1BList
        // and obsP3BList have eight, so code sharing a loop across the three must use each array's
        // own length.
        obsP2BList  = new Element[] {  obsP2B1,obsP2B2,obsP2B3,obsP2B4,obsP2B5,obsP2B6,obsP2B7,obsP2B8,obsP2B9 };
        obsP1BList  = new Element[] {  obsP1B1,obsP1B2,obsP1B3,obsP1B4,obsP1B5,obsP1B6,obsP1B7,obsP1B8 };
        camPlatformList  = new Element[] {  camPlatform1 };
        camObsDoorViaList  = new Element[] {  camObsDoorVia1,camObsDoorVia2 };
        sundialRList  = new Element[] {  sundialR1,sundialR2,sundialR3 };
        empTele1RList  = new Element[] {  empTele1R1,empTele1R2 };
        // Twelve entries in ascending order. placedSecretList[0] is placedSecret1 and
        // placedSecretList[11] is placedSecret12, even though placedSecret1 was obtained last.
        placedSecretList  = new Element[] {  placedSecret1,placedSecret2,placedSecret3,placedSecret4,placedSecret5,placedSecret6,placedSecret7,placedSecret8,placedSecret9,placedSecret10,placedSecret11,placedSecret12 };
        // Holds the two telescope bodies, each obtained under its own base string, so teleList[0]
        // is the element at "tele1Base.tele1".
        teleList  = new Element[] {  tele1,tele2 };
        hiderList  = new Element[] {  hider1,hider2 };
        empObsPList  = new Element[] {  empObsP1,empObsP2,empObsP3 };
        camGateViaList  = new Element[] {  camGateVia1 };
        pot7_List  = new Element[] {  pot7_1,pot7_2,pot7_3,pot7_4 };
        camTele2LookViaList  = new Element[] {  camTele2LookVia2 };
        // Holds only camTele1. No camTele2 element is obtained in this method, so this array has
        // no second entry.
        camTeleList  = new Element[] {  camTele1 };
        obsP3BList  = new Element[] {  obsP3B1,obsP3B2,obsP3B3,obsP3B4,obsP3B5,obsP3B6,obsP3B7,obsP3B8 };
        camPList  = new Element[] {  camP1 };
        empP1BList  = new Element[] {  empP1B1,empP1B2,empP1B3,empP1B4,empP1B5,empP1B6,empP1B7,empP1B8 };
        pot2_List  = new Element[] {  pot2_1,pot2_2,pot2_3 };
        // Seven pots, pot1 at index 0 to pot7 at index 6. The children of potList[i] are in the
        // separately named pot(i + 1)_List, for example potList[5] is pot6 and pot6_List has
        // length 4.
        potList  = new Element[] {  pot1,pot2,pot3,pot4,pot5,pot6,pot7 };
        empTele2RList  = new Element[] {  empTele2R1,empTele2R2 };
        // Holds camTele1Via1 and camTele1Via2 in that order. camTele1Via1New stays outside every
        // array.
        camTele1ViaList  = new Element[] {  camTele1Via1,camTele1Via2 };
	}
}
