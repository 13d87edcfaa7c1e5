/*
 * Runs one puzzle level from static state and handlers. init builds the scene state, items,
 * quests, sounds and starting camera, and processEvent then handles drag, tap-up and update
 * events. Taps move cameras, take or use items, and step puzzle pieces along hotspot positions.
 * The per-frame branch animates those pieces, checks each puzzle's solved state and stamps the
 * elements that open further areas. The two ring arrays, the key-camera timer and the second wind
 * flag are written by save and read back by load in the same order.
 */
using UnityEngine;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine.Video;

public class Level14 : LevelBase14 {
	/// <summary>
	/// Positions shared by the ball and laser rings: setNextHotspot7 steps an element through them,
	/// and init draws random starting slots from them. It is not saved, so init must rebuild it.
	/// </summary>
	static Hotspot[] hotspots7;

	/// <summary>
	/// The three ball ring elements, which rotate about the x axis; the rotation puzzle is solved
	/// only when each one has current exactly 0.
	/// </summary>
	static Element[] ball1r;
	/// <summary>
	/// The eight mirror ring elements, two per machine: the first pair feeds the stairs check and
	/// the other six feed the laser check.
	/// </summary>
	static Element[] laserr;

	/// <summary>
	/// Values are used as item indices, so their order must match the arrays given to initItems:
	/// PickAxe is 0 (item_pick) and Key is 1 (item_chestKeyPickUp).
	/// </summary>
	enum Items {
		PickAxe,
		Key
	}

	/// <summary>
	/// Ids used by the solveQuest calls below.
	/// </summary>
	static string[] quests = {
		"GetPickaxe","GetKey","OpenLid1","SolveWind1","BreakWall","SolveWind2","BreakPillars","SolveRotations","UseKey"
	};

	public Level14 () {
	}

	/// <summary>
	/// Reads state in the exact order save writes it: ball count and elements, laser count and
	/// elements, timer, then flag. Each array is reallocated at the stored length and replaces the
	/// one init built, so a stream in a different order reads wrong values.
	/// </summary>
	public static void load(BinaryReader reader){
		
		ball1r = new Element[reader.ReadInt32()];
		for (int i = 0; i < ball1r.Length; i++) {
			ball1r[i] = CameraControls.readElement( reader);
		}

		laserr = new Element[reader.ReadInt32()];
		for (int i = 0; i < laserr.Length; i++) {
			laserr[i] = CameraControls.readElement( reader);
		}

		dShowKeyCamera = reader.ReadSingle();

		solvedWind2 = reader.ReadBoolean();
	}
	/// <summary>
	/// Writes each array as a length followed by its elements, so load can size the array before
	/// reading it; field order must stay in step with load.
	/// </summary>
	public static void save(BinaryWriter writer){

		writer.Write(ball1r.Length);
		for (int i = 0; i < ball1r.Length; i++) {
			CameraControls.writeElement( writer, ball1r[i]);
		}

		writer.Write(laserr.Length);
		for (int i = 0; i < laserr.Length; i++) {
			CameraControls.writeElement( writer, laserr[i]);
		}

		writer.Write(dShowKeyCamera);

		writer.Write(solvedWind2);
	}

	/// <summary>
	/// Timer for the delayed chest camera; init sets it to -1, and stampTimer starts it once both
	/// the ball and the big laser are stamped.
	/// </summary>
	static float dShowKeyCamera;
	/// <summary>
	/// Must run before processEvent, since it fills the static arrays used there. initLevel runs
	/// first, everything after configures the level's elements, and the first camera is pushed
	/// last.
	/// </summary>
	public static void init() {
		LevelBase14.initLevel ();

		// The two offsets and the two elements are matched by position to the Items values,
		// PickAxe then Key.
		initItems (typeof(Items),new ItemTransformOffset[] {
			new ItemTransformOffset (-0.17f, 0.53f, -0.2567689f, -70.146f, -42.682f, -315.782f, 10.0f),
			new ItemTransformOffset (0.00f, 0.0f, 0.0f, 165.1f, 127.2f, 42.8f, 25.0f)
		}, new Element[] {
			item_pick,
			item_chestKeyPickUp
		});
	
		initQuests (quests, quests);

		solvedWind2 = false;

		camMiddle.cameraType = camTopLeft.cameraType = CameraType.LookX100;
		camDownLeftUp.cameraType = CameraType.LookX100;
		camDownMiddle.cameraType = CameraType.LookX200;

		topZoom.visible = chestKeyPlaced.visible = false;
		// Built before the rings, because their starting positions are drawn from it.
		hotspots7 = regularHotspots(6);

		ball1r = new Element[]{
			ball1r1,ball1r2,ball1r3
		};

		laserr = new Element[]{
			m1r1,m1r2,
			m2r1,m2r2,
			m3r1,m3r2,
			m4r1,m4r2
		};

		for(int i=0 ; i < ball1r.Length ; i++){
			setElementAxis(ball1r[i], Vector3.right, RepeatMode.Repeat);
			// Random.Range with ints excludes its upper bound, so the start index runs from 1 to
			// Length-2 and the first and last hotspots are never starting slots. current, target
			// and commited are set equal so the piece starts at rest.
			ball1r[i].current = ball1r[i].target = ball1r[i].commited = hotspots7[UnityEngine.Random.Range(1, hotspots7.Length-1)].position;
		}
		for(int i=0 ; i < laserr.Length ; i++){
			setElementAxis(laserr[i], Vector3.forward, RepeatMode.Repeat);
			laserr[i].current = laserr[i].target = laserr[i].commited = hotspots7[UnityEngine.Random.Range(1, hotspots7.Length-1)].position;
		}

		// -1 marks the timer as not started.
		dShowKeyCamera = -1;

		machine1s1.repeatMode = machine1s2.repeatMode = machine1s3.repeatMode = RepeatMode.Repeat;
		machine2s1.repeatMode = machine2s2.repeatMode = machine2s3.repeatMode = RepeatMode.Repeat;
		machine3s1.repeatMode = machine3s2.repeatMode = machine3s3.repeatMode = RepeatMode.Repeat;
		machine4s1.repeatMode = machine4s2.repeatMode = machine4s3.repeatMode = RepeatMode.Repeat;

		note3.usable = false;

		// The particles are parented to portalEnergy in its local space and stay hidden until the
		// key is placed.
		portalParticles = (GameObject)GameObject.Instantiate (Resources.Load("PortalParticlesLevel14"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);

		chestKeyPlaced.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;

		// Uses k1bList's length for all four lists, so the other three need at least as many
		// entries.
		for (int i = 0; i < k1bList.Length; i++) {
			k1bList [i].animateMaterialTo = 1f;
			k2bList [i].animateMaterialTo = 1f;
			k3bList [i].animateMaterialTo = 1f;
			k4bList [i].animateMaterialTo = 1f;
		}

		receiverEyeActive.animateMaterialTo = -1;

		chestKeyPlaced.soundActivate = new Sound (AudioLib.gateStoneInsert, false, 50.0f, 70.0f);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true, 50.0f, 70.0f);
		portalEnergy.soundActivate = new Sound (AudioLib.portalOpen, false, 50.0f, 70.0f);

		foreach (var piece in ball1rList) {
			piece.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50.0f, 70.0f, 0.6f);
		}
		submitBtn.soundSlide = new Sound (AudioLib.stoneClickLong, true, 50.0f, 70.0f);

		foreach (var k in k1bList) {
			k.soundSlide = new Sound (AudioLib.stoneSlide, true, 1.0f, 12.0f);
		}
		foreach (var k in k2bList) {
			k.soundSlide = new Sound (AudioLib.stoneSlide, true, 1.0f, 12.0f);
		}
		foreach (var k in k3bList) {
			k.soundSlide = new Sound (AudioLib.stoneSlide, true, 1.0f, 12.0f);
		}
		foreach (var k in k4bList) {
			k.soundSlide = new Sound (AudioLib.stoneSlide, true, 1.0f, 12.0f);
		}

		keyLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50.0f, 70.0f, 0.7f);

		stairs.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50.0f, 70.0f);
		portalBridge.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50.0f, 70.0f);

		m1r1.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m1r2.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m2r1.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m2r2.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m3r1.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m3r2.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m4r1.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);
		m4r2.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);

		downCrackedWall1.soundActivate = new Sound(AudioLib.hitStonesDrop, 0.6f);

		downCrackedLever.soundSlide = new Sound (AudioLib.stoneSlide, true, 50.0f, 70.0f);

		topCrackedWall6.soundActivate = new Sound (AudioLib.stonePillarsHitCrash, 0.5f);

		crackedPillar1.soundActivate = new Sound (AudioLib.stonePillarsHitCrash2, 0.5f);

		bigBallLaser.soundLoop = new Sound(AudioLib.laserLoop, true, 30f, 50f);
		receiverEyeActive.soundActivate = new Sound(AudioLib.laserTurnOn, false, 200f, 600f, 0.7f);

		wind1stPuzzleLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 20.0f, 70.0f);

		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50.0f, 70.0f, 0.6f);

		// Each pair ties a footstep sound to moving between two cameras; the first pair has a null
		// source camera.
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound (null, camDownMiddle, new Sound (AudioLib.stoneWalk, true, 50.0f, 70.0f)),

			new CameraPairSound (camDownMiddle, camDownRightUp, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camDownMiddle, camMachine3, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camDownMiddle, camDownLeftUp, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camDownMiddle, camDownRightPuzzle, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camDownMiddle, camLeftMiddleLever, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camDownMiddle, camMiddle, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),

			new CameraPairSound (camMiddle, camAirPuzzle_1, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),

			new CameraPairSound (camMiddle, camMiddleAfterSteps, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),

			new CameraPairSound (camMiddleAfterSteps, camStepsUp, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camMiddleAfterSteps, camMachine4, new Sound(AudioLib.sandWalk, true, 50.0f, 70.0f)),

			new CameraPairSound (camStepsUp, camMachine2, new Sound(AudioLib.sandWalk, true, 50.0f, 70.0f)),
			new CameraPairSound (camStepsUp, camDoor, new Sound(AudioLib.sandWalk, true, 50.0f, 70.0f)),

			new CameraPairSound (camDoor, camTop, new Sound(AudioLib.sandStoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound (camTop, camTopMiddle, new Sound(AudioLib.sandRun, true, 50.0f, 70.0f)),


			new CameraPairSound (camTop, camTopLeft, new Sound(AudioLib.sandStoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camTopLeft, camMachine1, new Sound(AudioLib.sandWalk, true, 50.0f, 70.0f)),

			new CameraPairSound (camTopLeft, camLeftPuzzle, new Sound(AudioLib.sandStoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound (camMiddle, camChest, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f))
		});

		pushCamera (camDownMiddle);
	}

	/// <summary>
	/// Drag and DragEnd rotate the side puzzle view and pull the lever, Up handles taps, and Update
	/// runs animation and solution checks. No tap branch returns early, so several can fire in one
	/// call.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {

			bool endDrag = type == InteractionEventType.DragEnd;
			// The top of the camera stack is the view currently shown.
			var current = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

			if(current == camDownRightPuzzle){
				// Orbits the camera around aroundPuzzle on world up at 40 degrees per second per
				// unit of horizontal drag; for example, difference.x of 0.5 gives 20 degrees per
				// second.
				camDownRightPuzzle.gameObject.transform.RotateAround (aroundPuzzle.gameObject.transform.position, Vector3.up, Time.deltaTime * difference.x * 40.0f);
			}

			// The lever responds only after the first lower wall piece is stamped and until
			// leverSteps is stamped, so the lid sequence runs once.
			if (leverSteps.focused && wasStamped(downCrackedWall1) && !wasStamped(leverSteps)) {
				stateOffset (downCrackedLever, difference.y, endDrag);

				// Past 0.6 on the lever, stampNow's result gates the one-time stamps of the lid
				// and leverSteps, the action camera and the quest.
				if (downCrackedLever.current > 0.6f && stampNow(downCrackedLever, 1f, 0)) {
					stampNow(wind1stPuzzleLid, 1f, 0.7f);
					stampNow(leverSteps, 1f, 0);
					
					showActionCamera (camActionLever, 2f, 0.25f, 0.5f);

					solveQuest ("OpenLid1");
				}
			}
		}

		if (type == InteractionEventType.Up) {


			#region Navigation
			if (downRightSteps.focused) {
				pushCamera (camDownRightUp);
			}
			if (downRightPuzzle.focused) {
				pushCamera (camDownRightPuzzle, camDownRightPuzzleVia, 0.6f);
			}
			
			// Some moves need progress first: the chest view needs portalBridge stamped, and the
			// upper middle view needs the stairs stamped.
			if(chest.focused && wasStamped(portalBridge)){
				pushCamera (camChest);
			}
			if (machine3Zoom.focused) {
				pushCamera (camMachine3);
			}

			if (downLeftUp.focused) {
				pushCamera (camDownLeftUp);
			}
			if (middle.focused) {
				pushCamera (camMiddle);
			}
			if (middleLeft.focused) {
				pushCamera (camLeftMiddleLever, camLeftMiddleLeverVia);
			}
			if (middleAfterSteps.focused && wasStamped(stairs)) {
				pushCamera (camMiddleAfterSteps);
			}
			if (machine4Zoom.focused) {
				pushCamera (camMachine4);
			}
			if (steps.focused) {
				pushCamera (camStepsUp);
			}
			if (topDoor.focused) {
				pushCamera (camDoor);
			}
			if (topZoom.focused) {
				pushCamera (camTop, camTopVia);
			}
			if (machine2Zoom.focused) {
				pushCamera (camMachine2);
			}
			if (topMiddle.focused) {
				pushCamera (camTopMiddle,(Element)null, 0.5f);
			}
			if (machine1Zoom.focused) {
				pushCamera (camMachine1);
			}
			if (topLeft.focused) {
				pushCamera (camTopLeft);
			}
			if (leftPuzzle.focused) {
				pushCamera (camLeftPuzzle, camLeftPuzzleVia);
			}
			if (airPuzzle_1.focused) {
				pushCamera (camAirPuzzle_1);
			}
			#endregion

			#region Hide & Reveal
			if (item_pick.focused) {
				takeItem (item_pick, (int)Items.PickAxe);

				solveQuest ("GetPickaxe");
			}

			// The key can be taken only after the key chest check has stamped keyLid.
			if (item_chestKeyPickUp.focused && wasStamped(keyLid)) {
				takeItem (item_chestKeyPickUp, (int)Items.Key);

				solveQuest ("GetKey");
			}
			#endregion

			#region Note insert

			// Only a tap with little horizontal movement flips buttons, so a drag that rotates the
			// view does not also toggle one.
			if (Mathf.Abs (difference.x) < 0.5f) {
				if(k1b1.focused){
					// A button above 0.9 is stamped with -1 and any other with 1; a button caught
					// mid-move at 0.5 is stamped with 1.
					stampNow (k1b1, k1b1.current > 0.9f ? -1 : 1);
				}
				if(k1b2.focused){
					stampNow (k1b2, k1b2.current > 0.9f ? -1 : 1);
				}
				if(k1b3.focused){
					stampNow (k1b3, k1b3.current > 0.9f ? -1 : 1);
				}
				if(k1b4.focused){
					stampNow (k1b4, k1b4.current > 0.9f ? -1 : 1);
				}
				if(k2b1.focused){
					stampNow (k2b1, k2b1.current > 0.9f ? -1 : 1);
				}
				if(k2b2.focused){
					stampNow (k2b2, k2b2.current > 0.9f ? -1 : 1);
				}
				if(k2b3.focused){
					stampNow (k2b3, k2b3.current > 0.9f ? -1 : 1);
				}
				if(k2b4.focused){
					stampNow (k2b4, k2b4.current > 0.9f ? -1 : 1);
				}
				if(k3b1.focused){
					stampNow (k3b1, k3b1.current > 0.9f ? -1 : 1);
				}
				if(k3b2.focused){
					stampNow (k3b2, k3b2.current > 0.9f ? -1 : 1);
				}
				if(k3b3.focused){
					stampNow (k3b3, k3b3.current > 0.9f ? -1 : 1);
				}
				if(k3b4.focused){
					stampNow (k3b4, k3b4.current > 0.9f ? -1 : 1);
				}
				if(k4b1.focused){
					stampNow (k4b1, k4b1.current > 0.9f ? -1 : 1);
				}
				if(k4b2.focused){
					stampNow (k4b2, k4b2.current > 0.9f ? -1 : 1);
				}
				if(k4b3.focused){
					stampNow (k4b3, k4b3.current > 0.9f ? -1 : 1);
				}
				if(k4b4.focused){
					stampNow (k4b4, k4b4.current > 0.9f ? -1 : 1);
				}
			}
			#endregion

			if (portal.focused) {
				finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}

			// stampNow is evaluated last in the condition, so it runs only when the key is in use
			// and the placement was hit. Its result then gates enabling the portal, disabling the
			// placement and consuming the key.
			if (usingItem ((int)Items.Key) && portalPlacement.hit && stampNow (chestKeyPlaced, 2f, 0f)) {
				
				portal.usable = true;
				portalPlacement.usable = false;
				removeUsedItem ();

				chestKeyPlaced.visible = true;
				portalEnergy.visible = true;

				// Unity's object truth test skips a missing or destroyed particle object.
				if (portalParticles) {
					portalParticles.SetActive (true);
				}

				solveQuest ("UseKey");
			}

			// Breaks the three lower wall pieces and hides the intact wall; stamping the first
			// piece is what unlocks the lever drag.
			if (usingItem ((int)Items.PickAxe) && downCrackedWall.hit) {
				stampNow (downCrackedWall1, 1.0f, 0f);
				stampNow (downCrackedWall2, 1.0f, 0f);
				stampNow (downCrackedWall3, 1.0f, 0f);
				downCrackedWall.visible = false;
			}

			// Also reveals topZoom, which init hides and which leads to camTop.
			if (usingItem ((int)Items.PickAxe) && topCrackedWall.hit) {
				stampNow (topCrackedWall1, 1.0f, 0f);
				stampNow (topCrackedWall2, 1.0f, 0f);
				stampNow (topCrackedWall3, 1.0f, 0f);
				stampNow (topCrackedWall4, 1.0f, 0f);
				stampNow (topCrackedWall5, 1.0f, 0f);
				stampNow (topCrackedWall6, 1.0f, 0f);
				stampNow (topCrackedWall7, 1.0f, 0f);
				stampNow (topCrackedWall8, 1.0f, 0f);
				topCrackedWall.visible = false;
				topZoom.visible = true;
				solveQuest ("BreakWall");
			}

			if (usingItem ((int)Items.PickAxe) && crackedPillar.hit) {
				stampNow (crackedPillar1, 1.0f, 0f);
				stampNow (crackedPillar2, 1.0f, 0f);
				stampNow (crackedPillar3, 1.0f, 0f);
				crackedPillar.visible = false;

				solveQuest ("BreakPillars");
			}

			// Ball rings stop taking taps once the ball is stamped.
			if (!wasStamped (ball)) {
				for (int i = 0; i < ball1r.Length; i++) {
					if (ball1r [i].focused) {
						setNextHotspot7 (ball1r [i]);
					}
				}
				// Submit reacts only when it rests near either end (above 0.9 or below 0.1), so a
				// press during its own slide is ignored. It then flips like the toggle buttons.
				if (submitBtn.focused && (submitBtn.current > 0.9f || submitBtn.current < 0.1f)) {
					stampNow (submitBtn, submitBtn.current > 0.9f ? -1 : 1);
					// checkIfRotationCorrect reports its quest as a side effect, so it is reached
					// only while the ball is unstamped.
					if(checkIfRotationCorrect(ball1r) && !wasStamped (ball)){
						stampNow(ball, 0.5f, 0.5f);
						submitBtn.usable = false;
						showActionCamera(camTopMiddle, 3f, 0.25f, 0.5f);

						// Whichever of ball and bigBallLaser is stamped second starts the chest
						// timer; the laser branch in Update makes the mirror-image check.
						if (wasStamped (bigBallLaser)) {
							stampTimer (ref dShowKeyCamera);
						}
					}
				}
			}

			// Mirror rings lock once the big laser is stamped.
			if (!wasStamped (bigBallLaser)) {
				for (int i = 0; i < laserr.Length; i++) {
					if (laserr [i].focused) {
						setNextHotspot7 (laserr [i]);
					}
				}
			}
		}

		if (type == InteractionEventType.Update) {
			// Both code checks run every frame until their element is stamped, and they read the
			// same sixteen buttons against different patterns.
			if (!wasStamped (keyLid)) {
				stampKeyIfKeyChestSolved();
			}

			if (!wasStamped (flap)) {
				stampKeyIfSecretSolved();
			}

			// Each ring gains deltaTime per frame until it passes its target. Passing a target
			// other than 1 snaps current and commited onto it. Passing 1 resets all three values
			// to 0. For example, with target 1, current 0.99 and deltaTime 0.02, current becomes
			// 1.01 and then all three are reset to 0.
			for (int i = 0; i < ball1r.Length; i++) {
				if (ball1r [i].current < ball1r [i].target) {
					ball1r [i].current += Time.deltaTime;
				}

				if (ball1r [i].current > ball1r [i].target) {
					if (ball1r [i].target != 1f) {
						ball1r [i].current = ball1r [i].target;
						ball1r [i].commited = ball1r [i].target;
					} else {
						ball1r [i].target = 0;
						ball1r [i].current = 0;
						ball1r [i].commited = 0;
					}
				}
			}

			// Same stepping and wrap as the ball rings.
			for (int i = 0; i < laserr.Length; i++) {
				if (laserr [i].current < laserr [i].target) {
					laserr [i].current += Time.deltaTime;
				}

				if (laserr [i].current > laserr [i].target) {
					if (laserr [i].target != 1f) {
						laserr [i].current = laserr [i].target;
						laserr [i].commited = laserr [i].target;
					} else {
						laserr [i].target = 0;
						laserr [i].current = 0;
						laserr [i].commited = 0;
					}
				}
			}

			// The stairs open once the lid is stamped and the first mirror pair reads correctly;
			// the unstamped-stairs test keeps this to one run.
			if (!wasStamped (stairs) && wasStamped (wind1stPuzzleLid) && checkIfMachine1Correct ()) {
				showActionCamera (camActionStairs, 2f, 0.25f, 0.5f);
				stampNow (stairs, 0.5f, 0.5f);
				solveQuest ("SolveWind1");
			}

			if (!wasStamped (bigBallLaser) && checkIfLaserRotationCorrect ()) {
				showActionCamera (camActionBall, 3f, 0f, 0.5f);
				stampNow (bigBallLaser, 1f, 0f);
				if (wasStamped (ball)) {
					stampTimer (ref dShowKeyCamera);
				}
			}

			// Compares exactly with 1, so the eye turns on only when both currents equal 1.
			if (bigBallLaser.current == 1f &&
			    ball.current == 1f &&
			    !wasStamped (receiverEyeActive)) {

				stampNow (receiverEyeActive, 1f, 0);
			}

			// When waitForTimer reports that 3.5 has been reached, the chest camera is shown and
			// portalBridge is stamped, which enables the chest navigation.
			if (waitForTimer (ref dShowKeyCamera, 3.5f)) {
				showActionCamera (camActionChest, 2.5f, 0f, 0.5f);
				stampNow (portalBridge, 1f, .75f);
			}

			// Each machine piece advances 0.2 per second of play regardless of input; init set
			// them to Repeat.
			stateOffset (machine1s1, Time.deltaTime * 0.2f); 
			stateOffset (machine1s2, Time.deltaTime * 0.2f); 
			stateOffset (machine1s3, Time.deltaTime * 0.2f); 
			stateOffset (machine2s1, Time.deltaTime * 0.2f); 
			stateOffset (machine2s2, Time.deltaTime * 0.2f); 
			stateOffset (machine2s3, Time.deltaTime * 0.2f); 
			stateOffset (machine3s1, Time.deltaTime * 0.2f); 
			stateOffset (machine3s2, Time.deltaTime * 0.2f); 
			stateOffset (machine3s3, Time.deltaTime * 0.2f); 
			stateOffset (machine4s1, Time.deltaTime * 0.2f); 
			stateOffset (machine4s2, Time.deltaTime * 0.2f); 
			stateOffset (machine4s3, Time.deltaTime * 0.2f); 
		}
	}

	/// <summary>
	/// Targets the hotspot after the one pickHotspotIndex matches; reaching the last index sets
	/// target 1 instead, and Update turns that into a wrap to 0. For example, with 5 hotspots and a
	/// match at 3, the next index is 4, which equals Length-1, so target becomes 1.
	/// </summary>
	static void setNextHotspot7(Element element){
		int script = pickHotspotIndex (element, hotspots7) + 1;

		if (script >= hotspots7.Length - 1) {
			element.target = 1f;
			return;
		}

		element.target = hotspots7 [script].position;
	}

	/// <summary>
	/// Solved only when each element has current exactly 0, the value the Update wrap produces; an
	/// empty array counts as solved. Reports the quest on success.
	/// </summary>
	static bool checkIfRotationCorrect(Element[] elements){

		for (int i=0 ; i < elements.Length ; i++) {
			if (elements [i].current != 0) {
				return false;
			}
		}
		solveQuest ("SolveRotations");
		return true;
	}

	/// <summary>
	/// The else-if chain stops at the first button that differs, and values are compared exactly,
	/// so a button still moving fails. Rows k1 to k4 must read 1010, 0001, 0110, 0100; success
	/// stamps keyLid and the key pickup.
	/// </summary>
	static void stampKeyIfKeyChestSolved(){
		bool attemptToUnlock = true;

		if (k1b1.current != 1) {
			attemptToUnlock = false;
		} else if (k1b2.current != 0) {
			attemptToUnlock = false;
		} else if (k1b3.current != 1) {
			attemptToUnlock = false;
		} else if (k1b4.current != 0) {
			attemptToUnlock = false;
		} 

		else if (k2b1.current != 0) {
			attemptToUnlock = false;
		} else if (k2b2.current != 0) {
			attemptToUnlock = false;
		} else if (k2b3.current != 0) {
			attemptToUnlock = false;
		} else if (k2b4.current != 1) {
			attemptToUnlock = false;
		} 

		else if (k3b1.current != 0) {
			attemptToUnlock = false;
		} else if (k3b2.current != 1) {
			attemptToUnlock = false;
		} else if (k3b3.current != 1) {
			attemptToUnlock = false;
		} else if (k3b4.current != 0) {
			attemptToUnlock = false;
		} 

		else if (k4b1.current != 0) {
			attemptToUnlock = false;
		} else if (k4b2.current != 1) {
			attemptToUnlock = false;
		} else if (k4b3.current != 0) {
			attemptToUnlock = false;
		} else if (k4b4.current != 0) {
			attemptToUnlock = false;
		}

		if (attemptToUnlock) {
			stampNow (keyLid, 1f, 0f);
			stampNow (item_chestKeyPickUp, 1f, 0f);
		}
	}

	/// <summary>
	/// Same chain with every row reading 1110; success shows the lever camera, stamps the flap and
	/// makes note3 usable.
	/// </summary>
	static void stampKeyIfSecretSolved(){
		bool attemptToUnlock = true;

		if (k1b1.current != 1) {
			attemptToUnlock = false;
		} else if (k1b2.current != 1) {
			attemptToUnlock = false;
		} else if (k1b3.current != 1) {
			attemptToUnlock = false;
		} else if (k1b4.current != 0) {
			attemptToUnlock = false;
		} 

		else if (k2b1.current != 1) {
			attemptToUnlock = false;
		} else if (k2b2.current != 1) {
			attemptToUnlock = false;
		} else if (k2b3.current != 1) {
			attemptToUnlock = false;
		} else if (k2b4.current != 0) {
			attemptToUnlock = false;
		} 

		else if (k3b1.current != 1) {
			attemptToUnlock = false;
		} else if (k3b2.current != 1) {
			attemptToUnlock = false;
		} else if (k3b3.current != 1) {
			attemptToUnlock = false;
		} else if (k3b4.current != 0) {
			attemptToUnlock = false;
		} 

		else if (k4b1.current != 1) {
			attemptToUnlock = false;
		} else if (k4b2.current != 1) {
			attemptToUnlock = false;
		} else if (k4b3.current != 1) {
			attemptToUnlock = false;
		} else if (k4b4.current != 0) {
			attemptToUnlock = false;
		}

		if (attemptToUnlock) {
			showActionCamera(camLeftMiddleLever, 2f, 0.25f, 0.5f);

			stampNow (flap, 1f, 0.5f);
			note3.usable = true;
		}
	}

	/// <summary>
	/// Set the first time the laser check passes, so the quest is reported once; it is saved and
	/// loaded so a restored game does not report it again, and init clears it.
	/// </summary>
	static bool solvedWind2 = false;

	/// <summary>
	/// Each of the six rings passes if its raw current is exactly 0 or rounds to 0.33 at two
	/// decimals. The two rings of each machine must also differ after rounding, so each machine
	/// needs one ring at 0 and one at 0.33. For example, m2r1 0 and m2r2 0.331 pass, but both at
	/// 0.33 fail.
	/// </summary>
	static bool checkIfLaserRotationCorrect(){
		bool isSolved = true;

		float m2r1Part = (float)Math.Round (m2r1.current, 2);
		float m2r2Part = (float)Math.Round (m2r2.current, 2);
		float m3r1Part = (float)Math.Round (m3r1.current, 2);
		float m3r2Part = (float)Math.Round (m3r2.current, 2);
		float m4r1Part = (float)Math.Round (m4r1.current, 2);
		float m4r2Part = (float)Math.Round (m4r2.current, 2);

		if (m2r1.current != 0 && m2r1Part != 0.33f) {
			isSolved = false;
		} else if (m2r2.current != 0 && m2r2Part != 0.33f) {
			isSolved = false;
		} else if (m3r1.current != 0 && m3r1Part != 0.33f) {
			isSolved = false;
		} else if (m3r2.current != 0 && m3r2Part != 0.33f) {
			isSolved = false;
		} else if (m4r1.current != 0 && m4r1Part != 0.33f) {
			isSolved = false;
		} else if (m4r2.current != 0 && m4r2Part != 0.33f) {
			isSolved = false;
		}
		bool result = isSolved && 
			m2r1Part != m2r2Part &&
			m3r1Part != m3r2Part &&
			m4r1Part != m4r2Part;

		if (result && !solvedWind2) {
			solvedWind2 = true; 
			solveQuest ("SolveWind2");
		}
		return result;
	}

	/// <summary>
	/// Unlike the laser check, the zero test uses the rounded value, so 0.004 counts as 0 here. One
	/// ring must read 0 and the other 0.83 after rounding.
	/// </summary>
	static bool checkIfMachine1Correct(){
		bool isSolved = true;

		float m1r1Part = (float)Math.Round (m1r1.current, 2);
		float m1r2Part = (float)Math.Round (m1r2.current, 2);

		if (m1r1Part != 0 && m1r1Part != 0.83f) {
			isSolved = false;
		} else if (m1r2Part != 0 && m1r2Part != 0.83f) {
			isSolved = false;
		} 
		bool result = isSolved && m1r1Part != m1r2Part;

		return result;
	}
}
