/*
 * Sets up and runs a puzzle level in which four groups of rotating stones open doors, three
 * rotating pieces gate a chain of laser beams, and using a picked-up item on a spot unlocks an
 * exit portal. init fills the shared static fields, gives the puzzle elements random starting
 * positions and then pushes the first camera. processEvent is then called with each drag, release
 * and per-frame update event, and it reads and changes those same fields. A click only sets a new
 * target for a stone, while the Update branch moves each stone toward its target and tests every
 * win condition each frame. load and save read and write the puzzle state in one fixed order, so
 * the two must change together.
 */
using UnityEngine;
using System.IO;

public class Level11 : LevelBase11 {

    /// <summary>
    /// Quest identifiers handed to LevelBase.initQuests; processEvent solves them by these exact
    /// strings, so renaming one means changing every place that uses it.
    /// </summary>
    static string[] quests = new string[] {
        "OpenDoor1",
        "OpenDoor2",
        "OpenDoor3",
        "OpenDoor4",
        "SetLaserPillar1",
        "SetLaserPillar2",
        "SetLaserPillar3",
        "SetLaserPillar4",
        "GetKey",
        "UseKey"
    };

    /// <summary>
    /// Item slot indices: Key is slot 0, matching the single offset and floor element passed to
    /// initItems and the literal 0 used with takeItem and usingItem.
    /// </summary>
    enum Items {
        Key = 0
    }

    /// <summary>
    /// Hotspot tables from regularHotspots(4) and regularHotspots(6); the r pieces step through
    /// hotspots4 and the p stones through hotspots6.
    /// </summary>
    static Hotspot[] hotspots4, hotspots6;

    /// <summary>
    /// Found by name in init and stopped there; it is played only when the laser chain opens
    /// p5Door.
    /// </summary>
    static ParticleSystem pParticlesSand;
    /// <summary>
    /// The four stones of each group; a group's door opens when all of its stones sit at exactly 0.
    /// </summary>
    static Element[] p1;
    static Element[] p2;
    static Element[] p3;
    static Element[] p4;

    /// <summary>
    /// The four groups as rows, so that loops and secretSuccessMask can address stone j of group i.
    /// </summary>
    static Element[][] p;

    /// <summary>
    /// The three pieces that gate the laser chain; laser2, laser3 and laser4 each need one of them
    /// at exactly 0.
    /// </summary>
    static Element[] r;

    /// <summary>
    /// Beams hidden in init; Update recomputes the visibility of all but the first every frame.
    /// </summary>
    static Element[] lasers;

    /// <summary>
    /// Flap solution values per group and stone, compared with each stone's rounded current value;
    /// its shape must match p.
    /// </summary>
    static float[][] secretSuccessMask;

    /// <summary>
    /// One flag per laser quest, so each SetLaserPillar quest is solved only once although beam
    /// visibility is recalculated every frame.
    /// </summary>
    static bool[] setLaserQuestsDone;
    /// <summary>
    /// Restores puzzle state in exactly the order save writes it: each array is a count followed by
    /// that many entries, and nested arrays store the outer count, then for each row its own count
    /// and entries. A truncated stream makes BinaryReader throw partway through, leaving the fields
    /// read up to that point replaced and the rest unchanged.
    /// </summary>
    public static void load (BinaryReader reader) {
        p1 = new Element[reader.ReadInt32 ()];

        for (int i = 0; i < p1.Length; i++) {
            p1[i] = CameraControls.readElement (reader);
        }

        p2 = new Element[reader.ReadInt32 ()];

        for (int i = 0; i < p2.Length; i++) {
            p2[i] = CameraControls.readElement (reader);
        }

        p3 = new Element[reader.ReadInt32 ()];

        for (int i = 0; i < p3.Length; i++) {
            p3[i] = CameraControls.readElement (reader);
        }

        p4 = new Element[reader.ReadInt32 ()];

        for (int i = 0; i < p4.Length; i++) {
            p4[i] = CameraControls.readElement (reader);
        }

        // Rows of p are read from the stream on their own, separately from the p1..p4 arrays read
        // just above.
        p = new Element[reader.ReadInt32()][];

        for (int i = 0; i < p.Length; i++) {
            p[i] = new Element[reader.ReadInt32()];

            for (int j = 0; j < p[i].Length; j++) {
                p[i][j] = CameraControls.readElement (reader);
            }
        }

        r = new Element[reader.ReadInt32()];

        for (int i = 0; i < r.Length; i++) {
            r[i] = CameraControls.readElement (reader);
        }

        lasers = new Element[reader.ReadInt32()];

        for (int i = 0; i < lasers.Length; i++) {
            lasers[i] = CameraControls.readElement (reader);
        }

        // Mask entries are stored as raw floats, each row prefixed by its length.
        secretSuccessMask = new float[reader.ReadInt32()][];

        for (int i = 0; i < secretSuccessMask.Length; i++) {
            secretSuccessMask[i] = new float[reader.ReadInt32()];

            for (int j = 0; j < secretSuccessMask[i].Length; j++) {
                secretSuccessMask[i][j] = reader.ReadSingle ();
            }
        }

        // Restored flags keep laser quests that were already solved from being solved again.
        setLaserQuestsDone = new bool[reader.ReadInt32()];

        for (int i = 0; i < setLaserQuestsDone.Length; i++) {
            setLaserQuestsDone[i] = reader.ReadBoolean ();
        }
    }
    /// <summary>
    /// Writes the same fields in the same order and layout that load reads: an Int32 count before
    /// each array or row, elements through CameraControls.writeElement, mask entries as floats and
    /// flags as booleans. A field added here must be added to load at the same position, or every
    /// later value would be read out of step.
    /// </summary>
    public static void save (BinaryWriter writer) {
        writer.Write (p1.Length);

        for (int i = 0; i < p1.Length; i++) {
            CameraControls.writeElement (writer, p1[i]);
        }

        writer.Write (p2.Length);

        for (int i = 0; i < p2.Length; i++) {
            CameraControls.writeElement (writer, p2[i]);
        }

        writer.Write (p3.Length);

        for (int i = 0; i < p3.Length; i++) {
            CameraControls.writeElement (writer, p3[i]);
        }

        writer.Write (p4.Length);

        for (int i = 0; i < p4.Length; i++) {
            CameraControls.writeElement (writer, p4[i]);
        }

        writer.Write (p.Length);

        for (int i = 0; i < p.Length; i++) {
            writer.Write (p[i].Length);

            for (int j = 0; j < p[i].Length; j++) {
                CameraControls.writeElement (writer, p[i][j]);
            }
        }

        writer.Write (r.Length);

        for (int i = 0; i < r.Length; i++) {
            CameraControls.writeElement (writer, r[i]);
        }

        writer.Write (lasers.Length);

        for (int i = 0; i < lasers.Length; i++) {
            CameraControls.writeElement (writer, lasers[i]);
        }

        writer.Write (secretSuccessMask.Length);

        for (int i = 0; i < secretSuccessMask.Length; i++) {
            writer.Write (secretSuccessMask[i].Length);

            for (int j = 0; j < secretSuccessMask[i].Length; j++) {
                writer.Write (secretSuccessMask[i][j]);
            }
        }

        writer.Write (setLaserQuestsDone.Length);

        for (int i = 0; i < setLaserQuestsDone.Length; i++) {
            writer.Write (setLaserQuestsDone[i]);
        }
    }
	/// <summary>
	/// Builds the level from scratch: base initialisation, items and quests, puzzle tables with
	/// random starts, hidden and locked elements, sounds, and finally the starting camera. The
	/// hotspot tables are built before the stones and pieces because their starting positions are
	/// drawn from them.
	/// </summary>
	public static void init () {
        LevelBase11.initLevel ();

        // One item, the key, in slot 0; its offset entry and floor element line up with Items.Key.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[] { 
            new ItemTransformOffset(0f, 0f, 0f, 165.1f, 127.2f, 42.8f, 25f)
        }, new Element[] { item_chestKeyFloor });

        LevelBase.initQuests(quests, new string[] {
            "OpenDoor1",
            "OpenDoor2",
            "OpenDoor3",
            "OpenDoor4",
            "SetLaserPillar1",
            "SetLaserPillar2",
            "SetLaserPillar3",
            "SetLaserPillar4",
            "GetKey",
            "UseKey"
        });

        // All four laser quests start unsolved.
        setLaserQuestsDone = new bool[4];

        hotspots4 = LevelBase.regularHotspots(4);
        hotspots6 = LevelBase.regularHotspots(6);

        p1 = new Element[] { p1c1, p1c2, p1c4, p1c5 };
        p2 = new Element[] { p2c1, p2c2, p2c4, p2c5 };
        p3 = new Element[] { p3c1, p3c2, p3c4, p3c5 };
        p4 = new Element[] { p4c1, p4c2, p4c4, p4c5 };

        p = new Element[][] {
            p1, p2, p3, p4
        };

        for (int i = 0; i < p.Length; i++) { for (int j = 0; j < p[i].Length; j++) {
            CameraControls.setElementAxis(p[i][j], Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
            // Random.Range with int arguments excludes the upper bound, so starts come from
            // indices 1 to Length − 2 and the first and last hotspots are never drawn; for a table
            // of 7 entries, indices 1 through 5 are possible. current, target and commited are set
            // equal, so the stone starts at rest and Update does not move it.
            p[i][j].current = p[i][j].target = p[i][j].commited = hotspots6[Random.Range(1, hotspots6.Length - 1)].position;
        }}

        r = new Element[] { r2, r3, r4 };

        for (int i = 0; i < r.Length; i++) {
            CameraControls.setElementAxis(r[i], Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);
            // Pieces get the same kind of random start, drawn from hotspots4 indices 1 to Length −
            // 2.
            r[i].current = r[i].target = r[i].commited = hotspots4[Random.Range(1, hotspots4.Length - 1)].position;
        }

        lasers = new Element[] { laser1, laser2, laser3, laser4 };

        // Every beam starts hidden; laser1 appears only once the origin reaches 1, and the others
        // follow from the chain in Update.
        for (int i = 0; i < lasers.Length; i++) {
            lasers[i].visible = false;
        }

        camBuildingThreeTop.cameraType = CameraType.LookX50;
        camMiddle.cameraType = CameraType.LookX360;

        camBuildingTwoTop.cameraType = CameraType.LookX50;
        camBuildingFourTop.cameraType = CameraType.LookX50;

        // The enter zooms stay hidden until Update sees the matching door at least 0.9 open.
        buildingOneEnterZoom.visible = buildingTwoEnterZoom.visible = buildingThreeEnterZoom.visible = buildingFourEnterZoom.visible = buildingFiveEnterZoom.visible = false;

        // One row per group in the order p1..p4, and one value per stone in the same order as that
        // group's array.
        secretSuccessMask = new float[][] {
            new float[] { 0.67f, 0.17f, 0.33f,  0.50f },
            new float[] { 0.17f, 0.50f, 0.67f,  0.00f },
            new float[] { 0.00f, 0.33f, 0.83f,  0.67f },
            new float[] { 0.67f, 0.17f, 0.33f,  0.17f }
        };

        // The note becomes usable only when the flap puzzle is solved.
        note3.usable = false;

        // Instantiated from Resources and parented under portalEnergy with worldPositionStays
        // false, so it takes that object's local frame; it stays inactive until the key is used.
        portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticles"));
        portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        portalParticles.SetActive (false);
        
        // Chest key, portal energy and portal stay hidden or locked until the key is used on
        // placeKey.
        chestKey.visible = false;
        portalEnergy.visible = false;
        portal.usable = false;

        // sounds

        chestKey.soundActivate = new Sound (AudioLib.gateStoneInsert, false, 50f, 70f, 1f);
        portal.soundLoop = new Sound (AudioLib.portalAmbience, true, 50f, 70f, 1f);
        portalEnergy.soundActivate = new Sound (AudioLib.portalOpen, false, 50f, 70f, 1f);

        // Every stone in the four lists gets a looping slide sound.
        foreach (Element el in LevelBase11.p1cList) {
            el.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f, 1f);
        }
        foreach (Element el in LevelBase11.p2cList) {
            el.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f, 1f);
        }
        foreach (Element el in LevelBase11.p3cList) {
            el.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f, 1f);
        }
        foreach (Element el in LevelBase11.p4cList) {
            el.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f, 1f);
        }

        p5Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        p1Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        p3Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        p2Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        p4Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);

        laserOrigin.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.5f);
        symHint.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.7f);
        flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.7f);

        foreach (Element el in rList) {
            el.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1f);
        }

        foreach (Element el in laserList) {
            el.soundLoop = new Sound(AudioLib.laserLoop, true, 35f, 36f, 1f);
        }

        laser1.soundActivate = new Sound (AudioLib.laserTurnOn, 0.7f);

        // Each entry links a pair of cameras to a looping sound; the first entry has null as its
        // first camera.
        LevelBase.initMovementSounds(new CameraPairSound[] { 
            new CameraPairSound (null, camMiddle, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camMiddle, camBuildingOne, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camMiddle, camBuildingTwo, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camMiddle, camBuildingThree, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camMiddle, camBuildingFour, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camBuildingOne, camBuildingOneTop, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camBuildingThree, camBuildingThreeTop, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camBuildingTwo, camBuildingTwoTop, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
            new CameraPairSound (camBuildingFour, camBuildingFourTop, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camMiddle, camBuildingFive, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
            new CameraPairSound (camBuildingFive, camBuildingFiveTop, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f))
        });

        // GameObject.Find returns null when no active object has that name, so without an active
        // PParticlesSand carrying a ParticleSystem the GetComponent call throws.
        pParticlesSand = GameObject.Find ("PParticlesSand").GetComponent<ParticleSystem> ();
        pParticlesSand.Stop ();

        // The starting camera is pushed last, after every element has been set up.
        CameraControls.pushCamera (camMiddle, null, 1f, false, false, float.NaN);
    }
    /// <summary>
    /// Handles one interaction event: drags move the laser origin, Up acts on whichever elements
    /// are focused, and Update advances movement and checks win conditions. Each branch tests the
    /// event type, so an event runs only the branch for its type.
    /// </summary>
    public static void processEvent (InteractionEventType type) {
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
            bool fin = (type == InteractionEventType.DragEnd);
            if (laserOrigin.focused) {
                // The vertical drag difference is scaled by −0.4, which reverses its sign, before
                // it offsets the origin's state; fin is true only on DragEnd.
                LevelBase.stateOffset (laserOrigin, CameraControls.difference.y * -0.4f, fin);

                // Once committed past 0.65 the origin is stamped to 1 and locked; Update then
                // shows laser1 when its current value reaches exactly 1.
                if (laserOrigin.commited > 0.65f) {
                    LevelBase.stampNow (laserOrigin, 1f);
                    laserOrigin.usable = false;
                }
            }
        }

        if (type == InteractionEventType.Up) {
            if (symHint.focused) {
                LevelBase.stampNow (symHint, 1f);
            }

            // Entering the portal finishes the level through camThroughPortal and mutes the
            // portal's ambience loop.
            if (portal.focused) {
                CameraControls.finishLevel (camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

            // The key goes into slot 0 and its quest is solved on pickup.
            if (item_chestKeyFloor.focused) {
                CameraControls.takeItem (item_chestKeyFloor, 0, true);

                LevelBase.solveQuest ("GetKey");
            }

            // The key counts only when item 0 is the one in use and the click hit placeKey.
            if (LevelBase.usingItem(0) && placeKey.hit) {
                // stampNow returns whether the stamp happened; only then is the portal unlocked,
                // placeKey locked, the item consumed and the key and energy shown.
                if (LevelBase.stampNow(chestKey, 2f)) {
                    portal.usable = true;
                    placeKey.usable = false;

                    CameraControls.removeUsedItem ();

                    chestKey.visible = true;
                    portalEnergy.visible = true;

                    // Unity's object truth test guards against the particles object being missing
                    // or destroyed.
                    if (portalParticles) {
                        portalParticles.SetActive(true);
                    }

                    LevelBase.solveQuest ("UseKey");
                }
            }

            if (middleZoom.focused) {
                CameraControls.pushCamera (camMiddle, null, 1f, false, false, float.NaN);
            }

            if (buildingOneZoom.focused) {
                CameraControls.pushCamera (camBuildingOne, null, 1f, false, false, float.NaN);
            }

            if (buildingTwoZoom.focused) {
                CameraControls.pushCamera (camBuildingTwo, null, 1f, false, false, float.NaN);
            }

            if (buildingThreeZoom.focused) {
                CameraControls.pushCamera (camBuildingThree, null, 1f, false, false, float.NaN);
            }

            if (buildingFourZoom.focused) {
                CameraControls.pushCamera (camBuildingFour, null, 1f, false, false, float.NaN);
            }

            if (buildingFiveZoom.focused) {
                CameraControls.pushCamera (camBuildingFive, null, 1f, false, false, float.NaN);
            }

            if (rightMidZoom.focused) {
                CameraControls.pushCamera (camRightMid, null, 1f, false, false, float.NaN);
            }

            if (midRightDownZoom.focused) {
                CameraControls.pushCamera (camMidRightDownUnder, null, 1f, false, false, float.NaN);
            }

            if (leftMidZoom.focused) {
                CameraControls.pushCamera (camLeftMid, null, 1f, false, false, float.NaN);
            }

            if (buildingOneEnterZoom.focused) {
                CameraControls.pushCamera (camBuildingOneTop, camBuildingOneTopVia, 1f, false, false, float.NaN);
            }

            if (buildingTwoEnterZoom.focused) {
                // The path to building two passes two via cameras, through the overload taking an
                // Element array and one more bool argument.
                CameraControls.pushCamera (camBuildingTwoTop, new Element[] { camBuildingTwoTopVia1, camBuildingTwoTopVia2 }, 1f, false, false, false, float.NaN);
            }

            if (buildingThreeEnterZoom.focused) {
                CameraControls.pushCamera (camBuildingThreeTop, camBuildingThreeTopVia, 1f, false, false, float.NaN);
            }

            if (buildingFourEnterZoom.focused) {
                CameraControls.pushCamera (camBuildingFourTop, camBuildingFourTopVia, 1f, false, false, float.NaN);
            }

            if (buildingFiveEnterZoom.focused) {
                CameraControls.pushCamera (camBuildingFiveTop, camBuildingFiveTopVia, 1f, false, false, float.NaN);
            }

            // A clicked stone advances only while at rest, with current equal to target, so clicks
            // during its movement are ignored.
            for (int i = 0; i < p.Length; i++) { for (int j = 0; j < p[i].Length; j++) {
                if (p[i][j].focused && p[i][j].current == p[i][j].target) {
                    setNextHotspot6 (p[i][j]);
                }
            }}

            // Pieces advance on every click, with no at-rest test.
            for (int i = 0; i < r.Length; i++) {
                if (r[i].focused) {
                    setNextHotspot4 (r[i]);
                }
            }
        }

        // Per frame: move stones and pieces, then test each door, the flap and the laser chain.
        if (type == InteractionEventType.Update) {
            if (!laser1.visible && laserOrigin.current == 1f) {
                laser1.visible = true;
            }

            // Each stone moves toward its target at one unit per second through Time.deltaTime. On
            // overshoot it snaps to the target, but a target of 1 instead resets target, current
            // and commited to 0, so the last step returns the stone to the start. Example: current
            // 0.99 with deltaTime 0.02 becomes 1.01 > 1, so all three values become 0.
            for (int i = 0; i < p.Length; i++) { for (int j = 0; j < p[i].Length; j++) {
                if (p[i][j].current < p[i][j].target) {
                    p[i][j].current += Time.deltaTime;
                }
                if (p[i][j].current > p[i][j].target) {
                    if (p[i][j].target != 1f) {
                        p[i][j].current = p[i][j].target;
                        p[i][j].commited = p[i][j].target;
                    } else {
                        p[i][j].target = 0f;
                        p[i][j].current = 0f;
                        p[i][j].commited = 0f;
                    }
                }
            }}

            // Pieces follow the same movement and wrap rule as the stones.
            for (int j = 0; j < r.Length; j++) {
                if (r[j].current < r[j].target) {
                    r[j].current += Time.deltaTime;
                }
                if (r[j].current > r[j].target) {
                    if (r[j].target != 1f) {
                        r[j].current = r[j].target;
                        r[j].commited = r[j].target;
                    } else {
                        r[j].target = 0f;
                        r[j].current = 0f;
                        r[j].commited = 0f;
                    }
                }
            }

            // Door one opens once every p1 stone is at exactly 0, a value the wrap above sets
            // exactly; the wasStamped test skips the whole check once the door has been stamped.
            if (!LevelBase.wasStamped (p1Door)) {
                bool predpoklad = true;

                for (int i = 0; i < p1.Length; i++) {
                    if (p1 [i].current != 0) {
                        predpoklad = false;
                    }
                }

                if (predpoklad) {
                    LevelBase.stampNow (p1Door, 1f);

                    LevelBase.solveQuest("OpenDoor1");
                }
            }

            if (!LevelBase.wasStamped (p2Door)) {
                bool predpoklad = true;

                for (int i = 0; i < p2.Length; i++) {
                    if (p2 [i].current != 0) {
                        predpoklad = false;
                    }
                }

                if (predpoklad) {
                    LevelBase.stampNow (p2Door, 1f);

                    LevelBase.solveQuest("OpenDoor2");
                }
            }

            if (!LevelBase.wasStamped (p3Door)) {
                bool predpoklad = true;

                for (int i = 0; i < p3.Length; i++) {
                    if (p3 [i].current != 0) {
                        predpoklad = false;
                    }
                }

                // Door three also opens for one fixed arrangement, with each stone within 0.01 of
                // its listed value, as well as for all four stones at 0.
                bool predpoklad2 = LevelBase.closeEnough(p3[0].current, 0.1666667f, 0.01f) && LevelBase.closeEnough(p3[1].current, 0.6666667f, 0.01f) && LevelBase.closeEnough(p3[2].current, 0.8333334f, 0.01f) && LevelBase.closeEnough(p3[3].current, 0.3333333f,  0.01f);

                if (predpoklad || predpoklad2) {
                    LevelBase.stampNow (p3Door, 1f);

                    LevelBase.solveQuest("OpenDoor3");
                }
            }

            if (!LevelBase.wasStamped (p4Door)) {
                bool predpoklad = true;

                for (int i = 0; i < p4.Length; i++) {
                    if (p4 [i].current != 0) {
                        predpoklad = false;
                    }
                }

                if (predpoklad) {
                    LevelBase.stampNow (p4Door, 1f);

                    LevelBase.solveQuest("OpenDoor4");
                }
            }

            // Each stone's current value, rounded to two decimals, must match its mask entry; for
            // example, 0.6666667 rounds to 0.67 and matches 0.67f. Once a stone fails, the flag
            // stays false and later groups skip their inner loops.
            if (!LevelBase.wasStamped(flap)) {
                bool predpoklad = true;

                for (int i = 0; i < p.Length; i++) {
                    if (predpoklad) {
                        for (int j = 0; j < p [i].Length; j++) {
                            if (!Mathf.Approximately((float)System.Math.Round(p[i][j].current, 2), secretSuccessMask[i][j])) {
                                predpoklad = false;
                                break;
                            }
                        }
                    }
                }

                if (predpoklad) {
                    // Stamps the flap, shows it through an action camera on camBuildingThree and
                    // unlocks the note.
                    LevelBase.stampNow(flap, 1f, 0.5f);

                    CameraControls.showActionCamera (camBuildingThree, 1f, 0.25f, 0.5f);

                    note3.usable = true;
                }
            }

            // Each enter zoom appears once its door is at least 0.9 open, and nothing here hides
            // it again.
            if (p1Door.current >= 0.9f) { buildingOneEnterZoom.visible = true; }
            if (p2Door.current >= 0.9f) { buildingTwoEnterZoom.visible = true; }
            if (p3Door.current >= 0.9f) { buildingThreeEnterZoom.visible = true; }
            if (p4Door.current >= 0.9f) { buildingFourEnterZoom.visible = true; }
            if (p5Door.current >= 0.9f) { buildingFiveEnterZoom.visible = true; }

            // lasers
            laser2.visible = laser1.visible && r3.current == 0;
            // The chain is rebuilt every frame: laser2 needs laser1 and r3 at 0, laser3 needs
            // laser2 and r4 at 0, and laser4 needs laser3 and r2 at 0, so moving a piece off 0
            // turns off that beam and every beam after it.
            laser3.visible = laser2.visible && r4.current == 0;
            laser4.visible = laser3.visible && r2.current == 0;

            // A complete chain opens p5Door once, shows it through an action camera and starts the
            // sand particles.
            if (laser4.visible && !LevelBase.wasStamped(p5Door)) {
                LevelBase.stampNow(p5Door, 1f);

                CameraControls.showActionCamera (camBuildingFive, 2f, 0f, 0.5f);

                pParticlesSand.Play ();
            }

            // Each laser quest is solved on the first frame its beam is visible; the flags stop
            // repeats when the beam goes off and comes back.
            if (!setLaserQuestsDone[0] && laser1.visible) {
                LevelBase.solveQuest ("SetLaserPillar1");
                setLaserQuestsDone[0] = true;
            }

            if (!setLaserQuestsDone[1] && laser2.visible) {
                LevelBase.solveQuest ("SetLaserPillar2");
                setLaserQuestsDone[1] = true;
            }

            if (!setLaserQuestsDone[2] && laser3.visible) {
                LevelBase.solveQuest ("SetLaserPillar3");
                setLaserQuestsDone[2] = true;
            }

            if (!setLaserQuestsDone[3] && laser4.visible) {
                LevelBase.solveQuest ("SetLaserPillar4");
                setLaserQuestsDone[3] = true;
            }
        }
    }

    /// <summary>
    /// Targets the hotspot after the index that pickHotspotIndex reports for the element. When that
    /// next index is the last entry or beyond, the target becomes 1, which Update turns into a wrap
    /// to 0. Example: with 7 hotspots, an element at index 5 gets id 6 ≥ 6, so its target is 1; an
    /// element at index 2 gets hotspots6[3].position.
    /// </summary>
    static void setNextHotspot6 (Element element) {
        int id = LevelBase.pickHotspotIndex(element, hotspots6) + 1;

        if (id >= hotspots6.Length - 1) {
            element.target = 1f;
        } else {
            element.target = hotspots6[id].position;
        }
    }

    /// <summary>
    /// Same stepping as setNextHotspot6, over hotspots4 for the r pieces.
    /// </summary>
    static void setNextHotspot4 (Element element) {
        int id = LevelBase.pickHotspotIndex(element, hotspots4) + 1;

        if (id >= hotspots4.Length - 1) {
            element.target = 1f;
        } else {
            element.target = hotspots4[id].position;
        }
    }

}
