/*
 * Runs one puzzle level: four sliding handles set a main door, a lever combination drops a flap, a
 * button grid opens an inner door, and carried items repair a stair, work a second door and power
 * the exit portal. init builds the scene state, sounds and camera-move sounds, then pushes the
 * main camera. processEvent is then driven with drag, release and per-frame Update events, and it
 * reads and changes the shared static scene elements. save and load write and read the three
 * answer arrays in one fixed order.
 */
using UnityEngine;
using System.Linq;
using System.IO;

public class Level3 : LevelBase3 {

	/// <summary>
	/// Declaration order matters: init pairs these entries by position with item_Ladders, item_Cog
	/// and item_Key, so usingItem(0), (1) and (2) below refer to the ladder, cog and key.
	/// </summary>
	enum Items { BrokenStair, DoorKey, Key }

	static string[] quests = new string[] { "AdjustLevers", "CrossBridge", "SolveKeyPad", "GetKey", "UseKey" };

	/// <summary>
	/// Target committed values per handle, read in Update as leftOne=[0], rightOne=[1],
	/// rightTwo=[2], leftTwo=[3]. Update expects at least four entries.
	/// </summary>
	static float[] correctMainDoorPositions = new float[] {
		0.25f, 0.50f, 0.75f, 0.75f
	};

	/// <summary>
	/// checkIfButtonsAreSolved requires the buttons at these indexes to be exactly 0 and every
	/// other button to be exactly 1.
	/// </summary>
	static int[] correctPuzzleIndexes = new int[]{ 0, 4, 5, 9, 10, 11, 12, 13, 14, 15, 19, 20, 24 }; //index of correct buttons

	/// <summary>
	/// Holds exactly the indexes from 0 to 24 that the first list lacks, so on a 25-button grid it
	/// accepts the inverted pattern.
	/// </summary>
	static int[] correctPuzzleIndexesAlt = new int[]{ 1, 2, 3, 6, 7, 8, 16, 17, 18, 21, 22, 23 };

	//To be set in init
	static Hotspot[] handleHotspots;

	/// <summary>
	/// Looked up by name in init and stopped there. It only plays once the button door opens.
	/// </summary>
	static ParticleSystem pParticlesSand;

	/// <summary>
	/// Replaces each array with a length-prefixed block. The read order must match save: door
	/// positions, then the two button masks.
	/// </summary>
	public static void load(BinaryReader reader) {
		correctMainDoorPositions = new float[reader.ReadInt32 ()];
		for (int i = 0; i < correctMainDoorPositions.Length; i++) {
			correctMainDoorPositions [i] = reader.ReadSingle ();
		}
		correctPuzzleIndexes = new int[reader.ReadInt32 ()];
		for (int i = 0; i < correctPuzzleIndexes.Length; i++) {
			correctPuzzleIndexes [i] = reader.ReadInt32 ();
		}

        correctPuzzleIndexesAlt = new int[reader.ReadInt32()];
        for (int i = 0; i < correctPuzzleIndexesAlt.Length; i++)
        {
            correctPuzzleIndexesAlt[i] = reader.ReadInt32();
        }
    }

	/// <summary>
	/// Writes an Int32 length and then each element, in the same order that load reads them.
	/// </summary>
	public static void save(BinaryWriter writer) {
		writer.Write (correctMainDoorPositions.Length);
		for (int i = 0; i < correctMainDoorPositions.Length; i++) {
			writer.Write (correctMainDoorPositions [i]);
		}
		writer.Write (correctPuzzleIndexes.Length);
		for (int i = 0; i < correctPuzzleIndexes.Length; i++) {
			writer.Write (correctPuzzleIndexes [i]);
		}

        writer.Write(correctPuzzleIndexesAlt.Length);
        for (int i = 0; i < correctPuzzleIndexesAlt.Length; i++)
        {
            writer.Write(correctPuzzleIndexesAlt[i]);
        }
    }

	/// <summary>
	/// Must run before processEvent, because it fills handleHotspots and pParticlesSand and sets
	/// which elements start hidden or unusable.
	/// </summary>
	public static void init() {
		initLevel ();

		initItems (typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset (0.11f, -0.37f, 0f, -31f, -24.3f, -142.7f, 6f),
			new ItemTransformOffset (-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
			new ItemTransformOffset (0f, 0f, 0f, -40.221f, 21.802f, -171.73f, 25f)
		}, item_Ladders, item_Cog, item_Key);

		initQuests (quests, "AdjustLevers");
		// Gives the ladder (item 0) a separate object, presumably used while it sits in the
		// inventory.
		itemAltObjects [0] = item_LadderInventory;
		handleHotspots = regularHotspots (4);

		inZoom.usable = doorZoom3.visible = false;
		doorKeyPlaced.visible = chestKeyPlaced.visible = false;

		repairedStair.visible = keyPlacement1.usable = false;

		Debug.Log(Resources.Load("PortalParticles"));
		// SetParent with worldPositionStays false keeps the prefab's local offset under
		// portalEnergy. The particles stay off until the key is placed in the portal.
		portalParticles = (GameObject)Instantiate (Resources.Load ("PortalParticles"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);
		portalEnergy.visible = false;
		portal.usable = false;

		foreach (Element el in d1sList) {
			el.animateMaterialTo = 1f;
		}

		// The step is far larger than the per-frame Time.deltaTime * 0.5 used in Update, so this
		// handle starts at hotspot 1.
		LevelBase.moveTowardsHotspot (leftOneHandle, handleHotspots [1], 1000f);

		note2.usable = false;
		note3.usable = false;

		chestKeyPlaced.soundActivate = new Sound (AudioLib.gateStoneInsert, false, 50f, 70f, 1f);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50f, 70f, 1f);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50f, 70f, 1f);


		leftOneHandle.soundSlide = new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);
		rightOneHandle.soundSlide = new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);
		leftTwoHandle.soundSlide = new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);
		rightTwoHandle.soundSlide = new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);

		repairedStair.soundActivate = new Sound (AudioLib.putWoodenLadder, false, 50f, 70f, 1f);

		// Even and odd buttons get different click parameters, so neighbouring buttons alternate
		// in sound.
		for (int i = 0; i < d1sList.Length; i++) 
		{
			if (i % 2 == 0) 
			{
				d1sList [i].soundActivate = new Sound (AudioLib.stoneClick, 0, 0.2f);
			}
			else
			{
				d1sList [i].soundActivate = new Sound (AudioLib.stoneClick, 0.2f, 0.4f);

			}
		}

		door.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 150f, 151f, 1f);
		wallDoor.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);
		doorOne.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
		doorTwo.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);


		doorKeyPlaced.soundActivate = new Sound (AudioLib.stoneScrew, false, 50f, 70f, 1f);

		noteRock.soundActivate = new Sound (AudioLib.stoneDrop, false, 50f, 70f, 1f);
		flap.soundActivate = new Sound (AudioLib.stoneCaseSlide, 0.5f);


		// GameObject.Find returns null when no object has this name, so GetComponent would then
		// throw and init would stop here.
		pParticlesSand = GameObject.Find ("PParticlesSand").GetComponent<ParticleSystem> ();
		pParticlesSand.Stop ();
		initMovementSounds (new CameraPairSound[] {

			new CameraPairSound (null, camMain, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camForward, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camLeftSlider, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camRightSlider, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camLeft, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camRight, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),

			new CameraPairSound (camForward, camIn, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camRightSlider, camIn, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camForward, camIn, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),


			new CameraPairSound (camIn, camButtons, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIn, camStairOne, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camStairOne, camStairTwo, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camStairTwo, camStairThree, new Sound (AudioLib.stoneWalk, true, 50f, 70f, 1f)),

			new CameraPairSound (camStairThree, camHole, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camStairThree, camDoorOne, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camDoorOne, camPuzzle, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camDoorOne, camDoorTwo, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camDoorTwo, camDoorThree, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f))

		});

		// Runs after all setup so the level opens on the main view.
		CameraControls.pushCamera (camMain);
	}

	public static void processEvent(InteractionEventType type) {
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) { 

			// Only the release (DragEnd) passes true to stateOffset. Plain Drag events pass false.
			bool allowRandom = type == InteractionEventType.DragEnd ? true : false;

			if (leftOneHandle.focused) {
				// Vertical drag distance is scaled per handle: 0.21 for both first handles, 0.23
				// for rightTwo and 0.25 for leftTwo.
				LevelBase.stateOffset (leftOneHandle, CameraControls.difference.y * 0.21f, allowRandom);
			}
			if (rightOneHandle.focused) {
				LevelBase.stateOffset (rightOneHandle, CameraControls.difference.y * 0.21f, allowRandom);
			}
			if (rightTwoHandle.focused) {
				LevelBase.stateOffset (rightTwoHandle, CameraControls.difference.y * 0.23f, allowRandom);
			}
			if (leftTwoHandle.focused) {
				LevelBase.stateOffset (leftTwoHandle, CameraControls.difference.y * 0.25f, allowRandom);
			}

		}

		if (type == InteractionEventType.Up) {

			if (noteRock.focused) {
				// note2 becomes usable only when stampNow reports success.
				if (LevelBase.stampNow(noteRock, 1f)) {
					noteRock.usable = false;
					note2.usable = true;
				}
			}

			if (rightZoom.focused) {
				CameraControls.pushCamera (camRight, camRightVia);
			}
			if (leftZoom.focused) {
				CameraControls.pushCamera (camLeft, camLeftVia);
			}


			if (forwardZoom.focused) {
				CameraControls.pushCamera (camForward);
			}

			if (buttonsZoom.focused) {
				CameraControls.pushCamera (camButtons);
			}

			if (inZoom.focused) {
				CameraControls.pushCamera (camIn);
			}

			if (stairOneZoom.focused) {
				CameraControls.pushCamera (camStairOne);
			}

			// The upper stair can be reached only after the ladder is placed at repairArea, which
			// is what makes repairedStair visible.
			if (stairTwoZoom.focused && repairedStair.visible) {
				CameraControls.pushCamera (camStairTwo);
			}

			if (stairThreeZoom.focused) {
				CameraControls.pushCamera (camStairThree);
			}

			if (holeZoom.focused) {
				CameraControls.pushCamera (camHole);
			}

			if (doorZoom1.focused) {
				CameraControls.pushCamera (camDoorOne);
			}

			if (puzzleZoom.focused) {
				CameraControls.pushCamera (camPuzzle);
			}

			if (doorZoom2.focused) {
				CameraControls.pushCamera (camDoorTwo);
			}

			if (doorZoom3.focused) {
				CameraControls.pushCamera (camDoorThree);
			}

			if (leftSlider.focused) {
				CameraControls.pushCamera (camLeftSlider);
			}
			if (rightSlider.focused) {
				CameraControls.pushCamera (camRightSlider);
			}

			//portal
			if (portal.focused) {
				CameraControls.finishLevel (camThroughPortal);
				// Stops the portal loop once the finishing camera move has started.
				portal.soundLoop.source.mute = true;
			}

			if (item_Key.focused) {
				solveQuest ("GetKey", "UseKey");
				CameraControls.takeItem<Items> (Items.Key, true);
			}
				
			// Placing the key: stampNow on chestKeyPlaced gates the block. The item is removed,
			// and the portal, its energy and its particles come on.
			if (usingItem(2) && portalPlacement.hit) {
				if (LevelBase.stampNow(chestKeyPlaced, 2f)) {
					solveQuest ("UseKey");
					portal.usable = true;
					portalPlacement.usable = false;
					CameraControls.removeUsedItem ();
					chestKeyPlaced.visible = true;
					portalEnergy.visible = true;
					if (portalParticles)
						portalParticles.SetActive (true);
				}
			}

			// Buttons stop responding once doorOne has been stamped open.
			if (!wasStamped(doorOne))
			{
				for (int i = 0; i < d1sList.Length; i++) 
				{
					if (d1sList [i].focused) 
					{
						// Flips the pressed button, with a positive step if it is below 0.5 and a
						// negative step otherwise.
						LevelBase.stampNow (d1sList [i], d1sList[i].current < 0.5f ? 2f : -2f);

						// Also flips the left neighbour unless the button starts a row of five.
						// Pressing 7 flips 7 and 6, while pressing 5 flips only 5.
						if (i % 5 != 0 && i - 1 >= 0 && i % 5 != 0)
						{
							LevelBase.stampNow (d1sList [i - 1], d1sList[i - 1].current < 0.5f ? 2f : -2f);
						}
					}
				}
			}


			if (item_Ladders.focused) {
				CameraControls.takeItem<Items> (Items.BrokenStair, true);
			}
				
			// Taking the cog opens wallDoor and enables keyPlacement1, where it can be returned.
			if (item_Cog.focused) {
				CameraControls.takeItem<Items> (Items.DoorKey, true);
				LevelBase.stampNow (wallDoor , 1f);
				keyPlacement1.usable = true;
			}

			// Returning the cog (item 1) closes wallDoor again and shows the cog back in its
			// place.
			if (keyPlacement1.hit && usingItem(1))
			{
				CameraControls.removeUsedItem ();
				LevelBase.stampNow (wallDoor , -1f);
				item_Cog.visible = true;
				keyPlacement1.usable = false;
			}

			if (usingItem(0) && repairArea.hit) {
				CameraControls.removeUsedItem ();
				repairedStair.visible = true;
				repairArea.visible = false;
				solveQuest ("CrossBridge");
			}

			// The cog opens doorTwo only after the button puzzle has opened doorOne. This also
			// reveals the third door zoom.
			if (usingItem (1) && keyPlacement2.hit && wasStamped(doorOne)) {
				CameraControls.removeUsedItem ();
				doorKeyPlaced.visible = true;
				doorZoom3.visible = true;
				LevelBase.stampNow (doorTwo , 1f);
			}
				
		}

		if (type == InteractionEventType.Update) {


			// Handles the player is not dragging drift toward a hotspot picked by pickHotspot, at
			// 0.5 units per second of frame time.
			if (!leftOneHandle.focused) {
				LevelBase.moveTowardsHotspot (leftOneHandle, LevelBase.pickHotspot (leftOneHandle, handleHotspots), Time.deltaTime * 0.5f);
			}

			if (!rightOneHandle.focused) {
				LevelBase.moveTowardsHotspot (rightOneHandle, LevelBase.pickHotspot (rightOneHandle, handleHotspots), Time.deltaTime * 0.5f);
			}

			if (!rightTwoHandle.focused) {
				LevelBase.moveTowardsHotspot (rightTwoHandle, LevelBase.pickHotspot (rightTwoHandle, handleHotspots), Time.deltaTime * 0.5f);
			}
			if (!leftTwoHandle.focused) {
				LevelBase.moveTowardsHotspot (leftTwoHandle, LevelBase.pickHotspot (leftTwoHandle, handleHotspots), Time.deltaTime * 0.5f);
			}

			// Compares committed values exactly against the targets. With the defaults, all four
			// match when leftOne=0.25, rightOne=0.5, rightTwo=0.75 and leftTwo=0.75.
			int correctCount = 0;
			if (leftOneHandle.commited == correctMainDoorPositions[0]) {
				++correctCount;
			}
			if (leftTwoHandle.commited == correctMainDoorPositions[3]) {
				++correctCount;
			}
			if (rightOneHandle.commited == correctMainDoorPositions[1]) {
				++correctCount;
			}
			if (rightTwoHandle.commited == correctMainDoorPositions[2]) {
				++correctCount;
			}

			if (correctCount == 4) {//all correct
				if (LevelBase.stampNow(door, 1f)) {
					inZoom.usable = true;

					//Action camera animation
					CameraControls.showActionCamera(camMain, 1.5f);

					solveQuest ("AdjustLevers", "CrossBridge", "SolveKeyPad");
				}
			} else if (!wasStamped (door)) {
				if (correctCount > 0) {
					LevelBase.stateTowards (door, Mathf.Lerp(0f, 0.25f, correctCount / 4f), 0.2f, true); 
				} else {
					LevelBase.stateTowards (door, 0f, 1f, true); 
				}
			}

			// A second, independent handle combination (0, 1, 0, 1) drops the flap once and makes
			// note3 usable.
			if (leftOneHandle.commited == 0f && leftTwoHandle.commited == 1f && rightOneHandle.commited == 0f && rightTwoHandle.commited == 1f && !wasStamped(flap)) {

				//action camera for flap opening
				CameraControls.showActionCamera (camDoorThree, 2f);
				LevelBase.stampNow (flap, 1f, 0.5f);
				note3.usable = true;
			}

			if (!wasStamped (doorOne)) {
				// The grid is solved by either mask. The action camera call repeats each frame
				// until stampNow succeeds and wasStamped(doorOne) becomes true.
				bool aCheckResult = checkIfButtonsAreSolved (correctPuzzleIndexes);

				if(!aCheckResult) { // Check alternative answer
					aCheckResult = checkIfButtonsAreSolved(correctPuzzleIndexesAlt);
				}

                if (aCheckResult == true)
                {
                    //action camera for final door opening
                    CameraControls.showActionCamera(camPuzzleAction, 2f);
                    //actual door opening
                    if (LevelBase.stampNow(doorOne, 1f, 0.75f))
                    {
                        solveQuest("SolveKeyPad", "GetKey");
                        pParticlesSand.Play();
                    }
                }
            }
		}
	}

	/// <summary>
	/// Scans every button with no early exit. A button that is not exactly 0 or 1, such as one
	/// still changing, fails the check. An empty d1sList returns true.
	/// </summary>
	static bool checkIfButtonsAreSolved(int[] mask) {
		bool stampSoon = true;

		for (int i = 0; i < d1sList.Length; i++) {
			if (mask.Contains (i)) {
				if (d1sList [i].current == 1f) {
					stampSoon = false;
				}
			} else {
				if (d1sList [i].current == 0f) {
					stampSoon = false;
				}
			}

			if (d1sList [i].current != 0f && d1sList [i].current != 1f) {
				stampSoon = false;
			}
		}

		return stampSoon;
	}

}
