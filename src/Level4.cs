/*
 * Runs one puzzle level: init sets up elements, items, quests, cameras and sounds, and
 * processEvent reacts to each input or frame event. Drag events slide the lever cover and five
 * levers. Update events snap released levers to hotspots, test the lever code, and raise or lower
 * bridges and flaps by what each ball's laser hits. Up events switch cameras, pick up items and
 * place them. init must run before processEvent, because it fills the static arrays that
 * processEvent loops over.
 */
using System;

class Level4 : LevelBase4
{
    /// <summary>
    /// Enum order is the item index: pieces are 0 to 3 and Key is 4, which is what usingItem(4) and
    /// getUsedItem rely on.
    /// </summary>
    private enum Items
    {
        PuzzlePieceOne, PuzzlePieceTwo, PuzzlePieceThree, PuzzlePieceFour, Key
    }
    /// <summary>
    /// Hotspots from set 1, used as snap targets for released levers.
    /// </summary>
    private static Hotspot[] hotspots1;
    private static Element[] levers;
    private static Element[] puzzlePlacements;
    /// <summary>
    /// Count of pieces placed into puzzle slots; the puzzle completes when it reaches 4.
    /// </summary>
    private static int placedPuzzlePieces;
    /// <summary>
    /// Quest names, listed in the order first passed to initQuests.
    /// </summary>
    private static string[] quests = new string[] {
        "TakeScrew2",
        "OpenBridge",
        "TakeScrew1",
        "OpenUpBridge",
        "SolveLevers",
        "TakeScrew4",
        "TakeKey",
        "GetKey",
        "PlaceKey"
    };
    /// <summary>
    /// Writes only the placed-piece count as one Int32, so load must read exactly one Int32 in the
    /// same position.
    /// </summary>
    public static new void save(System.IO.BinaryWriter writer)
    {
        writer.Write(placedPuzzlePieces);
    }
    /// <summary>
    /// init later sets this count back to 0, so a loaded value survives only if load runs after
    /// init.
    /// </summary>
    public static new void load(System.IO.BinaryReader reader)
    {
        placedPuzzlePieces = reader.ReadInt32();
    }
    public static new void init()
    {
        CameraControls.cameraDistanceThreshold = 110.0f;
        initLevel();
        // Both arrays follow the Items enum order, so entry i of each belongs to enum value i; the
        // four pieces share one offset and the key has its own.
        initItems(typeof(Items),
            new ItemTransformOffset[] { new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0.0f, 26),
                                        new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0.0f, 26),
                                        new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0.0f, 26),
                                        new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0.0f, 26),
                                        new ItemTransformOffset(0.0f, 0.0f, 0.0f, 165.1f, 127.2f, 42.8f, 25) },
                new Element[] { item_puzzlePieceOne, item_puzzlePieceTwo, item_puzzlePieceThree, item_puzzlePieceFour, item_chestKeyWall });
        // The second list holds the same nine names, but with SolveLevers before OpenUpBridge.
        LevelBase.initQuests(quests, new string[] {
            "TakeScrew2",
            "OpenBridge",
            "TakeScrew1",
            "SolveLevers",
            "OpenUpBridge",
            "TakeScrew4",
            "TakeKey",
            "GetKey",
            "PlaceKey"
        });
        placedPuzzlePieces = 0;
        // Stays unusable until the big laser hits noteMiddle and the flap opens.
        note3.usable = false;

        hotspots1 = regularHotspots(1);

        // The levers view unlocks only while the small laser hits its target and bridgeLevers is
        // raised.
        leversZoom.usable = false;

        // Levers stay locked until the cover is dragged open far enough.
        leverOne.usable = leverTwo.usable = leverThree.usable = leverFour.usable = leverFive.usable = false;
        chestKey.visible = false;

        levers = new Element[] { leverOne, leverTwo, leverThree, leverFour, leverFive };

        puzzlePlacements = new Element[] { puzzlePieceOnePlacement, puzzlePieceTwoPlacement, puzzlePieceThreePlacement, puzzlePieceFourPlacement };

        UnityEngine.Debug.Log(UnityEngine.Resources.Load("PortalParticles"));
        // Spawns the portal particles under portalEnergy, and false keeps their local transform,
        // so they sit relative to it; they stay hidden until the key is placed.
        portalParticles = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("PortalParticles"));
        portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        portalParticles.SetActive(false);
        portalEnergy.visible = false;
        portal.usable = false;
        item_puzzlePieceThree.usable = false;
        item_chestKeyWall.usable = false;
        smallBallLaser.laserMaxLength = 10000.0f;
        bigBallLaser.laserMaxLength = 10000.0f;
        smallMiddle.animateMaterialTo = -1.0f;
        bigMiddle.animateMaterialTo = -1.0f;
        noteMiddle.animateMaterialTo = -1.0f;
        // Both ball cameras orbit their ball within the given X and Y limits.
        camBigBall.cameraType = CameraType.LookCraneFree;
        camBigBall.cameraCrane = bigBall;
        camBigBall.cameraMinY = 320.0f;
        camBigBall.cameraMaxY = 345.0f;
        camSmallBall.cameraType = CameraType.LookCraneFree;
        camSmallBall.cameraCrane = smallBall;
        camSmallBall.cameraMinX = 166.0f;
        camSmallBall.cameraMaxX = 315.0f;
        camSmallBall.cameraMinY = 330.0f;
        camSmallBall.cameraMaxY = 355.0f;
        empNoteReciver.invalidateLaser = true;
        noteMiddle.invalidateLaser = true;
        chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert);
        portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
        portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);
        smallBall.soundLoop = new Sound(AudioLib.laserLoop, true, 35, 36, 1);
        bigBall.soundLoop = new Sound(AudioLib.laserLoop, true, 70, 71, 1);
        item_puzzlePieceOne.soundActivate = new Sound(AudioLib.stoneScrew);
        item_puzzlePieceTwo.soundActivate = new Sound(AudioLib.stoneScrew);
        item_puzzlePieceThree.soundActivate = new Sound(AudioLib.stoneScrew);
        item_puzzlePieceFour.soundActivate = new Sound(AudioLib.stoneScrew);
        leverOne.soundSlide = new Sound(AudioLib.stoneSlide, true);
        leverTwo.soundSlide = new Sound(AudioLib.stoneSlide, true);
        leverThree.soundSlide = new Sound(AudioLib.stoneSlide, true);
        leverFour.soundSlide = new Sound(AudioLib.stoneSlide, true);
        leverFive.soundSlide = new Sound(AudioLib.stoneSlide, true);
        bridgeLevers.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 140, 200, 1);
        bridge.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 230, 400, 1);
        leversCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        box.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 70, 140, 1);
        movingWall.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        smallMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 250, 1);
        bigMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 100, 300, 1);
        noteMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 100, 250, 1);
        flap.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 100, 1);
        // Each entry pairs a from-camera and a to-camera with the footstep sound for that move; a
        // null from-camera covers the first entry into camMain.
        CameraPairSound[] movementSounds = new CameraPairSound[]
    {
        new CameraPairSound(null, camMain, new Sound(AudioLib.stoneWalk, true)),
        new CameraPairSound(camMain, camBigBall, new Sound(AudioLib.stoneWalk, true)),
        new CameraPairSound(camMain, camSmallBall, new Sound(AudioLib.stoneWalk, true)),
        new CameraPairSound(camMain, camLeft, new Sound(AudioLib.stoneRun, true)),
        new CameraPairSound(camLeft, camUpVia1, new Sound(AudioLib.stoneRun, true)),
        new CameraPairSound(camLeft, camBox, new Sound(AudioLib.stoneRun, true)),
        new CameraPairSound(camLeft, camLevers, new Sound(AudioLib.stoneWalk, true)),
        new CameraPairSound(camUpVia1, camUp, new Sound(AudioLib.stoneRun, true)),
        new CameraPairSound(camUp, camBridge, new Sound(AudioLib.stoneWalk, true)),
        new CameraPairSound(camBridge, camPuzzle, new Sound(AudioLib.stoneRun, true)),
        new CameraPairSound(camBridge, camChest, new Sound(AudioLib.stoneRun, true)),
    };
        initMovementSounds(movementSounds);

        // Pushed last, after all setup, so the level starts from the main view.
        CameraControls.pushCamera(camMain);
    }
    public static new void processEvent(InteractionEventType type)
    {
        // Drag and drag end both apply the offset; only DragEnd commits it (now is true).
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            bool now = (type == InteractionEventType.DragEnd);
            // Once the cover has been stamped, this block is skipped, so further drags no longer
            // move it.
            if (leversCover.focused && !wasStamped(leversCover))
            {
                stateOffset(leversCover, CameraControls.difference.y * 0.4f, now);
                // Past 0.45 committed, the cover is stamped fully open and all five levers become
                // usable.
                if (leversCover.commited > 0.45f && stampNow(leversCover, 1.0f, 0.0f))
                {
                    leverOne.usable = leverTwo.usable = leverThree.usable = leverFour.usable = leverFive.usable = true;
                }
            }
            // Levers move at 0.9 of the vertical drag, more than twice the cover's 0.4, so they
            // respond faster to the same gesture.
            for (int i = 0; i < levers.Length; i++)
            {
                if (levers[i].focused)
                {
                    stateOffset(levers[i], CameraControls.difference.y * 0.9f, now);
                }
            }
        }
        if (type == InteractionEventType.Update)
        {
            // Guarded on leverOne.usable: when checkLevers succeeds it clears that flag, so
            // snapping and checking stop and the success branch runs only once.
            if (leverOne.visible && leverOne.usable)
            {
                for (int i = 0; i < levers.Length; i++)
                {
                    if (!levers[i].focused)
                    {
                        // Only released levers snap; a lever being dragged is left where the
                        // pointer puts it.
                        moveTowardsHotspot(levers[i], pickHotspot(levers[i], hotspots1), UnityEngine.Time.deltaTime);
                    }
                }
                checkLevers();
            }
            // The bridge follows the laser every frame: it is stamped up while the big laser hits
            // bigTarget and back down when it does not, and bigMiddle and the quest change only
            // when the stamp call succeeds.
            if (bigBallLaser.laserHit == bigTarget)
            {
                if (stampNow(bridge, 1.0f, 0.25f))
                {
                    stampNow(bigMiddle, 3.0f, 0.0f);
                    solveQuest("OpenUpBridge");
                }
                // The receiver rises at rate 1.0 but falls at 0.1, so it drops back ten times
                // slower than it came up.
                stateTowards(empNoteReciver, 1.0f, 1.0f, true, false);
            }
            else
            {
                if (stampNow(bridge, -1.0f, 0.25f))
                {
                    stampNow(bigMiddle, -3.0f, 0.0f);
                }
                stateTowards(empNoteReciver, 0.0f, 0.1f, true, false);
            }
            // The flap opening, action camera and note unlock sit inside the stamp check, so they
            // fire once rather than each frame the laser stays on noteMiddle.
            if (bigBallLaser.laserHit == noteMiddle)
            {
                if (stampNow(flap, 1.0f, 1.0f))
                {
                    CameraControls.showActionCamera(camActionFlap, 2.0f, 1.0f);
                    note3.usable = true;
                }
                stampNow(noteMiddle, 3.0f, 0.0f);
            }
            else
            {
                stampNow(noteMiddle, -3.0f, 0.0f);
            }
            // Same pattern for the small laser: bridgeLevers also gates the levers view, so losing
            // the target locks leversZoom again.
            if (smallBallLaser.laserHit == smallTarget)
            {
                if (stampNow(bridgeLevers, 1.0f, 0.25f))
                {
                    leversZoom.usable = true;
                    stampNow(smallMiddle, 3.0f, 0.0f);
                    solveQuest("OpenBridge");
                }
            }
            else if (stampNow(bridgeLevers, -1.0f, 0.25f))
            {
                leversZoom.usable = false;
                stampNow(smallMiddle, -3.0f, 0.0f);
            }
        }
        if (type == InteractionEventType.Up)
        {
            if (bigBallSelectZoom.focused)
            {
                CameraControls.pushCamera(camBigBall, camBallVia);
            }
            if (smallBallSelectZoom.focused)
            {
                CameraControls.pushCamera(camSmallBall);
            }
            if (leftZoom.focused)
            {
                CameraControls.pushCamera(camLeft, (Element)null, 1.5f);
            }
            if (leversZoom.focused)
            {
                CameraControls.pushCamera(camLevers);
            }
            if (boxZoom.focused)
            {
                CameraControls.pushCamera(camBox);
            }
            if (stairsZoom.focused)
            {
                CameraControls.pushCamera(camUpVia1);
            }
            // The bridge can be crossed only once it is more than halfway raised.
            if (overBridgeZoom.focused && bridge.current > 0.5f)
            {
                CameraControls.pushCamera(camBridge);
            }
            if (puzzleZoom.focused)
            {
                CameraControls.pushCamera(camPuzzle);
            }
            if (chestZoom.focused)
            {
                CameraControls.pushCamera(camChest);
            }
            if (ladders.focused)
            {
                CameraControls.pushCamera(camUp, camUpVia2);
            }
            // Quest names do not follow piece numbers: piece one solves TakeScrew1, piece two
            // TakeScrew2, piece three SolveLevers, piece four TakeScrew4 and the key GetKey.
            if (item_puzzlePieceOne.focused)
            {
                CameraControls.takeItem<Items>(Items.PuzzlePieceOne);
                solveQuest("TakeScrew1");
            }
            if (item_puzzlePieceTwo.focused)
            {
                CameraControls.takeItem<Items>(Items.PuzzlePieceTwo);
                solveQuest("TakeScrew2");
            }
            if (item_puzzlePieceThree.focused)
            {
                CameraControls.takeItem<Items>(Items.PuzzlePieceThree);
                solveQuest("SolveLevers");
            }
            if (item_puzzlePieceFour.focused)
            {
                CameraControls.takeItem<Items>(Items.PuzzlePieceFour);
                solveQuest("TakeScrew4");
            }
            if (item_chestKeyWall.focused)
            {
                CameraControls.takeItem<Items>(Items.Key);
                solveQuest("GetKey");
            }
            if (portal.focused)
            {
                // The portal's loop sound is muted once the level ends.
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }
            // Index 4 is Items.Key; placing it turns the portal on, shows the key and energy, and
            // closes the placeKey spot.
            if (usingItem(4) && placeKey.hit)
            {
                if (stampNow(chestKey, 2.0f, 0.0f))
                {
                    portal.usable = true;
                    placeKey.usable = false;
                    CameraControls.removeUsedItem();
                    chestKey.visible = true;
                    portalEnergy.visible = true;
                    // Unity's bool conversion skips the call when the particle object is null or
                    // destroyed.
                    if (portalParticles)
                    {
                        portalParticles.SetActive(true);
                    }
                    solveQuest("PlaceKey");
                }
            }
            // Any held piece fits any slot: the piece takes the slot's rotation, local position
            // and scale, and the slot marker is hidden in its place.
            for (int i = 0; i < puzzlePlacements.Length; i++)
            {
                // Asked again on every pass, so each slot sees whichever piece is currently in
                // use.
                Element item = getUsedItem();
                if (puzzlePlacements[i].hit && item != null)
                {
                    placedPuzzlePieces++;
                    CameraControls.removeUsedItem();
                    item.gameObject.transform.rotation = puzzlePlacements[i].gameObject.transform.rotation;
                    item.gameObject.transform.localPosition = puzzlePlacements[i].gameObject.transform.localPosition;
                    item.gameObject.transform.localScale = puzzlePlacements[i].gameObject.transform.localScale;
                    item.visible = true;
                    item.usable = false;
                    puzzlePlacements[i].visible = false;
                    checkIfPuzzleIsCompleted();
                }
            }
        }
    }
    /// <summary>
    /// Checks indices 0 to 3 in order and returns the first piece in use; with the key or nothing
    /// in use it returns null, so the slot loop does nothing.
    /// </summary>
    private static Element getUsedItem()
    {
        if (usingItem(0))
        {
            return item_puzzlePieceOne;
        }
        if (usingItem(1))
        {
            return item_puzzlePieceTwo;
        }
        if (usingItem(2))
        {
            return item_puzzlePieceThree;
        }
        if (usingItem(3))
        {
            return item_puzzlePieceFour;
        }
        return null;
    }
    /// <summary>
    /// Needs exactly 4, one per slot; the wall stamp then opens the key and unlocks taking it.
    /// </summary>
    private static void checkIfPuzzleIsCompleted()
    {
        if (placedPuzzlePieces == 4)
        {
            if (stampNow(movingWall, 1.0f, 0.0f))
            {
                solveQuest("TakeKey");
                item_chestKeyWall.usable = true;
            }
        }
    }
    /// <summary>
    /// The code is lever states 1, 0, 1, 1, 0 from lever one to five. The test uses exact equality,
    /// so it passes only after unfocused levers have snapped onto the exact hotspot values; a lever
    /// left at 0.99 fails.
    /// </summary>
    private static void checkLevers()
    {
        bool result = true;
        if (leverOne.current != 1.0f)
        {
            result = false;
        }
        if (leverTwo.current != 0.0f)
        {
            result = false;
        }
        if (leverThree.current != 1.0f)
        {
            result = false;
        }
        if (leverFour.current != 1.0f)
        {
            result = false;
        }
        if (leverFive.current != 0.0f)
        {
            result = false;
        }
        // On success the box opens in an action camera view and piece three becomes takeable.
        if (result)
        {
            CameraControls.showActionCamera(camActionBox, 2.0f, 0.0f);
            stampNow(box, 1.0f, 1.0f);
            leverOne.usable = leverTwo.usable = leverThree.usable = leverFour.usable = false;
            item_puzzlePieceThree.usable = true;
        }
    }
}
