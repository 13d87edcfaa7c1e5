/*
 * Runs one puzzle level as static state driven by three entry points: init configures items,
 * quests, cameras, lasers and sounds, processEvent reacts to drag, tap-up and per-frame update
 * events, and save/load persist the mutable fields in a fixed order. Laser beams that walk along
 * chains of board targets open doors and covers, and a swinging-light grid must match fixed masks
 * to open the lid machines. Two key pieces and a lever turn to open further doors and the
 * chest-key lid. Placing the chest key makes the portal usable, and tapping the portal finishes
 * the level. Later stages are gated on earlier ones through wasStamped checks, so a stage's block
 * stays inert until the element stamped by the stage before it has been stamped.
 */
using UnityEngine;
using System.IO;

public class Level18: LevelBase18
{
	/// <summary>
	/// Quest identifiers handed to initQuests; every solveQuest call below passes one of these
	/// strings, so renaming an entry here means renaming the matching call too.
	/// </summary>
	private static string[] quests = new string[] {
		"SolveSmallLeft",
		"SolveSmallRight",
		"SolveLightBC",
		"GetKey1",
		"GetKey2",
		"SolveLightA1",
		"SolveLightA2",
		"SolveLightA3",
		"GetKey",
		"OpenDoor",
		"SolveBigLeft",
		"SolveBigRight",
		"SolveLeftAndRight",
		"SolveDual",
		"UseKey",
    };


    /// <summary>
    /// Item indices Key1 = 0, Key2 = 1 and Key = 2 line up by position with the ItemTransformOffset
    /// and Element arrays given to initItems in init, and are cast to int for takeItem and
    /// usingItem, so reordering breaks that pairing.
    /// </summary>
    private enum Items {
        Key1,
        Key2,
        Key
    };

    /// <summary>
    /// Reads fields in exactly the order save writes them, and each stamp array is recreated at the
    /// stored length rather than the nine slots init allocates; changing either method without the
    /// other corrupts the stream.
    /// </summary>
    public static void load(BinaryReader reader) {
        lastDragFrameTouchPosition = UnityUtils.readVector3(reader);
        alStamps = new float[reader.ReadInt32()];
        for (int i = 0; i < alStamps.Length; i++) {
            alStamps[i] = reader.ReadSingle();
        }
        blStamps = new float[reader.ReadInt32()];
        for (int i = 0; i < blStamps.Length; i++) {
            blStamps[i] = reader.ReadSingle();
        }
        clStamps = new float[reader.ReadInt32()];
        for (int i = 0; i < clStamps.Length; i++) {
            clStamps[i] = reader.ReadSingle();
        }
        alTimeSolved = reader.ReadInt32();
        didLeftLastCutter = reader.ReadBoolean();
        didRightLastCutter = reader.ReadBoolean();
        dInvalidateLasers = reader.ReadSingle();
        solvedEndLeft = reader.ReadBoolean();
        solvedEndRight = reader.ReadBoolean();
    }

    /// <summary>
    /// Each array is written with an Int32 length prefix so load can rebuild it at that size; the
    /// trailing scalars must stay in the same sequence load reads them.
    /// </summary>
    public static void save(BinaryWriter writer) {
        UnityUtils.writeVector3(writer, lastDragFrameTouchPosition);
        writer.Write(alStamps.Length);
        for (int i = 0; i < alStamps.Length; i++) {
            writer.Write(alStamps[i]);
        }
        writer.Write(blStamps.Length);
        for (int i = 0; i < blStamps.Length; i++) {
            writer.Write(blStamps[i]);
        }
        writer.Write(clStamps.Length);
        for (int i = 0; i < clStamps.Length; i++) {
            writer.Write(clStamps[i]);
        }
        writer.Write(alTimeSolved);
        writer.Write(didLeftLastCutter);
        writer.Write(didRightLastCutter);
        writer.Write(dInvalidateLasers);
        writer.Write(solvedEndLeft);
        writer.Write(solvedEndRight);
    }

    /// <summary>
    /// Snap targets from regularHotspots(2); the update branch pulls both key pieces and the lever
    /// toward the hotspot pickHotspot selects from this set.
    /// </summary>
    private static Hotspot[] hotspot3;

	public static void init()
	{
		initLevel();

        // Three offsets and three pickup elements, in the same order as the Items enum; the two
        // key pieces share identical offsets.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[] {  new ItemTransformOffset(-0.01f, -0.21f, 0, -83.3f, 502.2f, 0, 34),
                                                                        new ItemTransformOffset(-0.01f, -0.21f, 0, -83.3f, 502.2f, 0, 34),
                                                                        new ItemTransformOffset(0, 0, 0, 165.1f, 127.2f, 42.8f, 25)},
                                                                        new Element[] { item_keyPickup1, item_keyPickup2, item_chestKeyPickup });
        LevelBase.initQuests(quests, quests);

        // These two flags are set again when the front boards complete and are only persisted by
        // save, not read elsewhere in this class.
        solvedEndLeft = false;
        solvedEndRight = false;

        hotspot3 = LevelBase.regularHotspots(2);


        // The left and right small-ball crane views use X ranges 15–160 and 200–345, which mirror
        // each other about 180 (15 + 345 = 360, 160 + 200 = 360); both share Y range 290–355.
        camSmallBallLeft.cameraType = CameraType.LookCraneFree;
        camSmallBallLeft.cameraCrane = smallBallLeft;
        camSmallBallLeft.cameraMinX = 15f;
        camSmallBallLeft.cameraMaxX = 160f;
        camSmallBallLeft.cameraMinY = 290;
        camSmallBallLeft.cameraMaxY = 355;

        camSmallBallRight.cameraType = CameraType.LookCraneFree;
        camSmallBallRight.cameraCrane = smallBallRight;
        camSmallBallRight.cameraMinX = 200;
        camSmallBallRight.cameraMaxX = 345;
        camSmallBallRight.cameraMinY = 290;
        camSmallBallRight.cameraMaxY = 355;

        camBigBallRight.cameraType = CameraType.LookCraneFree;
        camBigBallRight.cameraCrane = bigBallRight;
        camBigBallRight.cameraMinX = 150;
        camBigBallRight.cameraMaxX = 300;
        camBigBallRight.cameraMinY = 290;
        camBigBallRight.cameraMaxY = 359;

        camBigBallLeft.cameraType = CameraType.LookCraneFree;
        camBigBallLeft.cameraCrane = bigBallLeft;
        camBigBallLeft.cameraMinX = 50;
        camBigBallLeft.cameraMaxX = 220;
        camBigBallLeft.cameraMinY = 290;
        camBigBallLeft.cameraMaxY = 359;

        ballLaserLeft.laserMaxLength = 10000f;
        ballLaserRight.laserMaxLength = 10000f;
        bigBallLaserRight.laserMaxLength = 10000f;
        bigBallLaserLeft.laserMaxLength = 10000f;

        // The right small-ball laser stays hidden until the left small board is solved, at which
        // point the update branch shows it with an action camera.
        ballLaserRight.visible = false;

        for (int i = 0; i < LevelBase18.smallBallBoardRightPassLockSwitchList.Length; i++) {
            LevelBase18.smallBallBoardRightPassLockSwitchList[i].animateMaterialTo = 0.5f;
        }

        for (int i = 0; i < LevelBase18.smallBallBoardRightPassList.Length; i++) {
            LevelBase18.smallBallBoardRightPassList[i].animateMaterialTo = -1f;
        }

        for (int i = 0; i < LevelBase18.smallBallBoardLeftPassList.Length; i++) {
            LevelBase18.smallBallBoardLeftPassList[i].animateMaterialTo = -1f;
        }


        for (int i = 0; i < LevelBase18.bigBallBoardRightPassList.Length; i++) {
            LevelBase18.bigBallBoardRightPassList[i].animateMaterialTo = -1f;
        }

        // These locks get RepeatMode.Repeat, and handleCutterPuzzleNeo skips Repeat elements when
        // stamping toTrigger entries both on trigger and on reset, so after this one stamp of 0.25
        // the big right board never changes them.
        for (int i = 0; i < LevelBase18.bigBallBoardRightPassLockList.Length; i++) {
            LevelBase18.bigBallBoardRightPassLockList[i].repeatMode = RepeatMode.Repeat;
            stampNow(LevelBase18.bigBallBoardRightPassLockList[i], 0.25f);
        }

        for (int i = 0; i < LevelBase18.bigBallBoardLeftPassList.Length; i++) {
            LevelBase18.bigBallBoardLeftPassList[i].animateMaterialTo = -1f;
        }

        for (int i = 0; i < LevelBase18.rightFrontBoardPassList.Length; i++) {
            LevelBase18.rightFrontBoardPassList[i].animateMaterialTo = -1f;
        }


        for (int i = 0; i < LevelBase18.leftFrontBoardPassList.Length; i++) {
            LevelBase18.leftFrontBoardPassList[i].animateMaterialTo = -1f;
        }

        LevelBase18.bigBallBoardLeftPassLockSwitch1.animateMaterialTo = 0.5f;

        LevelBase18.LeftFrontBoardPassLockSwitch1.animateMaterialTo = 1f;
        LevelBase18.LeftFrontBoardPassLockSwitch2.animateMaterialTo = 1f;

        LevelBase18.rightFrontBoardPassLockSwitch1.animateMaterialTo = 1f;
        LevelBase18.rightFrontBoardPassLockSwitch2.animateMaterialTo = 1f;

        // Each flag turns true when its front board completes; the middle cover opens on whichever
        // completion finds the other flag already set.
        didLeftLastCutter = false;
        didRightLastCutter = false;

        LevelBase18.laserTargetLeftEye.animateMaterialTo = -1f;
        LevelBase18.laserTargetRightEye.animateMaterialTo = -1f;

        // -1 is the idle value for the laser-cache timer; it is armed by stampTimer when the eye
        // puzzle is solved and returned to -1 after it fires.
        dInvalidateLasers = -1f;

        // Nine slots match the nine-entry correct masks; the loops below index by each list's
        // Length, so alList, blList and clList must hold at most nine elements. A stamp of -10000
        // makes the elapsed time roughly 10000 s, so the swing formula gives about sin(x) /
        // 22,500,001, and each light starts effectively at rest.
        alStamps = new float[9];
        blStamps = new float[9];
        clStamps = new float[9];

        for (int i = 0; i < LevelBase18.alList.Length; i++) {
            alStamps[i] = -10000;
            CameraControls.setElementAxis(LevelBase18.alList[i], Vector3.up, RepeatMode.Repeat);
        }
        for (int i = 0; i < LevelBase18.blList.Length; i++) {
            blStamps[i] = -10000;
            CameraControls.setElementAxis(LevelBase18.blList[i], Vector3.up, RepeatMode.Repeat);
            LevelBase18.blList[i].dragPriority = true;
        }
        for (int i = 0; i < LevelBase18.clList.Length; i++) {
            clStamps[i] = -10000;
            CameraControls.setElementAxis(LevelBase18.clList[i], Vector3.up, RepeatMode.Repeat);
            LevelBase18.clList[i].dragPriority = true;
        }

        camTempleEnter.cameraType = CameraType.LookX100;
        camSecondRoom.cameraType = CameraType.LookX200;

        LevelBase18.keyPlaced1.visible = LevelBase18.keyPlaced2.visible = false;

		// Each entry pairs a source and destination camera with the sound used when moving between
		// them; the first entry has a null source, covering arrival at camMain.
		LevelBase.initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, LevelBase18.camMain, new Sound(AudioLib.sandRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camMain, LevelBase18.camTempleEnter, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camTempleEnter, LevelBase18.camSmallBallLeft, new Sound(AudioLib.stoneWalk, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camTempleEnter, LevelBase18.camSmallBallRight, new Sound(AudioLib.stoneWalk, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camTempleEnter, LevelBase18.camSecondRoom, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camSecondRoom, LevelBase18.camSecondRoomFrontLock, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camSecondRoom, LevelBase18.camLaserLeftPuzzleMachine, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camSecondRoom, LevelBase18.camLaserLeftPuzzle, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camSecondRoom, LevelBase18.camDoubleLaser, new Sound(AudioLib.stoneWalk, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camSecondRoom, LevelBase18.camThirdRoom, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camThirdRoom, LevelBase18.camBigBallLeft, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camThirdRoom, LevelBase18.camBigBallRight, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)),
			new CameraPairSound(LevelBase18.camThirdRoom, LevelBase18.camPortal, new Sound(AudioLib.stoneRun, true, 50, 70, 1f)) });

		// camMain goes onto the camera stack whose top entry processEvent reads when deciding
		// whether key pickups are allowed.
		CameraControls.pushCamera(camMain);

		camDoubleLaser.cameraCrane = center;
		camDoubleLaser.cameraType = CameraType.LookCraneHorizontal;

        //portalParticles
		portalParticles = (GameObject)GameObject.Instantiate (Resources.Load ("PortalParticlesLevel18"));
		// Parenting with worldPositionStays false keeps the prefab's local offset relative to the
		// portal energy element; the particles stay inactive until the chest key is placed.
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);

		portalEnergy.visible = false;

        chestKeyPlaced.visible = false;

        // The portal cannot be used until the chest-key placement block turns it on.
        portal.usable = false;

        //initialize sounds
        chestKeyPlaced.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1f);

        portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1f);

        portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1f);

        smallBallLeft.soundLoop = new Sound(AudioLib.laserLoop, true, 5, 10, 1f);
        smallBallRight.soundLoop = new Sound(AudioLib.laserLoop, true, 5, 10, 1f);
        ballLaserRight.soundActivate = new Sound(AudioLib.laserTurnOn, 0.6f);

        bigBallLeft.soundLoop = new Sound(AudioLib.laserLoop, true, 5, 15, 1f);
        bigBallRight.soundLoop = new Sound(AudioLib.laserLoop, true, 5, 15, 1f);

        doorFrontLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);
        keyPlaced1.soundActivate = new Sound(AudioLib.smallStoneInsert, false, 50, 70, 1f);
        keyPlaced2.soundActivate = new Sound(AudioLib.smallStoneInsert, false, 50, 70, 1f);

        keyPlaced1.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
        keyPlaced2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);

        door1Left.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);
        door2Right.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);

        lidMachineOne.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
        lidMachineTwo.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
        lidMachineThree.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);

        lever3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);

        // soundCustom on every light element is the swing click that the animation section plays
        // near each turning point of the swing.
        foreach (Element alSound in alList) {
            alSound.soundCustom = new Sound(AudioLib.smallStoneSwing, false, 50, 70, 1f);
        }
        foreach (Element blSound in blList) {
            blSound.soundCustom = new Sound(AudioLib.smallStoneSwing, false, 50, 70, 1f);
        }
        foreach (Element clSound in clList) {
            clSound.soundCustom = new Sound(AudioLib.smallStoneSwing, false, 50, 70, 1f);
        }

        middleBoardCover.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);

        smallBallBoardRightPassLock1.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1f);

		laserHitboxPuzzleOne.soundSlide = new Sound(AudioLib.stoneCaseSlide, true,50, 70, 0.5f);
		laserHitboxPuzzleTwo.soundSlide = new Sound(AudioLib.stoneCaseSlide, true,50, 70, 0.5f);
		laserHitboxPuzzleThree.soundSlide = new Sound(AudioLib.stoneCaseSlide, true,50, 70, 1f);

        keyPickUpLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);

        leftFrontBoardCover.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);
        rightFrontBoardCover.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1f);

        laserTargetRightEye.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 70, 1f);
        laserTargetLeftEye.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 70, 1f);


        endPuzzle.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 100, 1f);

        noteRock.soundActivate = new Sound(AudioLib.stoneDrop, 0.8f);
    }

    /// <summary>
    /// Index i is compared with bList[i].visible (and cCorrectMask with cList[i].visible); written
    /// as three rows, b requires exactly the middle row, indices 3–5, and c exactly the middle
    /// column, indices 1, 4 and 7, and both must match in the same frame.
    /// </summary>
    private static bool[] bCorrectMask = new bool[] {
        false, false, false,
        true, true, true,
        false, false, false };
    private static bool[] cCorrectMask = new bool[] {
        false, true, false,
        false, true, false,
        false, true, false };

    /// <summary>
    /// The three a masks are checked one after another, a1 then a2 then a3, each only after the
    /// previous stage's element has been stamped.
    /// </summary>
    private static bool[] a1CorrectMask = new bool[] {
        true, false, true,
        true, true, false,
        false, false, true };
    private static bool[] a2CorrectMask = new bool[] {
        false, true, false,
        false, true, false,
        false, true, true };
    private static bool[] a3CorrectMask = new bool[] {
        false, false, true,
        false, true, false,
        true, false, true };

    /// <summary>
    /// Saved and restored with the level; during drags only its x coordinate is touched, set to
    /// -999 when a drag ends.
    /// </summary>
    private static Vector3 lastDragFrameTouchPosition;

    /// <summary>
    /// Re-stamps every focused swinging element each drag frame so that its elapsed swing time
    /// equals the clamped horizontal drag: for difference.x = 0.4 the stamp is Time.time - 0.2,
    /// giving an al elapsed time of 0.2 and p = sin(0.9) / 1.009 ≈ 0.776. A leftward drag gives a
    /// negative elapsed time and mirrors the swing.
    /// </summary>
    private static void handleLightPuzzle(Element[] elements, ref float[] stamps, bool commit) {
        for (int i = 0; i < elements.Length; i++) {
            if (elements[i].focused) {
                stamps[i] = Time.time - Mathf.Clamp(CameraControls.difference.x * 0.5f, -0.3f, 0.3f);
                if (commit) {
                    // n is the drag as a fraction of the 0.3 clamp and can exceed 1; for
                    // difference.x = 0.1, n = 0.1 × 0.5 / 0.3 ≈ 0.167, which lands in the middle
                    // branch and moves the stamp back by 4π/4.5 ≈ 2.79 s. For the al lights each
                    // step is whole periods of sin(4.5·t) (6π/4.5 is three periods), so the phase
                    // stays put and only the decay envelope advances, making short flicks swing
                    // more weakly.
                    float n = Mathf.Abs(CameraControls.difference.x) * 0.5f / 0.3f;
                    //n == 0 => *6; 0.333 => *4; 0.666 => *2; 1 => unchanged
                    if (n < 0.1) {
                        stamps[i] -= Mathf.PI * 6 / 4.5f;
                    } else if (n < 0.4) {
                        stamps[i] -= Mathf.PI * 4 / 4.5f;
                    } else if (n < 0.7) {
                        stamps[i] -= Mathf.PI * 2 / 4.5f;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Per-element swing start times; the update branch turns Time.time minus each stamp into the
    /// current swing angle.
    /// </summary>
    private static float[] alStamps;
    private static float[] blStamps;
    private static float[] clStamps;
    private static int alTimeSolved;
    private static bool didLeftLastCutter;
    private static bool didRightLastCutter;

    /// <summary>
    /// Timer value for the delayed laser-cache invalidation after the eye puzzle; stored as a time
    /// stamp so it survives save and load.
    /// </summary>
    private static float dInvalidateLasers;
    private static bool solvedEndLeft;
    private static bool solvedEndRight;

    /// <summary>
    /// Drag and DragEnd move the light swings, key pieces and lever; Up handles taps on zoom areas,
    /// pickups, key placement and the portal; Update runs every puzzle check and animation each
    /// frame.
    /// </summary>
    public static void processEvent(InteractionEventType type) {
        switch (type) {
            case InteractionEventType.Drag:
            case InteractionEventType.DragEnd: {
                    // Only the final DragEnd event commits the release damping in
                    // handleLightPuzzle; plain Drag events just track the finger.
                    bool commit = type == InteractionEventType.DragEnd;
                    handleLightPuzzle(LevelBase18.alList, ref alStamps, commit);
                    handleLightPuzzle(LevelBase18.blList, ref blStamps, commit);
                    handleLightPuzzle(LevelBase18.clList, ref clStamps, commit);

                    // Key pieces turn with vertical drag at 0.2 per unit of difference.y; the
                    // commit flag lets stateOffset finish the move on release.
                    if (LevelBase18.keyPlaced1.focused) {
                        stateOffset(keyPlaced1, CameraControls.difference.y * 0.2f, commit);
                    }

                    if (LevelBase18.keyPlaced2.focused) {
                        stateOffset(keyPlaced2, CameraControls.difference.y * 0.2f, commit);
                    }

                    // The lever only responds once lidMachineThree has been stamped by the third
                    // left-light stage.
                    if (LevelBase18.lever3.focused && wasStamped(LevelBase18.lidMachineThree)) {
                        stateOffset(lever3, CameraControls.difference.x * 0.4f, commit);
                    }

                    if (commit) {
                        // -999 is written on every drag end.
                        if (lastDragFrameTouchPosition.x != -999) {
                            lastDragFrameTouchPosition.x = -999;
                        }
                    }
                break;
            }
        }

        // Zoom areas push their camera when tapped; several are gated on a door or puzzle element
        // having been stamped, so a tap before that stage does nothing.
        if (type == InteractionEventType.Up) {
            if (noteRock.focused) {
                stampNow(noteRock, 1);
            }

            if (templeEnterZoom.focused) {
                CameraControls.pushCamera(camTempleEnter);
            }

            //Level 18 zoom-ins
            if (smallBallLeftZoom.focused) {
                CameraControls.pushCamera(camSmallBallLeft);
            }

            if (smallBallRightZoom.focused) {
                CameraControls.pushCamera(camSmallBallRight);
            }

            if (secondRoomZoom.focused && wasStamped(doorFrontLeft)) { //=> if door is opened
                CameraControls.pushCamera(camSecondRoom);
            }

            if (laserLeftPuzzleMachineZoom.focused) {
                CameraControls.pushCamera(camLaserLeftPuzzleMachine);
            }

            if (laserLeftPuzzleZoom.focused) {
                CameraControls.pushCamera(camLaserLeftPuzzle);
            }

            if (rightRotLasersMachineZoom.focused) {
                CameraControls.pushCamera(camDoubleLaser);
            }

            if (secondRoomFrontLockZoom.focused) {
                CameraControls.pushCamera(camSecondRoomFrontLock);
            }

            // door1Left is stamped when both key pieces sit at half turn, so the third room is
            // unreachable until then.
            if (thirdRoomZoom.focused && wasStamped(door1Left)) {
                CameraControls.pushCamera(camThirdRoom, camThirdRoomVia);
            }

            if (bigBallLeftZoom.focused) {
                CameraControls.pushCamera(camBigBallLeft);
            }

            if (bigBallRightZoom.focused) {
                CameraControls.pushCamera(camBigBallRight);
            }

            // empLaserPuzzleEnd is stamped only when both eye targets are lit.
            if (portalEndZoom.focused && wasStamped(empLaserPuzzleEnd)) {
                CameraControls.pushCamera(camPortal);
            }

            // Read after the zoom pushes above, so a zoom tapped in this same event already counts
            // as the current camera.
            Element currentCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

            // Key pieces can be taken only after their lid machine has opened, and not while
            // viewing from the second-room front lock camera.
            if (item_keyPickup1.focused && wasStamped(lidMachineOne) && currentCamera != camSecondRoomFrontLock) {
                CameraControls.takeItem(item_keyPickup1, (int)Items.Key1, true, true);
                solveQuest("GetKey1");
            }

            if (item_keyPickup2.focused && wasStamped(lidMachineTwo) && currentCamera != camSecondRoomFrontLock) {
                CameraControls.takeItem(item_keyPickup2, (int)Items.Key2, true, true);
                solveQuest("GetKey2");
            }

            if (item_chestKeyPickup.focused && wasStamped(keyPickUpLid)) {
                CameraControls.takeItem(item_chestKeyPickup, (int)Items.Key, true, true);
                solveQuest("GetKey");
            }

            // Either key piece is accepted in either slot; Key1 is preferred when both could be
            // selected.
            Element key = getSelectedKey();

            // Placing hides the slot's interaction by making it unusable and consumes the held
            // item; turning then happens through drags on keyPlaced1 and keyPlaced2.
            if (key1PlaceArea.focused && key != null) {
                keyPlaced1.visible = true;
                key1PlaceArea.usable = false;
                CameraControls.removeUsedItem();
            }

            if (key2PlaceArea.focused && key != null) {
                keyPlaced2.visible = true;
                key2PlaceArea.usable = false;
                CameraControls.removeUsedItem();
            }

            // The loop sound is muted after finishLevel is asked to play the camThroughPortal
            // camera.
            if (portal.focused) {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

            // Requires the chest key to be the active item and the placement area to be hit; the
            // block is further gated on stampNow's result for chestKeyPlaced.
            if (usingItem((int)Items.Key) && placeKey.hit && stampNow(chestKeyPlaced, 2)) {
                portal.usable = true;
                placeKey.usable = false;
                CameraControls.removeUsedItem();

                chestKeyPlaced.visible = true;

                portalEnergy.visible = true;
                // The Unity object test skips activation if the instantiated particles no longer
                // exist.
                if(portalParticles) {
					portalParticles.SetActive(true);
                }

                solveQuest("UseKey");
            }
        }
        // Runs every frame, so each puzzle block guards its one-time effects behind a wasStamped
        // check or a stampNow result to keep quests and action cameras from repeating.
        if (type == InteractionEventType.Update) {

            #region Cutter System
            //RIGHT
            if (handleCutterPuzzleNeo(ballLaserRight.laserHit, smallBallBoardRightPassList, smallBallBoardRightPassLockSwitchList, new Element[][] { smallBallBoardRightPassLockList }, null, startRightBoardCutter)) {
                if (stampNow(doorFrontLeft)) {
                    CameraControls.showActionCamera(camActionTempleEnterDoor, 1.5f, 0, 0.5f);
                    solveQuest("SolveSmallRight");
                }
            }
            //LEFT
            if (handleCutterPuzzleNeo(ballLaserLeft.laserHit, smallBallBoardLeftPassList, null, null, null, startLeftBoardCutter)) {
                if (!ballLaserRight.visible) {
                    ballLaserRight.visible = true;
                    CameraControls.showActionCamera(camActionRightLaser, 1f, 0, 0.5f);
                    solveQuest("SolveSmallLeft");
                }
            }
            //BIG BALL RIGHT
            if (handleCutterPuzzleNeo(bigBallLaserRight.laserHit, bigBallBoardRightPassList, null, new Element[][] { bigBallBoardRightPassLockList }, null, rightBoardCutter)) {
                //open rightFrontBoardCover
                if (stampNow(rightFrontBoardCover, 1f, 0.5f)) {
                    CameraControls.showActionCamera(camActionRightCover, 2f, 0.25f, 0.5f);
                    solveQuest("SolveBigRight");
                }
            }

            //BIG BALL LEFT
            if (handleCutterPuzzleNeo(bigBallLaserLeft.laserHit, bigBallBoardLeftPassList, bigBallBoardLeftPassLockSwitchList, new Element[][] { bigBallBoardLeftPassLockList, null }, null, leftBoardCutter)) {
               //open leftFrontBoardCover
                if (stampNow(leftFrontBoardCover, 1f, 0.5f)) {
                    CameraControls.showActionCamera(camActionLeftCover, 1.5f, 0, 0.5f);
                    solveQuest("SolveBigLeft");
                }
            }


            //left -> Right (FRONT)
            if (handleCutterPuzzleNeo(bigBallLaserRight.laserHit, rightFrontBoardPassList, rightFrontBoardPassLockSwitchList,
                new Element[][] { new Element[] { LeftFrontBoardPassLock1 }, new Element[] { LeftFrontBoardPassLock2 } }, null, rightFrontBoardCutter)) {
                //if the left front board is already solved, open middle cover
                didRightLastCutter = true;
                if (!solvedEndRight) {
                    solvedEndRight = true;
                }
                // Completing either front board opens the middle cover only if the other has
                // already completed, so the solving order does not matter.
                if (didLeftLastCutter && stampNow(middleBoardCover, 0.5f, 0.5f)) {
                    CameraControls.showActionCamera(camActionMiddleCover, 2f, 0.25f, 0.5f);
                    solveQuest("SolveLeftAndRight");
                }
            }

            //right -> Left (FRONT)
            if (handleCutterPuzzleNeo(bigBallLaserLeft.laserHit, leftFrontBoardPassList, LeftFrontBoardPassLockSwitchList,
                new Element[][] { new Element[] { rightFrontBoardPassLock1 }, new Element[] { LeftFrontBoardPassLock3, rightFrontBoardPassLock2 } }, null, leftFrontBoardCutter)) {
                //if the right front board is already solved, open middle cover
                didLeftLastCutter = true;
                if (!solvedEndLeft) {
                    solvedEndLeft = true;
                }
                if (didRightLastCutter && stampNow(middleBoardCover, 0.5f, 0.5f)) {
                    CameraControls.showActionCamera(camActionMiddleCover, 2f, 0.25f, 0.5f);
                    solveQuest("SolveLeftAndRight");
                }
            }

            #endregion

            #region EmpLaser Puzzle

            //EMPLASER
            //determine laser hit
            bool eyeLeftHit = false;
            bool eyeRightHit = false;
            // Either big laser can light either eye.
            if (bigBallLaserLeft.laserHit == laserTargetLeftEye || bigBallLaserRight.laserHit == laserTargetLeftEye) {
                eyeLeftHit = true;
            }
            if (bigBallLaserLeft.laserHit == laserTargetRightEye || bigBallLaserRight.laserHit == laserTargetRightEye) {
                eyeRightHit = true;
            }

            // Every frame pushes each eye toward lit with 1 when a beam hits it and with -1 when
            // none does, so moving a beam away lets the eye fall back.
            stampNow(laserTargetLeftEye, eyeLeftHit ? 1 : -1);
            stampNow(laserTargetRightEye, eyeRightHit ? 1 : -1);

            //if both eyes are open, open endPuzzle, solve puzzle
            if (laserTargetLeftEye.current > 0.9f && laserTargetRightEye.current > 0.9f && stampNow(empLaserPuzzleEnd, 0.5f, 0.5f)) {
                CameraControls.showActionCamera(camActionMiddleCover, 2f, 0.25f, 0.5f);
                stampTimer(ref dInvalidateLasers);
                solveQuest("SolveDual");
            }
            //dInvalidateLasers timer - if timer reached, reset timer and call 'CameraControls.invalidateLaserCache()'
            if (waitForTimer(ref dInvalidateLasers, 1f, true)) {
                // The timer goes back to the idle -1 after firing so waitForTimer does not trigger
                // again.
                CameraControls.invalidateLaserCache();
                dInvalidateLasers = -1f;
            }
            #endregion
            #region LeftLaser
            // The stages run in sequence, a1, then a2, then a3, each only after the previous
            // stage's element is stamped. aList visibility is refreshed later in this same Update,
            // so these comparisons see the previous frame's swings.
            if (!wasStamped(laserHitboxPuzzleOne)) {
                bool aMatchesMask = true;
                for (int i = 0; i < a1CorrectMask.Length; i++) {
                    if (a1CorrectMask[i] != aList[i].visible) {
                        aMatchesMask = false;
                    }
                }
                if (aMatchesMask == true) {
                    CameraControls.showActionCamera(camActionLaserLeftPuzzle, 2f, 0f, 0.5f);
                    stampNow(laserHitboxPuzzleOne, 1f, 0.75f);
                    solveQuest("SolveLightA1");
                }
            } else if (!wasStamped(laserHitboxPuzzleTwo)) {
                bool aMatchesMask = true;
                for (int i = 0; i < a2CorrectMask.Length; i++) {
                    if (a2CorrectMask[i] != aList[i].visible) {
                        aMatchesMask = false;
                    }
                }
                if (aMatchesMask == true) {
                    CameraControls.showActionCamera(camActionLaserLeftPuzzle, 2f, 0f, 0.5f);
                    stampNow(laserHitboxPuzzleTwo, 1f, 0.75f);
                    solveQuest("SolveLightA2");
                }
            } else if (!wasStamped(lidMachineThree)) {
                bool aMatchesMask = true;
                for (int i = 0; i < a3CorrectMask.Length; i++) {
                    if (a3CorrectMask[i] != aList[i].visible) {
                        aMatchesMask = false;
                    }
                }
                if (aMatchesMask == true) {
                    CameraControls.showActionCamera(camActionLaserLeftPuzzle, 2f, 0f, 0.5f);
                    stampNow(lidMachineThree, 1f, 0.75f);
                    solveQuest("SolveLightA3");
                }
            }
            #endregion

            #region RightLaser
            //open key machines when both bList and cList match their masks
            if (!wasStamped(lidMachineOne)) {
                bool bMatchesMask = true;
                for (int i = 0; i < bCorrectMask.Length; i++) {
                    if(bCorrectMask[i] != bList[i].visible) {
                        bMatchesMask = false;
                    }
                }
                for (int i = 0; i < cCorrectMask.Length; i++) {
                    if(cCorrectMask[i] != cList[i].visible) {
                        bMatchesMask = false;
                    }
                }
                if(bMatchesMask == true) {
                    CameraControls.showActionCamera(camActionRightRotLasersMachine, 2f, 0f, 0.5f);
                    stampNow(lidMachineOne, 1f, 0.75f);
                    stampNow(lidMachineTwo, 1f, 0.75f);
                    solveQuest("SolveLightBC");
                }
            }
            #endregion

            #region Light puzzle visible animation
            // Each light shows its rest variant unless its swing value p exceeds 0.2 in magnitude,
            // so a mask only matches while the required lights are swinging at the same time.
            for (int i = 0; i < alList.Length; i++) {
                LevelBase18.asList[i].visible = true;
                LevelBase18.aList[i].visible = false;

                float alBefore = LevelBase18.alList[i].current;

                float time = Time.time - alStamps[i];
                // Damped swing: at elapsed time 0.35, p = sin(1.575) / (0.225 × 0.1225 + 1) ≈
                // 0.973, giving an angle of 0.165. The envelope 1 / (0.225·t² + 1) drops under 0.2
                // once t > about 4.2 s, so an al light stops counting as visible about 4.2 s after
                // its last push.
                float p = Mathf.Sin(4.5f * time) / (0.225f * time * time + 1);
                stateSet(LevelBase18.alList[i], p * 0.17f);
                float newCurrent = LevelBase18.alList[i].current;

                // The click plays near each turning point, where p is large but the element is
                // already swinging back, and only when the previous click has finished.
                if (p > 0.4f && newCurrent < alBefore && !LevelBase18.alList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.alList[i].soundCustom);
                }
                if (p < -0.4f && newCurrent > alBefore && !LevelBase18.alList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.alList[i].soundCustom);
                }
                if (Mathf.Abs(p) > 0.2f) {
                    LevelBase18.asList[i].visible = false;
                    LevelBase18.aList[i].visible = true;
                }
            }
            for (int i = 0; i < blList.Length; i++) {
                LevelBase18.bsList[i].visible = true;
                LevelBase18.bList[i].visible = false;
                float blBefore = LevelBase18.blList[i].current;

                // The 0.4 factor slows b and c swings, so the 0.2 visibility window lasts about
                // 4.2 / 0.4 ≈ 10.5 s, and their click thresholds are 0.8 instead of 0.4.
                float time = (Time.time - blStamps[i]) * 0.4f;
                float p = Mathf.Sin(4.5f * time) / (0.225f * time * time + 1);
                stateSet(LevelBase18.blList[i], p * 0.17f);
                float newCurrent = LevelBase18.blList[i].current;

                if (p > 0.8f && newCurrent < blBefore && !LevelBase18.blList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.blList[i].soundCustom);
                }
                if (p < -0.8f && newCurrent > blBefore && !LevelBase18.blList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.blList[i].soundCustom);
                }
                if (Mathf.Abs(p) > 0.2f) {
                    LevelBase18.bsList[i].visible = false;
                    LevelBase18.bList[i].visible = true;
                }
            }

            for (int i = 0; i < LevelBase18.clList.Length; i++) {
                LevelBase18.csList[i].visible = true;
                LevelBase18.cList[i].visible = false;
                float clBefore = LevelBase18.clList[i].current;

                float time = (Time.time - clStamps[i]) * 0.4f;
                float p = Mathf.Sin(4.5f * time) / (0.225f * time * time + 1);
                stateSet(LevelBase18.clList[i], p * 0.17f);
                float newCurrent = LevelBase18.clList[i].current;

                if (p > 0.8f && newCurrent < clBefore && !LevelBase18.clList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.clList[i].soundCustom);
                }
                if (p < -0.8f && newCurrent > clBefore && !LevelBase18.clList[i].soundCustom.isPlaying()) {
                    AudioPlayer.play(LevelBase18.clList[i].soundCustom);
                }
                if (Mathf.Abs(p) > 0.2f) {
                    LevelBase18.csList[i].visible = false;
                    LevelBase18.cList[i].visible = true;
                }
            }
            #endregion

            #region Keypieces and lid
            //move keyplace 1, 2 and lever towards their hotspots
            if (!keyPlaced1.focused) {
                // Snapping runs only when the piece is not being dragged, at 0.5 per second of
                // frame time, so a released key or lever settles on one of the hotspot3 positions.
                moveTowardsHotspot(LevelBase18.keyPlaced1, pickHotspot(LevelBase18.keyPlaced1, hotspot3), Time.deltaTime * 0.5f);
            }
            if (!keyPlaced2.focused) {
                moveTowardsHotspot(LevelBase18.keyPlaced2, pickHotspot(LevelBase18.keyPlaced2, hotspot3), Time.deltaTime * 0.5f);
            }
            if (!lever3.focused) {
                moveTowardsHotspot(LevelBase18.lever3, pickHotspot(LevelBase18.lever3, hotspot3), Time.deltaTime * 0.5f);
            }

            //if both keys are half turned, open the doors
            if (keyPlaced1.current == 0.5f && keyPlaced2.current == 0.5f && !wasStamped(door2Left)) {
                stampNow(door1Right, 1f, 0.75f);
                stampNow(door2Right, 1f, 0.75f);
                stampNow(door1Left, 1f, 0.75f);
                stampNow(door2Left, 1f, 0.75f);
                CameraControls.showActionCamera(LevelBase18.camActionSecondRoomFrontLock, 2f, 0f, 0.5f);
                solveQuest("OpenDoor");
            }
            
            //if both keys and the lever are fully turned, open the key lid
            if (keyPlaced1.current == 1f && keyPlaced2.current == 1f && lever3.current == 1f && !wasStamped(keyPickUpLid)) {
                stampNow(keyPickUpLid, 1f, 0.75f);
                CameraControls.showActionCamera(LevelBase18.camActionKey, 2f, 0f, 0.5f);
            }
            #endregion
        }
    }

    /// <summary>
    /// Returns the pickup element for the key piece currently in use, checking Key1 before Key2, or
    /// null when neither is active.
    /// </summary>
    private static Element getSelectedKey() {
        if (usingItem((int)Items.Key1)) {
            return LevelBase18.item_keyPickup1;
        }
        if (usingItem((int)Items.Key2)) {
            return LevelBase18.item_keyPickup2;
        }
        return null;
    }

    /// <summary>
    /// Drives one laser board and returns true only in the frame when the beam rests on the last
    /// target of a correctly walked chain. triggerCameras is not read here. When triggers is given,
    /// toTrigger must be non-null and either have one row with an entry per trigger or one row per
    /// trigger.
    /// </summary>
    private static bool handleCutterPuzzleNeo(Element laserHit, Element[] targets, Element[] triggers, Element[][] toTrigger, Element[] triggerCameras, Element cutterBoard) {
        bool allowWallBreak = true;
        bool didCommit = false;
        // A null hit returns false without resetting anything, so progress is kept while the beam
        // hits nothing.
        if (laserHit != null) {
            //targets
            for (int i = 0; i < targets.Length; i++) {
                if (laserHit == targets[i]) {
                    // Target i only counts once target i-1 is above 0.95. For targets A, B, C,
                    // hitting B while A is at 0.5 does not count, so allowWallBreak stays true and
                    // the whole board resets.
                    if (i == 0 || targets[i - 1].current > 0.95) {
                        stampNow(targets[i], 2);
                        if (i == (targets.Length - 1)) {
                            didCommit = true;
                        }
                        allowWallBreak = false;
                    }
                }
            }

            if (triggers != null) {
                for (int i = 0; i < triggers.Length; i++) {
                    if (laserHit == triggers[i]) {
                        stampNow(triggers[i], 2);
                        // A single row pairs trigger i with toTrigger[0][i]; with several rows,
                        // trigger i opens every element of row i. Repeat-mode elements are left
                        // untouched either way.
                        if (toTrigger.Length == 1) {
                            //wallblock & repeatMode set != repeat
                            if (toTrigger[0][i] != null && toTrigger[0][i].repeatMode != RepeatMode.Repeat) {
                                stampNow(toTrigger[0][i], 1);
                            }
                        } else {
                            for (int j = 0; j < toTrigger[i].Length; j++) {
                                if (toTrigger[i][j].repeatMode != RepeatMode.Repeat) {
                                    stampNow(toTrigger[i][j], 1);
                                }
                            }
                        }

                        allowWallBreak = false;
                    }
                }
            }

            // Hitting the board surface itself neither advances nor resets progress.
            if (laserHit == cutterBoard) {
                allowWallBreak = false;
            }

            //reset
            if (allowWallBreak == true) {
                for (int i = 0; i < targets.Length; i++) {
                    stampNow(targets[i], -1);
                }
                if (triggers != null) {
                    for (int i = 0; i < triggers.Length; i++) {
                        stampNow(triggers[i], -1);
                    }
                }
                if (toTrigger != null) {
                    for (int i = 0; i < toTrigger.Length; i++) {
                        // Null rows, as in the big left board's second row, are skipped.
                        if(toTrigger[i] == null) {
                            continue;
                        }
                        for (int j = 0; j < toTrigger[i].Length; j++) {
                            if (toTrigger[i][j] != null && toTrigger[i][j].repeatMode != RepeatMode.Repeat) {
                                stampNow(toTrigger[i][j], -1);
                            }
                        }
                    }
                }
            }
            return didCommit;
        }
        return false;
    }
}
