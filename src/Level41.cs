/*
 * Runs a puzzle level where the player lowers a gate, pulls two levers to raise a bridge, sets an
 * eight-button keypad to open a temple, and carries a key to a portal to finish. init wires items,
 * sounds, tutorial hints and zoom areas, and pushes the first camera. processEvent is then called
 * for each input or frame event: drags move objects, Up clicks move the camera and press buttons,
 * and Update checks progress and drives the hint animations. Each solved step turns on the next
 * zoom area, so the player can only go forward in order. save and load store the two hint timers
 * as static state.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Level41 : LevelBase41
{
    enum Items
    {
        PortalKey
    }

    /// <summary>
    /// Each row is one accepted state for the eight keypad buttons, where 1 means pressed and 0
    /// means released. The second row is the exact inverse of the first, so checkButtons accepts
    /// either the pattern or its opposite. The two secret mask tables are built the same way.
    /// </summary>
    static readonly int[][] correctMasks = new [] { 
        new[]{1,0,0,1, 1,0,0,1},
        new[]{0,1,1,0, 0,1,1,0},
    };

    static readonly int[][] secretMask1 = new [] { 
        new[]{1,1,1,0, 1,0,1,1},
        new[]{0,0,0,1, 0,1,0,0},
    };
    static readonly int[][] secretMask2 = new [] { 
        new[]{1,1,0,1, 0,1,1,1},
        new[]{0,0,1,0, 1,0,0,0},
    };


    /// <summary>
    /// Passed as both arguments to initQuests; the names must match the strings given to solveQuest
    /// below.
    /// </summary>
    static string[] quests = new[]
    {
        "LowerTheGate",
        "RaiseBridge",
        "SolveKeypad",
        "GetKey",
        "UseKey"
    };

    static GameObject portalEffect;
    static ParticleSystem pParticlesSnowDrop;



    /// <summary>
    /// Level times used by the hints: when the key first appeared in inventory slot 0, and when it
    /// was last selected. Update resets each one every frame until its event happens, so it ends up
    /// holding the moment that event began.
    /// </summary>
    static float itemInInventoryTime;
    static float itemSelectedTime;

    /// <summary>
    /// Reads the two floats in the same order save writes them; the two methods must stay in step.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        itemInInventoryTime = reader.ReadSingle();
        itemSelectedTime = reader.ReadSingle();
    }

    public static void save(BinaryWriter writer)
    {
        writer.Write(itemInInventoryTime);
        writer.Write(itemSelectedTime);
    }

    /// <summary>
    /// The loops below index p1_List with pList.Length, so p1_List must have at least as many
    /// entries as pList.
    /// </summary>
    public static void init()
    {
        initLevel();
        initQuests(quests, quests);

        // initialize items
        initItems(typeof(Items),
            new[] { new ItemTransformOffset(0, 0, 0, 35.8f, -111.7f, -97.8f, 23) },
            new[] { item_portalKey }
        );
		// The placed key stays hidden until it is used on portalKeyHit, and portalGate checks its
		// visibility before finishing the level.
		item_portalKeyPlaced.visible = false;

        for (int i = 0; i < pList.Length; i++)
        {
            pList[i].animateMaterialTo = 2;
            p1_List[i].animateMaterialTo = 2;
        }


        InGameUI.tutorialDragDown.gameObject.SetActive( true );
        InGameUI.tutorialDragLeft.gameObject.SetActive( true );
        InGameUI.tutorialDragRight.gameObject.SetActive( true );

		InGameUI.tutorialItem.gameObject.SetActive( true);
		InGameUI.tutorialPlaceKey.gameObject.SetActive( true);

		// These zoom areas start locked, and each is unlocked by a solved step in processEvent:
		// door to bridgeZoom, left lever to overBridgeZoom, bridge to templeZoom, keypad to
		// templeDoorZoom.
		bridgeZoom.usable = false;
		overBridgeZoom.usable = false;
		overBridge2Zoom.usable = false;
        
		templeZoom1.usable = false;
		templeZoom.usable = false;
		templeDoorZoom.usable = false;

		zadnji.visible = false;

        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);
        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        pParticlesSnowDrop.Stop();

		camTemple.cameraType = CameraType.LookX50;
		camTempleInside.cameraType = CameraType.LookX50;
		note3.usable = false;

        // Starting camera; Update compares the top of the camera stack against camDoor1 to decide
        // whether to show the door drag hint.
        CameraControls.pushCamera(camDoor1);

        foreach (var element in pList)
            element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70);
        foreach (var element in p1_List)
            element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70);

        doorEntrance.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
        pillarRotator.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
        columnRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);

        handleLeft.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50, 70);
        handleRight.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50, 70);

        iceBlock1.soundActivate  = new Sound(AudioLib.lvl43batchLake_F3, false, 50, 500);
        iceBlock2.soundActivate  = new Sound(AudioLib.lvl43batchLake_F3, false, 50, 500);

        templeDoors.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);

        wheelLid.soundSlide = new Sound(AudioLib.weirdMotor, false, 50, 70);
        drawer.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);


        registerPortalSounds( portalGate,   item_portalKeyPlaced,   zadnji );


        // Each pair links a from-camera and a to-camera with the footstep loop played on that
        // move; the first pair uses null as its origin.
        initMovementSounds(
            new CameraPairSound(null,  camDoor1,   new Sound(AudioLib.snowWalkDeep, true, 50, 70)), 
            new CameraPairSound(camDoor1,  camBeforeBridge,   new Sound(AudioLib.snowWalkDeep, true, 50, 70)), 
            new CameraPairSound(camBeforeBridge,  camTemple,   new Sound(AudioLib.snowWalk, true, 50, 70)), 
            new CameraPairSound(camTemple,  camTempleLeftZoom,   new Sound(AudioLib.snowWalkDeep, true, 50, 70)), 
            new CameraPairSound(camTemple,  camTempleRightZoom,   new Sound(AudioLib.snowWalkDeep, true, 50, 70)), 
            new CameraPairSound(camTemple,  camFinalDoor,   new Sound(AudioLib.rockRun, true, 50, 70)), 
            new CameraPairSound(camFinalDoor,  camTempleInside,   new Sound(AudioLib.rockWalk, true, 50, 70)), 
            new CameraPairSound(camTempleInside,  camTempleInsideChest,   new Sound(AudioLib.rockWalk, true, 50, 70)), 
            new CameraPairSound(camTempleInside,  camPortal,   new Sound(AudioLib.rockWalk, true, 50, 70)), 
            new CameraPairSound(camPortal,  camPortalThrough,   new Sound(AudioLib.rockWalk, true, 50, 70))
        );
    }

    public static void processEvent(InteractionEventType type)
    {
		// handle click
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
            // True only on DragEnd. The door receives this flag, but both levers always pass true.
            bool dragging = type == InteractionEventType.DragEnd;

			// drag start
			if (doorEntrance.focused)
                stateOffset(doorEntrance, CameraControls.difference.y * 0.5f, dragging);

			if (handleLeftZoom.focused && handleLeftZoom.usable)
                stateOffset(handleLeft, CameraControls.differenceFrame.x * 1.1f, true);
            
			// The sign is flipped so that a drag in the opposite direction opens the right lever.
			if (handleRightZoom.focused && handleRightZoom.usable)
                stateOffset(handleRight, -CameraControls.differenceFrame.x * 1.1f, true);

			// Once the left lever passes halfway it locks. The bridge quest is solved only if
			// stamping iceBlock1 returns true and iceBlock2 was already stamped, so both levers
			// are needed in either order.
			if (handleLeft.current > 0.5f ) { 
                stampNow(handleLeft, 1 );
				if (stampNow(iceBlock1, 1) && wasStamped(iceBlock2))
				{
                    solveQuest("RaiseBridge");
					templeZoom.usable = true;
				}
				handleLeft.usable = false;

				handleLeftZoom.usable = false;
				overBridgeZoom.usable = true;
			}
			if (handleRight.current > 0.5f ) { 
                stampNow(handleRight, 1 );
				if (stampNow(iceBlock2, 1) && wasStamped(iceBlock1))
				{
                    solveQuest("RaiseBridge");
					templeZoom.usable = true;
				}
				handleLeft.usable = false;
				
				handleRightZoom.usable = false;
			}

			// Turning the wheel passes its rotation value straight to the drawer, so the drawer
			// opens by the same amount the wheel turns.
			if (wheelLid.focused)
            {
                var t = Level4.dragRotate(type, wheelLid, true, -1, 20);
                stateOffset(drawer, t, true);
			}
		}
        if (type == InteractionEventType.Up)
		{
			if (bridgeZoom.focused) 
                CameraControls.pushCamera( camBeforeBridge );

			// Goes on to the temple by way of camIce2 only after the second ice block has moved;
			// before that it shows camIce1. Both cases skip a click when a lever zoom is focused
			// at the same time.
			if (overBridgeZoom.focused  && wasStamped(iceBlock2) && !handleLeftZoom.focused && !handleRightZoom.focused ) 
                CameraControls.pushCamera( camTemple, camIce2 );
            else
            if (overBridgeZoom.focused && !handleLeftZoom.focused && !handleRightZoom.focused ) 
                CameraControls.pushCamera( camIce1 );

			if (templeLeftZoom.focused) 
                CameraControls.pushCamera( camTempleLeftZoom );
			if (templeRightZoom.focused) 
                CameraControls.pushCamera( camTempleRightZoom );
			if (templeZoom.focused) 
                CameraControls.pushCamera( camFinalDoor, (Element)null, 1.5f );

			if (templeDoorZoom.focused) 
                CameraControls.pushCamera( camTempleInside );
			if (chestZoom.focused) 
                CameraControls.pushCamera( camTempleInsideChest );
			if (portalZoom.focused) 
                CameraControls.pushCamera( camPortal );
			if (item_portalKey.focused) { 
				CameraControls.takeItem(Items.PortalKey, true, true);
				solveQuest("GetKey");
			}

            // Using the key shows the placed key and zadnji, which is what allows the portalGate
            // click below to finish the level.
            if (usingItem((int)Items.PortalKey) && portalKeyHit.focused) {
                CameraControls.removeUsedItem();
                portalEffect.SetActive(true);
				item_portalKeyPlaced.visible = true;
				zadnji.visible = true;
				solveQuest("UseKey");
            }
			
			if (portalGate.focused && item_portalKeyPlaced.visible) {
                CameraControls.finishLevel(camPortalThrough);
			}

			// A focused button stamps toward the opposite end: a value below 0.5 is sent to 2,
			// otherwise to -2. The second row of buttons reacts only after pillarRotator has been
			// stamped.
			for (int i = 0; i < pList.Length; i++)
			{
				if (pList[i].focused) 
                    stampNow( pList[i],  pList[i].current < 0.5f ? 2 : -2 );


				if (p1_List[i].focused && wasStamped(pillarRotator) ) 
                    stampNow( p1_List[i],  p1_List[i].current < 0.5f ? 2 : -2 );
			}
		}

        // update every frame
        if (type == InteractionEventType.Update)
		{
            
            // The top of the camera stack is the current view; the stack must not be empty here.
            var escapeCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1];
            var focusedOnMainCamera = escapeCamera.reference == camDoor1;
            var focusedOnCamBeforeBridge = escapeCamera.reference == camBeforeBridge;
			var focusedOnPortal = escapeCamera.reference == camPortal;

			// The hint fades as the door moves: a current of 0.5 gives 1 - 0.7 = 0.3, and it is
			// hidden from about 0.714 onward.
			animateTutorialObject(InGameUI.tutorialDragDown, doorEntrance.gameObject.transform.position + new Vector3(3.5f, 3.5f), -4 * Vector2.up, focusedOnMainCamera  ? Mathf.Clamp01( 1 - doorEntrance.current * 1.4f ) : 0);
			
            var mulerLeft = focusedOnCamBeforeBridge && handleLeftZoom.usable ? 1f : 0;
			animateTutorialObject(InGameUI.tutorialDragLeft, handleLeft.gameObject.transform.position + new Vector3(-2, 6.35f), 4 * Vector2.right, mulerLeft);


            // The right lever hint shows only after the left lever zoom is locked, which leads the
            // player to the left lever first.
            var mulerRight = focusedOnCamBeforeBridge && handleRightZoom.usable && !handleLeftZoom.usable ? 1f : 0;
			animateTutorialObject(InGameUI.tutorialDragRight, handleRight.gameObject.transform.position + new Vector3(2, 6.35f), -4 * Vector2.right, mulerRight);
			
			// Scales in over 0.2 seconds after the key is selected, since (elapsed × 5) reaches 1
			// at 0.2 s.
			animateTutorialObjectScale(InGameUI.tutorialPlaceKey, portalKeyHit.gameObject.transform.position + new Vector3(-0.32f, -0.2f, 0), focusedOnPortal && usingItem((int)Items.PortalKey) ? Mathf.Clamp01((LevelTime.time - itemSelectedTime)  * 5) : 0);

			if (CameraControls.inventory[0] == null ) {
				itemInInventoryTime = LevelTime.time;
			}
			if (!usingItem( (int)Items.PortalKey) ) {
				itemSelectedTime = LevelTime.time;
			}

			// The item hint pulses between 0 and 1 through the sine term. Mathf.Lerp clamps its t
			// to the range 0 to 1, so the pulse fades in over the first second after the key
			// enters the inventory.
			if (CameraControls.inventory[0] == null || usingItem((int)Items.PortalKey) || ! focusedOnPortal ) {
				InGameUI.tutorialItem.color = new Color(1,1,1, 0);
			} else {
				InGameUI.tutorialItem.color = new Color(1, 1, 1, Mathf.Lerp( 0, 0.5f + 0.5f * Mathf.Sin( LevelTime.time * 6), (LevelTime.time - itemInInventoryTime) * 1     )  );
			}

			// The quest is solved and the door locked only when stampNow returns true after the
			// door passes 0.7 committed.
			if (doorEntrance.commited > 0.7f && stampNow(doorEntrance, 1 )) {
                solveQuest("LowerTheGate");
                doorEntrance.usable = false;
				bridgeZoom.usable = true;
			}
			
			if (wheelLid.commited > 0.7f) {
				wheelLid.usable = false;
				stampNow(wheelLid, 1 );
				stampNow(drawer, 1);
			}

			// The wasStamped check makes the keypad fire once: it opens the doors, plays the snow
			// particles, shows the gate action camera and unlocks the temple door zoom.
			if (!wasStamped(templeDoors) && checkButtons(pList, correctMasks)) {
                stampNow(templeDoors, 0.5f, 0.3f, false );

                solveQuest("SolveKeypad");

                pParticlesSnowDrop.Play();

                CameraControls.showActionCamera(camGateAction, 2, 0, 0.5f);

				templeDoorZoom.usable = true;
			}
			// The secret chain works only after the keypad is solved. First, matching secretMask1
			// on pList stamps pillarRotator, which also enables the p1_List buttons. Then matching
			// secretMask2 on p1_List, with stampNow on columnRight returning true, makes note3
			// usable.
			if (templeDoorZoom.usable) {
				if (!wasStamped(pillarRotator) && checkButtons(pList, secretMask1))
				{
					stampNow(pillarRotator, 1 );
				} else if ( wasStamped(pillarRotator) && checkButtons(p1_List, secretMask2) && stampNow(columnRight, 1 ))
				{
					note3.usable = true;

				}
			}
		}

    }

    /// <summary>
    /// Returns true if any mask row fully matches. A button counts as 1 above 0.9 and as 0 below
    /// 0.1, so a button still between those values fails every row. Each row must have at least
    /// buttons.Length entries.
    /// </summary>
    static bool checkButtons(Element[] buttons, int[][] correctMasks)
    {

        var buttonsMask = new bool[correctMasks.Length];
        for (int i = 0; i < correctMasks.Length; i++)
        {
            buttonsMask[i] = true;
            for (int j = 0; j < buttons.Length; j++)
            {
                bool buttonOk = false;
                if (buttons[j].current > 0.9f && correctMasks[i][j] == 1)
                    buttonOk = true;

                if (buttons[j].current < 0.1f && correctMasks[i][j] == 0)
                    buttonOk = true;

                // The first mismatch rejects this row and moves on to the next one.
                if (!buttonOk)
                {
                    buttonsMask[i] = false;
                    break;
                }
            }
        }

        return buttonsMask.Any(o => o);
    }



}
