/*
 * Runs one puzzle level from a set of static fields. init builds the items, quests, cameras,
 * sounds and rotating-ring elements, and processEvent reacts to every interaction event. On Up it
 * handles clicks and item use, on Update it tracks laser hits, and on every event type it animates
 * rings and checks shared timers. Progress moves through a chain: each solved ring group starts a
 * timer, and when that timer ends a laser is hidden or shown, which unlocks the next ring group or
 * the front lasers. When all four front lasers show, two covers open in turn, then the key keyhole
 * and the portal. save and load copy the ring arrays, hit codes and timers in one fixed order;
 * processEvent and save read these arrays, so init or load must run first.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityObject = UnityEngine.Object;

/// <summary>
/// Every field and method is static, so there is one copy of the level state however many instances
/// exist; the constructor holds no state.
/// </summary>
public class Level8 : LevelBase8
{
    /// <summary>
    /// processEvent tests these items by number with usingItem(0) for Key and usingItem(1) for
    /// Shelfkey, and init lists offsets and elements in this same order, so a reorder changes which
    /// item each check means.
    /// </summary>
    private enum Items
    {
        Key,
        Shelfkey
    }

    /// <summary>
    /// The numeric values match the codes kept in leftHit and rightHit, so processEvent casts those
    /// ints to this enum in its switches; None (0) means no target is hit.
    /// </summary>
    private enum LaserHit
    {
        None,
        First,
        Second,
        Third,
        Fourth
    }

    #region Save Load
    /// <summary>
    /// Stop positions shared by every ring group; init builds them and setNextHotspot6 reads them
    /// when a ring element is clicked.
    /// </summary>
    private static Hotspot[] hotspots6;

    /// <summary>
    /// Ring elements of the first gate, animated only while r1l1 is visible; solved when every
    /// current is exactly 0.
    /// </summary>
    private static Element[] firstRot;
    /// <summary>
    /// Ring elements of the second gate; solved when each one passes
    /// checkIfSecondRotElementInGoodPlace.
    /// </summary>
    private static Element[] secondRot;
    /// <summary>
    /// Ring for the left small-ball laser; solved when all four currents are close to the first
    /// one's.
    /// </summary>
    private static Element[] p1;
    /// <summary>
    /// Ring for the right small-ball laser, solved by the same alignment rule as p1.
    /// </summary>
    private static Element[] p2;

    /// <summary>
    /// Code of the left target the left small laser last hit: 1 to 4 for l1 to l4, 0 for none.
    /// </summary>
    private static int leftHit;
    /// <summary>
    /// Code of the right target the right small laser last hit, mapped so it compares with leftHit:
    /// r3 gives 1, r4 gives 2, r2 gives 3, r1 gives 4, none gives 0.
    /// </summary>
    private static int rightHit;

    /// <summary>
    /// Timers for one-shot reactions; -1 means not started, and the solve checks test for -1 so
    /// each reaction starts only once.
    /// </summary>
    private static float dFirstGate;
    private static float dSecondGate;
    private static float dLeftLaser;
    private static float dRightLaser;
    private static float dFrontLasers;

    /// <summary>
    /// Started when all four front lasers show; when it ends the key placement cover opens.
    /// </summary>
    private static float dPortalKeyholeCover;

    public Level8() { }
    /// <summary>
    /// Reads exactly what save writes, in the same order: four count-prefixed element arrays, two
    /// ints, then six floats. The arrays are replaced by the elements readElement returns;
    /// hotspots6 and element visibility are not read here.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        firstRot = new Element[reader.ReadInt32()];
        for (int i = 0; i < firstRot.Length; i++)
        {
            firstRot[i] = CameraControls.readElement(reader);
        }
        secondRot = new Element[reader.ReadInt32()];
        for (int i = 0; i < secondRot.Length; i++)
        {
            secondRot[i] = CameraControls.readElement(reader);
        }
        p1 = new Element[reader.ReadInt32()];
        for (int i = 0; i < p1.Length; i++)
        {
            p1[i] = CameraControls.readElement(reader);
        }
        p2 = new Element[reader.ReadInt32()];
        for (int i = 0; i < p2.Length; i++)
        {
            p2[i] = CameraControls.readElement(reader);
        }
        leftHit = reader.ReadInt32();
        rightHit = reader.ReadInt32();
        dFirstGate = reader.ReadSingle();
        dSecondGate = reader.ReadSingle();
        dLeftLaser = reader.ReadSingle();
        dRightLaser = reader.ReadSingle();
        dFrontLasers = reader.ReadSingle();
        dPortalKeyholeCover = reader.ReadSingle();
    }

    /// <summary>
    /// Writes each ring array as an Int32 count followed by its elements, then leftHit, rightHit
    /// and the six timers; any change here must be mirrored in load or older data will be read out
    /// of step.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(firstRot.Length);
        for (int i = 0; i < firstRot.Length; i++)
        {
            CameraControls.writeElement(writer, firstRot[i]);
        }
        writer.Write(secondRot.Length);
        for (int i = 0; i < secondRot.Length; i++)
        {
            CameraControls.writeElement(writer, secondRot[i]);
        }
        writer.Write(p1.Length);
        for (int i = 0; i < p1.Length; i++)
        {
            CameraControls.writeElement(writer, p1[i]);
        }
        writer.Write(p2.Length);
        for (int i = 0; i < p2.Length; i++)
        {
            CameraControls.writeElement(writer, p2[i]);
        }
        writer.Write(leftHit);
        writer.Write(rightHit);
        writer.Write(dFirstGate);
        writer.Write(dSecondGate);
        writer.Write(dLeftLaser);
        writer.Write(dRightLaser);
        writer.Write(dFrontLasers);
        writer.Write(dPortalKeyholeCover);
    }
    #endregion
    #region Init
    /// <summary>
    /// Quest ids passed to initQuests; each solveQuest call in processEvent names one of these
    /// strings, so a renamed entry must be renamed there too.
    /// </summary>
    private static string[] quests = new string[]
    {
        "SolvePipes1",
        "SolvePipes2",
        "GetScrew",
        "LeftRotationLaser",
        "RightRotationLaser",
        "LaserSnake",
        "LaserRocket",
        "LaserHang",
        "GetKey",
        "PlaceKey"
    };

    /// <summary>
    /// Sets up the level for a fresh start. initLevel is called before any element field below is
    /// used, and pushing camMain is the last step, so the first view appears only after every
    /// element is configured.
    /// </summary>
    public static void init()
    {
        CameraControls.cameraDistanceThreshold = 80;

        initLevel();

        // The two offsets and two elements follow the Items order: item_chestKeyFloor becomes Key
        // and item_shelfKey becomes Shelfkey.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[]
        {
            new ItemTransformOffset(0, 0, 0, 165.1f, 127.2f, 42.8f, 25),
            new ItemTransformOffset(-0.01f, -0.15f, 0, -83.3f, 502.2f, 0, 26)
        },
        new Element[]
        {
            item_chestKeyFloor,
            item_shelfKey,
        });
        LevelBase.initQuests(quests, quests);

        camMain.cameraType = CameraType.LookX50;

        camFinalRing.cameraType = camStepsSecondRing.cameraType = camSecondRingPuzzle.cameraType = CameraType.LookX1;

        // These start locked. processEvent unlocks item_chestKeyFloor when the shelf key is
        // placed, portalZoom when the key goes in the portal cover, and portalCoverKeyhole when
        // dPortalKeyholeCover ends.
        portalZoom.usable = item_chestKeyFloor.usable = portalCoverKeyhole.usable = false;

        // While each small-ball laser is hidden its ring (p1 or p2) still animates; the dLeftLaser
        // or dRightLaser timer makes it visible, which freezes that ring.
        smallBallLaserLeft.visible = smallBallLaserRight.visible = false;

        // laserSecond is not hidden here, and openKeyPillarIfCorrect needs all four front lasers
        // visible.
        laserFirst.visible = laserThird.visible = laserFourth.visible = false;

        // stepsSecondRingZoom opens when the first gate is solved and finalRingZoom when the
        // second gate is.
        stepsSecondRingZoom.usable = finalRingZoom.usable = false;

        hotspots6 = LevelBase.regularHotspots(6);

        // The first gate's elements turn around the up axis and repeat, so a full turn wraps back
        // to the start.
        firstRot = new Element[]
        {
            gateFirstRot_1, gateFirstRot_2, gateFirstRot_3, gateFirstRot_4, gateFirstRot_5, gateFirstRot_6, gateFirstRot_7
        };
        foreach (Element element in firstRot)
        {
            CameraControls.setElementAxis(element, Vector3.up, RepeatMode.Repeat);
        }
        // target, current and commited get the same value so nothing animates on the first Update;
        // none starts at 0, the solved value.
        gateFirstRot_1.target = gateFirstRot_1.current = gateFirstRot_1.commited = 0.5f;
        gateFirstRot_2.target = gateFirstRot_2.current = gateFirstRot_2.commited = 0.33f;
        gateFirstRot_3.target = gateFirstRot_3.current = gateFirstRot_3.commited = 0.5f;
        gateFirstRot_4.target = gateFirstRot_4.current = gateFirstRot_4.commited = 0.66f;
        gateFirstRot_5.target = gateFirstRot_5.current = gateFirstRot_5.commited = 0.83f;
        gateFirstRot_6.target = gateFirstRot_6.current = gateFirstRot_6.commited = 0.66f;
        gateFirstRot_7.target = gateFirstRot_7.current = gateFirstRot_7.commited = 0.33f;

        l1.animateMaterialTo = l2.animateMaterialTo = l3.animateMaterialTo = l4.animateMaterialTo = r1.animateMaterialTo = r2.animateMaterialTo = r3.animateMaterialTo = r4.animateMaterialTo = -1;

        smallBallLaserLeft.laserMaxLength = smallBallLaserRight.laserMaxLength = 10000;

        // Free crane cameras orbit the small balls inside these X and Y limits; the right one has
        // a narrower X range.
        camLeftBall.cameraType = CameraType.LookCraneFree;
        camLeftBall.cameraCrane = smallBallLeft;
        camLeftBall.cameraMinX = 140;
        camLeftBall.cameraMaxX = 250;
        camLeftBall.cameraMinY = 290;
        camLeftBall.cameraMaxY = 355;

        camRightBall.cameraType = CameraType.LookCraneFree;
        camRightBall.cameraCrane = smallBallRight;
        camRightBall.cameraMinX = 140;
        camRightBall.cameraMaxX = 225;
        camRightBall.cameraMinY = 290;
        camRightBall.cameraMaxY = 355;

        // The second gate's elements turn around the right axis, starting from the same repeating
        // pattern of positions as the first gate.
        secondRot = new Element[]
        {
            gateSecondRot_1, gateSecondRot_2, gateSecondRot_3, gateSecondRot_4, gateSecondRot_5, gateSecondRot_6, gateSecondRot_7, gateSecondRot_8, gateSecondRot_9, gateSecondRot_10, gateSecondRot_11, gateSecondRot_12, gateSecondRot_13, gateSecondRot_14, gateSecondRot_15, gateSecondRot_16, gateSecondRot_17, gateSecondRot_18, gateSecondRot_19, gateSecondRot_20
        };
        foreach (Element element in secondRot)
        {
            CameraControls.setElementAxis(element, Vector3.right, RepeatMode.Repeat);
        }
        gateSecondRot_1.target = gateSecondRot_1.current = gateSecondRot_1.commited = 0.5f;
        gateSecondRot_2.target = gateSecondRot_2.current = gateSecondRot_2.commited = 0.33f;
        gateSecondRot_3.target = gateSecondRot_3.current = gateSecondRot_3.commited = 0.5f;
        gateSecondRot_4.target = gateSecondRot_4.current = gateSecondRot_4.commited = 0.66f;
        gateSecondRot_5.target = gateSecondRot_5.current = gateSecondRot_5.commited = 0.83f;
        gateSecondRot_6.target = gateSecondRot_6.current = gateSecondRot_6.commited = 0.66f;
        gateSecondRot_7.target = gateSecondRot_7.current = gateSecondRot_7.commited = 0.33f;
        gateSecondRot_8.target = gateSecondRot_8.current = gateSecondRot_8.commited = 0.5f;
        gateSecondRot_9.target = gateSecondRot_9.current = gateSecondRot_9.commited = 0.33f;
        gateSecondRot_10.target = gateSecondRot_10.current = gateSecondRot_10.commited = 0.5f;
        gateSecondRot_11.target = gateSecondRot_11.current = gateSecondRot_11.commited = 0.66f;
        gateSecondRot_12.target = gateSecondRot_12.current = gateSecondRot_12.commited = 0.83f;
        gateSecondRot_13.target = gateSecondRot_13.current = gateSecondRot_13.commited = 0.66f;
        gateSecondRot_14.target = gateSecondRot_14.current = gateSecondRot_14.commited = 0.33f;
        gateSecondRot_15.target = gateSecondRot_15.current = gateSecondRot_15.commited = 0.33f;
        gateSecondRot_16.target = gateSecondRot_16.current = gateSecondRot_16.commited = 0.5f;
        gateSecondRot_17.target = gateSecondRot_17.current = gateSecondRot_17.commited = 0.66f;
        gateSecondRot_18.target = gateSecondRot_18.current = gateSecondRot_18.commited = 0.83f;
        gateSecondRot_19.target = gateSecondRot_19.current = gateSecondRot_19.commited = 0.66f;
        gateSecondRot_20.target = gateSecondRot_20.current = gateSecondRot_20.commited = 0.33f;

        // p1 turns around the forward axis. It is solved by relative alignment, not by absolute
        // position: with 0.5, 0.33, 0.5, 0.66 it is unsolved until all four match p1[0].
        p1 = new Element[]
        {
            p1c1, p1c2, p1c3, p1c4
        };
        foreach (Element element in p1)
        {
            CameraControls.setElementAxis(element, Vector3.forward, RepeatMode.Repeat);
        }
        p1[0].target = p1[0].current = p1[0].commited = 0.5f;
        p1[1].target = p1[1].current = p1[1].commited = 0.33f;
        p1[2].target = p1[2].current = p1[2].commited = 0.5f;
        p1[3].target = p1[3].current = p1[3].commited = 0.66f;


        // p2 is set up like p1, with the same axis and starting positions.
        p2 = new Element[]
        {
            p2c1, p2c2, p2c3, p2c4
        };
        foreach (Element element in p2)
        {
            CameraControls.setElementAxis(element, Vector3.forward, RepeatMode.Repeat);
        }
        p2[0].target = p2[0].current = p2[0].commited = 0.5f;
        p2[1].target = p2[1].current = p2[1].commited = 0.33f;
        p2[2].target = p2[2].current = p2[2].commited = 0.5f;
        p2[3].target = p2[3].current = p2[3].commited = 0.66f;


        // -1 marks every timer as not started, the state the solve checks in processEvent require.
        dFirstGate = -1;
        dSecondGate = -1;
        dLeftLaser = -1;
        dRightLaser = -1;
        dFrontLasers = -1;

        dPortalKeyholeCover = -1;

        leftHit = 0;
        rightHit = 0;

        // The particles are parented to portalEnergy without keeping world position, so they take
        // their local transform relative to it; they stay inactive until the key is placed.
        LevelBase.portalParticles = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticles"));
        LevelBase.portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        LevelBase.portalParticles.SetActive(false);

        // The key in the pillar, the portal energy and a usable portal appear only after the key
        // is placed at placeKey.
        chestKey.visible = false;

        portalEnergy.visible = false;
        portal.usable = false;

        // Sounds are attached to elements here and played by those elements during activation,
        // sliding or looping.
        chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert);
        portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
        portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);
        foreach (Element element in gateFirstRot_List)
        {
            element.soundSlide = new Sound(AudioLib.stoneClickLong, true, 50, 70, 1);
        }
        foreach (Element element in gateSecondRot_List)
        {
            element.soundSlide = new Sound(AudioLib.stoneClickLong, true, 50, 70, 1);
        }
        r1l1.soundLoop = new Sound(AudioLib.laserLoop, true, 70, 80, 0.8f);
        r2l1.soundLoop = new Sound(AudioLib.laserLoop, true, 90, 100, 0.8f);
        laserSecond.soundLoop = new Sound(AudioLib.laserLoop, true, 100, 110, 0.7f);
        laserFirst.soundActivate = new Sound(AudioLib.laserTurnOn, false, 50, 150, 1);
        laserThird.soundActivate = new Sound(AudioLib.laserTurnOn, false, 50, 150, 1);
        laserFourth.soundActivate = new Sound(AudioLib.laserTurnOn, false, 50, 150, 1);
        smallBallLaserLeft.soundActivate = new Sound(AudioLib.laserTurnOn, 0.7f);
        smallBallLaserLeft.soundLoop = new Sound(AudioLib.laserLoop, true, 70, 80, 0.8f);
        smallBallLaserRight.soundActivate = new Sound(AudioLib.laserTurnOn, 0.7f);
        smallBallLaserRight.soundLoop = new Sound(AudioLib.laserLoop, true, 70, 80, 0.8f);
        foreach (Element element in p1cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.8f);
        }
        foreach (Element element in p2cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.8f);
        }
        shelfCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        portalCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        portalKeyholeCoverCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        item_shelfKey.soundActivate = new Sound(AudioLib.stoneScrew);
        foreach (Element element in lList)
        {
            element.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 250, 1);
        }
        foreach (Element element in rList)
        {
            element.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 250, 1);
        }
        noteRock.soundActivate = new Sound(AudioLib.stoneDrop);

        flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.6f);

        // Each pair gives the sound played when moving between two cameras; the null entry covers
        // arriving at camMain with no previous camera.
        LevelBase.initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, camMain, new Sound(AudioLib.sandStoneWalk, true)),
            new CameraPairSound(camMain, camFirstRingPuzzle, new Sound(AudioLib.sandStoneRun, true)),
            new CameraPairSound(camMain, camShelf, new Sound(AudioLib.sandStoneRun, true)),
            new CameraPairSound(camMain, camStepsSecondRing, new Sound(AudioLib.sandStoneRun, true)),
            new CameraPairSound(camStepsSecondRing, camSecondRingPuzzle, new Sound(AudioLib.stoneWalk, true)),
            new CameraPairSound(camStepsSecondRing, camFinalRing, new Sound(AudioLib.stoneRun, true)),
            new CameraPairSound(camFinalRing, camFinalRingPuzzleRight, new Sound(AudioLib.stoneWalk, true)),
            new CameraPairSound(camFinalRing, camFinalRingPuzzleLeft, new Sound(AudioLib.stoneWalk, true)),
            new CameraPairSound(camFinalRing, camRightBall, new Sound(AudioLib.stoneRun, true)),
            new CameraPairSound(camFinalRing, camLeftBall, new Sound(AudioLib.stoneRun, true)),
            new CameraPairSound(camFinalRing, camDiamond, new Sound(AudioLib.stoneWalk, true)),
            new CameraPairSound(camDiamond, camPortal, new Sound(AudioLib.stoneWalk, true)),
        });

        CameraControls.pushCamera(camMain, (Element)null);
    }
    #endregion
    #region Logic
    /// <summary>
    /// Up handles clicks and item use, and Update tracks laser hits, the front-laser match and the
    /// first gate's animation. Everything after the Update block, including the second-gate and
    /// p1/p2 animation, the timers and the flap check, runs for every event type, so each call
    /// advances those rings by Time.deltaTime.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Up)
        {
            if (noteRock.focused)
            {
                LevelBase.stampNow(noteRock, 1);
            }
            // Each zoom hotspot pushes its camera; the checks are separate ifs, so every focused
            // hotspot is handled.
            if (firstRingPuzzleZoom.focused)
            {
                CameraControls.pushCamera(camFirstRingPuzzle);
            }
            if (shelfZoom.focused)
            {
                CameraControls.pushCamera(camShelf);
            }
            if (stepsSecondRingZoom.focused)
            {
                CameraControls.pushCamera(camStepsSecondRing);
            }
            if (secondRingPuzzleZoom.focused)
            {
                CameraControls.pushCamera(camSecondRingPuzzle);
            }
            if (finalRingZoom.focused)
            {
                CameraControls.pushCamera(camFinalRing);
            }
            if (finalRingPuzzleLeftZoom.focused)
            {
                CameraControls.pushCamera(camFinalRingPuzzleLeft);
            }
            if (finalRingPuzzleRightZoom.focused)
            {
                CameraControls.pushCamera(camFinalRingPuzzleRight);
            }
            if (rightBallZoom.focused)
            {
                CameraControls.pushCamera(camRightBall);
            }
            if (leftBallZoom.focused)
            {
                CameraControls.pushCamera(camLeftBall);
            }
            if (diamondZoom.focused)
            {
                CameraControls.pushCamera(camDiamond);
            }
            if (portalZoom.focused)
            {
                // The portal view is reached through camPortalVia.
                CameraControls.pushCamera(camPortal, new Element[] { camPortalVia }, 1, false, false, false);
            }
            // Clicking the screw key takes it back from wherever it sits. If the shelf cover is
            // open, it closes and the shelf keyhole comes back. If the portal cover is open, it
            // closes and the portal keyhole comes back. GetScrew is solved only when takeItem
            // succeeds.
            if (item_shelfKey.focused)
            {
                if (shelfCover.current > 0.9f)
                {
                    LevelBase.stampNow(shelfCover, -1);
                    shelfKeyhole.usable = true;
                    item_chestKeyFloor.usable = false;
                }
                if (portalCover.current > 0.9f)
                {
                    LevelBase.stampNow(portalCover, -1);
                    portalCoverKeyhole.usable = true;
                    portalZoom.usable = false;
                }
                if (CameraControls.takeItem(Level8.Items.Shelfkey))
                {
                    LevelBase.solveQuest("GetScrew");
                }
            }
            // Picking up the floor key hands out item 0, which placeKey accepts.
            if (item_chestKeyFloor.focused)
            {
                CameraControls.takeItem(Level8.Items.Key);
                LevelBase.solveQuest("GetKey");
            }
            // Using the screw key on the shelf keyhole consumes it and opens the shelf cover. The
            // key model is moved onto the keyhole's transform and made clickable again, so the
            // player can take it back, and the floor key becomes reachable.
            if (LevelBase.usingItem(1) && shelfKeyhole.hit)
            {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(shelfCover, 1);
                item_shelfKey.gameObject.transform.position = shelfKeyhole.gameObject.transform.position;
                item_shelfKey.gameObject.transform.rotation = shelfKeyhole.gameObject.transform.rotation;
                item_shelfKey.gameObject.transform.localScale = shelfKeyhole.gameObject.transform.localScale;
                item_shelfKey.visible = item_shelfKey.usable = item_chestKeyFloor.usable = true;
                shelfKeyhole.usable = false;
            }
            // The same key can open the portal cover; placing it here unlocks portalZoom and locks
            // this keyhole until the key is taken back.
            if (LevelBase.usingItem(1) && portalCoverKeyhole.hit)
            {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(portalCover, 1);
                item_shelfKey.gameObject.transform.position = portalCoverKeyhole.gameObject.transform.position;
                item_shelfKey.gameObject.transform.rotation = portalCoverKeyhole.gameObject.transform.rotation;
                item_shelfKey.gameObject.transform.localScale = shelfKeyhole.gameObject.transform.localScale;
                item_shelfKey.visible = item_shelfKey.usable = portalZoom.usable = true;
                portalCoverKeyhole.usable = false;
            }
            // Entering the portal ends the level and mutes the portal's ambience loop.
            if (portal.focused)
            {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }
            // Placing the floor key is acted on only when stampNow on chestKey returns true. It
            // then consumes the item, shows the key and portal energy, starts the particles if
            // they exist and makes the portal usable.
            if (LevelBase.usingItem(0) && placeKey.hit)
            {
                if (LevelBase.stampNow(chestKey, 2))
                {
                    portal.usable = true;
                    placeKey.usable = false;
                    CameraControls.removeUsedItem();
                    chestKey.visible = true;
                    portalEnergy.visible = true;
                    if (LevelBase.portalParticles)
                        LevelBase.portalParticles.SetActive(true);
                    LevelBase.solveQuest("PlaceKey");
                }
            }
            // A click steps an element only when it is usable and idle (current equals target), so
            // clicks during an animation are ignored; the Update loops snap current to target
            // exactly when a move ends, which makes this equality reachable.
            for (int i = 0; i < firstRot.Length; i++)
            {
                if (firstRot[i].focused && firstRot[i].usable && firstRot[i].current == firstRot[i].target)
                {
                    setNextHotspot6(firstRot[i]);
                }
            }
            for (int i = 0; i < secondRot.Length; i++)
            {
                if (secondRot[i].focused && secondRot[i].usable && secondRot[i].current == secondRot[i].target)
                {
                    setNextHotspot6(secondRot[i]);
                }
            }
            for (int i = 0; i < p1.Length; i++)
            {
                if (p1[i].focused && p1[i].usable && p1[i].current == p1[i].target)
                {
                    setNextHotspot6(p1[i]);
                }
            }
            for (int i = 0; i < p2.Length; i++)
            {
                if (p2[i].focused && p2[i].usable && p2[i].current == p2[i].target)
                {
                    setNextHotspot6(p2[i]);
                }
            }
        }
        if (type == InteractionEventType.Update)
        {
            // leftHit remembers the target the beam is on. The target is stamped with 2 only when
            // the beam arrives from nothing (leftHit 0) and stamped back with -2 when the beam
            // leaves all four. Moving straight from one target to another updates leftHit without
            // a stamp.
            if (smallBallLaserLeft.visible)
            {
                // The left beam can also light r2, a right-side target; the flap check further
                // down needs both beams on r2.
                if (smallBallLaserLeft.laserHit == r2)
                {
                    LevelBase.stampNow(r2, 2);
                }
                if (smallBallLaserLeft.laserHit == l1)
                {
                    if (leftHit == 0)
                    {
                        LevelBase.stampNow(l1, 2);
                    }
                    leftHit = 1;
                }
                else if (smallBallLaserLeft.laserHit == l2)
                {
                    if (leftHit == 0)
                    {
                        LevelBase.stampNow(l2, 2);
                    }
                    leftHit = 2;
                }
                else if (smallBallLaserLeft.laserHit == l3)
                {
                    if (leftHit == 0)
                    {
                        LevelBase.stampNow(l3, 2);
                    }
                    leftHit = 3;
                }
                else if (smallBallLaserLeft.laserHit == l4)
                {
                    if (leftHit == 0)
                    {
                        LevelBase.stampNow(l4, 2);
                    }
                    leftHit = 4;
                }
                else
                {
                    if (leftHit == 1)
                    {
                        LevelBase.stampNow(l1, -2);
                    }
                    if (leftHit == 2)
                    {
                        LevelBase.stampNow(l2, -2);
                    }
                    if (leftHit == 3)
                    {
                        LevelBase.stampNow(l3, -2);
                    }
                    if (leftHit == 4)
                    {
                        LevelBase.stampNow(l4, -2);
                    }
                    leftHit = 0;
                }
            }
            // The right beam works like the left one, but stores the shared code, not the target's
            // own number: for example, left on l3 (3) and right on r2 (3) match as Third.
            if (smallBallLaserRight.visible)
            {
                if (smallBallLaserRight.laserHit == r1)
                {
                    if (rightHit == 0)
                    {
                        LevelBase.stampNow(r1, 2);
                    }
                    rightHit = 4;
                }
                else if (smallBallLaserRight.laserHit == r2)
                {
                    if (rightHit == 0)
                    {
                        LevelBase.stampNow(r2, 2);
                    }
                    rightHit = 3;
                }
                else if (smallBallLaserRight.laserHit == r3)
                {
                    if (rightHit == 0)
                    {
                        LevelBase.stampNow(r3, 2);
                    }
                    rightHit = 1;
                }
                else if (smallBallLaserRight.laserHit == r4)
                {
                    if (rightHit == 0)
                    {
                        LevelBase.stampNow(r4, 2);
                    }
                    rightHit = 2;
                }
                else
                {
                    if (rightHit == 1)
                    {
                        LevelBase.stampNow(r3, -2);
                    }
                    if (rightHit == 2)
                    {
                        LevelBase.stampNow(r4, -2);
                    }
                    // r2 is not stamped back while the left beam still lights it.
                    if (rightHit == 3 && smallBallLaserLeft.laserHit != r2)
                    {
                        LevelBase.stampNow(r2, -2);
                    }
                    if (rightHit == 4)
                    {
                        LevelBase.stampNow(r1, -2);
                    }
                    rightHit = 0;
                }
            }
            // Both beams on targets with the same non-zero code start the front-laser timer,
            // unless that code's laser already shows. This runs on every Update while the match
            // lasts.
            if (rightHit == leftHit && rightHit != (int)LaserHit.None)
            {
                bool isRayCorrect = true;
                switch ((LaserHit)rightHit)
                {
                    case LaserHit.First:
                        if (laserFirst.visible)
                            isRayCorrect = false;
                        break;
                    case LaserHit.Second:
                        if (laserSecond.visible)
                            isRayCorrect = false;
                        break;
                    case LaserHit.Third:
                        if (laserThird.visible)
                            isRayCorrect = false;
                        break;
                    case LaserHit.Fourth:
                        if (laserFourth.visible)
                            isRayCorrect = false;
                        break;
                }
                if (isRayCorrect)
                {
                    LevelBase.stampTimer(ref dFrontLasers);
                    CameraControls.showActionCamera(camFinalRing);
                }
            }
            // The first gate animates only while r1l1 is visible; once the solve timer hides it,
            // the loop stops and the rings stay put.
            if (r1l1.visible)
            {
                bool firstGateDone = true;
                for (int i = 0; i < firstRot.Length; i++)
                {
                    // current climbs by Time.deltaTime each Update until it passes target. It is
                    // then snapped to target and committed; a target of 1 (a full turn) wraps all
                    // three values to 0. Example: target 1, current 0.95, step 0.1 gives 1.05 and
                    // becomes 0.
                    if (firstRot[i].current < firstRot[i].target)
                    {
                        firstRot[i].current += Time.deltaTime;
                    }
                    if (firstRot[i].current > firstRot[i].target)
                    {
                        if (firstRot[i].target != 1)
                        {
                            firstRot[i].current = firstRot[i].target;
                            firstRot[i].commited = firstRot[i].target;
                        }
                        else
                        {
                            firstRot[i].target = 0;
                            firstRot[i].current = 0;
                            firstRot[i].commited = 0;
                        }
                    }
                    // Solved only when every current is exactly 0, which for a non-zero start
                    // comes only from the wrap at target 1.
                    if (firstRot[i].current != 0)
                    {
                        firstGateDone = false;
                    }
                }
                // The -1 check makes this fire once: the timer starts, the action camera shows the
                // ring, and the way to the second ring opens.
                if (firstGateDone && dFirstGate == -1)
                {
                    LevelBase.stampTimer(ref dFirstGate);
                    CameraControls.showActionCamera(camActionFirstRing);
                    stepsSecondRingZoom.usable = true;
                    LevelBase.solveQuest("SolvePipes1");
                }
            }
        }
        // The second gate animates after the first gate's lasers are hidden and until its own are.
        if (!r1l1.visible && r2l1.visible)
        {
            {
                bool secondGateDone = true;
                for (int i = 0; i < secondRot.Length; i++)
                {
                    if (secondRot[i].current < secondRot[i].target)
                    {
                        secondRot[i].current += Time.deltaTime;
                    }
                    if (secondRot[i].current > secondRot[i].target)
                    {
                        if (secondRot[i].target != 1)
                        {
                            secondRot[i].current = secondRot[i].target;
                            secondRot[i].commited = secondRot[i].target;
                        }
                        else
                        {
                            secondRot[i].target = 0;
                            secondRot[i].current = 0;
                            secondRot[i].commited = 0;
                        }
                    }
                    // After the first element out of place, the check is skipped for the rest, but
                    // every element still animates.
                    if (secondGateDone)
                    {
                        secondGateDone = checkIfSecondRotElementInGoodPlace(secondRot[i]);
                    }
                }
                if (secondGateDone && dSecondGate == -1)
                {
                    LevelBase.stampTimer(ref dSecondGate);
                    CameraControls.showActionCamera(camActionSecondRing);
                    finalRingZoom.usable = true;
                    LevelBase.solveQuest("SolvePipes2");
                }
            }
        }
        // The left ring animates until its small laser shows.
        if (!smallBallLaserLeft.visible)
        {
            for (int i = 0; i < p1.Length; i++)
            {
                if (p1[i].current < p1[i].target)
                {
                    p1[i].current += Time.deltaTime;
                }
                if (p1[i].current > p1[i].target)
                {
                    if (p1[i].target != 1)
                    {
                        p1[i].current = p1[i].target;
                        p1[i].commited = p1[i].target;
                    }
                    else
                    {
                        p1[i].target = 0;
                        p1[i].current = 0;
                        p1[i].commited = 0;
                    }
                }
            }
            // closeEnough is applied against p1[0].current, so any common angle counts.
            bool done = p1.All(x => LevelBase.closeEnough(x.current, p1[0].current));
            if (done && dLeftLaser == -1)
            {
                LevelBase.stampTimer(ref dLeftLaser);
                // Locking the ring keeps the aligned positions while the timer runs.
                p1c1.usable = p1c2.usable = p1c3.usable = p1c4.usable = false;
                CameraControls.showActionCamera(camLeftBall);
                LevelBase.solveQuest("LeftRotationLaser");
            }
        }
        if (!smallBallLaserRight.visible)
        {
            for (int i = 0; i < p2.Length; i++)
            {
                if (p2[i].current < p2[i].target)
                {
                    p2[i].current += Time.deltaTime;
                }
                if (p2[i].current > p2[i].target)
                {
                    if (p2[i].target != 1)
                    {
                        p2[i].current = p2[i].target;
                        p2[i].commited = p2[i].target;
                    }
                    else
                    {
                        p2[i].target = 0;
                        p2[i].current = 0;
                        p2[i].commited = 0;
                    }
                }
            }
            bool done = p2.All(x => LevelBase.closeEnough(x.current, p2[0].current));
            if (done && dRightLaser == -1)
            {
                LevelBase.stampTimer(ref dRightLaser);
                p2c1.usable = p2c2.usable = p2c3.usable = p2c4.usable = false;
                CameraControls.showActionCamera(camRightBall);
                LevelBase.solveQuest("RightRotationLaser");
            }
        }

        // When each solve timer ends, the matching grid of lasers is hidden, which stops that
        // gate's animation and, for the first gate, lets the second gate run.
        if (LevelBase.waitForTimer(ref dFirstGate))
        {
            r1l1.visible = r1l2.visible = r1l3.visible = r1l4.visible = false;
            AudioPlayer.play2D(new Sound(AudioLib.laserTurnOff, 0.7f));
        }
        if (LevelBase.waitForTimer(ref dSecondGate))
        {
            r2l1.visible = r2l2.visible = r2l3.visible = r2l4.visible = false;
            AudioPlayer.play2D(new Sound(AudioLib.laserTurnOff, 0.7f));
        }
        if (LevelBase.waitForTimer(ref dRightLaser))
        {
            smallBallLaserRight.visible = true;
        }
        if (LevelBase.waitForTimer(ref dLeftLaser))
        {
            smallBallLaserLeft.visible = true;
        }
        // When the front-laser timer ends, the laser for the current rightHit is shown, and each
        // newly shown laser checks whether all four are now on. The Second laser solves no quest
        // here.
        if (LevelBase.waitForTimer(ref dFrontLasers))
        {
            switch ((LaserHit)rightHit)
            {
                case LaserHit.First:
                    if (!laserFirst.visible)
                    {
                        laserFirst.visible = true;
                        openKeyPillarIfCorrect();
                        LevelBase.solveQuest("LaserSnake");
                    }
                    break;
                case LaserHit.Second:
                    if (!laserSecond.visible)
                    {
                        laserSecond.visible = true;
                        openKeyPillarIfCorrect();
                    }
                    break;
                case LaserHit.Third:
                    if (!laserThird.visible)
                    {
                        laserThird.visible = true;
                        openKeyPillarIfCorrect();
                        LevelBase.solveQuest("LaserRocket");
                    }
                    break;
                case LaserHit.Fourth:
                    if (!laserFourth.visible)
                    {
                        laserFourth.visible = true;
                        openKeyPillarIfCorrect();
                        LevelBase.solveQuest("LaserHang");
                    }
                    break;
            }
        }
        // Both beams on r2 open the flap, make note3 usable and show the first ring puzzle;
        // stampNow returning true keeps this to one reaction.
        if (smallBallLaserLeft.laserHit == r2 && smallBallLaserRight.laserHit == r2)
        {
            if (LevelBase.stampNow(flap, 1, 0.75f))
            {
                note3.usable = true;
                CameraControls.showActionCamera(camFirstRingPuzzle, 2, 0.5f);
            }
        }
        // This timer is started by openKeyPillarIfCorrect. When it ends, the key placement cover
        // opens and the portal cover keyhole becomes usable.
        if (LevelBase8.waitForTimer(ref dPortalKeyholeCover, 0.5f))
        {
            LevelBase.stampNow(portalKeyPlacementCover, 1);
            portalCoverKeyhole.usable = true;
        }
    }
    /// <summary>
    /// Runs after any front laser turns on. With all four visible and the placement cover not yet
    /// stamped, it opens the outer keyhole cover and starts dPortalKeyholeCover. The wasStamped
    /// guard keeps later calls from starting the timer again.
    /// </summary>
    private static void openKeyPillarIfCorrect()
    {
        if (laserFirst.visible && laserSecond.visible && laserThird.visible && laserFourth.visible && !LevelBase.wasStamped(portalKeyPlacementCover))
        {
            LevelBase.stampNow(portalKeyholeCoverCover, 1);
            LevelBase.stampTimer(ref dPortalKeyholeCover);
        }
    }

    /// <summary>
    /// Decides by the element's name. Names ending in 8, 9, 17 or 1 accept a current of 0 or 0.5,
    /// and every other name accepts only 0. The test reads the last characters, so a name ending
    /// in, for example, 11 or 18 falls in the first group too.
    /// </summary>
    private static bool checkIfSecondRotElementInGoodPlace(Element element)
    {
        if (element.name.EndsWith("8") || element.name.EndsWith("9") || element.name.EndsWith("17") || element.name.EndsWith("1"))
        {
            if (element.current != 0 && element.current != 0.5f)
            {
                return false;
            }
        }
        else
        {
            if (element.current != 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Moves to the stop after the current one. Reaching the last index sets 1, a full turn, and
    /// the animation then wraps it to 0. With six stops (seven hotspots), index 5 + 1 = 6 ≥ 6 gives 1.
    /// </summary>
    private static void setNextHotspot6(Element element)
    {
        // Index of the hotspot nearest the element's position, plus one for the next stop.
        int index = LevelBase.pickHotspotIndex(element, hotspots6) + 1;
        if (index >= hotspots6.Length - 1)
        {
            element.target = 1;
        }
        else
        {
            // Otherwise the next stop's position becomes the target, and the Update loops then
            // move current up to it.
            element.target = hotspots6[index].position;
        }
    }
    #endregion
}
