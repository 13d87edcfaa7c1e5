/*
 * Runs a slot-and-block puzzle level. init resets the shared static state, places two blocks in
 * slots 0 and 17, and disables the elements that later puzzle steps unlock. processEvent handles
 * three kinds of event: dragging the table cover, taps on Up (picking up items, placing the key,
 * moving the camera, moving blocks between inventory and slots), and per-frame Update. On Update
 * it derives the bridges, key door, covers, door and secret timer from blockSlots. load and save
 * keep goneInside, blockSlots and dSecret in one fixed order.
 */
using System;
using UnityEngine;
using System.IO;

public class Level2 : LevelBase2
{
	public Level2()
	{
	}
	
	/// <summary>
	/// The same list is passed as both arguments of initQuests, and solveQuest refers to its
	/// entries by name.
	/// </summary>
	static string[] quests = { "CollectZeroBlock", "CollectFirstBlock", "CollectSecondBlock", "OpenDoors", "CrossToTheLeft", "CrossToTheRight", "OpenBox", "CrossToTheGate" };
	/// <summary>
	/// Block element item_bpList[i] corresponds to inventory value i + 1, so Weight1..Weight6 map
	/// to list indexes 0..5.
	/// </summary>
	enum Items { Key = 0, Weight1 = 1, Weight2 = 2, Weight3 = 3, Weight4 = 4, Weight5 = 5, Weight6 = 6 };
	
	static Element[] bridges;
	static ParticleSystem pParticlesSand;
	/// <summary>
	/// One entry per cbList slot: -1 means empty, otherwise it holds the item_bpList index of the
	/// seated block. Entries 10 and up also drive bridges[i - 10].
	/// </summary>
	static int[] blockSlots;
	/// <summary>
	/// -1 means the secret timer has not started, stampTimer arms it, and -2 marks it as finished
	/// so the start condition in Update cannot fire again.
	/// </summary>
	static float dSecret;
	/// <summary>
	/// Makes the OpenDoors quest solve only on the first entry inside.
	/// </summary>
	static bool goneInside = false;
	
	/// <summary>
	/// Must read the fields in exactly the order save writes them. The block slot array is rebuilt
	/// from its length prefix.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		goneInside = reader.ReadBoolean();
		blockSlots = new int[reader.ReadInt32()];
		for(int i = 0; i < blockSlots.Length; i++) blockSlots[i] = reader.ReadInt32();
		dSecret = reader.ReadSingle();
	}
	
	public static void save(BinaryWriter writer)
	{
		writer.Write(goneInside);
		writer.Write(blockSlots.Length);
		for(int i = 0; i < blockSlots.Length; i++) writer.Write(blockSlots[i]);
		writer.Write(dSecret);
	}
	
	public static void init()
	{
		LevelBase2.initLevel();
		// Both arrays follow the Items order: itemKey goes with Key, and item_bp1..item_bp6 go
		// with Weight1..Weight6.
		LevelBase.initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0.00f, 0.00f, 0.00f, -66.4f, 4.4f, -152.14f, 25.0f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
			new ItemTransformOffset(-0.01f, -0.15f, 0.00f, -83.3f, 502.2f, 0.00f, 26.00f),
		}, new Element[] { itemKey, item_bp1, item_bp2, item_bp3, item_bp4, item_bp5, item_bp6 });
		LevelBase.initQuests(quests, quests);
		
		goneInside = false;
		dSecret = -1;
		
		// Bridge k is tied to block slot k + 10, so slot 10 drives a1 and slot 18 drives a9.
		bridges = new Element[] { a1, a2, a3, a4, a5, a6, a7, a8, a9 };
		
		blockSlots = new int[] {
			-1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1
		};
		
		camMiddleStone.cameraType = CameraType.LookX200;
		camInside.cameraType = CameraType.LookX100;
		
		// Passing false to SetParent makes the particles take their transform relative to
		// portalEnergy. They stay hidden until the key is placed.
		portalParticles = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticles"));
        portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        portalParticles.SetActive(false);
		
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;
		// Seeds slot 0 with block index 1 (Weight2) and slot 17 with block index 0, copying the
		// slot transforms so both blocks appear seated.
		blockSlots[0] = 1;
		item_bpList[1].gameObject.transform.position = cbList[0].gameObject.transform.position;
		item_bpList[1].gameObject.transform.rotation = cbList[0].gameObject.transform.rotation;
		blockSlots[17] = 0;
		item_bpList[0].gameObject.transform.position = cbList[17].gameObject.transform.position;
		item_bpList[0].gameObject.transform.rotation = cbList[17].gameObject.transform.rotation;
		// These stay disabled until Update or a puzzle step turns them on: goInside through the
		// door, item_bp1 through the table cover, item_bp5 and item_bp3 through the covers, and
		// itemKey once six key slots are filled.
		goInside.usable = false;
		item_bp1.usable = false;
		item_bp5.usable = false;
		item_bp3.usable = false;
		itemKey.usable = false;
		
		note3.usable = false;
		note1.usable = false;
		
		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);
		
		for(int i = 0; i < item_bpList.Length; i++) item_bpList[i].soundActivate = new Sound(AudioLib.stoneScrew);
		
		a1.soundActivate = new Sound(AudioLib.stoneBlockWater);
		a2.soundActivate = new Sound(AudioLib.stoneBlockWater);
		a3.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 80);
		a4.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 80);
		a5.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 80);
		a6.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 120);
		a7.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 120);
		a8.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 120);
		a9.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 120);
		secretBridge.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 50, 120);
		
		coverLeft.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 20, 60);
		coverRight.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 20, 70);
		keyDoor.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		door1.soundSlide = new Sound(AudioLib.hugeStoneSlide);
		tableCover.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		note2Rock.soundActivate = new Sound(AudioLib.stoneDrop);
		
		pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
		pParticlesSand.Stop();
		
		// Each pair assigns a looping footstep sound to moving between two cameras, with sand
		// sounds outside and stone sounds inside.
		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camLeftPanel, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camRightPanel, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camRightWall, new Sound(AudioLib.sandRun, true)),
			new CameraPairSound(camLeftPanel, camRightWall, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camLeftPanel, camLeftWall, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camMain, camLeftWall, new Sound(AudioLib.sandRun, true)),
			
			new CameraPairSound(camMain, camInside, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camLeftPanel, camInside, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camInside, camTable, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(camInside, camMiddleStone, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camTable, camMiddleStone, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(camMiddleStone, camLeftIsland, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camMiddleStone, camRightIsland, new Sound(AudioLib.stoneRun, true)),
			new CameraPairSound(camMiddleStone, camTop, new Sound(AudioLib.stoneRun, true)),
		});
		
		CameraControls.pushCamera(camMain, (Element)null, 1, false, false);
	}
	
	public static void processEvent(InteractionEventType type)
	{
		// Only DragEnd passes final as true, so intermediate drag offsets are not committed.
		if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			bool final = (type == InteractionEventType.DragEnd);
			if(latch.focused)
			{
				// The offset is -0.2 times the vertical drag delta. Once the committed state
				// passes 0.45 and stampNow succeeds, the latch locks, the block under the cover
				// becomes takeable and sand particles start.
				stateOffset(tableCover, CameraControls.difference.y * -0.2f, final);
				if(tableCover.commited > 0.45f && stampNow(tableCover, 1))
				{
					latch.usable = false;
					item_bp1.usable = true;
					
					pParticlesSand.Play();
				}
			}
		}
		
		if(type == InteractionEventType.Up)
		{
			if(portal.focused)
			{
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
				
			}
			if(itemKey.focused)
			{
				CameraControls.takeItem<Items>(Items.Key);
				LevelBase.solveQuest("OpenBox");
			}
			// Needs the key held and a hit on placeKey. The key then leaves the inventory, the
			// quest is solved and the portal becomes usable.
			if(usingItem((int)Items.Key) && placeKey.hit && stampNow(chestKey, 2))
			{
				LevelBase.solveQuest("CrossToTheGate");
				portal.usable = true;
				placeKey.usable = false;
				
				CameraControls.removeUsedItem();
				chestKey.visible = true;
				portalEnergy.visible = true;
				
				if(portalParticles) portalParticles.SetActive(true);
			}
			if(note2Rock.focused)
			{
				if(stampNow(note2Rock))
				{
					note2Rock.usable = false;
					note1.usable = true;
				}
			}
			
			if(tableZoom.focused)
			{
				CameraControls.pushCamera(camTable, (Element)null, 1, false, false);
			}
			if(leftWallZoom.focused)
			{
				CameraControls.pushCamera(camLeftWall, (Element)null, 1, false, false);
			}
			if(rightWallZoom.focused)
			{
				CameraControls.pushCamera(camRightWall, (Element)null, 1, false, false);
			}
			if(leftPanel.focused)
			{
				CameraControls.pushCamera(camLeftPanel, (Element)null, 1, false, false);
			}
			if(rightPanel.focused)
			{
				CameraControls.pushCamera(camRightPanel, (Element)null, 1, false, false);
			}
			if(goInside.focused)
			{
				// When the camera on top of the stack is the left panel, the move goes through
				// camLeftPanelVia with a factor of 0.75 instead of 1.
				if(CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference == camLeftPanel)
				{
					CameraControls.pushCamera(camInside, camLeftPanelVia, 0.75f, false, false);
				}else{
					CameraControls.pushCamera(camInside, (Element)null, 1, false, false);
				}
				if(!goneInside)
				{
					goneInside = true;
					LevelBase.solveQuest("OpenDoors");
				}
			}
			// Each zoom needs specific slots filled: 13 for the middle stone, 12 for the left
			// island, both 14 and 15 for the right island, and 17 for the top.
			if(middleStoneZoom.focused && blockSlots[13] != -1)
			{
				CameraControls.pushCamera(camMiddleStone, (Element)null, 1, false, false);
			}
			if(leftIslandZoom.focused && blockSlots[12] != -1)
			{
				CameraControls.pushCamera(camLeftIsland, (Element)null, 1, false, false);
			}
			if(rightIslandZoom.focused && blockSlots[14] != -1 && blockSlots[15] != -1)
			{
				CameraControls.pushCamera(camRightIsland, (Element)null, 1, false, false);
			}
			if(topZoom.focused && blockSlots[17] != -1)
			{
				CameraControls.pushCamera(camTop, (Element)null, 1.65f, false, false);
			}
			// Ends as the item_bpList index of the block being used, or -1. For example, holding
			// Weight4 (value 4) gives i = 3. The same loop also picks up focused blocks.
			int item = -1;
			for(int i = 0; i < item_bpList.Length; i++)
			{
				int itemInventory = 1 + i;
				if(item_bpList[i].focused && CameraControls.takeItem<Items>((Items)itemInventory))
				{
					item_bpList[i].usable = false;
					if(i == 5) LevelBase.solveQuest("CrossToTheLeft");
					if(i == 3) LevelBase.solveQuest("CrossToTheRight");
					if(i == 4) LevelBase.solveQuest("CollectFirstBlock");
					if(i == 2) LevelBase.solveQuest("CollectSecondBlock");
				}
				if(usingItem(itemInventory)) item = i;
			}
			// Each slot either gives its block back when nothing is held, or takes the held block
			// when it is empty and hit.
			for(int i = 0; i < cbList.Length; i++)
			{
				if(cbList[i].focused && item == -1 && blockSlots[i] != -1)
				{
					// Turns the stored block index back into an Items value. Slot 0 at start holds
					// 1, so seq is 2 (Weight2), and taking it solves CollectZeroBlock.
					int seq = 1 + blockSlots[i];
					if(CameraControls.takeItem<Items>((Items)seq))
					{
						if(blockSlots[i] == 1) LevelBase.solveQuest("CollectZeroBlock");
						// The slot is cleared only if takeItem succeeded.
						blockSlots[i] = -1;
					}
				}else if(cbList[i].hit && item != -1 && blockSlots[i] == -1)
				{
					// Seats the held block by copying the slot transform, showing it and removing
					// it from the inventory.
					blockSlots[i] = item;
					Element ele = item_bpList[item];
					ele.gameObject.transform.position = cbList[i].gameObject.transform.position;
					ele.gameObject.transform.rotation = cbList[i].gameObject.transform.rotation;
					ele.visible = true;
					CameraControls.removeUsedItem();
				}
			}
		}
		
		if(type == InteractionEventType.Update)
		{
			// The secret timer starts only once, when slots 10, 11, 16 and 18 are all filled while
			// dSecret is still -1.
			if(blockSlots[16] != -1 && blockSlots[10] != -1 && blockSlots[11] != -1 && blockSlots[18] != -1 && dSecret == -1)
			{
				stampTimer(ref dSecret);
			}
			
			// A filled slot raises its bridge and an empty one lowers it. Slots 10, 11 and 15 pass
			// 0.5 and, when stampNow returns true, show an overview camera: camOverview1 for slot
			// 10, camOverview2 for 11 and 15.
			for(int i = 10; i < cbList.Length; i++)
			{
				if(blockSlots[i] != -1)
				{
					bool cam1 = (i == 10);
					bool cam2 = (i == 15 || i == 11);
					bool camCheck = (cam1 || cam2);
					if(stampNow(bridges[i - 10], 1, camCheck ? 0.5f : 0))
					{
						if(camCheck) CameraControls.showActionCamera(cam1 ? camOverview1 : camOverview2, 1.5f, 0, 0.5f);
					}
				}else{
					stampNow(bridges[i - 10], -1);
				}
			}
			// Counts the filled slots among 0–4 and 9. With all six filled, the key door fully
			// opens and the key becomes takeable. Otherwise the door moves to movements[solved] *
			// 0.2; for example, three filled slots give 0.8 * 0.2 = 0.16.
			int solved = (blockSlots[0] == -1 ? 0 : 1) + (blockSlots[1] == -1 ? 0 : 1) + (blockSlots[2] == -1 ? 0 : 1) + (blockSlots[3] == -1 ? 0 : 1) + (blockSlots[4] == -1 ? 0 : 1) + (blockSlots[9] == -1 ? 0 : 1);
			float[] movements = { 0.0f, 0.4f, 0.7f, 0.8f, 0.9f, 1.0f };
			if(solved == 6)
			{
				itemKey.usable = true;
				stateTowards(keyDoor, 1, 1);
			}else{
				stateTowards(keyDoor, movements[solved] * 0.2f, 1);
				itemKey.usable = false;
			}
			// Slot 5 controls the left cover and the takeability of item_bp5. Slot 6 does the same
			// for the right cover and item_bp3.
			if(blockSlots[5] != -1)
			{
				if(stampNow(coverLeft))
				{
					item_bp5.usable = true;
				}
			}else{
				if(stampNow(coverLeft, -1)) item_bp5.usable = false;
			}
			if(blockSlots[6] != -1)
			{
				if(stampNow(coverRight))
				{
					item_bp3.usable = true;
				}
			}else{
				if(stampNow(coverRight, -1)) item_bp3.usable = false;
			}
			// Slots 7 and 8 open door1 step by step: 0 with neither filled, 0.3 with one, and 1
			// with both, which is the only case that enables goInside.
			int isSolved = (blockSlots[7] == -1 ? 0 : 1) + (blockSlots[8] == -1 ? 0 : 1);
			if(isSolved == 0){
				stateTowards(door1, 0);
				goInside.usable = false;
			}else if(isSolved == 1){
				stateTowards(door1, 0.3f);
				goInside.usable = false;
			}else{
				stateTowards(door1, 1);
				goInside.usable = true;
			}
			// When the timer fires, it raises the secret bridge, shows its camera and unlocks
			// note3. Setting dSecret to -2 keeps the start check from arming the timer again.
			if(waitForTimer(ref dSecret, 1, true))
			{
				stampNow(secretBridge, 0.5f);
				CameraControls.showActionCamera(camSecret, 1.5f, 0, 0.5f);
				
				note3.usable = true;
				
				dSecret = -2;
			}
			
		}
	}
}
