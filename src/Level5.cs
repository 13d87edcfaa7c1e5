/*
 * Drives one puzzle level. Static fields hold the puzzle state, and init builds that state and
 * wires up items, quests, sounds and cameras. processEvent then advances every puzzle from input
 * and per-frame update events. Up events handle clicks: camera zooms, tile toggles, item pickup
 * and placement, and button and lever presses. Update events poll the resulting element states and
 * fire the reveals once a pattern matches. Progress gates chain through wasStamped checks, and
 * load and save persist the masks, placed weights and button flags as length-prefixed arrays in
 * one fixed order.
 */
using System.IO;
using System.Linq;
using UnityEngine;

public class Level5 : LevelBase5 {
  /// <summary>
  /// Target positions for the chained buttons b2 to b4; Update moves a button toward index 1 until
  /// that button is clicked itself, then toward index 2.
  /// </summary>
  private static Hotspot[]      hotspots2;
  /// <summary>
  /// Positions of the slider pillars, looked up by getNextPillarHotspot from a pillar's current
  /// quarter state.
  /// </summary>
  private static Hotspot[]      pillarHotspots;
  /// <summary>
  /// One pending target per pillar (top, middle, down); non-null means that pillar is still
  /// sliding, and a lever press for it is ignored until Update clears the slot at a quarter mark.
  /// </summary>
  private static Hotspot[]      pillarNextHotspots;
  /// <summary>
  /// Found by name in init, stopped there, and played only once the outside bridge stamp reports
  /// success.
  /// </summary>
  private static ParticleSystem pParticlesSand;
  // Door (also Bridge) mask: 0 - Button needs to go DOWN to match window, 1 - Button needs to go UP to match window, 2 - Doesn't matter.
  private static int[] correctMaskFrontDoor;
  /// <summary>
  /// Same 25-entry layout as the door mask and checked against the same gList tiles, so one tile
  /// arrangement can satisfy the door, the bridge, both or neither.
  /// </summary>
  private static int[] correctMaskFrontBridge;
  /// <summary>
  /// Checkerboard pattern for the flap; correctMaskSecret2 is its exact inverse, and either one
  /// opens the flap.
  /// </summary>
  private static int[] correctMaskSecret1;
  private static int[] correctMaskSecret2;
  // COMBOS!!!
  private static Element[]    placedWeightsMeshes;
  /// <summary>
  /// Slot indices that must be filled, with every other slot empty, to raise upBridge. Example:
  /// screws in slots 0, 3, 5, 6 and 8 pass; a screw in slot 1 instead of 8 fails.
  /// </summary>
  private static int[]        weightsCorrectMaskBridge;
  /// <summary>
  /// Slot set for the key lid; it shares only slot 0 with the bridge set, so a layout that passes
  /// one check fails the other.
  /// </summary>
  private static int[]        weightsCorrectMaskKey;
  /// <summary>
  /// Set in order by clicks on b1 to b4; Update reads it to choose where the next button slides.
  /// </summary>
  private static bool[]       bsClicked;

  public Level5() {}

  /// <summary>
  /// Reads the state in exactly the order save writes it, each array as an Int32 count followed by
  /// its items, so a field added to one method must be added at the same position in the other.
  /// Each array is recreated at the stored length, replacing whatever it held before.
  /// </summary>
  public static void load(BinaryReader reader) {
    correctMaskFrontDoor  = new int[reader.ReadInt32()];
    for(int i = 0; i < correctMaskFrontDoor.Length; ++i) {
      correctMaskFrontDoor[i]  = reader.ReadInt32();
    }

    correctMaskFrontBridge  = new int[reader.ReadInt32()];
    for(int i = 0; i < correctMaskFrontBridge.Length; ++i) {
      correctMaskFrontBridge[i]  = reader.ReadInt32();
    }

    correctMaskSecret1  = new int[reader.ReadInt32()];
    for(int i = 0; i < correctMaskSecret1.Length; ++i) {
      correctMaskSecret1[i]  = reader.ReadInt32();
    }

    correctMaskSecret2  = new int[reader.ReadInt32()];
    for(int i = 0; i < correctMaskSecret2.Length; ++i) {
      correctMaskSecret2[i]  = reader.ReadInt32();
    }

    placedWeightsMeshes  = new Element[reader.ReadInt32()];
    for(int i = 0; i < placedWeightsMeshes.Length; ++i) {
      // Slot entries use CameraControls.readElement, the counterpart of the writeElement call in
      // save.
      placedWeightsMeshes[i]  = CameraControls.readElement(reader);
    }

    weightsCorrectMaskBridge  = new int[reader.ReadInt32()];
    for(int i = 0; i < weightsCorrectMaskBridge.Length; ++i) {
      weightsCorrectMaskBridge[i]  = reader.ReadInt32();
    }

    weightsCorrectMaskKey  = new int[reader.ReadInt32()];
    for(int i = 0; i < weightsCorrectMaskKey.Length; ++i) {
      weightsCorrectMaskKey[i]  = reader.ReadInt32();
    }

    // One Boolean per chain button, matching the writer.Write(bool) calls in save.
    bsClicked  = new bool[reader.ReadInt32()];
    for(int i = 0; i < bsClicked.Length; ++i) {
      bsClicked[i]  = reader.ReadBoolean();
    }
  }

  /// <summary>
  /// Writes each array as its length, then its elements; the hotspot arrays are not written and
  /// come only from init.
  /// </summary>
  public static void save(BinaryWriter writer) {
    writer.Write(correctMaskFrontDoor.Length);
    for(int i = 0; i < correctMaskFrontDoor.Length; ++i) {
      writer.Write(correctMaskFrontDoor[i]);
    }

    writer.Write(correctMaskFrontBridge.Length);
    for(int i = 0; i < correctMaskFrontBridge.Length; ++i) {
      writer.Write(correctMaskFrontBridge[i]);
    }

    writer.Write(correctMaskSecret1.Length);
    for(int i = 0; i < correctMaskSecret1.Length; ++i) {
      writer.Write(correctMaskSecret1[i]);
    }

    writer.Write(correctMaskSecret2.Length);
    for(int i = 0; i < correctMaskSecret2.Length; ++i) {
      writer.Write(correctMaskSecret2[i]);
    }

    writer.Write(placedWeightsMeshes.Length);
    for(int i = 0; i < placedWeightsMeshes.Length; ++i) {
      CameraControls.writeElement(writer, placedWeightsMeshes[i]);
    }

    writer.Write(weightsCorrectMaskBridge.Length);
    for(int i = 0; i < weightsCorrectMaskBridge.Length; ++i) {
      writer.Write(weightsCorrectMaskBridge[i]);
    }

    writer.Write(weightsCorrectMaskKey.Length);
    for(int i = 0; i < weightsCorrectMaskKey.Length; ++i) {
      writer.Write(weightsCorrectMaskKey[i]);
    }

    writer.Write(bsClicked.Length);
    for(int i = 0; i < bsClicked.Length; ++i) {
      writer.Write(bsClicked[i]);
    }
  }

  /// <summary>
  /// Builds the level's starting state: items, quests, default masks, hotspots, initial visibility
  /// and locks, sounds, and finally the first camera.
  /// </summary>
  public static void init() {
    initLevel();

    // The six offsets pair by position with the six elements after them: the five screws share one
    // offset, and the chest key has its own.
    initItems(typeof(Items), new ItemTransformOffset[] {
      new ItemTransformOffset(-0.01f, -0.15f,  0.0f, -83.3f,  502.2f, 0.0f, 26.0f),
      new ItemTransformOffset(-0.01f, -0.15f,  0.0f, -83.3f,  502.2f, 0.0f, 26.0f),
      new ItemTransformOffset(-0.01f, -0.15f,  0.0f, -83.3f,  502.2f, 0.0f, 26.0f),
      new ItemTransformOffset(-0.01f, -0.15f,  0.0f, -83.3f,  502.2f, 0.0f, 26.0f),
      new ItemTransformOffset(-0.01f, -0.15f,  0.0f, -83.3f,  502.2f, 0.0f, 26.0f),

      new ItemTransformOffset( 0.0f,   0.0f,   0.0f, 165.1f,  127.2f,  42.8f, 25.0f),
    }, new Element[] {
      item_bp1, item_bp2, item_bp3, item_bp4, item_bp5,
      item_chestKeyPickup
    });
    // Same names as the quests field, in the same order.
    initQuests(quests, new string[] {
      "OpenBridge",       "OpenDoor",         "GetScrewHallway",  "GetScrewWater",    "GetScrewDevice",
      "GetScrewTop",      "PressKey1",        "PressKey2",        "PressKey3",        "PressKey4",
      "SolveSlider",      "GetScrew5",        "ComboBridge",      "ComboKey",         "PlaceKey"
    });

    // 5 by 5 door grid, row by row, where entry i is checked against gList[i]. In the first row,
    // for example, tiles 0 and 4 must be down and tiles 1 to 3 up.
    correctMaskFrontDoor  = new int[] {
      0, 1, 1, 1, 0,
      0, 1, 0, 1, 1,
      0, 1, 0, 2, 1,
      1, 1, 2, 2, 1,
      1, 0, 2, 0, 1
    };
    correctMaskFrontBridge  = new int[] {
      0, 2, 2, 2, 0,
      0, 2, 0, 2, 2,
      0, 2, 0, 1, 1,
      2, 2, 1, 1, 1,
      2, 0, 1, 0, 1
    };
    correctMaskSecret1  = new int[] {
      1, 0, 1, 0, 1,
      0, 1, 0, 1, 0,
      1, 0, 1, 0, 1,
      0, 1, 0, 1, 0,
      1, 0, 1, 0, 1
    };
    correctMaskSecret2  = new int[] {
      0, 1, 0, 1, 0,
      1, 0, 1, 0, 1,
      0, 1, 0, 1, 0,
      1, 0, 1, 0, 1,
      0, 1, 0, 1, 0
    };

    // Twelve weight slots, all empty at start.
    placedWeightsMeshes = new Element[12];

    weightsCorrectMaskBridge  = new int[] {0, 3, 5, 6, 8};
    weightsCorrectMaskKey     = new int[] {0, 1, 2, 7, 10};

    pillarHotspots = regularHotspots(4);
    // All pillars start with no pending move.
    pillarNextHotspots = new Hotspot[4];

    hotspots2 = regularHotspots(2);

    // No button of the b1 to b4 chain has been pressed yet.
    bsClicked = new bool[] {false, false, false, false};

    camEnter.cameraType         = CameraType.LookX100;
    // These stay locked until a puzzle unlocks them: b2 to b4 by the previous button, the chest
    // zoom by the bridge combo, the key pickup by the key combo, and the right-side zoom by the
    // slider.
    camOutRightSideZoom.usable  =
    camChestZoom.usable         =
    b2.usable = b3.usable = b4.usable =
    item_chestKeyPickup.usable  = false;
    // Unlocked only when the flap stamp succeeds.
    note3.usable                = false;

    foreach(Element g in gList) {
      g.animateMaterialTo = 1.0f;
    }

    // Parented under portalEnergy with worldPositionStays false, so the particles keep their local
    // transform relative to it, and hidden until the key is placed.
    portalParticles = (GameObject)Instantiate(Resources.Load("PortalParticles"));
    portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
    portalParticles.SetActive(false);

    // Placing the key later shows the key slot and portal energy and enables the portal; note2 is
    // enabled by note2Lever.
    chestKey.visible        = portalEnergy.visible                          =
    portal.usable           = note2.usable                                  = false;
    chestKey.soundActivate  = new Sound(AudioLib.gateStoneInsert, false, 50.0f, 70.0f, 1.0f);
    portal.soundLoop        = new Sound(AudioLib.portalAmbience, true, 50.0f, 70.0f, 1.0f);
    portalEnergy.soundActivate
                            = new Sound(AudioLib.portalOpen, false, 50.0f, 70.0f, 1.0f);

    foreach(Element b in gList)  { b.soundActivate = new Sound(AudioLib.stoneClick, false, 50.0f, 70.0f, 1.0f); }
    doorRight.soundSlide      = new Sound(AudioLib.hugeStoneSlide, true, 50.0f, 70.0f, 1.0f);
    bridgeOutside.soundSlide  = new Sound(AudioLib.hugeStoneSlide, true, 50.0f, 70.0f, 1.0f);
    foreach(Element b in bList)  { b.soundSlide     = new Sound(AudioLib.stoneSlide, true, 50.0f, 70.0f, 0.6f); }

    rotatingPillar.soundActivate  = new Sound(AudioLib.stoneBlockWater, false, 70.0f, 130.0f, 1.0f);
    leverOne.soundSlide           = new Sound(AudioLib.lever, true, 50.0f, 70.0f, 0.6f);
    leverTwo.soundSlide           = new Sound(AudioLib.lever, true, 50.0f, 70.0f, 0.6f);
    leverThree.soundSlide         = new Sound(AudioLib.lever, true, 50.0f, 70.0f, 0.6f);
    rightBridge_DoorR.soundSlide  = new Sound(AudioLib.hugeStoneSlide, true, 50.0f, 70.0f, 1.0f);

    leverFive.soundSlide          = new Sound(AudioLib.stoneCaseSlide, true, 50.0f, 70.0f, 1.0f);

    foreach(Element b in item_bpList) {
      b.soundActivate             = new Sound(AudioLib.stoneScrew, false, 50.0f, 70.0f, 1.0f);
    }
    upBridge.soundSlide           = new Sound(AudioLib.hugeStoneSlide, true, 50.0f, 120.0f, 1.0f);
    keyCoverLid.soundSlide        = new Sound(AudioLib.stoneCaseSlide, true, 50.0f, 70.0f, 1.0f);

    note2coverLid.soundSlide      = new Sound(AudioLib.stoneSlide, true, 50.0f, 70.0f, 1.0f);
    note2Lever.soundSlide         = new Sound(AudioLib.stoneSlide, true, 50.0f, 70.0f, 1.0f);
    flap.soundSlide               = new Sound(AudioLib.stoneCaseSlide, 0.5f);

    // Each entry links a sound to a pair of camera views; the first pair, starting from null,
    // covers the opening move into camMain.
    initMovementSounds(new CameraPairSound[] {
        new CameraPairSound(null,               camMain,                    new Sound(AudioLib.sandStoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camMain,            camMachine3,                new Sound(AudioLib.sandStoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camMain,            camBridge,                  new Sound(AudioLib.sandStoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camBridge,          camEnter,                   new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camEnter,           camPottery,                 new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camEnter,           camStairs,                  new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camStairs,          camLeftTunnel,              new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camLeftTunnel,      camLeftOut,                 new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camLeftOut,         camLeftOutMachine,          new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camEnter,           camTable,                   new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camEnter,           camRightSide,               new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camRightSide,       camUp,                      new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camRightSide,       camB4,                      new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camUp,              camTop,                     new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camRightSide,       camOutRightSide,            new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
        new CameraPairSound(camTop,             camChest,                   new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f, 1.0f)),
    });

    // Looked up by name, so the scene needs an object called PParticlesSand that carries a
    // ParticleSystem.
    pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
    pParticlesSand.Stop();
    CameraControls.pushCamera(camMain, null, 1.0f, false, false, float.NaN);
  }

  /// <summary>
  /// Handles one interaction event. Several branches can fire in one call because each check is its
  /// own if, and the Update branches re-run every frame until their wasStamped guard turns true.
  /// </summary>
  public static void processEvent(InteractionEventType type) {
    if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
      bool dragEnd = (type == InteractionEventType.DragEnd);

      // leverFive follows vertical drag at half scale; once its committed value passes 0.45, it is
      // stamped to 1 and, when that stamp reports true, locked.
      if(leverFive.focused) {
        stateOffset(leverFive, CameraControls.difference.y * 0.5f, dragEnd);
        if(leverFive.commited > 0.45f) {
          if(stampNow(leverFive, 1.0f, 0.0f)) {
            leverFive.usable  = false;
          }
        }
      }
    }

    // Up events are clicks; each focused zoom element pushes its own view.
    if(type == InteractionEventType.Up) {
      // Zoom Chests.
      if(machine3Zoom.focused)        CameraControls.pushCamera(camMachine3, null, 1.0f, false, false, float.NaN);

      // The entrance zoom works only after both the left door lock and the outside bridge have
      // been stamped.
      if(wasStamped(doorLeftLock) &&
         wasStamped(bridgeOutside)) {
        if(camEnterZoom.focused)      CameraControls.pushCamera(camEnter, null, 1.0f, false, false, float.NaN);
      }
      if(camPotteryZoom.focused)      CameraControls.pushCamera(camPottery, null, 1.0f, false, false, float.NaN);
      if(tableZoom.focused)           CameraControls.pushCamera(camTable, null, 1.0f, false, false, float.NaN);

      if(camRightSideZoom.focused)    CameraControls.pushCamera(camRightSide, null, 1.0f, false, false, float.NaN);

      if(camLeftTunnelZoom.focused)   CameraControls.pushCamera(camLeftTunnel, null, 1.0f, false, false, float.NaN);
      if(camLeftOutZoom.focused)      CameraControls.pushCamera(camLeftOut, null, 1.0f, false, false, float.NaN);

      if(camStairsZoom.focused)       CameraControls.pushCamera(camStairs, null, 1.0f, false, false, float.NaN);
      if(camLeftOutMachineZoom.focused)     CameraControls.pushCamera(camLeftOutMachine, null, 1.0f, false, false, float.NaN);

      if(camChestZoom.focused)        CameraControls.pushCamera(camChest, null, 1.0f, false, false, float.NaN);
      if(camOutRightSideZoom.focused) CameraControls.pushCamera(camOutRightSide, null, 1.0f, false, false, float.NaN);

      // camUp routes through camUpViaList using the overload with an extra flag; camTop routes
      // through camTopVia.
      if(camUpZoom.focused)           CameraControls.pushCamera(camUp, camUpViaList, 1.0f, false, false, false, float.NaN);
      if(camTopZoom.focused)          CameraControls.pushCamera(camTop, camTopVia, 1.0f, false, false, float.NaN);

      // Zoom b4 Zoom.
      if(camB4Zoom.focused)           CameraControls.pushCamera(camB4, null, 0.8f, false, false, float.NaN); 

      // Zoom Bridge Zoom
      if(bridgeZoom.focused)          CameraControls.pushCamera(camBridge, null, 1.0f, false, false, float.NaN);

      // Level Base Stements.
      foreach(Element g in gList)
        if(g.focused)
          stampNow(g, g.current < 0.5f ? 2.0f : -2.0f, 0.0f);

      // The cover lid opens and note2 unlocks only when the lever's own stamp reports true.
      if(note2Lever.focused) {
        if(stampNow(note2Lever, 1.0f, 0.0f)) {
            stampNow(note2coverLid, 1.0f, 0.95f);
            note2.usable                = true;
        }
      }

      // Entering the portal ends the level through camThroughPortal and mutes the portal's looping
      // sound.
      if(portal.focused) {
        CameraControls.finishLevel(Level5.camThroughPortal); 
        portal.soundLoop.source.mute  = true;
      }

      // The key works only on placeKey while the Key item is selected. Success unlocks the portal,
      // spends the item and shows the energy, with particles only if they were created.
      if(usingItem(Items.Key) && placeKey.hit) {
        if(stampNow(chestKey, 2.0f, 0.0f)) {
          portal.usable                   = true;
          placeKey.usable                 = false;
          CameraControls.removeUsedItem();

          chestKey.visible  = portalEnergy.visible = true;
          if(portalParticles) {
            portalParticles.SetActive(true);
          }
          solveQuest("PlaceKey");
        }
      }

      // Index i is cast to Items, so item_bpList must follow the enum order bp1 to bp5. Quest
      // names do not follow item order: bp1 solves GetScrew5.
      for(int i = 0; i < item_bpList.Length; ++i) {
        if(item_bpList[i].focused) {
          if(CameraControls.takeItem<Items>((Items)i, true)) {
            if(i == (int)Items.bp2) { solveQuest("GetScrewDevice");  }
            // Picking up bp3 also disables pickupNarrow.
            if(i == (int)Items.bp3) { solveQuest("GetScrewHallway"); pickupNarrow.usable = false; }
            if(i == (int)Items.bp4) { solveQuest("GetScrewWater");   }
            if(i == (int)Items.bp5) { solveQuest("GetScrewTop");     }
            if(i == (int)Items.bp1) { solveQuest("GetScrew5");       }
          }

          // Picking up a screw that sits in a weight slot empties that slot and shows its marker
          // again; this runs whatever takeItem returned.
          for(int p = 0; p < placedWeightsMeshes.Length; ++p) {
            if(placedWeightsMeshes[p] != null && placedWeightsMeshes[p] == item_bpList[i]) {
              bpPlacementList[p].visible  = true;
              placedWeightsMeshes[p]      = null;
              break;
            }
          }
        }
      }

      // A hit slot with a screw selected receives that screw. The item leaves the inventory, the
      // screw mesh takes the slot's transform and becomes clickable so it can be taken back, and
      // the slot marker hides.
      for(int i = 0; i < bpPlacementList.Length; ++i) {
        Element bpPlacement = getSelectedBp();
        if(bpPlacementList[i].hit && bpPlacement != null) {
          CameraControls.removeUsedItem();
          bpPlacement.gameObject.transform.position   = bpPlacementList[i].gameObject.transform.position;
          bpPlacement.gameObject.transform.rotation   = bpPlacementList[i].gameObject.transform.rotation;
          bpPlacement.gameObject.transform.localScale = bpPlacementList[i].gameObject.transform.localScale;
          bpPlacement.visible                         = true;
          bpPlacement.usable                          = true;
          bpPlacementList[i].visible                  = false;

          placedWeightsMeshes[i]      = bpPlacement;
        }
      }

      // Getting Key.
      if(item_chestKeyPickup.focused) {
        CameraControls.takeItem<Items>(Items.Key, true);
      }

      // b1 to b4 form a chain: each click records itself in bsClicked, locks itself and unlocks
      // the next. Only b1 is stamped directly here; the others are moved by Update.
      if(b1.focused) {
        CameraControls.showActionCamera(camActionB2, 2.0f, 1.0f, 0.5f);
        stampNow(b1, 1.0f, 0.0f);

        bsClicked[0]  = true;
        b1.usable     = false;
        b2.usable     = true;
        solveQuest("PressKey1");
      }

      if(b2.focused) {
        CameraControls.showActionCamera(camActionB3, 2.0f, 1.0f, 0.5f);

        bsClicked[1]  = true;
        b2.usable     = false;
        b3.usable     = true;
        solveQuest("PressKey2");
      }

      if(b3.focused) {
        CameraControls.showActionCamera(camB4, 2.0f, 1.0f, 0.5f);

        bsClicked[2]  = true;
        b3.usable     = false;
        b4.usable     = true;
        solveQuest("PressKey3");
      }
      // b4 has no follow-up button; its slide in Update raises the rotating pillar instead.
      if(b4.focused) {
        b4.usable     = false;

        bsClicked[3]  = true;
        solveQuest("PressKey4");
      }

      // Slider Puzzle.
      if(wasStamped(rotatingPillar) && !wasStamped(rightBridge_DoorL)) {
        // Levers work only between the rotating pillar rising and the right bridge opening. A
        // press is ignored while its pillar still has a pending target, so each move advances one
        // step.
        if(leverOne.focused && pillarNextHotspots[0] == null) {
          pillarNextHotspots[0]  = getNextPillarHotspot(pillarTop);
          stampNow(leverOne, leverOne.current < 0.5f ? -1.0f : 1.0f);
        }
        if(leverTwo.focused && pillarNextHotspots[1] == null) {
          pillarNextHotspots[1] = getNextPillarHotspot(pillarMiddle);
          stampNow(leverTwo, leverTwo.current < 0.5f ? -1.0f : 1.0f);
        }
        if(leverThree.focused && pillarNextHotspots[2] == null) {
          pillarNextHotspots[2] = getNextPillarHotspot(pillarDown);
          stampNow(leverThree, leverThree.current < 0.5f ? -1.0f : 1.0f);
        }
      }

      // Bridge V2 Last Key!
      if(!wasStamped(upBridge)) {
        // Exact-match check: every slot in the mask must be filled and every other slot empty, and
        // which screw sits where does not matter.
        bool ok = true;

        for(int i = 0; i < placedWeightsMeshes.Length; ++i) {
          bool wasCorrect = weightsCorrectMaskBridge.Contains(i);

          // An empty slot fails only when the mask lists it.
          if(placedWeightsMeshes[i] == null) {
            if(wasCorrect)  { ok = false; }
          }

          // A filled slot fails only when the mask does not list it.
          if(placedWeightsMeshes[i] != null) {
            if(!wasCorrect) { ok = false; }
          }
        }

        if(ok) {
          camChestZoom.usable = true;

          stampNow(upBridge, 0.5f, 0.0f);
          CameraControls.showActionCamera(camActionUpBridge, 2.5f, 0.0f, 0.5f);

          solveQuest("ComboBridge");
        }
      }
      // Key Last Key!
      if(!wasStamped(keyCoverLid)) {
        bool ok = true;

        for(int i = 0; i < placedWeightsMeshes.Length; ++i) {
          bool wasCorrect = weightsCorrectMaskKey.Contains(i);

          if(placedWeightsMeshes[i] == null) {
            if(wasCorrect)  { ok = false; }
          }

          if(placedWeightsMeshes[i] != null) {
            if(!wasCorrect) { ok = false; }
          }
        }

        if(ok) {
          item_chestKeyPickup.usable  = true;

          stampNow(keyCoverLid, 1.0f,  0.75f);
          stampNow(keyCoverLid, 1.0f,  0.75f);
          CameraControls.showActionCamera(camPottery, 3.0f, 0.0f, 0.5f);

          solveQuest("ComboKey");
        }
      }
    }

    if(type == InteractionEventType.Update) {
      // The pillars slide only in the window between the rotating pillar stamp and the right
      // bridge stamp.
      if(wasStamped(rotatingPillar) && !wasStamped(rightBridge_DoorL)) {
        if(pillarNextHotspots[0] != null) { moveTowardsHotspot(pillarTop, pillarNextHotspots[0], 0.5f * Time.deltaTime);    }
        // A pillar on a quarter mark (0, 0.25, 0.5, 0.75 or 1) has finished its step, so its
        // target clears. A pillar that reaches 1 is set back to 0, making the cycle 0, 0.25, 0.5,
        // 0.75, then 0 again.
        if((pillarTop.current * 100.0f) % 25.0f == 0.0f) {
          if(pillarTop.current == 1.0f) { pillarTop.current  = 0.0f; }
          pillarNextHotspots[0] = null;
        }

        if(pillarNextHotspots[1] != null) { moveTowardsHotspot(pillarMiddle, pillarNextHotspots[1], 0.5f * Time.deltaTime);  }
        if((pillarMiddle.current * 100.0f) % 25.0f == 0.0f) {
          if(pillarMiddle.current == 1.0f) { pillarMiddle.current  = 0.0f; }
          pillarNextHotspots[1] = null;
        }

        if(pillarNextHotspots[2] != null) { moveTowardsHotspot(pillarDown, pillarNextHotspots[2], 0.5f * Time.deltaTime);    }
        if((pillarDown.current * 100.0f) % 25.0f == 0.0f) {
          if(pillarDown.current == 1.0f)   { pillarDown.current    = 0.0f; }
          pillarNextHotspots[2] = null;
        }

        // If solved.
        if(pillarTop.current == 0.75f && pillarMiddle.current == 0.5f && pillarDown.current == 0.25f) {
          // Reached when top sits at 0.75, middle at 0.5 and down at 0.25. The right-side zoom
          // unlocks and the right bridge doors and downBridge are stamped; the rightBridge_DoorL
          // stamp is what the slider guard checks.
          camOutRightSideZoom.usable = true;

          CameraControls.showActionCamera(camActionRightBridge, 2.0f, 0.0f, 0.5f);

          stampNow(rightBridge_DoorL, 1.0f, 0.0f);
          stampNow(rightBridge_DoorR, 1.0f, 0.0f);

          if(stampNow(downBridge, 1.0f, 0.5f)) {
            solveQuest("SolveSlider");
          }
        }
      }

      // Puzzle with Buttons.
      if(!wasStamped(rotatingPillar)) {
        // Once b1 is clicked and nearly down, b2 slides toward hotspot 1 until b2 itself is
        // clicked, then toward hotspot 2; b3 and b4 follow the same rule one step behind.
        if(bsClicked[0] && b1.current >= 0.9f) {
          if(!bsClicked[1]) moveTowardsHotspot(b2, hotspots2[1], Time.deltaTime * 0.2f);
          else moveTowardsHotspot(b2, hotspots2[2], Time.deltaTime * 0.2f);
        }
        if(bsClicked[1] && b2.current >= 0.9f) {
          if(!bsClicked[2]) moveTowardsHotspot(b3, hotspots2[1], Time.deltaTime * 0.2f);
          else moveTowardsHotspot(b3, hotspots2[2], Time.deltaTime * 0.2f);
        }
        if(bsClicked[2] && b3.current >= 0.9f) {
          if(!bsClicked[3]) moveTowardsHotspot(b4, hotspots2[1], Time.deltaTime * 0.2f);
          else {
            moveTowardsHotspot(b4, hotspots2[2], Time.deltaTime * 0.2f);
            // When clicked b4 has nearly reached its final spot, the rotating pillar is stamped,
            // which ends this branch and opens the slider puzzle.
            if(b4.current >= 0.9f) {
              CameraControls.showActionCamera(camActionRotatingPillar, 3.0f, 0.0f, 0.5f);
              stampNow(rotatingPillar, 0.5f, 0.0f);
              CameraControls.shakeCamera(1.0f);
            }
          }
        }
      }

      // Bridge Puzzle. Correct Mask.
      if(!wasStamped(doorLeft)) {
        bool ok = true;

        // All buttons are checked.
        for(int i = 0; i < correctMaskFrontDoor.Length; ++i) {
          // A tile counts as up above 0.9 and as down below 0.1; values in between match only
          // entries of 2, so a tile still animating blocks the door. Example: entry 1 with current
          // 0.95 passes, with 0.5 fails.
          ok = ok && (((correctMaskFrontDoor[i] == 1 && gList[i].current > 0.9f)  ||
                       (correctMaskFrontDoor[i] == 0 && gList[i].current < 0.1f)  ||
                       (correctMaskFrontDoor[i] == 2)));
        }

        if(ok) {
          CameraControls.showActionCamera(camActionDoor, 1.50f, 0.0f, 0.5f);

          stampNow(doorLeft, 1.0f, 0.5f);
          stampNow(doorRight, 1.0f, 0.5f);
          stampNow(doorLeftLock, 1.0f, 0.5f);
          // Only the last lock's stamp decides whether OpenDoor is solved.
          if(stampNow(doorRightLock, 1.0f, 0.5f)) {
            solveQuest("OpenDoor");
          }
        }
      }

      // Bridge Puzzle. Other  Mask.
      if(!wasStamped(bridgeOutside)) {
        bool ok                 = true;

        // All buttons are checked.
        for(int i = 0; i < correctMaskFrontBridge.Length; ++i) {
          // Same tile thresholds as the door check, read from the bridge mask.
          ok = ok && (((correctMaskFrontBridge[i] == 1 && gList[i].current > 0.9f)  ||
                       (correctMaskFrontBridge[i] == 0 && gList[i].current < 0.1f)  ||
                       (correctMaskFrontBridge[i] == 2)));
        }

        if(ok) {
          CameraControls.showActionCamera(camActionBridge, 1.50f, 0.0f, 0.5f);

          // The quest and the sand particles wait until the stamp reports true.
          if(stampNow(bridgeOutside, 1.0f, 0.5f)) {
            solveQuest("OpenBridge");
            pParticlesSand.Play();
          }
        }
      }

      // Flap
      if(!wasStamped(flap)) {
        bool ok                 = true;
        // All buttons are checked.
        for(int i = 0; i < correctMaskSecret1.Length; ++i) {
          ok = ok && (((correctMaskSecret1[i] == 1 && gList[i].current > 0.9f)  ||
                       (correctMaskSecret1[i] == 0 && gList[i].current < 0.1f)  ||
                       (correctMaskSecret1[i] == 2)));
        }

        // Falls back to the inverse checkerboard, so either of the two patterns opens the flap.
        if(!ok) {
          ok = true;
          // All buttons are checked.
          for(int i = 0; i < correctMaskSecret2.Length; ++i) {
            ok = ok && (((correctMaskSecret2[i] == 1 && gList[i].current > 0.9f)  ||
                         (correctMaskSecret2[i] == 0 && gList[i].current < 0.1f)  ||
                         (correctMaskSecret2[i] == 2)));
          }
        }

        if(ok) {
          CameraControls.showActionCamera(camPottery, 2.0f, 0.5f, 0.5f);

          if(stampNow(flap, 1.0f, 0.5f)) {
            note3.usable                = true;
          }
        }
      }
    }
  }

  /// <summary>
  /// Returns the screw element for the selected inventory item, checking bp1 first, or null when no
  /// screw is selected, which makes the slot loop ignore slot clicks.
  /// </summary>
  private static Element getSelectedBp() {
    if(usingItem(Items.bp1)) { return item_bp1; }
    if(usingItem(Items.bp2)) { return item_bp2; }
    if(usingItem(Items.bp3)) { return item_bp3; }
    if(usingItem(Items.bp4)) { return item_bp4; }
    if(usingItem(Items.bp5)) { return item_bp5; }
    return  null;
  }

  /// <summary>
  /// Maps a pillar's quarter state to the hotspot one step ahead: 0 to index 1, 0.25 to 2, 0.5 to 3
  /// and 0.75 to 4. Any other value, such as a pillar caught mid-slide, falls back to pickHotspot
  /// over the same array.
  /// </summary>
  private static Hotspot getNextPillarHotspot(Element pillar) {
    float pillarState = pillar.current;
    if(pillarState == 0.0f)     { return pillarHotspots[1]; }
    if(pillarState == 0.25f)    { return pillarHotspots[2]; }
    if(pillarState == 0.5f)     { return pillarHotspots[3]; }
    if(pillarState == 0.75f)    { return pillarHotspots[4]; }

    return pickHotspot(pillar, pillarHotspots);
  }

  /// <summary>
  /// Ordinals double as indices into item_bpList and follow the order of the item offsets and
  /// elements passed in init.
  /// </summary>
  private enum Items {
    bp1, bp2, bp3, bp4, bp5,
    Key
  };

  /// <summary>
  /// Quest names handed to initQuests; solveQuest calls use these exact strings.
  /// </summary>
  private static string[] quests = {
    "OpenBridge",       "OpenDoor",         "GetScrewHallway",  "GetScrewWater",    "GetScrewDevice",
    "GetScrewTop",      "PressKey1",        "PressKey2",        "PressKey3",        "PressKey4",
    "SolveSlider",      "GetScrew5",        "ComboBridge",      "ComboKey",         "PlaceKey"
  };
}
