/*
 * Looks up this level's scene elements by name through CameraControls.registerElement and keeps
 * each returned Element in a static field. It then gathers related fields into static arrays.
 * initLevel does both steps, in that order, and is the only code here that writes any field. Every
 * field starts at its default value and is only usable after initLevel has run. Because all the
 * state is static, one set of handles is shared by the whole program, and a second call to
 * initLevel replaces every field and array with the results of new lookups.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state of its own: every member is static, so each level object reads the same
/// handles. Treat the class as a process-wide table that initLevel fills, not as per-object data.
/// </summary>
public class LevelBase30 : LevelBase {

    #region registrations
    /// <summary>
    /// One field per registered name. In every registration below, the field name equals the last
    /// dot-separated segment of the string it is registered with, so a field can be found from its
    /// path and the reverse. Names are kept exactly as they appear in the scene strings, including
    /// irregular spellings and capitals, because those strings are what is looked up. A field holds
    /// its default value until initLevel assigns it. The fields are public and mutable, so other
    /// code can overwrite them.
    /// </summary>
    public static Element 
        arrowHintRightCollider,
        arrowHintLeftCollider,
        note2,
        note1,
        note3Lid,
        camPortalPieceVia,
        camBackMidVia2,
        camBackMidVia1,
        camPuz2Action4,
        camPuz2Action2,
        camPuz2Action1,
        camPuz2Action3,
        camPuz1Action3,
        camPuz1Action6,
        camPuz1Action5,
        camPuz1Action2,
        camPuz1Action1,
        camPuz1Action4,
        item_portalKey,
        item_rotatingHandle3,
        item_rotatingHandle2,
        item_rotatingHandle1,
        rotator3Placeholder,
        rotator2Placeholder,
        rotator1Placeholder,
        camTopAction,
        topCover2,
        topCover1,
        wallClock,
        wallClockTwo,
        empArrowPuzzle1,
        arrowPuzzle1,
        rotatorZoom,
        camClimb0,
        camPortalClimb0,
        camPortalClimb4,
        camPortalClimb3,
        camPortalClimb2,
        camPortalClimb1,
        camPortal,
        empRotatingHint,
        rotatingHintCenter,
        rotatingHint,
        rh6,
        rh1,
        rh2,
        rh3,
        rh4,
        rh5,
        Cylinder,
        Cube,
        portalDoorZoom,
        portalPuzzle4Zoom,
        portalPuzzle6Zoom,
        portalPuzzle5Zoom,
        portalPuzzle3Zoom,
        portalPuzzle2Zoom,
        portalPuzzle1Zoom,
        camPortalPuzzle1,
        camPortalPuzzle4,
        camPortalPuzzle6,
        camPortalPuzzle5,
        camPortalPuzzle3,
        camPortalPuzzle2,
        empPortalButton6,
        portalButton6,
        empPortalButton5,
        portalButton5,
        empPortalButton4,
        portalButton4,
        empPortalButton1,
        portalButton1,
        empPortalButton2,
        portalButton2,
        empPortalButton3,
        portalButton3,
        empPortalBlocker4,
        portalBlocker4,
        empPortalBlocker5,
        portalBlocker5,
        empPortalBlocker6,
        portalBlocker6,
        empPortalBlocker3,
        portalBlocker3,
        empPortalBlocker2,
        portalBlocker1,
        empPortalBlocker1,
        portalBlocker2,
        empDoor,
        door,
        laserEnd1,
        laserEnd4,
        laserEnd6,
        laserEnd5,
        laserEnd3,
        laserEnd2,
        camCenterDoor,
        centerPlacer,
        templeRightItemZoom,
        camItemRightTemple,
        backStartZoom,
        camClimb3,
        camClimb2,
        camClimb1,
        portalPieceZoom,
        camPortalPiece,
        templeLeftZoom,
        handleZoom,
        startZoom,
        empCircle3,
        circle3,
        empColumn3,
        column3,
        pillar3Hitframe,
        column3HitArea,
        block10,
        block12,
        block11,
        block9,
        empFirstCircle,
        firstCircle,
        firstColumn,
        block1,
        block4,
        block2,
        block3,
        climbColumnsZoom,
        empSecondCircle,
        secondCircle,
        empColumn2,
        column2,
        block7,
        block8,
        block6,
        block5,
        pillar1Hitframe,
        column2HitArea,
        rec1,
        empCamCenter,
        camCenter,
        templeRight4Zoom,
        rTLaser7,
        empRTButton7,
        rTButton7,
        empRTRiser7,
        rTRiser7,
        empRTButton8,
        rTButton8,
        rTLaser8,
        empRTRiser8,
        rTRiser8,
        rTButton9,
        templeRight6Zoom,
        rTLaser11,
        empRTButton11,
        rTButton11,
        empRTRiser11,
        rTRiser11,
        rTLaser12,
        empRTRiser12,
        rTRiser12,
        rTButton10,
        empRTButton12,
        rTButton12,
        empRTButton6,
        rTButton6,
        rTButton4,
        empRTRiser6,
        rTRiser6,
        rTLaser6,
        empRTRiser5,
        rTRiser5,
        empRTButton5,
        rTButton5,
        rTLaser5,
        templeRight3Zoom,
        empRTRiser2,
        rTRiser2,
        rTLaser2,
        empRTButton2,
        rTButton2,
        empArrowHintRight,
        arrowHintRight,
        caminsideRight,
        empRTRiser1,
        rTRiser1,
        empRTButton1,
        rTButton1,
        rTLaser1,
        empArrowHinftLeft,
        arrowHinftLeft,
        cam4Puzzle2,
        cam6Puzzle2,
        cam3Puzzle2,
        cam1Puzzle2,
        camTemple2Help2,
        camTemple2Help1,
        camTemple2Help3,
        camTemple2Help4,
        templeRight1Zoom,
        empCircle2DoorRight,
        circle2DoorRight,
        empCircle2DoorLeft,
        circle2DoorLeft,
        LaserSourceSecond,
        LaserCentersecond,
        LaserSourceFirst,
        LaserCenterfirst,
        camHelpLever2,
        camHelpLever1,
        camLever,
        KeyHolder,
        empKeyDoor,
        keyDoor,
        empHolderHandle,
        handle,
        handleFw,
        camMain,
        templeHintZoom,
        camHint1,
        templeLeft5Zoom,
        templeLeft4Zoom,
        templeLeft6Zoom,
        templeLeft3Zoom,
        templeLeft1Zoom,
        templeLeft2Zoom,
        camTemple1Help1,
        camTemple1Help2,
        cam1Puzzle1,
        cam2Puzzle1,
        cam3Puzzle1,
        cam6Puzzle1,
        cam5Puzzle1,
        cam4Puzzle1,
        lTLaser5,
        r1,
        empLTButton5,
        lTButton5,
        empLTRiser5,
        lTRiser5,
        empLTRiser4,
        lTRiser4,
        empLTButton4,
        lTButton4,
        lTLaser4,
        empLTRiser6,
        lTRiser6,
        empLTButton6,
        lTButton6,
        lTLaser6,
        lTLaser3,
        empLTButton3,
        lTButton3,
        empLTRiser3,
        lTRiser3,
        lTLaser1,
        empLTButton1,
        lTButton1,
        empLTRiser1,
        lTRiser1,
        empLTRiser2,
        lTRiser2,
        empLTButton2,
        lTButton2,
        camInsideLeft,
        lTLaser2,
        camPortalFinish,
        Portal,
        portalKeyHit,
        prednji,
        zadnji,
        item_portalKeyPlaced,
        note3,
        pot33,
        pot33_1,
        pot33_2,
        pot33_3,
        pot45,
        pot45_1,
        pot45_2,
        pot45_3,
        pot29,
        pot29_1,
        pot29_2,
        pot29_3,
        pot88,
        pot88_1,
        pot88_2,
        pot88_3,
        pot14,
        pot14_1,
        pot14_2,
        pot14_3,
        pot14_4,
        pot36,
        pot35_4,
        pot36_1,
        pot36_2,
        pot36_3,
        pot55,
        pot55_1,
        pot55_2,
        pot55_3;
    /// <summary>
    /// Every array below is null until initLevel runs. Each array is filled from fields that are
    /// already assigned and does not register anything new. Most arrays order their entries by the
    /// number at the end of each name, not by registration order. So for a list whose names start
    /// at 1, entry k sits at index k - 1.
    /// </summary>
    public static Element[] empArrowPuzzleList;
    /// <summary>
    /// Holds 11 buttons: 1, 2 and 4 through 12, with no button 3. The matching riser, laser and
    /// empRTButton lists hold only 8 entries (1, 2, 5, 6, 7, 8, 11, 12). An index into this array
    /// therefore does not select the same-numbered riser. For example, index 2 is rTButton4, while
    /// rTRiserList[2] is rTRiser5.
    /// </summary>
    public static Element[] rTButtonList;
    public static Element[] arrowPuzzleList;
    /// <summary>
    /// The names start at 0, so here the index equals the trailing number: camClimbList[3] is
    /// camClimb3.
    /// </summary>
    public static Element[] camClimbList;
    /// <summary>
    /// Holds pot35_4 only. That element's path lies under pot36, yet it is not part of pot36_List.
    /// </summary>
    public static Element[] pot35_List;
    public static Element[] cam5PuzzleList;
    public static Element[] pot55_List;
    public static Element[] lTButtonList;
    public static Element[] pot88_List;
    /// <summary>
    /// A single-entry list holding r1.
    /// </summary>
    public static Element[] rList;
    public static Element[] item_rotatingHandleList;
    public static Element[] camTemple2HelpList;
    public static Element[] laserEndList;
    /// <summary>
    /// Indices line up with rTLaserList, empRTRiserList and empRTButtonList. All four hold numbers
    /// 1, 2, 5, 6, 7, 8, 11, 12 in that order, so the same index gives the same number in each.
    /// They do not line up with rTButtonList.
    /// </summary>
    public static Element[] rTRiserList;
    public static Element[] pot29_List;
    public static Element[] rhList;
    public static Element[] empLTRiserList;
    public static Element[] camHelpLeverList;
    /// <summary>
    /// Holds only the seven parent pots, sorted by number: 14, 29, 33, 36, 45, 55, 88. This differs
    /// from the order in which they are registered.
    /// </summary>
    public static Element[] potList;
    public static Element[] camHintList;
    public static Element[] pot36_List;
    public static Element[] camPortalClimbList;
    public static Element[] cam2PuzzleList;
    public static Element[] noteList;
    public static Element[] topCoverList;
    public static Element[] recList;
    public static Element[] camPuz2ActionList;
    public static Element[] camBackMidViaList;
    public static Element[] cam3PuzzleList;
    public static Element[] portalBlockerList;
    /// <summary>
    /// Holds only circle3. firstCircle and secondCircle are registered but kept out of this list
    /// and out of empCircleList.
    /// </summary>
    public static Element[] circleList;
    public static Element[] cam6PuzzleList;
    public static Element[] lTLaserList;
    public static Element[] empRTRiserList;
    public static Element[] empCircleList;
    public static Element[] portalButtonList;
    public static Element[] pot14_List;
    public static Element[] camPuz1ActionList;
    public static Element[] cam1PuzzleList;
    public static Element[] empLTButtonList;
    public static Element[] rTLaserList;
    public static Element[] empPortalButtonList;
    public static Element[] cam4PuzzleList;
    /// <summary>
    /// Holds column2 and column3, at indices 0 and 1. firstColumn is not in it, so the index is not
    /// the column number.
    /// </summary>
    public static Element[] columnList;
    public static Element[] empPortalBlockerList;
    public static Element[] empColumnList;
    public static Element[] lTRiserList;
    public static Element[] camTemple1HelpList;
    public static Element[] pot45_List;
    public static Element[] camPortalPuzzleList;
    public static Element[] empRTButtonList;
    /// <summary>
    /// All twelve blocks in numeric order, gathered from three different columns.
    /// </summary>
    public static Element[] blockList;
    public static Element[] pot33_List;
    #endregion

    /// <summary>
    /// Order matters in this method. Every registerElement call comes first, and the arrays are
    /// built only afterwards. An array initializer copies each field's value at the moment it runs,
    /// so an array built before its fields were assigned would hold default entries. Those entries
    /// would not change when the fields were set later. Calling the method again creates new
    /// arrays, and code that kept a reference to an old array keeps the old contents.
    /// </summary>
    public static void initLevel() {



        // register elements
        arrowHintRightCollider = CameraControls.registerElement("arrowHintRightCollider");
        // Each call passes a scene name and stores the returned Element. Top-level names such as
        // this one contain no dot.
        arrowHintLeftCollider = CameraControls.registerElement("arrowHintLeftCollider");
        note2 = CameraControls.registerElement("note2");
        note1 = CameraControls.registerElement("note1");
        note3Lid = CameraControls.registerElement("note3Lid");
        camPortalPieceVia = CameraControls.registerElement("camPortalPieceVia");
        camBackMidVia2 = CameraControls.registerElement("camBackMidVia2");
        camBackMidVia1 = CameraControls.registerElement("camBackMidVia1");
        camPuz2Action4 = CameraControls.registerElement("camPuz2Action4");
        camPuz2Action2 = CameraControls.registerElement("camPuz2Action2");
        camPuz2Action1 = CameraControls.registerElement("camPuz2Action1");
        camPuz2Action3 = CameraControls.registerElement("camPuz2Action3");
        camPuz1Action3 = CameraControls.registerElement("camPuz1Action3");
        camPuz1Action6 = CameraControls.registerElement("camPuz1Action6");
        camPuz1Action5 = CameraControls.registerElement("camPuz1Action5");
        camPuz1Action2 = CameraControls.registerElement("camPuz1Action2");
        camPuz1Action1 = CameraControls.registerElement("camPuz1Action1");
        camPuz1Action4 = CameraControls.registerElement("camPuz1Action4");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        item_rotatingHandle3 = CameraControls.registerElement("item_rotatingHandle3");
        item_rotatingHandle2 = CameraControls.registerElement("item_rotatingHandle2");
        item_rotatingHandle1 = CameraControls.registerElement("item_rotatingHandle1");
        rotator3Placeholder = CameraControls.registerElement("rotator3Placeholder");
        rotator2Placeholder = CameraControls.registerElement("rotator2Placeholder");
        rotator1Placeholder = CameraControls.registerElement("rotator1Placeholder");
        camTopAction = CameraControls.registerElement("camTopAction");
        topCover2 = CameraControls.registerElement("topCover2");
        topCover1 = CameraControls.registerElement("topCover1");
        wallClock = CameraControls.registerElement("wallClock");
        // First dotted name. In every name shown, the part before the last dot is a name that is
        // itself registered, and is registered earlier in this method. Here that part is
        // wallClock, registered just above. New nested entries follow the same pattern.
        wallClockTwo = CameraControls.registerElement("wallClock.wallClockTwo");
        empArrowPuzzle1 = CameraControls.registerElement("wallClock.empArrowPuzzle1");
        // Three levels deep: wallClock, then empArrowPuzzle1, then arrowPuzzle1. Each intermediate
        // level also has its own field.
        arrowPuzzle1 = CameraControls.registerElement("wallClock.empArrowPuzzle1.arrowPuzzle1");
        rotatorZoom = CameraControls.registerElement("rotatorZoom");
        camClimb0 = CameraControls.registerElement("camClimb0");
        camPortalClimb0 = CameraControls.registerElement("camPortalClimb0");
        camPortalClimb4 = CameraControls.registerElement("camPortalClimb4");
        camPortalClimb3 = CameraControls.registerElement("camPortalClimb3");
        camPortalClimb2 = CameraControls.registerElement("camPortalClimb2");
        camPortalClimb1 = CameraControls.registerElement("camPortalClimb1");
        camPortal = CameraControls.registerElement("camPortal");
        empRotatingHint = CameraControls.registerElement("empRotatingHint");
        rotatingHintCenter = CameraControls.registerElement("empRotatingHint.rotatingHintCenter");
        // The rotating hint sits two levels under empRotatingHint. Its six rh children below share
        // its full path as their prefix.
        rotatingHint = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint");
        // Registration order is rh6 first, then rh1 to rh5. rhList still orders them rh1 to rh6,
        // so rhList[0] is rh1.
        rh6 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh6");
        rh1 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh1");
        rh2 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh2");
        rh3 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh3");
        rh4 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh4");
        rh5 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh5");
        Cylinder = CameraControls.registerElement("Cylinder");
        Cube = CameraControls.registerElement("Cube");
        portalDoorZoom = CameraControls.registerElement("portalDoorZoom");
        portalPuzzle4Zoom = CameraControls.registerElement("portalPuzzle4Zoom");
        portalPuzzle6Zoom = CameraControls.registerElement("portalPuzzle6Zoom");
        portalPuzzle5Zoom = CameraControls.registerElement("portalPuzzle5Zoom");
        portalPuzzle3Zoom = CameraControls.registerElement("portalPuzzle3Zoom");
        portalPuzzle2Zoom = CameraControls.registerElement("portalPuzzle2Zoom");
        portalPuzzle1Zoom = CameraControls.registerElement("portalPuzzle1Zoom");
        camPortalPuzzle1 = CameraControls.registerElement("camPortalPuzzle1");
        camPortalPuzzle4 = CameraControls.registerElement("camPortalPuzzle4");
        camPortalPuzzle6 = CameraControls.registerElement("camPortalPuzzle6");
        camPortalPuzzle5 = CameraControls.registerElement("camPortalPuzzle5");
        camPortalPuzzle3 = CameraControls.registerElement("camPortalPuzzle3");
        camPortalPuzzle2 = CameraControls.registerElement("camPortalPuzzle2");
        empPortalButton6 = CameraControls.registerElement("empPortalButton6");
        // Pattern used for portal buttons, blockers, the door and the temple buttons and risers:
        // an emp-prefixed parent is registered first, then one child with the same base name under
        // it. The field for the parent and the field for the child are stored separately.
        portalButton6 = CameraControls.registerElement("empPortalButton6.portalButton6");
        empPortalButton5 = CameraControls.registerElement("empPortalButton5");
        portalButton5 = CameraControls.registerElement("empPortalButton5.portalButton5");
        empPortalButton4 = CameraControls.registerElement("empPortalButton4");
        portalButton4 = CameraControls.registerElement("empPortalButton4.portalButton4");
        empPortalButton1 = CameraControls.registerElement("empPortalButton1");
        portalButton1 = CameraControls.registerElement("empPortalButton1.portalButton1");
        empPortalButton2 = CameraControls.registerElement("empPortalButton2");
        portalButton2 = CameraControls.registerElement("empPortalButton2.portalButton2");
        empPortalButton3 = CameraControls.registerElement("empPortalButton3");
        portalButton3 = CameraControls.registerElement("empPortalButton3.portalButton3");
        empPortalBlocker4 = CameraControls.registerElement("empPortalBlocker4");
        portalBlocker4 = CameraControls.registerElement("empPortalBlocker4.portalBlocker4");
        empPortalBlocker5 = CameraControls.registerElement("empPortalBlocker5");
        portalBlocker5 = CameraControls.registerElement("empPortalBlocker5.portalBlocker5");
        empPortalBlocker6 = CameraControls.registerElement("empPortalBlocker6");
        portalBlocker6 = CameraControls.registerElement("empPortalBlocker6.portalBlocker6");
        empPortalBlocker3 = CameraControls.registerElement("empPortalBlocker3");
        portalBlocker3 = CameraControls.registerElement("empPortalBlocker3.portalBlocker3");
        empPortalBlocker2 = CameraControls.registerElement("empPortalBlocker2");
        // This child is named portalBlocker1 but sits under empPortalBlocker2, and the next pair
        // puts portalBlocker2 under empPortalBlocker1. As a result, portalBlockerList[0] and
        // empPortalBlockerList[0] do not share a path prefix, and neither do index 1 of each. The
        // other four indices do.
        portalBlocker1 = CameraControls.registerElement("empPortalBlocker2.portalBlocker1");
        empPortalBlocker1 = CameraControls.registerElement("empPortalBlocker1");
        portalBlocker2 = CameraControls.registerElement("empPortalBlocker1.portalBlocker2");
        empDoor = CameraControls.registerElement("empDoor");
        door = CameraControls.registerElement("empDoor.door");
        laserEnd1 = CameraControls.registerElement("laserEnd1");
        laserEnd4 = CameraControls.registerElement("laserEnd4");
        laserEnd6 = CameraControls.registerElement("laserEnd6");
        laserEnd5 = CameraControls.registerElement("laserEnd5");
        laserEnd3 = CameraControls.registerElement("laserEnd3");
        laserEnd2 = CameraControls.registerElement("laserEnd2");
        camCenterDoor = CameraControls.registerElement("camCenterDoor");
        centerPlacer = CameraControls.registerElement("centerPlacer");
        templeRightItemZoom = CameraControls.registerElement("templeRightItemZoom");
        camItemRightTemple = CameraControls.registerElement("camItemRightTemple");
        backStartZoom = CameraControls.registerElement("backStartZoom");
        camClimb3 = CameraControls.registerElement("camClimb3");
        camClimb2 = CameraControls.registerElement("camClimb2");
        camClimb1 = CameraControls.registerElement("camClimb1");
        portalPieceZoom = CameraControls.registerElement("portalPieceZoom");
        camPortalPiece = CameraControls.registerElement("camPortalPiece");
        templeLeftZoom = CameraControls.registerElement("templeLeftZoom");
        handleZoom = CameraControls.registerElement("handleZoom");
        startZoom = CameraControls.registerElement("startZoom");
        empCircle3 = CameraControls.registerElement("empCircle3");
        circle3 = CameraControls.registerElement("empCircle3.circle3");
        // Start of the deepest chain in the file: empCircle3, circle3, empColumn3, column3, and
        // then blocks 9 to 12 and a hit frame beneath column3.
        empColumn3 = CameraControls.registerElement("empCircle3.circle3.empColumn3");
        column3 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3");
        pillar3Hitframe = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.pillar3Hitframe");
        // Five dots deep. column3HitArea sits under pillar3Hitframe, which in turn is a sibling of
        // the blocks.
        column3HitArea = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.pillar3Hitframe.column3HitArea");
        block10 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block10");
        block12 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block12");
        block11 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block11");
        block9 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block9");
        empFirstCircle = CameraControls.registerElement("empFirstCircle");
        firstCircle = CameraControls.registerElement("empFirstCircle.firstCircle");
        // firstColumn hangs directly under firstCircle with no emp parent of its own, unlike
        // column2 and column3. That is why it has no entry in empColumnList or columnList.
        firstColumn = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn");
        block1 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block1");
        block4 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block4");
        block2 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block2");
        block3 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block3");
        // climbColumnsZoom is a sibling of blocks 1 to 4 under firstColumn. It is not part of
        // blockList.
        climbColumnsZoom = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.climbColumnsZoom");
        empSecondCircle = CameraControls.registerElement("empSecondCircle");
        secondCircle = CameraControls.registerElement("empSecondCircle.secondCircle");
        empColumn2 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2");
        column2 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2");
        block7 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block7");
        block8 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block8");
        block6 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block6");
        block5 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block5");
        // Under column2 the hit frame is named pillar1Hitframe. Its child is column2HitArea,
        // matching the column rather than the frame.
        pillar1Hitframe = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.pillar1Hitframe");
        column2HitArea = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.pillar1Hitframe.column2HitArea");
        rec1 = CameraControls.registerElement("rec1");
        empCamCenter = CameraControls.registerElement("empCamCenter");
        camCenter = CameraControls.registerElement("empCamCenter.camCenter");
        templeRight4Zoom = CameraControls.registerElement("templeRight4Zoom");
        rTLaser7 = CameraControls.registerElement("rTLaser7");
        empRTButton7 = CameraControls.registerElement("empRTButton7");
        rTButton7 = CameraControls.registerElement("empRTButton7.rTButton7");
        empRTRiser7 = CameraControls.registerElement("empRTRiser7");
        rTRiser7 = CameraControls.registerElement("empRTRiser7.rTRiser7");
        empRTButton8 = CameraControls.registerElement("empRTButton8");
        rTButton8 = CameraControls.registerElement("empRTButton8.rTButton8");
        rTLaser8 = CameraControls.registerElement("rTLaser8");
        empRTRiser8 = CameraControls.registerElement("empRTRiser8");
        rTRiser8 = CameraControls.registerElement("empRTRiser8.rTRiser8");
        // rTButton9 is registered at top level with no emp parent. The same holds for rTButton10
        // and rTButton4 below. That is why empRTButtonList has fewer entries than rTButtonList.
        rTButton9 = CameraControls.registerElement("rTButton9");
        templeRight6Zoom = CameraControls.registerElement("templeRight6Zoom");
        rTLaser11 = CameraControls.registerElement("rTLaser11");
        empRTButton11 = CameraControls.registerElement("empRTButton11");
        rTButton11 = CameraControls.registerElement("empRTButton11.rTButton11");
        empRTRiser11 = CameraControls.registerElement("empRTRiser11");
        rTRiser11 = CameraControls.registerElement("empRTRiser11.rTRiser11");
        rTLaser12 = CameraControls.registerElement("rTLaser12");
        empRTRiser12 = CameraControls.registerElement("empRTRiser12");
        rTRiser12 = CameraControls.registerElement("empRTRiser12.rTRiser12");
        // Top-level button with no emp parent, like rTButton9.
        rTButton10 = CameraControls.registerElement("rTButton10");
        empRTButton12 = CameraControls.registerElement("empRTButton12");
        rTButton12 = CameraControls.registerElement("empRTButton12.rTButton12");
        empRTButton6 = CameraControls.registerElement("empRTButton6");
        rTButton6 = CameraControls.registerElement("empRTButton6.rTButton6");
        // Third top-level right-temple button, and the only one between 3 and 5. No riser or laser
        // numbered 4 is registered on this side.
        rTButton4 = CameraControls.registerElement("rTButton4");
        empRTRiser6 = CameraControls.registerElement("empRTRiser6");
        rTRiser6 = CameraControls.registerElement("empRTRiser6.rTRiser6");
        rTLaser6 = CameraControls.registerElement("rTLaser6");
        empRTRiser5 = CameraControls.registerElement("empRTRiser5");
        rTRiser5 = CameraControls.registerElement("empRTRiser5.rTRiser5");
        empRTButton5 = CameraControls.registerElement("empRTButton5");
        rTButton5 = CameraControls.registerElement("empRTButton5.rTButton5");
        rTLaser5 = CameraControls.registerElement("rTLaser5");
        templeRight3Zoom = CameraControls.registerElement("templeRight3Zoom");
        empRTRiser2 = CameraControls.registerElement("empRTRiser2");
        rTRiser2 = CameraControls.registerElement("empRTRiser2.rTRiser2");
        rTLaser2 = CameraControls.registerElement("rTLaser2");
        empRTButton2 = CameraControls.registerElement("empRTButton2");
        rTButton2 = CameraControls.registerElement("empRTButton2.rTButton2");
        empArrowHintRight = CameraControls.registerElement("empArrowHintRight");
        // The hint object is nested under its emp parent. The left-side counterpart below is
        // spelled arrowHinftLeft, and the code must use that spelling exactly.
        arrowHintRight = CameraControls.registerElement("empArrowHintRight.arrowHintRight");
        caminsideRight = CameraControls.registerElement("caminsideRight");
        empRTRiser1 = CameraControls.registerElement("empRTRiser1");
        rTRiser1 = CameraControls.registerElement("empRTRiser1.rTRiser1");
        empRTButton1 = CameraControls.registerElement("empRTButton1");
        rTButton1 = CameraControls.registerElement("empRTButton1.rTButton1");
        rTLaser1 = CameraControls.registerElement("rTLaser1");
        empArrowHinftLeft = CameraControls.registerElement("empArrowHinftLeft");
        arrowHinftLeft = CameraControls.registerElement("empArrowHinftLeft.arrowHinftLeft");
        cam4Puzzle2 = CameraControls.registerElement("cam4Puzzle2");
        cam6Puzzle2 = CameraControls.registerElement("cam6Puzzle2");
        cam3Puzzle2 = CameraControls.registerElement("cam3Puzzle2");
        cam1Puzzle2 = CameraControls.registerElement("cam1Puzzle2");
        camTemple2Help2 = CameraControls.registerElement("camTemple2Help2");
        camTemple2Help1 = CameraControls.registerElement("camTemple2Help1");
        camTemple2Help3 = CameraControls.registerElement("camTemple2Help3");
        camTemple2Help4 = CameraControls.registerElement("camTemple2Help4");
        templeRight1Zoom = CameraControls.registerElement("templeRight1Zoom");
        empCircle2DoorRight = CameraControls.registerElement("empCircle2DoorRight");
        circle2DoorRight = CameraControls.registerElement("empCircle2DoorRight.circle2DoorRight");
        empCircle2DoorLeft = CameraControls.registerElement("empCircle2DoorLeft");
        circle2DoorLeft = CameraControls.registerElement("empCircle2DoorLeft.circle2DoorLeft");
        LaserSourceSecond = CameraControls.registerElement("LaserSourceSecond");
        // Each laser source has one centre child. The two pairs are registered separately and are
        // not gathered into a list.
        LaserCentersecond = CameraControls.registerElement("LaserSourceSecond.LaserCentersecond");
        LaserSourceFirst = CameraControls.registerElement("LaserSourceFirst");
        LaserCenterfirst = CameraControls.registerElement("LaserSourceFirst.LaserCenterfirst");
        camHelpLever2 = CameraControls.registerElement("camHelpLever2");
        camHelpLever1 = CameraControls.registerElement("camHelpLever1");
        camLever = CameraControls.registerElement("camLever");
        KeyHolder = CameraControls.registerElement("KeyHolder");
        // Nested under KeyHolder, two levels deep.
        empKeyDoor = CameraControls.registerElement("KeyHolder.empKeyDoor");
        keyDoor = CameraControls.registerElement("KeyHolder.empKeyDoor.keyDoor");
        empHolderHandle = CameraControls.registerElement("empHolderHandle");
        // handle and handleFw are siblings, both directly under empHolderHandle.
        handle = CameraControls.registerElement("empHolderHandle.handle");
        handleFw = CameraControls.registerElement("empHolderHandle.handleFw");
        camMain = CameraControls.registerElement("camMain");
        templeHintZoom = CameraControls.registerElement("templeHintZoom");
        camHint1 = CameraControls.registerElement("camHint1");
        templeLeft5Zoom = CameraControls.registerElement("templeLeft5Zoom");
        templeLeft4Zoom = CameraControls.registerElement("templeLeft4Zoom");
        templeLeft6Zoom = CameraControls.registerElement("templeLeft6Zoom");
        templeLeft3Zoom = CameraControls.registerElement("templeLeft3Zoom");
        templeLeft1Zoom = CameraControls.registerElement("templeLeft1Zoom");
        templeLeft2Zoom = CameraControls.registerElement("templeLeft2Zoom");
        camTemple1Help1 = CameraControls.registerElement("camTemple1Help1");
        camTemple1Help2 = CameraControls.registerElement("camTemple1Help2");
        cam1Puzzle1 = CameraControls.registerElement("cam1Puzzle1");
        cam2Puzzle1 = CameraControls.registerElement("cam2Puzzle1");
        cam3Puzzle1 = CameraControls.registerElement("cam3Puzzle1");
        cam6Puzzle1 = CameraControls.registerElement("cam6Puzzle1");
        cam5Puzzle1 = CameraControls.registerElement("cam5Puzzle1");
        cam4Puzzle1 = CameraControls.registerElement("cam4Puzzle1");
        // The left-temple sets are complete: buttons, risers, lasers and their emp parents each
        // run 1 to 6. In the left-temple lists, index k therefore matches number k + 1 in every
        // one of them.
        lTLaser5 = CameraControls.registerElement("lTLaser5");
        // r1 is the only r-numbered element and the sole member of rList.
        r1 = CameraControls.registerElement("r1");
        empLTButton5 = CameraControls.registerElement("empLTButton5");
        lTButton5 = CameraControls.registerElement("empLTButton5.lTButton5");
        empLTRiser5 = CameraControls.registerElement("empLTRiser5");
        lTRiser5 = CameraControls.registerElement("empLTRiser5.lTRiser5");
        empLTRiser4 = CameraControls.registerElement("empLTRiser4");
        lTRiser4 = CameraControls.registerElement("empLTRiser4.lTRiser4");
        empLTButton4 = CameraControls.registerElement("empLTButton4");
        lTButton4 = CameraControls.registerElement("empLTButton4.lTButton4");
        lTLaser4 = CameraControls.registerElement("lTLaser4");
        empLTRiser6 = CameraControls.registerElement("empLTRiser6");
        lTRiser6 = CameraControls.registerElement("empLTRiser6.lTRiser6");
        empLTButton6 = CameraControls.registerElement("empLTButton6");
        lTButton6 = CameraControls.registerElement("empLTButton6.lTButton6");
        lTLaser6 = CameraControls.registerElement("lTLaser6");
        lTLaser3 = CameraControls.registerElement("lTLaser3");
        empLTButton3 = CameraControls.registerElement("empLTButton3");
        lTButton3 = CameraControls.registerElement("empLTButton3.lTButton3");
        empLTRiser3 = CameraControls.registerElement("empLTRiser3");
        lTRiser3 = CameraControls.registerElement("empLTRiser3.lTRiser3");
        lTLaser1 = CameraControls.registerElement("lTLaser1");
        empLTButton1 = CameraControls.registerElement("empLTButton1");
        lTButton1 = CameraControls.registerElement("empLTButton1.lTButton1");
        empLTRiser1 = CameraControls.registerElement("empLTRiser1");
        lTRiser1 = CameraControls.registerElement("empLTRiser1.lTRiser1");
        empLTRiser2 = CameraControls.registerElement("empLTRiser2");
        lTRiser2 = CameraControls.registerElement("empLTRiser2.lTRiser2");
        empLTButton2 = CameraControls.registerElement("empLTButton2");
        lTButton2 = CameraControls.registerElement("empLTButton2.lTButton2");
        camInsideLeft = CameraControls.registerElement("camInsideLeft");
        lTLaser2 = CameraControls.registerElement("lTLaser2");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        // Top-level names with no dot and no list membership.
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        note3 = CameraControls.registerElement("note3");
        // Start of the pot groups. Each parent pot is registered first, then its numbered children
        // under it.
        pot33 = CameraControls.registerElement("pot33");
        pot33_1 = CameraControls.registerElement("pot33.pot33_1");
        pot33_2 = CameraControls.registerElement("pot33.pot33_2");
        pot33_3 = CameraControls.registerElement("pot33.pot33_3");
        pot45 = CameraControls.registerElement("pot45");
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot88 = CameraControls.registerElement("pot88");
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        pot14 = CameraControls.registerElement("pot14");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        // pot14 is the only pot with a fourth numbered child, so pot14_List has four entries where
        // the other pot lists have three.
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        pot36 = CameraControls.registerElement("pot36");
        // This child's name says 35 but its path is under pot36. It goes into pot35_List rather
        // than pot36_List.
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        pot55 = CameraControls.registerElement("pot55");
        pot55_1 = CameraControls.registerElement("pot55.pot55_1");
        pot55_2 = CameraControls.registerElement("pot55.pot55_2");
        pot55_3 = CameraControls.registerElement("pot55.pot55_3");

        // register element lists
        empArrowPuzzleList = new Element[] {
                empArrowPuzzle1,
        };
        // Numbers 1, 2 and 4 to 12, so the trailing number and the index differ by 1 only for the
        // first two entries. From rTButton4 on, they differ by 2.
        rTButtonList = new Element[] {
                rTButton1,
                rTButton2,
                rTButton4,
                rTButton5,
                rTButton6,
                rTButton7,
                rTButton8,
                rTButton9,
                rTButton10,
                rTButton11,
                rTButton12,
        };
        // A single-entry list, paired by index with empArrowPuzzleList.
        arrowPuzzleList = new Element[] {
                arrowPuzzle1,
        };
        // Index equals the trailing number: 0 to 3.
        camClimbList = new Element[] {
                camClimb0,
                camClimb1,
                camClimb2,
                camClimb3,
        };
        // The only entry is the pot35_4 child of pot36.
        pot35_List = new Element[] {
                pot35_4,
        };
        // Only cam5Puzzle1 exists, so this list has one entry, while cam1, cam3, cam4 and cam6
        // have two.
        cam5PuzzleList = new Element[] {
                cam5Puzzle1,
        };
        // Children 1 to 3 of pot55, at indices 0 to 2.
        pot55_List = new Element[] {
                pot55_1,
                pot55_2,
                pot55_3,
        };
        // Six buttons, 1 to 6. Index k matches lTRiserList, lTLaserList, empLTButtonList and
        // empLTRiserList at the same index.
        lTButtonList = new Element[] {
                lTButton1,
                lTButton2,
                lTButton3,
                lTButton4,
                lTButton5,
                lTButton6,
        };
        pot88_List = new Element[] {
                pot88_1,
                pot88_2,
                pot88_3,
        };
        // A single-entry list.
        rList = new Element[] {
                r1,
        };
        // Handles 1 to 3, in that order.
        item_rotatingHandleList = new Element[] {
                item_rotatingHandle1,
                item_rotatingHandle2,
                item_rotatingHandle3,
        };
        camTemple2HelpList = new Element[] {
                camTemple2Help1,
                camTemple2Help2,
                camTemple2Help3,
                camTemple2Help4,
        };
        // Laser ends 1 to 6. They are registered in the order 1, 4, 6, 5, 3, 2, but the list sorts
        // them by number.
        laserEndList = new Element[] {
                laserEnd1,
                laserEnd2,
                laserEnd3,
                laserEnd4,
                laserEnd5,
                laserEnd6,
        };
        // Eight risers, with no 3, 4, 9 or 10. Index k follows the sequence 1, 2, 5, 6, 7, 8, 11,
        // 12.
        rTRiserList = new Element[] {
                rTRiser1,
                rTRiser2,
                rTRiser5,
                rTRiser6,
                rTRiser7,
                rTRiser8,
                rTRiser11,
                rTRiser12,
        };
        pot29_List = new Element[] {
                pot29_1,
                pot29_2,
                pot29_3,
        };
        // Sorted rh1 to rh6, although rh6 is registered first.
        rhList = new Element[] {
                rh1,
                rh2,
                rh3,
                rh4,
                rh5,
                rh6,
        };
        // Parents of the left risers, 1 to 6. Each index matches lTRiserList at the same position.
        empLTRiserList = new Element[] {
                empLTRiser1,
                empLTRiser2,
                empLTRiser3,
                empLTRiser4,
                empLTRiser5,
                empLTRiser6,
        };
        camHelpLeverList = new Element[] {
                camHelpLever1,
                camHelpLever2,
        };
        // Top-level pots only. Their children live in the per-pot lists.
        potList = new Element[] {
                pot14,
                pot29,
                pot33,
                pot36,
                pot45,
                pot55,
                pot88,
        };
        camHintList = new Element[] {
                camHint1,
        };
        pot36_List = new Element[] {
                pot36_1,
                pot36_2,
                pot36_3,
        };
        // Index equals the trailing number, 0 to 4.
        camPortalClimbList = new Element[] {
                camPortalClimb0,
                camPortalClimb1,
                camPortalClimb2,
                camPortalClimb3,
                camPortalClimb4,
        };
        cam2PuzzleList = new Element[] {
                cam2Puzzle1,
        };
        // The three notes in order. note3Lid is not included.
        noteList = new Element[] {
                note1,
                note2,
                note3,
        };
        topCoverList = new Element[] {
                topCover1,
                topCover2,
        };
        recList = new Element[] {
                rec1,
        };
        camPuz2ActionList = new Element[] {
                camPuz2Action1,
                camPuz2Action2,
                camPuz2Action3,
                camPuz2Action4,
        };
        camBackMidViaList = new Element[] {
                camBackMidVia1,
                camBackMidVia2,
        };
        cam3PuzzleList = new Element[] {
                cam3Puzzle1,
                cam3Puzzle2,
        };
        // Sorted by the number in each child's own name, not by its parent's number.
        portalBlockerList = new Element[] {
                portalBlocker1,
                portalBlocker2,
                portalBlocker3,
                portalBlocker4,
                portalBlocker5,
                portalBlocker6,
        };
        // A single entry, circle3.
        circleList = new Element[] {
                circle3,
        };
        cam6PuzzleList = new Element[] {
                cam6Puzzle1,
                cam6Puzzle2,
        };
        lTLaserList = new Element[] {
                lTLaser1,
                lTLaser2,
                lTLaser3,
                lTLaser4,
                lTLaser5,
                lTLaser6,
        };
        // Same eight numbers and order as rTRiserList, so index k is the parent of rTRiserList[k].
        empRTRiserList = new Element[] {
                empRTRiser1,
                empRTRiser2,
                empRTRiser5,
                empRTRiser6,
                empRTRiser7,
                empRTRiser8,
                empRTRiser11,
                empRTRiser12,
        };
        empCircleList = new Element[] {
                empCircle3,
        };
        // Buttons 1 to 6, each at index number - 1. Each index matches empPortalButtonList and
        // camPortalPuzzleList at the same position.
        portalButtonList = new Element[] {
                portalButton1,
                portalButton2,
                portalButton3,
                portalButton4,
                portalButton5,
                portalButton6,
        };
        // Four children of pot14, at indices 0 to 3.
        pot14_List = new Element[] {
                pot14_1,
                pot14_2,
                pot14_3,
                pot14_4,
        };
        camPuz1ActionList = new Element[] {
                camPuz1Action1,
                camPuz1Action2,
                camPuz1Action3,
                camPuz1Action4,
                camPuz1Action5,
                camPuz1Action6,
        };
        // Index 0 is cam1Puzzle1 and index 1 is cam1Puzzle2. The multi-entry camNPuzzle lists
        // follow the same layout.
        cam1PuzzleList = new Element[] {
                cam1Puzzle1,
                cam1Puzzle2,
        };
        empLTButtonList = new Element[] {
                empLTButton1,
                empLTButton2,
                empLTButton3,
                empLTButton4,
                empLTButton5,
                empLTButton6,
        };
        // Same eight-number sequence as rTRiserList and empRTButtonList.
        rTLaserList = new Element[] {
                rTLaser1,
                rTLaser2,
                rTLaser5,
                rTLaser6,
                rTLaser7,
                rTLaser8,
                rTLaser11,
                rTLaser12,
        };
        empPortalButtonList = new Element[] {
                empPortalButton1,
                empPortalButton2,
                empPortalButton3,
                empPortalButton4,
                empPortalButton5,
                empPortalButton6,
        };
        cam4PuzzleList = new Element[] {
                cam4Puzzle1,
                cam4Puzzle2,
        };
        // column2 at index 0 and column3 at index 1. Subtract 2 from the index to get the column
        // number.
        columnList = new Element[] {
                column2,
                column3,
        };
        // Sorted by each parent's own number. Because of how the first two blockers are nested,
        // this sort places the parent of portalBlocker2 at index 0.
        empPortalBlockerList = new Element[] {
                empPortalBlocker1,
                empPortalBlocker2,
                empPortalBlocker3,
                empPortalBlocker4,
                empPortalBlocker5,
                empPortalBlocker6,
        };
        // Parents of the columns in columnList, matched index for index.
        empColumnList = new Element[] {
                empColumn2,
                empColumn3,
        };
        // Risers 1 to 6, matching the other left-temple lists by index.
        lTRiserList = new Element[] {
                lTRiser1,
                lTRiser2,
                lTRiser3,
                lTRiser4,
                lTRiser5,
                lTRiser6,
        };
        camTemple1HelpList = new Element[] {
                camTemple1Help1,
                camTemple1Help2,
        };
        pot45_List = new Element[] {
                pot45_1,
                pot45_2,
                pot45_3,
        };
        camPortalPuzzleList = new Element[] {
                camPortalPuzzle1,
                camPortalPuzzle2,
                camPortalPuzzle3,
                camPortalPuzzle4,
                camPortalPuzzle5,
                camPortalPuzzle6,
        };
        // Only the right buttons that have an emp parent appear here. That gives eight entries,
        // matching the riser and laser lists rather than rTButtonList.
        empRTButtonList = new Element[] {
                empRTButton1,
                empRTButton2,
                empRTButton5,
                empRTButton6,
                empRTButton7,
                empRTButton8,
                empRTButton11,
                empRTButton12,
        };
        // Blocks 1 to 4 belong to firstColumn, 5 to 8 to column2, and 9 to 12 to column3. So block
        // number n is in column group (n - 1) / 4 using integer division: block 7 gives 6 / 4 = 1,
        // which is column2.
        blockList = new Element[] {
                block1,
                block2,
                block3,
                block4,
                block5,
                block6,
                block7,
                block8,
                block9,
                block10,
                block11,
                block12,
        };
        // Last array built. Every field and array above is assigned by the time the method
        // returns.
        pot33_List = new Element[] {
                pot33_1,
                pot33_2,
                pot33_3,
        };
    }
}
