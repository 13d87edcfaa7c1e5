/*
 * Runs one puzzle level as a chain of unlocks. init sets up items, quests, sounds and element
 * flags. processEvent then reacts to drags, taps and per-frame updates, and each step enables the
 * next: pulling the lever frees the puzzle piece; placing it opens the button board; solving the
 * board enables the lever wheel; turning the wheel raises the cover that leads to the portal.
 * Separately, the handles' committed positions release a key that unlocks the portal, and their
 * hotspot indexes reveal a hidden note. Static fields hold the state shared between calls, and
 * load and save persist part of it in a fixed order.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

using Random = UnityEngine.Random;

public class Level36 : LevelBase36 {
    /// <summary>
    /// The enum order sets the item slots: the offset and element arrays given to initItems list
    /// the puzzle piece first and the key second, and takeItem and usingItem receive these values.
    /// </summary>
    enum Items {
        PuzzlePieceOne,
        Key
    }

    /// <summary>
    /// Reads the fields in exactly the order save writes them: wheel vector, last angle, lever
    /// wheel position, then an element count followed by that many elements. Changing one method
    /// without the other misreads stored data.
    /// </summary>
    public static void load(BinaryReader reader) {
        initialWheelVector = UnityUtils.readVector3(reader);
        lastAngleMove = reader.ReadSingle();
        leverwheelPosition = UnityUtils.readVector3(reader);

        // The array is rebuilt from the stored count and replaces the three handles set in init. A
        // count of zero leaves it empty, and CheckStones then reports a match for every row.
        handleList = new Element[reader.ReadInt32()];
        for (int i = 0; i < handleList.Length; i++) {
            handleList[i] = CameraControls.readElement(reader);
        }
    }

    public static void save(BinaryWriter writer) {
        UnityUtils.writeVector3(writer, initialWheelVector);
        writer.Write(lastAngleMove);
        UnityUtils.writeVector3(writer, leverwheelPosition);

        writer.Write(handleList.Length);
        for (int i = 0; i < handleList.Length; i++) {
            CameraControls.writeElement(writer, handleList[i]);
        }
    }

    /// <summary>
    /// Built in init and shared by the handle snapping in Update and by the hotspot lookups in
    /// CheckStones.
    /// </summary>
    private static Hotspot[] handleHotspots;

    private static ParticleSystem pParticlesSand1; 

    /// <summary>
    /// These are cleared to zero in init and on every update in which the lever wheel is not
    /// focused, and save and load persist them.
    /// </summary>
    private static Vector3 initialWheelVector;
    private static float lastAngleMove;
    private static Vector3 leverwheelPosition;
    private static Element[] handleList;

    #region Puzzle values

    /// <summary>
    /// These are the committed values handleOne, handleTwo and handleThree must hold, in that
    /// order, to open gateKeyLid. The Alt row swaps the first and third values. Both are compared
    /// with exact float equality.
    /// </summary>
    static readonly float[] correctHandlePositions = { 0.75f, 0.5f, 1f };
    static readonly float[] correctHandlePositionsAlt = { 1f, 0.5f, 0.75f };
    /// <summary>
    /// These button indexes must sit at 0 while the others sit at 1. The Alt list holds the rest of
    /// 0 to 24, so it accepts the inverted pattern.
    /// </summary>
    static readonly int[] correctPuzzleIndexes = {0, 4, 12, 20, 24 };
    static readonly int[] correctPuzzleIndexesAlt = { 1, 2, 3, 5, 6, 7, 8, 9, 10, 11, 13, 14, 15, 16, 17, 18, 19,21, 22, 23 };

    /// <summary>
    /// Each row gives the hotspot index for each stone in handleList order; matching either row
    /// reveals note3.
    /// </summary>
    static readonly int[][] secretCorrect = {
        new[]{1,2,3}, new[]{3,2,1}
    };
    #endregion
    /// <summary>
    /// Strings passed to solveQuest must match these names.
    /// </summary>
    static string[] quests = new string[] { "PullLever", "GetScrew", "UnlockKey", "GetKey", "OpenPuzzle", "SolvePuzzle", "LowerWall", "UseKey" };
    /// <summary>
    /// Must run before processEvent. It resets the persisted fields, disables or hides most
    /// interactive elements until earlier steps enable them, assigns sounds, and ends by pushing
    /// camMain as the starting camera.
    /// </summary>
    public static void init() {
        LevelBase36.initLevel();
        LevelBase.initItems(typeof(Items),
            new[] {
                new ItemTransformOffset(0.0f, 0.0f, 0.0f, -28.3f, 203.48f,  -28.64f, 34.58f),
                new ItemTransformOffset(0.001f, 0.009f, 0.02f, -23.796f, 1.413f, -67.871f, 16.305f)
            },
            new[] {
                item_puzzlePieceOne,
                item_portalKey
            });

        LevelBase.initQuests(quests, quests);

        initialWheelVector = Vector3.zero;
        lastAngleMove = 0f;
        leverwheelPosition = Vector3.zero;

        // All handles and pillars share these four hotspots, and pickHotspot and selectedHotspot
        // read the same array.
        handleHotspots = LevelBase.regularHotspots(4);
        foreach (Element g in gList) {
            g.animateMaterialTo = 2f;
        }
        leverWheel.usable = false;
        camMiddle.cameraType = CameraType.LookX100;
        leverWheel.dragPriority = true;
        portalZoom.usable = false;
        zadnji.visible = false;
        prednji.visible = false;
        Portal.usable = false;
        item_portalKey.usable = false;
        puzzlePieceOnePickup.usable = false;
        item_portalKeyPlaced.visible = false;
        note3.usable = false;
       
        // This order is the one save, load and CheckStones use, so each secretCorrect row reads as
        // handleOne, handleTwo, handleThree.
        handleList = new Element[] { handleOne, handleTwo, handleThree };

        CameraControls.setElementAxis(leverWheel, Vector3.forward,  RepeatMode.Repeat);

        note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,false, 50, 70, 1);
        handleOne.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
        handleTwo.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
        handleThree.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
        handleOnePillar.soundSlide = new Sound(AudioLib.hugeStoneSlide, 0.65f);
        handleTwoPillar.soundSlide = new Sound(AudioLib.hugeStoneSlide, 0.65f);
        handleThreePillar.soundSlide = new Sound(AudioLib.hugeStoneSlide, 0.65f);
        gateKeyLid.soundSlide = new Sound(AudioLib.stoneSlide, false, 120, 150, 1);
        puzzleLid.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
        empButtonsWheel.soundSlide = new Sound(AudioLib.stoneSlide,true, 50, 70, 1);
        handle.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
        empHint.soundSlide = new Sound(AudioLib.hugeStoneSlide, 0.65f);

        item_puzzlePieceOne.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);

        leverWheel.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1);
        foreach (Element g in gList) {
            g.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
        }

        LevelBase.initMovementSounds(new[] {
            new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
            new CameraPairSound(camMain, camMiddle, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
            new CameraPairSound(camMiddle, camLeftCircle, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
            new CameraPairSound(camMiddle, camRightCircle, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
            new CameraPairSound(camMiddleCircle, camBoard, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
        });

        registerPortalSounds(Portal, item_portalKeyPlaced, prednji);
        // A scene object named FallingSand2 with a ParticleSystem is required: GameObject.Find
        // returns null otherwise, and the GetComponent call then throws.
        pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
        CameraControls.pushCamera(camMain, (Element)null);
    }

    public static void processEvent(InteractionEventType type) {
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
            // During a drag, offsets are applied uncommitted; only DragEnd commits them.
            bool commit = type == InteractionEventType.DragEnd;
            if (handle.focused) {
                // The horizontal drag is inverted and halved: a difference.x of 10 gives an offset
                // of -5.
                LevelBase.stateOffset(handle, CameraControls.difference.x * -0.5f, commit);
            }
            if (handleOne.focused) {
                // Each handle and its pillar get the same offset so they move together: a vertical
                // difference of 0.2 moves both by 0.27.
                LevelBase.stateOffset(handleOne, CameraControls.difference.y * 1.35f, commit);
                LevelBase.stateOffset(handleOnePillar, CameraControls.difference.y * 1.35f, commit);
            }
            if (handleTwo.focused) {
                LevelBase.stateOffset(handleTwo, CameraControls.difference.y * 1.35f, commit);
                LevelBase.stateOffset(handleTwoPillar, CameraControls.difference.y * 1.35f, commit);
            }
            if (handleThree.focused) {
                LevelBase.stateOffset(handleThree, CameraControls.difference.y * 1.35f, commit);
                LevelBase.stateOffset(handleThreePillar, CameraControls.difference.y * 1.35f, commit);
            }
            if (leverWheel.focused) {
                // The cover receives a quarter of the wheel's slide with the sign flipped, always
                // committed, so a slide of -2 raises it by 0.5. Once the cover is stamped, the
                // wheel no longer moves it.
                float slide = LevelBase.dragRotate(type, leverWheel, true, 1f, 20f);
                if (!LevelBase.wasStamped(empCircleCover)) {
                    LevelBase.stateOffset(empCircleCover, -slide * 0.25f, true);
                }
            }
        }
        if (type == InteractionEventType.Up) {
            if (middleZoom.focused) {
                CameraControls.pushCamera(camMiddle, (Element)null);
            }
            if (camLeftCircleZoom.focused) {
                CameraControls.pushCamera(camLeftCircle, (Element)null);
            }
            if (camRightCircleZoom.focused) {
                CameraControls.pushCamera(camRightCircle, (Element)null);
            }
            if (camMiddleCircleZoom.focused) {
                CameraControls.pushCamera(camMiddleCircle, (Element)null, 1.5f);
            }
            if (portalZoom.focused) {
                CameraControls.pushCamera(camPortal, (Element)null, 1.5f);
            }
            // The board view opens only after the puzzle piece has been placed and puzzleLid
            // stamped.
            if (boardZoom.focused && LevelBase.wasStamped(puzzleLid)) {
                CameraControls.pushCamera(camBoard, (Element)null);
            }
            if (item_portalKey.focused) {
                CameraControls.takeItem<Items>(Items.Key);
                LevelBase.solveQuest("GetKey");
            }
            // While the key is the active item, a hit on portalKeyHit shows the placed key and
            // both portal faces and makes Portal usable.
            if (LevelBase.usingItem((int)Items.Key) && portalKeyHit.hit) {
                zadnji.visible = true;
                prednji.visible = true;
                item_portalKeyPlaced.visible = true;
                Portal.usable = true;
                CameraControls.removeUsedItem();
                LevelBase.solveQuest("UseKey");
            }
            // Both faces are hidden in init until the key is placed, and a tap on either one ends
            // the level.
            if (prednji.focused || zadnji.focused) {
                CameraControls.finishLevel(camPortalFinish);
            }
            if (puzzlePieceOnePickup.focused) {
                puzzlePieceOnePickup.usable = false;
                CameraControls.takeItem<Items>(Items.PuzzlePieceOne);
                LevelBase.solveQuest("GetScrew");
            }
            // Buttons respond only after puzzleLid is stamped. A button below 0.5 gets a stamp
            // target of 2f, otherwise -2f.
            if (LevelBase.wasStamped(puzzleLid)) {
                for (int i = 0; i < gList.Length; i++) {
                    if (gList[i].focused) {
                        LevelBase.stampNow(gList[i], gList[i].current < 0.5f ? 2f : -2f, 0f);
                    }
                }
            }
        }
        if (type == InteractionEventType.Update) {
            // The lever completes in two ways. Held past 0.95 during a drag, it settles at 0.5.
            // Released past 0.45, it snaps to 1. Either way empHint is stamped, the lever is
            // locked and the puzzle-piece pickup is enabled.
            if (handle.focused) {
                if (handle.current > 0.95f) {
                    if (LevelBase.stampNow(empHint, 1f, 0f)) {
                        LevelBase.stampNow(handle, 0.5f, 0f);
                        handle.usable = false;
                        puzzlePieceOnePickup.usable = true;
                        LevelBase.solveQuest("PullLever");
                    }
                }
            } else {
                if (handle.current > 0.45f) {
                    if (LevelBase.stampNow(empHint, 1f, 0f)) {
                        LevelBase.stampNow(handle, 1f, 0f);
                        handle.usable = false;
                        puzzlePieceOnePickup.usable = true;
                        LevelBase.solveQuest("PullLever");
                    }
                } else if (!LevelBase.wasStamped(handle)) {
                    // Below 0.45 and unstamped, the lever drifts back in proportion to its value,
                    // with a floor of 0.1. At 0.3 with a delta of 0.02 it drops 0.012; at 0.05 it
                    // still drops 0.004.
                    LevelBase.stateOffset(handle, -2f * Mathf.Max(0.1f, handle.current) * LevelTime.deltaTime, true);
                }
            }

            // A released handle and its pillar glide toward the hotspot pickHotspot chooses, with
            // a step of half the frame's level time.
            if (!handleOne.focused) {
                LevelBase.moveTowardsHotspot(handleOne, LevelBase.pickHotspot(handleOne, handleHotspots), LevelTime.deltaTime * 0.5f);
                LevelBase.moveTowardsHotspot(handleOnePillar, LevelBase.pickHotspot(handleOnePillar, handleHotspots), LevelTime.deltaTime * 0.5f);
            }

            if (!handleTwo.focused) {
                LevelBase.moveTowardsHotspot(handleTwo, LevelBase.pickHotspot(handleTwo, handleHotspots), LevelTime.deltaTime * 0.5f);
                LevelBase.moveTowardsHotspot(handleTwoPillar, LevelBase.pickHotspot(handleTwoPillar, handleHotspots), LevelTime.deltaTime * 0.5f);
            }

            if (!handleThree.focused) {
                LevelBase.moveTowardsHotspot(handleThree, LevelBase.pickHotspot(handleThree, handleHotspots), LevelTime.deltaTime * 0.5f);
                LevelBase.moveTowardsHotspot(handleThreePillar, LevelBase.pickHotspot(handleThreePillar, handleHotspots), LevelTime.deltaTime * 0.5f);
            }

            // A count of 3 means every handle matches one whole combination. The alternate is
            // tried only when the main one is incomplete, and the count restarts so partial
            // matches from the first try don't carry over.
            int handleStep = 0;
            if (handleOne.commited == correctHandlePositions[0]) handleStep++;
            if (handleTwo.commited == correctHandlePositions[1]) handleStep++;
            if (handleThree.commited == correctHandlePositions[2]) handleStep++;
            if (handleStep != 3) { // try alt combination
                handleStep = 0;
                if (handleOne.commited == correctHandlePositionsAlt[0]) handleStep++;
                if (handleTwo.commited == correctHandlePositionsAlt[1]) handleStep++;
                if (handleThree.commited == correctHandlePositionsAlt[2]) handleStep++;
            }

            // The key becomes takeable and the action camera plays only when stampNow on
            // gateKeyLid returns true.
            if (handleStep == 3 && LevelBase.stampNow(gateKeyLid, 1f, 1.1f)) {
                item_portalKey.usable = true;
                CameraControls.showActionCamera(camLeftCircleAction, 2f, 0.25f, 0.7f);
                LevelBase.solveQuest("UnlockKey");
            }

            // Placing the piece moves the item onto the placement's position and rotation at unit
            // scale, opens puzzleLid and disables further placement.
            if (puzzlePieceOnePlacement.hit && LevelBase.usingItem((int)Level36.Items.PuzzlePieceOne)) {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(puzzleLid, 1f, 0f);

                item_puzzlePieceOne.gameObject.transform.position = puzzlePieceOnePlacement.gameObject.transform.position;
                item_puzzlePieceOne.gameObject.transform.rotation = puzzlePieceOnePlacement.gameObject.transform.rotation;
                item_puzzlePieceOne.gameObject.transform.localScale = Vector3.one;

                item_puzzlePieceOne.visible = true;
                puzzlePieceOnePlacement.usable = false;
                LevelBase.solveQuest("OpenPuzzle");
            }

            // This is checked only until empButtonsWheel is stamped. A solved board plays the sand
            // particles, disables the board zoom, leaves the board view and enables the lever
            // wheel.
            if (!LevelBase.wasStamped(empButtonsWheel)) {
                var flag = CheckIfButtonsAreSolved(correctPuzzleIndexes);
                if(flag != true) flag = CheckIfButtonsAreSolved(correctPuzzleIndexesAlt);

                if (flag == true ) {
                    if (LevelBase.stampNow(empButtonsWheel, 1f, 0f)) {
                        pParticlesSand1.Play();
                        boardZoom.usable = false;
                        CameraControls.popCamera();
                        leverWheel.usable = true;
                        LevelBase.solveQuest("SolvePuzzle");
                    }
                }
            }

            // Once the wheel has pushed the cover to 0.75 or more, the cover is stamped at 0.3 and
            // portal zoom unlocks.
            if (!LevelBase.wasStamped(empCircleCover)) {
                if (empCircleCover.current >= 0.75f) {
                    CameraControls.showActionCamera(camMiddleCircleAction, 1.5f, 0.25f, 0.5f);
                    LevelBase.stampNow(empCircleCover, 0.3f, 0f);
                    portalZoom.usable = true;
                    LevelBase.solveQuest("LowerWall");
                }
            }

            if (!leverWheel.focused) {
                initialWheelVector = Vector3.zero;
                lastAngleMove = 0f;
            }

          
            // Unlike the committed-value check above, this uses each handle's selected hotspot
            // index. A match with either secretCorrect row opens note3Lid once, guarded by its
            // stamp.
            if (!LevelBase.wasStamped(note3Lid) && CheckStones(handleList, secretCorrect)) {
                note3.usable = true;
                LevelBase.stampNow(note3Lid, 1f, 0f);
                CameraControls.showActionCamera(camActionNote3, 1.5f, 0f, 0.5f);
            }
        }
    }

    /// <summary>
    /// Every button must be exactly 0 or 1: indexes in mask must be 0 and all others 1, and any
    /// value in between fails. For mask {0,4,12,20,24}, button 4 at 0 and button 1 at 1 pass, while
    /// button 4 at 1 fails. The loop continues after a failure and returns the final flag.
    /// </summary>
    private static bool CheckIfButtonsAreSolved(int[] mask) {

        var solved = true;

        for (int i = 0; i < gList.Length; i++)
        {
            if (mask.Contains(i))
            {
                if (gList[i].current == 1) solved = false;
            }
            else
            {
                if (gList[i].current == 0) solved = false;
            }

            if (gList[i].current != 0 && gList[i].current != 1) solved = false; 
        }
        return solved;
    }

    /// <summary>
    /// Returns true if the hotspots selected for the stones match any row position by position, and
    /// each row needs at least stones.Length entries. With no rows it returns false; with no stones
    /// every row matches.
    /// </summary>
    private static bool CheckStones(Element[] stones, params int[][] correctPositions) {
        bool[] correct = new bool[correctPositions.Length];
        for (int j = 0; j < correctPositions.Length; j++) {
            correct[j] = true;
            for (int i = 0; i < stones.Length; i++) {
                // A mismatch marks this row wrong and stops checking it, but the remaining rows
                // are still tested.
                if (LevelBase.selectedHotspot(stones[i], handleHotspots) != correctPositions[j][i]) {
                    correct[j] = false;
                    break;
                }
            }
        }
        return correct.Any(o => o);
    }
}
