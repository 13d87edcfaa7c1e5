/*
 * Runs a puzzle level whose state is held in static fields: init sets up elements, quests, items,
 * cameras, sounds and particles, and processEvent then handles drag, per-frame update and
 * pointer-up events. Pointer-up handlers mostly start things: pushing cameras, picking a pillar's
 * next hotspot, stepping button sequences, and using the pickaxe or key. The update path, through
 * rotatePillars, moves pillars frame by frame, detects when they land and checks the puzzle
 * conditions. Pillars four, five and six each set a solved flag, which drives the third bridge and
 * its zoom. save and load write and read part of this state in one fixed order.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;


class Level7 : LevelBase7
{
	// -- ELEMENTS --
	private static Hotspot[] pillarHotspots;
	/// <summary>
	/// Target hotspot of a pillar that is turning. Null means the pillar is at rest, and a click
	/// only starts a move while it is null. rotatePillars clears it when the pillar lands on a
	/// quarter position.
	/// </summary>
	private static Hotspot pillarOneNextHotspot;
	private static Hotspot pillarTwoNextHotspot;
	private static Hotspot pillarThreeNextHotspot;
	/// <summary>
	/// One pending target per pillar-four piece, indexed like pillarFourPieces.
	/// </summary>
	private static Hotspot[] pillarFourNextHotspots;
	private static Hotspot pillarSevenNextHotspot;
	private static Hotspot pillarEightNextHotspot;
    /// <summary>
    /// Sand particle systems looked up by name in init.
    /// </summary>
    private static ParticleSystem pParticlesSand;
    private static ParticleSystem pParticlesSand1;
    /// <summary>
    /// Set the first time pillar one (didParticle) or pillar eight (didParticle1) is turned, so
    /// each sand burst plays once. Both flags are saved, so a loaded game does not replay them.
    /// </summary>
    private static bool didParticle;
    private static bool didParticle1;

	// -- SERIALIZABLE --
	private static Element[] pillarFourPieces;
	/// <summary>
	/// The array order is the order in which the buttons must be pressed, as handleSequenceButton
	/// checks it.
	/// </summary>
	private static Element[] pillarSixbuttons;
	private static Element[] pillarFivebuttons;
	/// <summary>
	/// 1-based index of the next button each sequence expects. A wrong press resets it to 1.
	/// </summary>
	private static int currentPillarFiveButton;
	private static int currentPillarSixButton;
	/// <summary>
	/// One flag per island-two pillar. The update path counts them to position bridgeThree.
	/// </summary>
	private static bool pillar4Solved;
	private static bool pillar5Solved;
	private static bool pillar6Solved;

	// ------------------------------------------------------------------------

	public static void load (BinaryReader reader)
	{
        // The read order must match save field for field. Each array is an Int32 count followed by
        // that many elements, and a new array is allocated at the stored size.
        didParticle = reader.ReadBoolean();
        didParticle1 = reader.ReadBoolean();
        pillarFourPieces = new Element[reader.ReadInt32()];
        for (int i = 0; i < pillarFourPieces.Length; i++)
            pillarFourPieces[i] = CameraControls.readElement(reader);

        pillarSixbuttons = new Element[reader.ReadInt32()];
        for (int i = 0; i < pillarSixbuttons.Length; i++)
            pillarSixbuttons[i] = CameraControls.readElement(reader);

        pillarFivebuttons = new Element[reader.ReadInt32()];
        for (int i = 0; i < pillarFivebuttons.Length; i++)
            pillarFivebuttons[i] = CameraControls.readElement(reader);

        currentPillarFiveButton = reader.ReadInt32();
        currentPillarSixButton = reader.ReadInt32();
        pillar4Solved = reader.ReadBoolean();
        pillar5Solved = reader.ReadBoolean();
        pillar6Solved = reader.ReadBoolean();
    }

	// ------------------------------------------------------------------------

	public static void save (BinaryWriter writer)
	{
        // The write order mirrors load exactly, so a field added here must be read at the same
        // position in load.
        writer.Write(didParticle);
        writer.Write(didParticle1);
        writer.Write(pillarFourPieces.Length);
        for (int i = 0; i < pillarFourPieces.Length; i++)
            CameraControls.writeElement(writer, pillarFourPieces[i]);

        writer.Write(pillarSixbuttons.Length);
        for (int i = 0; i < pillarSixbuttons.Length; i++)
            CameraControls.writeElement(writer, pillarSixbuttons[i]);

        writer.Write(pillarFivebuttons.Length);
        for (int i = 0; i < pillarFivebuttons.Length; i++)
            CameraControls.writeElement(writer, pillarFivebuttons[i]);
        
        writer.Write(currentPillarFiveButton);
        writer.Write(currentPillarSixButton);
        writer.Write(pillar4Solved);
        writer.Write(pillar5Solved);
        writer.Write(pillar6Solved);
    }

	// ------------------------------------------------------------------------

	public static void init ()
	{
		initLevel ();
		initQuests (quests,
			"OpenFirstBridge", "SolvePillar4", "SolvePillar6", "SolvePillar5", "GetPickaxe",
			"UsePickaxe", "OpenLadder", "GetKey", "UseKey");
		// Offsets and elements are listed in the same order as the Items enum (Pickaxe, Key),
		// whose int values are passed to takeItem and usingItem.
		initItems (typeof(Items), new [] {
			// Pickaxe
			new ItemTransformOffset (-0.17f, 0.53f, -0.2567689f, -70.14600f, -42.68200f, -315.7820f, 10f),
			// Key
			new ItemTransformOffset (-0.0148f, 0.01f, 0.003214f, -35.36000f, 11.22700f, 175.8050f, 26f) },
			new [] { item_pickaxe, item_chestKeyWall });

		bridgeButton.dragPriority = true;
		// Both sequences start by expecting button 1.
		currentPillarSixButton = 1;
		currentPillarFiveButton = 1;
		pillar4Solved = false;
		pillar5Solved = false;
		pillar6Solved = false;
		// getNextPillarHotspot reads indices 1 to 4 of this array.
		pillarHotspots = regularHotspots (4);
		// All four slots start null, so no piece is moving.
		pillarFourNextHotspots = new Hotspot[4];
		pillarFourPieces = new [] { pillarFourPieceOne, pillarFourPieceTwo, pillarFourPieceThree, pillarFourPieceFour };
		pillarSixbuttons = new [] { pillarSixButton1, pillarSixButton2, pillarSixButton3, pillarSixButton4, pillarSixButton5,
			pillarSixButton6, pillarSixButton7, pillarSixButton8, pillarSixButton9, pillarSixButton10 };
		pillarFivebuttons = new [] { pillarFiveButton1, pillarFiveButton2, pillarFiveButton3, pillarFiveButton4, pillarFiveButton5,
			pillarFiveButton6, pillarFiveButton7, pillarFiveButton8, pillarFiveButton9, pillarFiveButton10 };
		camMain.cameraType = CameraType.LookX100;
		camIslandTwo.cameraType = CameraType.LookX100;

		chestKey.visible = false;
		note2.usable = false;
		note3.usable = false;
		
		islandThreeOneZoom.usable = bridgeTwoZoom.usable = bridgeThreeZoom.usable = islandFourStairsZoom.usable = false;
		// Random.Range with int arguments excludes the upper bound, so each piece starts on
		// hotspot 1 or 2 and never on 0. Pillar four counts as solved only when every piece's
		// current is 0.
		for (int i = 0; i < pillarFourPieces.Length; i++)
			pillarFourPieces[i].current = pillarFourPieces[i].commited = pillarHotspots[UnityEngine.Random.Range(1, 3)].position;

		for (int i = 0; i < pillarFivebuttons.Length; i++)
			pillarFivebuttons[i].animateMaterialTo = 1;

		for (int i = 0; i < pillarSixbuttons.Length; i++)
			pillarSixbuttons[i].animateMaterialTo = 1;

		camPillarNine.cameraCrane = pillarNineCrane;
		camPillarNine.cameraType = CameraType.LookCraneHorizontal;
		camPillarFour.cameraCrane = pillarFourCrane;
		camPillarFour.cameraType = CameraType.LookCraneHorizontal;
		camPillarFive.cameraCrane = pillarFiveCrane;
		camPillarFive.cameraType = CameraType.LookCraneHorizontal;
		camPillarSix.cameraCrane = pillarSixCrane;
		camPillarSix.cameraType = CameraType.LookCraneHorizontal;

		// The prefab is loaded from Resources and parented with worldPositionStays false, so it
		// keeps its local transform relative to portalEnergy. It stays hidden until the key is
		// placed.
		portalParticles = (GameObject)GameObject.Instantiate (Resources.Load ("PortalParticles"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);
		portalEnergy.visible = false;
		portal.usable = false;

		// Sounds
		chestKey.soundActivate = new Sound (AudioLib.gateStoneInsert,false,50f,70f,1f);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true, 50f, 70f, 1f);
		portalEnergy.soundActivate =new Sound (AudioLib.portalOpen,false,50f,70f,1f);
		// Pillars one, two, seven and eight share the looping earthquake sound, which matches the
		// camera shake rotatePillars applies to those four. Pillar three gets a stone slide and no
		// shake.
		pillarOne.soundSlide=new Sound (AudioLib.earthquake,true,50f,70f,0.8f);
		pillarTwo.soundSlide=new Sound (AudioLib.earthquake,true,50f,70f,0.8f);
		pillarSeven.soundSlide=new Sound (AudioLib.earthquake,true,50f,70f,0.8f);
		pillarEight.soundSlide=new Sound (AudioLib.earthquake,true,50f,70f,0.8f);
		pillarThree.soundSlide=new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
		bridgeTwo.soundSlide=new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
		bridgeThree.soundSlide=new Sound (AudioLib.hugeStoneSlide,true,50f,70f,1f);
		bridgeButton.soundSlide=new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);
		pillarFourPieceFour.soundSlide=new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceThree.soundSlide=new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceTwo.soundSlide=new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceOne.soundSlide=new Sound (AudioLib.stoneCaseSlide, 0.6f);
		foreach (Element item in pillarSixButtonList)
			item.soundActivate = new Sound (AudioLib.stoneClick, false, 50f, 70f, 1f);
		foreach (Element item in pillarFiveButtonList)
			item.soundActivate = new Sound (AudioLib.stoneClick, false, 50f, 70f, 1f);
		islandThreePillarOnePart.soundActivate=new Sound (AudioLib.stonePillarCrash,0.35f);
		islandThreePillarTwoPart.soundActivate=new Sound (AudioLib.stonePillarCrash,0.35f);
		foreach (Element item in fallingList)
			item.soundActivate = new Sound (AudioLib.stoneDrop, 0.7f);
		stairs.soundSlide=new Sound (AudioLib.hugeStoneSlide,true,50f,70f,1f);
		noteRock.soundActivate = new Sound (AudioLib.stoneDrop2, 0.7f);
		noteRockPick.soundActivate = new Sound (AudioLib.hitStonesDrop, 0.6f);

		// Each pair maps a move from one camera to another to a looping footstep sound. The first
		// pair starts from null, which covers the first camera pushed at the end of init.
		initMovementSounds (new[] { 
			new CameraPairSound (null, camMain, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camMain, camBridgeOne, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camBridgeOne, camIslandTwo, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandTwo, camPillarFour, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandTwo, camPillarSix, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandTwo, camPillarFive, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandTwo, camIslandThreeOne, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandThreeOne, camIslandFour, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandFour, camPillarNine, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandFour, camIslandFourPillars, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandFour, camIslandFourUp, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound (camIslandFourUp, camChest, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f))
		});

        //Particles
        pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
        // Both systems are stopped and their flags cleared, so each plays only when its pillar is
        // first turned.
        pParticlesSand1 = GameObject.Find("PParticlesSand (1)").GetComponent<ParticleSystem>();
        pParticlesSand.Stop();
        pParticlesSand1.Stop();
        didParticle = didParticle1 = false;

        // camMain becomes the first entry on the camera stack. The pillar-five and pillar-six
        // handlers read the top of this stack.
        CameraControls.pushCamera (camMain, (Element)null);
	}

	// ------------------------------------------------------------------------

	public static void processEvent (InteractionEventType type)
	{
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			bool ended = type == InteractionEventType.DragEnd;

			if (bridgeButton.focused)
			{
				// Vertical drag moves the bridge button. The block below runs only once it is
				// committed past 0.6 and stampNow returns true.
				stateOffset (bridgeButton, CameraControls.difference.y, ended);
				if (bridgeButton.commited > 0.6f)
					if (stampNow (bridgeButton, 1, 0))
					{
						solveQuest ("OpenFirstBridge");
						CameraControls.showActionCamera (camActionBridgeOne, 2f, 0);
						stampNow (bridgeTwo, 1, 0.5f);
						// After the first bridge opens, the button and pillar three stop
						// responding, and the zoom onto island two becomes usable.
						bridgeButton.usable = false;
						pillarThree.usable = false;
						bridgeTwoZoom.usable = true;
					}
			}
		}

		// Each update first advances any moving pillars, then sets bridgeThree's target from the
		// number of solved island-two pillars: 0 maps to 0, 1 to 0.25, 2 to 0.5 and 3 to 1. For
		// example, with pillars four and six solved, total is 2 and the bridge eases toward 0.5.
		if (type == InteractionEventType.Update)
		{
			rotatePillars ();
			float total = 0;
			if (pillar4Solved)
				total++;
			if (pillar5Solved)
				total++;
			if (pillar6Solved)
				total++;

            if (total == 0)
                stateTowards(bridgeThree, 0, 0.5f);
			if (total == 1)
				stateTowards (bridgeThree, 0.25f, 0.5f);
			if (total == 2)
				stateTowards (bridgeThree, 0.5f, 0.5f);
            if (total == 3)
                stateTowards(bridgeThree, 1, 0.5f);
		}

		if (type == InteractionEventType.Up)
		{
			if (noteRock.focused)
			{
				stampNow (noteRock, 1, 0);
				note2.usable = true;
			}

			// The second note rock only breaks while the pickaxe is the item in use.
			if (noteRockPick.focused && usingItem((int)Items.Pickaxe))
			{
				stampNow (noteRockPick, 1, 0);
				note3.usable = true;
			}

			if (bridgeOneZoom.focused)
				CameraControls.pushCamera (camBridgeOne, (Element)null);
			if (bridgeTwoZoom.focused)
				CameraControls.pushCamera (camIslandTwo, (Element)null);
			if (pillarFourZoom.focused)
				CameraControls.pushCamera (camPillarFour, (Element)null);
			if (pillarFive.focused)
			{
				// The code checks the top of the camera stack. Going from pillar six's view
				// straight to pillar five replaces that camera instead of pushing a new one, so
				// hopping between the two pillars does not keep growing the stack.
				Element current = CameraControls.cameraStack [CameraControls.cameraStack.Count - 1].reference;
				if (current == camPillarSix)
					CameraControls.replaceCamera (camPillarFive);
				else
					CameraControls.pushCamera (camPillarFive, (Element)null);
			}

			if (pillarSix.focused)
			{
				// This mirrors the pillar-five case with the roles swapped.
				Element current = CameraControls.cameraStack [CameraControls.cameraStack.Count - 1].reference;
				if (current == camPillarFive)
					CameraControls.replaceCamera (camPillarSix);
				else
					CameraControls.pushCamera (camPillarSix, (Element)null);
			}
			if (pillarNine.focused)
				CameraControls.pushCamera (camPillarNine, (Element)null);
			if (bridgeThreeZoom.focused)
				CameraControls.pushCamera (camIslandThreeOne, (Element)null);
			if (islandThreeOneZoom.focused)
				CameraControls.pushCamera (camIslandFour, (Element)null);
			if (islandFourOneZoom.focused)
				CameraControls.pushCamera (camIslandFourPillars, (Element)null);
			if (islandFourStairsZoom.focused)
				CameraControls.pushCamera (camIslandFourUp, camIslandFourUpVia);
			if (chestZoom.focused)
				CameraControls.pushCamera (camChest, (Element)null);

			if (portal.focused)
            {
				// The portal's ambience loop is muted once the level-finishing camera starts.
				CameraControls.finishLevel (camThroughPortal);
                portal.soundLoop.source.mute = true;
            }
			// The key can be placed only while it is in use and placeKey was hit. If stampNow
			// succeeds, the portal opens, the key leaves the inventory, and the chest key and
			// portal energy appear.
			if (usingItem ((int)Items.Key) && placeKey.hit)
				if (stampNow (chestKey, 2, 0))
				{
					portal.usable = true;
					placeKey.usable = false;
                    CameraControls.removeUsedItem();

                    chestKey.visible = true;
					portalEnergy.visible = true;
					// Unity's object truth test skips this step if the particle object no longer
					// exists.
					if (portalParticles)
						portalParticles.SetActive (true);
					solveQuest ("UseKey");
				}

			if (item_pickaxeArea.focused)
			{
				CameraControls.takeItem (item_pickaxe, (int)Items.Pickaxe);
				item_pickaxeArea.usable = false;
				solveQuest ("GetPickaxe");
			}

			// The key can be taken only after both falling1 and falling2 have been stamped.
			if (item_chestKeyWall.focused && wasStamped (falling1) && wasStamped (falling2))
			{
				CameraControls.takeItem (item_chestKeyWall, (int)Items.Key);
				solveQuest ("GetKey");
			}

			// A click only picks a new target while the pillar is not already turning, so repeated
			// clicks during a turn are ignored.
			if (pillarOne.focused && pillarOneNextHotspot == null)
			{
                if (!didParticle)
                {
                    didParticle = true;
                    pParticlesSand.Play();
                }

                pillarOneNextHotspot = getNextPillarHotspot (pillarOne);
			}

			if (pillarTwo.focused && pillarTwoNextHotspot == null)
				pillarTwoNextHotspot = getNextPillarHotspot (pillarTwo);

			if (pillarThree.focused && pillarThreeNextHotspot == null)
				pillarThreeNextHotspot = getNextPillarHotspot (pillarThree);

			if (pillarSeven.focused && pillarSevenNextHotspot == null)
				pillarSevenNextHotspot = getNextPillarHotspot (pillarSeven);

			if (pillarEight.focused && pillarEightNextHotspot == null)
            {
                if (!didParticle1)
                {
                    didParticle1 = true;
                    pParticlesSand1.Play();
                }

                pillarEightNextHotspot = getNextPillarHotspot (pillarEight);
            }

			// A piece reacts only when the pointer moved less than 0.5 horizontally, so a sideways
			// drag across the pieces does not count as a click.
			for (int i = 0; i < pillarFourPieces.Length; i++)
				if (pillarFourPieces [i].focused && pillarFourNextHotspots [i] == null && Mathf.Abs (CameraControls.difference.x) < 0.5f)
					pillarFourNextHotspots [i] = getNextPillarHotspot (pillarFourPieces [i]);

			// Each button passes its 1-based position. Once a sequence completes, its solved flag
			// stops any further checks of it.
			if (!pillar6Solved)
				for (int i = 0; i < pillarSixbuttons.Length; i++)
					if (pillarSixbuttons [i].focused && handleSequenceButton (i + 1, pillarSixbuttons, ref currentPillarSixButton))
					{
						pillar6Solved = true;
						CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);
						checkIfIslandTwoSolved ();
						solveQuest ("SolvePillar6");
					}

			if (!pillar5Solved)
				for (int i = 0; i < pillarFivebuttons.Length; i++)
					if (pillarFivebuttons [i].focused && handleSequenceButton (i + 1, pillarFivebuttons, ref currentPillarFiveButton))
					{
						pillar5Solved = true;
						CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);
						checkIfIslandTwoSolved ();
						solveQuest ("SolvePillar5");
					}

			// With the pickaxe, hitting each whole pillar disables it and drops its broken part.
			// Hit rocks in fallingList are also stamped down.
			if (usingItem ((int)Items.Pickaxe))
			{
				if (islandThreePillarOneWhole.hit)
				{
					islandThreePillarOneWhole.usable = false;
					stampNow (islandThreePillarOnePart, 1, 0);
					checkIfIslandThreeSolved ();
				}
				if (islandThreePillarTwoWhole.hit)
				{
					islandThreePillarTwoWhole.usable = false;
					stampNow (islandThreePillarTwoPart, 1, 0);
					checkIfIslandThreeSolved ();
				}
				for (int i = 0; i < fallingList.Length; i++)
					if (fallingList [i].hit)
						stampNow (fallingList [i], 1, 0);
			}
		}
	}

	// ------------------------------------------------------------------------

	private static void checkIfIslandThreeSolved ()
	{
		// This is called after each pillar break and acts only once both broken parts are stamped.
		if (wasStamped (islandThreePillarOnePart) && wasStamped (islandThreePillarTwoPart))
		{
			islandThreeOneZoom.usable = true;
			solveQuest ("UsePickaxe");
		}
	}

	// ------------------------------------------------------------------------

	private enum Items
	{
		/// <summary>
		/// These values double as the item slots passed to takeItem and usingItem.
		/// </summary>
		Pickaxe,
		Key
	};

	// ------------------------------------------------------------------------

	private static bool handleSequenceButton (int buttonIndex, Element[] buttons, ref int currentButton)
	{
		// A horizontal pointer move above 0.5 counts as a drag, so the press is ignored.
		if (Mathf.Abs (CameraControls.difference.x) > 0.5f)
			return false;
		// On a correct press, the button is stamped down and the next one is expected. Pressing
		// the array's last element reports completion. For example, with currentButton 3, pressing
		// button 3 stamps buttons[2] and moves on to 4, and pressing button 10 when it is expected
		// returns true.
		if (buttonIndex == currentButton)
		{
			stampNow (buttons [buttonIndex - 1], 1, 0);
			if (buttons [buttonIndex - 1] != buttons [buttons.Length - 1])
				currentButton++;
			else
				return true;
		}
		else
		{
			// Any other press resets the sequence: every button at 0.1 or above is stamped back
			// with -1, and the count restarts at 1. For example, pressing button 7 while 4 is
			// expected raises buttons 1 to 3 again.
			for (int i = 0; i < buttons.Length; i++)
				if (buttons [i].current >= 0.1f)
					stampNow (buttons [i], -1, 0);
			currentButton = 1;
		}

		return false;
	}
	

	// ------------------------------------------------------------------------

	private static void checkIfIslandTwoSolved ()
	{
		// This is called after each of pillars four, five and six is solved, but only opens the
		// way once all three are.
		if (pillar4Solved && pillar5Solved && pillar6Solved)
			bridgeThreeZoom.usable = true;
	}

	// ------------------------------------------------------------------------

	static string[] quests = new [] {
		"OpenFirstBridge", "SolvePillar4", "SolvePillar6", "SolvePillar5", "GetPickaxe",
		"UsePickaxe", "OpenLadder", "GetKey", "UseKey"
	};

	// ------------------------------------------------------------------------

	private static void rotatePillars ()
	{
		// Records whether pillar one, two, seven or eight moved this frame, so the camera shakes
		// once.
		bool shake = false;
		if (pillarOneNextHotspot != null)
		{
			shake = true;
			moveTowardsHotspot (pillarOne, pillarOneNextHotspot, 0.5f * Time.deltaTime);
		}
		// Landing test: current*100 % 25 is 0 only when current is exactly 0, 0.25, 0.5, 0.75 or
		// 1. Reaching 1 wraps to 0, so the next click heads for hotspot 1 again. The test must
		// follow the move, because a pillar that has just been given a target still sits on a
		// quarter, and testing first would clear the target before it moved.
		if ((pillarOne.current * 100) % 25 == 0)
		{
			if (pillarOne.current == 1)
				pillarOne.current = 0;
			pillarOneNextHotspot = null;
		}

		if (pillarTwoNextHotspot != null)
		{
			shake = true;
			moveTowardsHotspot (pillarTwo, pillarTwoNextHotspot, 0.5f * Time.deltaTime);
		}
		if ((pillarTwo.current * 100) % 25 == 0)
		{
			if (pillarTwo.current == 1)
				pillarTwo.current = 0;
			pillarTwoNextHotspot = null;
		}

		if (pillarThreeNextHotspot != null)
		{
			// Pillar three moves like the others but does not set shake.
			moveTowardsHotspot (pillarThree, pillarThreeNextHotspot, 0.5f * Time.deltaTime);
		}
		if ((pillarThree.current * 100) % 25 == 0)
		{
			if (pillarThree.current == 1)
				pillarThree.current = 0;
			pillarThreeNextHotspot = null;
		}

		if (pillarSevenNextHotspot != null)
		{
			shake = true;
			moveTowardsHotspot (pillarSeven, pillarSevenNextHotspot, 0.5f * Time.deltaTime);
		}
		if ((pillarSeven.current * 100) % 25 == 0)
		{
			if (pillarSeven.current == 1)
				pillarSeven.current = 0;
			pillarSevenNextHotspot = null;
		}
		if (pillarEightNextHotspot != null)
		{
			shake = true;
			moveTowardsHotspot (pillarEight, pillarEightNextHotspot, 0.5f * Time.deltaTime);
		}
		if ((pillarEight.current * 100) % 25 == 0)
		{
			if (pillarEight.current == 1)
				pillarEight.current = 0;
			pillarEightNextHotspot = null;
		}

		if (!pillar4Solved)
		{
			bool finished = true;
			for (int i = 0; i < pillarFourPieces.Length; i++)
			{
				if (pillarFourNextHotspots [i] != null)
					moveTowardsHotspot (pillarFourPieces [i], pillarFourNextHotspots [i], 0.5f * Time.deltaTime);
				if ((pillarFourPieces [i].current * 100) % 25 == 0)
				{
					// The wrap happens before the zero test below, so a piece landing on 1 counts
					// as being at 0.
					if (pillarFourPieces [i].current == 1)
						pillarFourPieces [i].current = 0;
					pillarFourNextHotspots [i] = null;
				}
				if (pillarFourPieces [i].current != 0)
					finished = false;
			}

			// This runs once, because pillar4Solved then stops this block and the pieces are made
			// unusable.
			if (finished)
			{
				CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);
				for (int i = 0; i < pillarFourPieces.Length; i++)
					pillarFourPieces [i].usable = false;
				pillar4Solved = true;
				checkIfIslandTwoSolved ();
				solveQuest ("SolvePillar4");
			}
		}

		if (shake)
			CameraControls.shakeCamera (0.1f);

		// The check runs each frame until the stairs are stamped, so they open only once.
		if (!wasStamped (stairs))
			checkIfPillarsSolved ();
	}

	// ------------------------------------------------------------------------

	private static void checkIfPillarsSolved ()
	{
		// Three arrangements of pillars one, two, seven and eight open the stairs, and pillar
		// three plays no part. For example, one at 0.5, two at 0, seven at 0.75 and eight at 0.25
		// matches the second case. A pillar still turning sits between quarters and never matches.
		if ((pillarOne.current == 0 && pillarTwo.current == 0.5f && pillarSeven.current == 0.75f && pillarEight.current == 0.25f)
			|| (pillarOne.current == 0.5f && pillarTwo.current == 0f && pillarSeven.current == 0.75f && pillarEight.current == 0.25f)
			|| (pillarOne.current == 0.5f && pillarTwo.current == 0.25f && pillarSeven.current == 0f && pillarEight.current == 0.75f))
		{
			CameraControls.stopShake ();
			CameraControls.showActionCamera (camActionStairs, 2.5f, 0f, 0.5f);
			islandFourStairsZoom.usable = true;
			stampNow (stairs, 1);
			solveQuest ("OpenLadder");
		}
	}

	// ------------------------------------------------------------------------

	private static Hotspot getNextPillarHotspot (Element pillar)
	{
		// Each quarter position leads to the next hotspot index: 0 to 1, 0.25 to 2, 0.5 to 3 and
		// 0.75 to 4. These values compare exactly against the literals. A pillar between quarters
		// falls back to pickHotspot over the same array.
		float current = pillar.current;
		if (current == 0)
			return pillarHotspots [1];
		if (current == 0.25)
			return pillarHotspots [2];
		if (current == 0.5)
			return pillarHotspots [3];
		if (current == 0.75)
			return pillarHotspots [4];
		return pickHotspot (pillar, pillarHotspots);
	}
}
