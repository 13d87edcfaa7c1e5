/*
 * Runs a boat-and-puzzle level as static state driven by processEvent: init builds seven
 * rotation-puzzle contexts, waypoint tables, door blockers and sounds, and must run before load so
 * that load can refill the contexts in place. Drag events spin puzzle wheels and move the lever,
 * steering wheel, handles and covers, while Up events push cameras, take items and place the key,
 * gear and gems. Each Update moves the ship along the waypoint route chosen by lever and wheel,
 * evaluates the rotation puzzle of the last puzzle camera entered, and stamps doors, lids and
 * gates once puzzles or handles are solved. save and load share one fixed field order that must
 * stay matched.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Logic/puzzle class for scene 28.
/// The player steers a boat along waypoint routes (standard, A, B, C, D) with a
/// forward/backward lever; some waypoints are blocked until their doors are
/// opened. Rotation puzzles (pairs of wheels with hints), two chain puzzles,
/// levers, keys and gems open the doors, lids and finally the portal.
/// </summary>
public class Level28 : LevelBase28 {
  /// <summary>
  /// SHIP_RANGE caps how far from the ship camera a click may land and is passed to most Sound
  /// constructors; MIN_BOAT_SPEED is the lowest boat speed, but Update also uses it as the
  /// acceleration per second and as the distance below which the boat slows, and it is passed as
  /// the last dragRotate argument.
  /// </summary>
  private const float SHIP_RANGE = 70, MIN_BOAT_SPEED = 20, MAX_BOAT_SPEED = 80;
  private const float MAX_ROT_SPEED = 1;
  /// <summary>
  /// Quest names handed to initQuests; every string passed to solveQuest below must match one of
  /// these entries exactly.
  /// </summary>
  private static string[] quests = {
    "SolveRotationPuzzle2",
    "SolveRotationPuzzle1",
    "GetKey1",
    "OpenOuterTemple3Door",
    "SolveChainPuzzle1",
    "GetDoorKey",
    "UseDoorKey",
    "SolveRotationPuzzle5",
    "SolveRotationPuzzle7",
    "GetGear",

    "GetGem3",
    "SolveRotationPuzzle6",
    "GetKey2",

    "OpenFinalDoor",
  };

  /// <summary>
  /// Item slots in the order given to initItems; the integer value is also the index used by
  /// usingItem, so usingItem(3) means DoorKey and usingItem(4) means RotItem. Reordering the enum
  /// must be matched in both init arrays and in those numeric calls.
  /// </summary>
  enum Items {
    Gem1,
    Gem2,
    Gem3,
    DoorKey,
    RotItem,
  }

  /// <summary>
  /// Boat routes; the current one is held as an int in currentRoute so it can be saved, and is cast
  /// back in the Update switch. Standard loops through wpStandard, while A to D run through wpaList
  /// to wpdList and hand over to another route at either end.
  /// </summary>
  enum Route {
    Standard,
    A,
    B,
    C,
    D,
  }

  // external for explicit progress save/load on interrupt ---------
  class RotContext {
    /// <summary>
    /// Wheels of one rotation puzzle; every index held in directions, slowDownIndexes,
    /// rotateLeftIndexes and pairs refers to a position in this array.
    /// </summary>
    public Element[] elements;
    /// <summary>
    /// Spin rate per wheel, kept in -1..1 by the drag clamp; handleCurrentRotPuzzle turns each
    /// usable wheel by -direction times deltaTime every frame and lets small rates decay to zero.
    /// </summary>
    public float[] directions;
    /// <summary>
    /// Wheels whose rate always decays; a non-empty list also raises the decay threshold from 0.1
    /// to 0.3 for every wheel of the same puzzle.
    /// </summary>
    public int[] slowDownIndexes;
    /// <summary>
    /// Wheels that must have a positive rate for the puzzle to finish and for a pair containing
    /// them to light its hint; every context built in init leaves this empty.
    /// </summary>
    public int[] rotateLeftIndexes;
    /// <summary>
    /// Wheel pairs, each with a hint element that is stamped on when the two wheels spin in
    /// opposite directions.
    /// </summary>
    public RotPairs[] pairs;
    /// <summary>
    /// Recomputed every frame for the current context by handleCurrentRotPuzzle; Update reads it to
    /// open the matching door, lid or stone.
    /// </summary>
    public bool isFinished;

    /// <summary>
    /// Reads counts and values in exactly the order write emits them, replacing the arrays of
    /// baseValues itself; ret is the same object because RotContext is a class, so a caller may
    /// ignore the return value, as load does. Each element slot is refilled with whatever
    /// CameraControls.readElement returns.
    /// </summary>
    public static RotContext read(RotContext baseValues, BinaryReader reader) {
      RotContext ret = baseValues;
      ret.elements = new Element[reader.ReadInt32()];
      for (int i = 0; i < ret.elements.Length; ++i)
        ret.elements[i] = CameraControls.readElement(reader);
      ret.directions = new float[reader.ReadInt32()];
      for (int i = 0; i < ret.directions.Length; ++i)
        ret.directions[i] = reader.ReadSingle();
      ret.slowDownIndexes = new int[reader.ReadInt32()];
      for (int i = 0; i < ret.slowDownIndexes.Length; ++i)
        ret.slowDownIndexes[i] = reader.ReadInt32();
      ret.rotateLeftIndexes = new int[reader.ReadInt32()];
      for (int i = 0; i < ret.rotateLeftIndexes.Length; ++i)
        ret.rotateLeftIndexes[i] = reader.ReadInt32();
      ret.pairs = new RotPairs[reader.ReadInt32()];
      for (int i = 0; i < ret.pairs.Length; ++i)
        ret.pairs[i] = RotPairs.read(reader);
      ret.isFinished = reader.ReadBoolean();
      return ret;
    }

    /// <summary>
    /// Writes each array as an Int32 length followed by its items, then isFinished; a six-wheel
    /// context writes 6 and then six elements first. Any change here must be mirrored in read.
    /// </summary>
    public static void write(RotContext ctx, BinaryWriter writer) {
      writer.Write(ctx.elements.Length);
      for (int i = 0; i < ctx.elements.Length; ++i)
        CameraControls.writeElement(writer, ctx.elements[i]);
      writer.Write(ctx.directions.Length);
      for (int i = 0; i < ctx.directions.Length; ++i)
        writer.Write(ctx.directions[i]);
      writer.Write(ctx.slowDownIndexes.Length);
      for (int i = 0; i < ctx.slowDownIndexes.Length; ++i)
        writer.Write(ctx.slowDownIndexes[i]);
      writer.Write(ctx.rotateLeftIndexes.Length);
      for (int i = 0; i < ctx.rotateLeftIndexes.Length; ++i)
        writer.Write(ctx.rotateLeftIndexes[i]);
      writer.Write(ctx.pairs.Length);
      for (int i = 0; i < ctx.pairs.Length; ++i)
        RotPairs.write(ctx.pairs[i], writer);
      writer.Write(ctx.isFinished);
    }
  }
  /// <summary>
  /// Links two wheel indexes to a hint element; a required pair needs its hint at 0.9 or more for
  /// the puzzle to finish, an optional one needs it at 0.01 or less.
  /// </summary>
  public struct RotPairs {
    public int first, second;
    public Element hint;
    public bool required;

    /// <summary>
    /// required defaults to true, so the optional pairs in init are exactly those passing false.
    /// </summary>
    public RotPairs(int first, int second, Element hint, bool required = true) {
      this.first = first;
      this.second = second;
      this.hint = hint;
      this.required = required;
    }

    /// <summary>
    /// Field order first, second, hint, required mirrors write; new RotPairs() starts with zeros
    /// and a null hint before each field is filled.
    /// </summary>
    public static RotPairs read(BinaryReader reader) {
      RotPairs ret = new RotPairs();
      ret.first = reader.ReadInt32();
      ret.second = reader.ReadInt32();
      ret.hint = CameraControls.readElement(reader);
      ret.required = reader.ReadBoolean();
      return ret;
    }

    /// <summary>
    /// Writes both indexes, the hint through CameraControls.writeElement, then the flag, in the
    /// order read expects.
    /// </summary>
    public static void write(RotPairs pairs, BinaryWriter writer) {
      writer.Write(pairs.first);
      writer.Write(pairs.second);
      CameraControls.writeElement(writer, pairs.hint);
      writer.Write(pairs.required);
    }
  }

  /// <summary>
  /// Restores the persistent statics in the order save writes them; contexts must already hold
  /// seven RotContext objects from init, because each is refilled in place and the loop count comes
  /// from the existing array. lastSwitch, blockers and the other temp fields are not read and keep
  /// the values init gave them.
  /// </summary>
  public static void load(BinaryReader reader) {
    currentContextIndex = reader.ReadInt32();
    currentStandardWPIndex = reader.ReadInt32();
    currentOffWPIndex = reader.ReadInt32();
    boatSpeed = reader.ReadSingle();
    camInsideShipPastFrameRot = UnityUtils.readQuaternion(reader);
    camInsideShipPastFramePos = UnityUtils.readVector3(reader);
    dockSlowDown = reader.ReadBoolean();
    currentRoute = reader.ReadInt32();
    for (int i = 0; i < contexts.Length; ++i)
      RotContext.read(contexts[i], reader);
  }

  /// <summary>
  /// Writes what must survive an interruption: puzzle index, both waypoint indexes, speed, the ship
  /// camera's last pose, the dock flag and the route, then every puzzle context. This sequence is
  /// the format load reads back.
  /// </summary>
  public static void save(BinaryWriter writer) {
    writer.Write(currentContextIndex);
    writer.Write(currentStandardWPIndex);
    writer.Write(currentOffWPIndex);
    writer.Write(boatSpeed);
    UnityUtils.writeQuaternion(writer, camInsideShipPastFrameRot);
    UnityUtils.writeVector3(writer, camInsideShipPastFramePos);
    writer.Write(dockSlowDown);
    writer.Write(currentRoute);
    for (int i = 0; i < contexts.Length; ++i)
      RotContext.write(contexts[i], writer);
  }

  // internal level vars that need persistence ------------
  static RotContext[] contexts;
  /// <summary>
  /// Index into contexts of the puzzle evaluated each Update; it changes only when the top camera
  /// switches to one of the puzzle cameras, so it stays on the last puzzle seen.
  /// </summary>
  static int currentContextIndex = 0;
  /// <summary>
  /// Position in wpStandard; used while currentRoute is Standard and set to a fixed entry when an
  /// off route ends.
  /// </summary>
  static int currentStandardWPIndex = 0;
  /// <summary>
  /// Position in the list of the current off route; it can briefly become -1 or the list length,
  /// which the Update switch turns into a route change.
  /// </summary>
  static int currentOffWPIndex = 0;
  /// <summary>
  /// Boat speed in world units per second, kept between MIN_BOAT_SPEED and MAX_BOAT_SPEED while the
  /// boat moves and reset to the minimum whenever it stops.
  /// </summary>
  static float boatSpeed;
  /// <summary>
  /// Ship camera rotation and position from the previous frame, used to carry the main camera along
  /// with the moving ship; a zero position means no previous frame has been stored yet.
  /// </summary>
  static Quaternion camInsideShipPastFrameRot;
  static Vector3 camInsideShipPastFramePos;
  /// <summary>
  /// Set when the boat reaches a dock waypoint; while set, the lever is pulled back to 0.5 instead
  /// of snapping to its hotspots, and grabbing the lever clears it.
  /// </summary>
  static bool dockSlowDown;
  /// <summary>
  /// Holds a Route value as an int.
  /// </summary>
  static int currentRoute;

  // temp level vars --------------------
  static Element[] docks;
  /// <summary>
  /// Top camera from the previous Update, compared each frame so the puzzle context changes only on
  /// a camera switch.
  /// </summary>
  static Element lastFrameCamera;
  /// <summary>
  /// Hotspot sets from regularHotspots: hotspot3 snaps the lever, hotspot1 the three handles,
  /// hotspot6 the chain puzzle wheels.
  /// </summary>
  static Hotspot[] hotspot1, hotspot3, hotspot6;
  /// <summary>
  /// Maps the entry waypoint of a side channel to the door that must be stamped before the boat may
  /// head for that waypoint.
  /// </summary>
  static Dictionary<Element, Element> blockers;
  static ParticleSystem pParticlesSand1;
  static ParticleSystem pParticlesSand2;
  static ParticleSystem pParticlesSand3;
  static ParticleSystem pParticlesSand4;
  /// <summary>
  /// Direction of the previous waypoint step: 1 forward, 0 backward, -1 none since init; updateWP
  /// compares against it to spot a lever reversal.
  /// </summary>
  static int lastSwitch;
  /// <summary>
  /// Paired with lighthouseLightsMaxs by index, giving four ranges of lighthouseLight1.current
  /// tested in the lighthouse block of Update.
  /// </summary>
  static readonly float[] lighthouseLightsMins = new float[] {
    0.08f, 0.32f, 0.57f, 0.82f };
  static readonly float[] lighthouseLightsMaxs = new float[] {
    0.19f, 0.44f, 0.68f, 0.94f };
  // ---------------------------
  static Element[] wpStandard;

  /// <summary>
  /// Builds all level state and must run before processEvent, save or load: items, hotspots, the
  /// seven puzzle contexts, starting values and visibility, waypoint tables, blockers, particle
  /// systems and sounds, and finally pushes camMain as the first camera.
  /// </summary>
  public static void init() {
    LevelBase28.initLevel();
    // The same quest array is passed for both parameters of initQuests.
    initQuests(quests, quests);
    // One offset per Items value in enum order; the element array after it follows the same order.
    initItems(typeof(Items), new ItemTransformOffset[] {
        new ItemTransformOffset(0f, 0f, 0f, -36.8f, -51.1f, -29.3f, 25f),
        new ItemTransformOffset(0f, 0f, 0f, -36.8f, -51.1f, -29.3f, 25f),
        new ItemTransformOffset(0f, 0f, 0f, -36.8f, -51.1f, -29.3f, 25f),
        new ItemTransformOffset(0f, 0f, 0f, -141.1f, -116.5f, 14.9f, 11f),
        new ItemTransformOffset(0f, 0f, 0f, -48.7f, -16f, -61.4f, 17f),
      }, new Element[] {
        gem1, gem2, gem3, doorKey, rotItem,
      });

    hotspot3 = regularHotspots(2);
    hotspot1 = regularHotspots(1);
    hotspot6 = regularHotspots(6);

    // Context index to camera, as set in the Update camera check: 0 camBarrelPuzzle, 1
    // camRotPuzz2, 2 camRotPuzz3, 3 camRotPuzz5, 4 camRotPuzz6, 5 camRotPuzz7, 6 camRotPuzz8. The
    // count of seven also fixes how many contexts save and load handle.
    contexts = new RotContext[7];
    for (int i = 0; i < contexts.Length; ++i) {
      contexts[i] = new RotContext();
    }
    // Six wheels with all nine pairs required, so every pair must spin in opposite directions:
    // signs +, -, +, -, +, - meet the ring 0-1 through 5-0 and the cross pairs 0-3, 2-5 and 1-4,
    // since each joins an even and an odd index.
    contexts[0].elements = new Element[] { rotPuzz11, rotPuzz12, rotPuzz13,
      rotPuzz14, rotPuzz15, rotPuzz16 };
    // Wheels 2 and 5 always lose speed at 0.2 per second, so from a rate of 1 they stop after 5
    // seconds and must be spun again; the list also makes any wheel of this puzzle below 0.3
    // decay.
    contexts[0].slowDownIndexes = new int[] { 2, 5 };
    contexts[0].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[0].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    // Rates start at zero, so no hint is lit and no required pair is met until the wheels are
    // spun.
    contexts[0].directions = new float[contexts[0].elements.Length];
    contexts[0].pairs = new RotPairs[] {
      new RotPairs(0, 1, r1hint12),
      new RotPairs(1, 2, r1hint23),
      new RotPairs(2, 3, r1hint34),
      new RotPairs(3, 4, r1hint45),
      new RotPairs(4, 5, r1hint56),
      new RotPairs(5, 0, r1hint16),
      new RotPairs(0, 3, r1hint14),
      new RotPairs(2, 5, r1hint36),
      new RotPairs(1, 4, r1hint25),
    };
    // Changing hint through the foreach copy of the struct is allowed because hint refers to an
    // Element object, so the change reaches the shared hint.
    foreach (RotPairs pair in contexts[0].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[0].isFinished = false;
    // Three wheels with pairs 0-1 and 0-2 required, so wheel 0 must spin against both others, e.g.
    // rates 0.5, -0.4, -0.7. With no slowDownIndexes only rates under 0.1 decay.
    contexts[1].elements = new Element[] { rotPuzz21, rotPuzz22, rotPuzz23 };
    contexts[1].slowDownIndexes = new int[] { };
    contexts[1].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[1].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    contexts[1].directions = new float[contexts[1].elements.Length];
    contexts[1].pairs = new RotPairs[] {
      new RotPairs(0, 1, r2hint12),
      new RotPairs(0, 2, r2hint13),
    };
    foreach (RotPairs pair in contexts[1].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[1].isFinished = false;
    // Nine wheels; wheel 4 is the only one that always decays, and its listing makes every wheel
    // here decay once under 0.3.
    contexts[2].elements = new Element[] { rotPuzz41, rotPuzz42, rotPuzz43,
      rotPuzz44, rotPuzz45, rotPuzz46, rotPuzz47, rotPuzz48, rotPuzz49 };
    contexts[2].slowDownIndexes = new int[] { 4 };
    contexts[2].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[2].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    contexts[2].directions = new float[contexts[2].elements.Length];
    contexts[2].pairs = new RotPairs[] {
      new RotPairs(0, 1, r4hint12),
      new RotPairs(1, 2, r4hint23),
      new RotPairs(2, 3, r4hint34),
      new RotPairs(3, 4, r4hint45),
      new RotPairs(4, 5, r4hint56),
      new RotPairs(5, 6, r4hint67),
      new RotPairs(6, 7, r4hint78),
      new RotPairs(7, 8, r4hint89),
      new RotPairs(1, 4, r4hint25),
      new RotPairs(4, 7, r4hint58),
    };
    foreach (RotPairs pair in contexts[2].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[2].isFinished = false;
    // Optional pairs must stay unlit, so those wheels may not spin in opposite directions while
    // the required pairs 2-3, 2-4, 0-4, 2-5 and 0-5 do; signs +, +, +, -, -, - meet every sign
    // condition.
    contexts[3].elements = new Element[] { rotPuzz50, rotPuzz51, rotPuzz52,
      rotPuzz53, rotPuzz54, rotPuzz55 };
    contexts[3].slowDownIndexes = new int[] { };
    contexts[3].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[3].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    contexts[3].directions = new float[contexts[3].elements.Length];
    contexts[3].pairs = new RotPairs[] {
      new RotPairs(0, 1, r5hint01, false),
      new RotPairs(1, 2, r5hint12, false),
      new RotPairs(2, 3, r5hint23),
      new RotPairs(3, 4, r5hint34, false),
      new RotPairs(3, 5, r5hint35, false),
      new RotPairs(2, 4, r5hint24),
      new RotPairs(0, 4, r5hint04),
      new RotPairs(2, 5, r5hint25),
      new RotPairs(0, 5, r5hint05),
    };
    foreach (RotPairs pair in contexts[3].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[3].isFinished = false;
    // Required pairs form a chain 0-1-2-3-4 plus 1-5, while 4-5, 5-6 and 0-6 must stay unlit;
    // signs +, -, +, -, +, +, + satisfy all eight.
    contexts[4].elements = new Element[] { rotPuzz60, rotPuzz61, rotPuzz62,
      rotPuzz63, rotPuzz64, rotPuzz65, rotPuzz66 };
    contexts[4].slowDownIndexes = new int[] { };
    contexts[4].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[4].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    contexts[4].directions = new float[contexts[4].elements.Length];
    contexts[4].pairs = new RotPairs[] {
      new RotPairs(0, 1, r6hint01),
      new RotPairs(1, 2, r6hint12),
      new RotPairs(2, 3, r6hint23),
      new RotPairs(3, 4, r6hint34),
      new RotPairs(1, 5, r6hint15),
      new RotPairs(4, 5, r6hint45, false),
      new RotPairs(5, 6, r6hint56, false),
      new RotPairs(0, 6, r6hint06, false),
    };
    foreach (RotPairs pair in contexts[4].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[4].isFinished = false;
    // Repeated pairs carry two hints that always get the same toggle, since both read the same two
    // rates; wheels 0-3 and 4-7 form separate groups, and signs +, +, -, -, +, +, -, - satisfy
    // both.
    contexts[5].elements = new Element[] { rotPuzz70, rotPuzz71, rotPuzz72,
      rotPuzz73, rotPuzz74, rotPuzz75, rotPuzz76, rotPuzz77 };
    contexts[5].slowDownIndexes = new int[] { };
    contexts[5].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[5].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
    }
    contexts[5].directions = new float[contexts[5].elements.Length];
    contexts[5].pairs = new RotPairs[] {
      new RotPairs(0, 1, r7hint01, false),
      new RotPairs(1, 2, r7hint12),
      new RotPairs(1, 2, r7hint12a),
      new RotPairs(2, 3, r7hint23, false),
      new RotPairs(0, 3, r7hint03),
      new RotPairs(0, 3, r7hint03a),
      new RotPairs(4, 5, r7hint45, false),
      new RotPairs(5, 6, r7hint56),
      new RotPairs(5, 6, r7hint56a),
      new RotPairs(6, 7, r7hint67, false),
      new RotPairs(4, 7, r7hint47),
      new RotPairs(4, 7, r7hint47a),
    };
    foreach (RotPairs pair in contexts[5].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[5].isFinished = false;
    // A zero rate leaves every pair containing that wheel unlit, which this puzzle needs: signs +,
    // 0, +, 0, +, -, - are one assignment meeting all eleven pairs. Wheel 2 is rotPuzz82, hidden
    // below until the gear item is placed.
    contexts[6].elements = new Element[] { rotPuzz80, rotPuzz81, rotPuzz82,
      rotPuzz83, rotPuzz84, rotPuzz85, rotPuzz86 };
    contexts[6].slowDownIndexes = new int[] { };
    contexts[6].rotateLeftIndexes = new int[] { };
    foreach (Element el in contexts[6].elements) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
      el.dragPriority = true;
    }
    contexts[6].directions = new float[contexts[6].elements.Length];
    contexts[6].pairs = new RotPairs[] {
      new RotPairs(0, 1, r8hint01, false),
      new RotPairs(1, 2, r8hint12, false),
      new RotPairs(2, 3, r8hint23, false),
      new RotPairs(3, 4, r8hint34, false),
      new RotPairs(0, 6, r8hint06),
      new RotPairs(1, 6, r8hint16, false),
      new RotPairs(2, 6, r8hint26),
      new RotPairs(2, 5, r8hint25),
      new RotPairs(3, 5, r8hint35, false),
      new RotPairs(4, 5, r8hint45),
      new RotPairs(5, 6, r8hint56, false),
    };
    foreach (RotPairs pair in contexts[6].pairs) {
      pair.hint.animateMaterialTo = 2;
    }
    contexts[6].isFinished = false;

    // Chain wheels start at 0.5; the second chain stays unusable until Update sees the first one
    // solved.
    foreach (Element el in chain1PuzzleList) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
      el.current = el.target = el.commited = 0.5f;
    }
    foreach (Element el in chain2PuzzleList) {
      CameraControls.setElementAxis(el, Vector3.right, RepeatMode.Repeat);
      el.current = el.target = el.commited = 0.5f;
      el.usable = false;
    }
    camInsideShip.cameraType = CameraType.LookX360;
    camIslandBarrelsTemple.cameraType = CameraType.LookX100;
    camKeyTempleInside.cameraType = CameraType.LookX100;
    camRotPuzz8.cameraType = CameraType.LookX200;
    camShipEnter.cameraType = CameraType.LookX100;
    // Steering wheel and lever rest at 0.5: the boat stands still while the lever is within
    // 0.4..0.6, and the wheel picks a branch only below 0.4 or above 0.6.
    wheelLid.current = wheelLid.commited = wheelLid.target = 0.5f;
    lever.current = lever.commited = lever.target = 0.5f;
    wheelLid.dragPriority = true;
    lever.dragPriority = true;
    // These start hidden or disabled and are revealed by events: insideShipZoom by the intro
    // button, the three inner zooms by their handles, the placed key and gems by item use,
    // lighthouseInsideZoom by the three gems.
    insideShipZoom.usable = false;
    keyTempleInsideZoom.visible = false;
    mainDoorKeyPlaced.visible = false;
    hiddenIslandInsideZoom.visible = false;
    gem1Placed.visible = false;
    gem2Placed.visible = false;
    gem3Placed.visible = false;
    note1.usable = false;
    lighthouseInsideZoom.visible = false;
    islandPlatoInsideZoom.visible = false;
    rotPuzz82.visible = false;
    Portal.usable = false;
    // Starting journey state; load overwrites it when a save is restored after init.
    currentStandardWPIndex = 0;
    currentOffWPIndex = 0;
    currentRoute = (int) Route.Standard;
    boatSpeed = MIN_BOAT_SPEED;
    // Index 5 is wp5patch, the entry to Route A; off routes rejoin at indexes 4, 10, 13, 15 and
    // 16. The list wraps, so forward from index 16 leads to 0.
    wpStandard = new Element[] { wp0, wp2, wp3, wp4, wp5, wp5patch, wp6, wp7,
      wp8, wp9, wp10, wp11, wp12, wp13, wp14, wp15, wp16 };
    // Reaching any of these waypoints sets dockSlowDown in updateWP, which returns the lever to
    // neutral and stops the boat.
    docks = new Element[] { wp5, wp8, wp10, wp0, wpd3, wpb4, wpa1, wpa3, wpc7
      };
    dockSlowDown = false;
    lastSwitch = -1;
    // wpa1 waits for doorMain (door key), wpc2 for door1 (context 3), wpb1 for door3 (context 4),
    // wpd1 for door2 (context 5).
    blockers = new Dictionary<Element, Element> { { wpa1, doorMain }, { wpc2,
      door1 }, { wpb1, door3 }, { wpd1, door2 }
    };
    // Small lights start hidden; Update offsets every light each frame and switches visibility
    // between each big light and its small twin.
    for (int i = 0; i < lighthouseLightList.Length; ++i) {
      lighthouseLightList[i].repeatMode = RepeatMode.Repeat;
      lighthouseLightSmallList[i].repeatMode = RepeatMode.Repeat;
      lighthouseLightSmallList[i].visible = false;
    }
    // GameObject.Find returns null for an unknown name and GetComponent on null throws, so the
    // four scene objects must exist under these exact names.
    pParticlesSand1 = GameObject.Find("FallingSand").GetComponent<ParticleSystem
      >();
    pParticlesSand2 = GameObject.Find("FallingSand (1)").GetComponent<
      ParticleSystem>();
    pParticlesSand3 = GameObject.Find("FallingSand (2)").GetComponent<
      ParticleSystem>();
    pParticlesSand4 = GameObject.Find("FallingSand (3)").GetComponent<
      ParticleSystem>();

    waterfallGO1.soundLoop = new Sound(AudioLib.waterfallLoop, false, 30, 120,
      1);
    empShip.soundCustom = new Sound(AudioLib.moveLogsWater, 0.4f);
    rotPuzz23.soundSlide = new Sound(AudioLib.gear, false, 50, SHIP_RANGE, 1);
    rotPuzz22.soundSlide = new Sound(AudioLib.gear, false, 50, SHIP_RANGE, 1);
    rotPuzz21.soundSlide = new Sound(AudioLib.gear, false, 50, SHIP_RANGE, 1);
    letsgo2_2.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.25f);
    letsgo2_1.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.25f);
    letsgo2.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.25f);
    introButton.soundSlide = new Sound(AudioLib.stoneSlide, false, 50,
      SHIP_RANGE, 1);
    drawbridge.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false,
      50, SHIP_RANGE, 1);
    lever.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, SHIP_RANGE, 1);
    { // grouped narrow scope vars ------------------------
      foreach (Element el in new Element[] { rotPuzz14, rotPuzz15, rotPuzz13,
          rotPuzz12, rotPuzz16, rotPuzz11, }) {
        el.soundSlide = new Sound(AudioLib.gear, false, 10, 50, 1);
      }

      doorTempleSecond.soundSlide = new Sound(AudioLib.hugeStoneSlide, false,
        50, SHIP_RANGE, 1);
      foreach (Element el in barrelCoverList) {
        el.soundSlide = new Sound(AudioLib.stoneCaseSlide, 0.6f);
      }
      foreach (Element el in contexts[6].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[0].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[1].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[2].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[3].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[4].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      foreach (Element el in contexts[5].elements)
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      keyDoorLever.soundSlide = new Sound(AudioLib.stoneSlide, false, 50,
        SHIP_RANGE, 1);
      keyTempleGate.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50,
        SHIP_RANGE, 1);
      foreach (Element el in chain1PuzzleList) {
        el.soundSlide = new Sound(AudioLib.gear, false, 50, SHIP_RANGE, 1);
      }
      riser.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50,
        SHIP_RANGE, 1);
      foreach (Element el in chain2PuzzleList) {
        el.soundSlide = new Sound(AudioLib.gear, false, 50, SHIP_RANGE, 1);
      }
      keyInsideBoxLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false,
        50, SHIP_RANGE, 1);

      gem1Placed.soundActivate = new Sound(AudioLib.stoneScrew, false, 50,
        SHIP_RANGE, 1);
      gem2Placed.soundActivate = new Sound(AudioLib.stoneScrew, false, 50,
        SHIP_RANGE, 1);
      lighthouseDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50,
        SHIP_RANGE, 1);
      mainDoorKeyPlaced.soundActivate = new Sound(AudioLib.gateStoneInsert,
        false, 50, SHIP_RANGE, 1);
      foreach (Element el in doorMainList) {
        el.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false, 50,
          SHIP_RANGE, 1);
      }
      foreach (Element el in new Element[] { rotPuzz50, rotPuzz51, rotPuzz53,
          rotPuzz55, rotPuzz54, rotPuzz52 }) {
        el.soundSlide = new Sound(AudioLib.gear, 0.4f);
      }
      door1.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false, 50,
        SHIP_RANGE, 1);
      door1Side.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false,
        50, SHIP_RANGE, 1);
      lastIslandCoverHandle.soundSlide = new Sound(AudioLib.stoneSlide, false,
        50, SHIP_RANGE, 1);
      lastIslandCover.soundSlide = new Sound(AudioLib.hugeStoneSlide, false,
        50, SHIP_RANGE, 1);
      door2Top.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50,
        SHIP_RANGE, 1);
      door2Right.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false,
        50, SHIP_RANGE, 1);

      door2Left.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false,
        50, SHIP_RANGE, 1);
      door2.soundSlide = new Sound(AudioLib.stonePillarWaterLoop, false, 50,
        SHIP_RANGE, 1);
      hiddenIslandLever.soundSlide = new Sound(AudioLib.stoneSlide, false, 50,
        SHIP_RANGE, 1);
      hiddenIslandGate.soundSlide = new Sound(AudioLib.hugeStoneSlide, false,
        50, SHIP_RANGE, 1);
      portalkeyLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50,
        SHIP_RANGE, 1);
      // Sound loops keyed by pairs of cameras, grouped by building as the inline notes say; the
      // first entry has null as its first camera.
      initMovementSounds(new CameraPairSound[] {
        // building 1
        new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camMain, camShipEnter, new Sound(
          AudioLib.grassWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camMain, camRotPuzz2, new Sound(AudioLib.grassWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camShipEnter, camInsideShip, new Sound(
          AudioLib.stoneWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camInsideShip,
          camIslandBarrels,
          new Sound( AudioLib.stoneGrassWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camIslandBarrels, camBarrelPuzzle,
          new Sound(
          AudioLib.stoneWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camBarrelPuzzle,
          camIslandBarrelsTemple,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandBarrelsTemple,
          camIslandBarrelBarrel,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandBarrelsTemple,
          camIslandBarrel3,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandBarrelsTemple,
          camIslandBarrel2,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandBarrelsTemple,
          camIslandBarrel5,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandBarrelsTemple,
          camIslandBarrel4,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building 3
        new CameraPairSound(camInsideShip, camIslandMiddleLeftTop, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camIslandMiddleLeftTop, camIslandMiddleLeftTopDoor,
          new Sound( AudioLib.grassWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camIslandMiddleLeftTopDoor,
          camRotPuzz8,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camRotPuzz8,
          camPortalHint,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camRotPuzz8,
          camHousePortalKey,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building 2
        new CameraPairSound(camInsideShip, camIslandTempleDoorKey, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camIslandTempleDoorKey, camIslandTempleDoorKeyDoor,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camIslandTempleDoorKeyDoor, camKeyTempleInside,
          new Sound(
          AudioLib.stoneWalk,
          true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camKeyTempleInside,
          camRotPuzz,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camKeyTempleInside,
          camKeyPanel,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(
          camKeyTempleInside,
          camRotPuzz3,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building4/lighthouse
        new CameraPairSound(camInsideShip, camLighthouseEnter, new Sound(
          AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building5
        new CameraPairSound(camInsideShip, camDoorMainKeyhole, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        // building6
        new CameraPairSound(camInsideShip, camRotPuzz5, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        // building7
        new CameraPairSound(camInsideShip, camRotPuzz6, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        // camIslandMain,
        new CameraPairSound(camInsideShip, camIslandMain, new Sound(
          AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // islandInside9 (side)
        new CameraPairSound(
          camIslandMain,
          camislandInsidePlatoKey,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building8
        new CameraPairSound(camInsideShip, camRotPuzz7, new Sound(
          AudioLib.woodWalk, true, 50, SHIP_RANGE, 1)),
        // building9
        new CameraPairSound(camInsideShip, camHiddenIslandMain, new Sound(
          AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        new CameraPairSound(camHiddenIslandMain, camInsideHidden, new Sound(
          AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
        // building4/lighthouse
        new CameraPairSound(
          camLighthouseEnter,
          camLighthouseInside,
          new Sound( AudioLib.stoneWalk, true, 50, SHIP_RANGE, 1)),
      });
      registerPortalSounds(Portal, portalKeyPlaced, prednji);

      CameraControls.pushCamera(camMain); // start from main camera
    }
  }

  /// <summary>
  /// Single entry point for every interaction event: Drag and DragEnd move the focused controls, Up
  /// handles clicks and item use, Update advances the boat and every time-based check. The branches
  /// test the type separately, so one call runs only the branch for its type.
  /// </summary>
  public static void processEvent(InteractionEventType type) {
    if (type == InteractionEventType.Drag ||
      type == InteractionEventType.DragEnd) {
      bool dragEnd = type == InteractionEventType.DragEnd;
      // Only wheels of the current context respond; each drag subtracts eight times the dragRotate
      // result from the wheel's rate and clamps it to -1..1.
      RotContext ctx = contexts[currentContextIndex];
      for (int i = 0; i < ctx.elements.Length; ++i) {
        if (ctx.elements[i].focused) {
          ctx.directions[i] = Mathf.Clamp(ctx.directions[i] - 8 * dragRotate(type, ctx.elements[i], false, 1, MIN_BOAT_SPEED), -1, 1);
        }
      }
      // The steering wheel is rotated directly; Update returns it to 0.5 once released.
      if (wheelLid.focused) {
        dragRotate(type, wheelLid, true, -1, MIN_BOAT_SPEED);
      }
      // Grabbing the lever cancels a dock stop so the boat can leave; the lever follows the
      // opposite of the vertical drag difference.
      if (lever.focused) {
        dockSlowDown = false;
        stateOffset(lever, -CameraControls.difference.y, dragEnd);
      }
      // A barrel cover released above 0.7 is stamped and made unusable; below that, Update slides
      // it back to 0 while it stays usable.
      for (int i = 0; i < barrelCoverList.Length; ++i) {
        if (barrelCoverList[i].focused) {
          stateOffset(barrelCoverList[i], -CameraControls.difference.y,
            dragEnd);
          if (dragEnd && barrelCoverList[i].current > 0.7f) { // barrel stamp
            stampNow(barrelCoverList[i], 1);
            barrelCoverList[i].usable = false;
          }
        }
      }
      // Chain wheels only rotate here; Update snaps released ones to the hotspot chosen by
      // pickHotspot and checks the solution.
      for (int i = 0; i < chain1PuzzleList.Length; ++i) {
        if (chain1PuzzleList[i].focused)
          dragRotate(type, chain1PuzzleList[i], true, -1, MIN_BOAT_SPEED);
      }
      for (int i = 0; i < chain2PuzzleList.Length; ++i) {
        if (chain2PuzzleList[i].focused)
          dragRotate(type, chain2PuzzleList[i], true, -1, MIN_BOAT_SPEED);
      }
      // The three handles share a factor of 0.55 and the opposite sign from the lever; Update
      // snaps them to hotspot1 and fires their effect above 0.9.
      if (keyDoorLever.focused) {
        LevelBase.stateOffset(keyDoorLever, CameraControls.difference.y * 0.55f,
          dragEnd);
      }
      if (hiddenIslandLever.focused) {
        LevelBase.stateOffset(hiddenIslandLever, CameraControls.difference.y *
          0.55f, dragEnd);
      }
      if (lastIslandCoverHandle.focused) {
        LevelBase.stateOffset(lastIslandCoverHandle,
          CameraControls.difference.y * 0.55f, dragEnd);
      }
      // The intro button moves only after letsgo2 has passed 0.9, which follows from solving
      // context 1; releasing it above 0.9 starts the ship, lowers the drawbridge and enables
      // boarding.
      if (introButton.focused) {
        if (letsgo2.current > 0.9f) {
          stateOffset(introButton, CameraControls.difference.y, dragEnd);
          if (dragEnd && introButton.current > 0.9f) {
            stampNow(introButton, 1);
            introButton.usable = false;
            LevelBase.stampNow(empShip, 0.6f, 0.5f);
            // show cam
            CameraControls.showActionCamera(camIntroButtonAction, 2f, 0.15f,
              0.5f);
            // stamp drawbridge
            LevelBase.stampNow(drawbridge, 1);
            // enable island main action
            insideShipZoom.usable = true;
            LevelBase.solveQuest("SolveRotationPuzzle2");
          }
        }
      }
    }
    // A click; the top of the camera stack decides how some zooms behave.
    if (type == InteractionEventType.Up) {
      Element ce = CameraControls.cameraStack[CameraControls.cameraStack.Count -
        1].reference;
      // Aboard the ship, a focused object 70 or more units from the ship camera drops the whole
      // click, item use included.
      if (ce == camInsideShip) {
        if (CameraControls.focusObject.gameObject != null) {
          float diff = Mathf.Abs(Vector3.Distance(CameraControls.focusObject
            .gameObject.transform.position, camInsideShip.gameObject.transform
            .position));
          if (diff >= SHIP_RANGE) {
            return;
          }
        }
      }
      if (startZoom.focused) {
        CameraControls.pushCamera(camShipEnter);
      }
      if (wheelShipLeftZoom.focused) {
        CameraControls.pushCamera(camRotPuzz2);
      }
      // This zoom toggles: from camShipEnter it boards and calls limitCameraStackFromHere,
      // otherwise it returns to camShipEnter.
      if (insideShipZoom.focused) {
        if (ce == camShipEnter) {
          CameraControls.pushCamera(camInsideShip);
          CameraControls.limitCameraStackFromHere();
        } else {
          CameraControls.pushCamera(camShipEnter);
        }
      }
      if (islandBarrelsZoom.focused) {
        CameraControls.pushCamera(camIslandBarrels);
      }
      if (islandBarrelsBarrels2Zoom.focused) {
        CameraControls.pushCamera(camIslandBarrelBarrel);
      }
      if (islandBarrelsBarrels3Zoom.focused) {
        CameraControls.pushCamera(camIslandBarrel2);
      }
      if (islandBarrelsBarrels4Zoom.focused) {
        CameraControls.pushCamera(camIslandBarrel5);
      }
      if (islandBarrelsBarrels5Zoom.focused) {
        CameraControls.pushCamera(camIslandBarrel4);
      }
      if (islandBarrelsTempleZoom.focused) {
        CameraControls.pushCamera(camBarrelPuzzle);
      }
      // The barrel temple opens only after doorTempleSecond was stamped by solving context 0.
      if (insideBarrelsZoom.focused) {
        if (wasStamped(doorTempleSecond)) {
          CameraControls.pushCamera(camIslandBarrelsTemple);
        }
      }
      if (housePortalKeyHintZoom.focused) {
        CameraControls.pushCamera(camPortalHint);
      }
      if (islandTempleDoorKeyDoorZoom.focused) {
        CameraControls.pushCamera(camIslandTempleDoorKeyDoor);
      }
      if (islandPlatoInsideZoom.focused) {
        CameraControls.pushCamera(camislandInsidePlatoKey);
      }
      if (hiddenIslandInsideZoom.focused) {
        CameraControls.pushCamera(camInsideHidden);
      }
      if (islandMiddleLeftTopZoom.focused) {
        CameraControls.pushCamera(camIslandMiddleLeftTop);
      }
      if (islandMiddleLeftTopDoorZoom.focused) {
        CameraControls.pushCamera(camIslandMiddleLeftTopDoor,
          camIslandMiddleLeftTopDoorVia0, 0.8f);
      }
      if (islandTempleDoorKeyZoom.focused) {
        CameraControls.pushCamera(camIslandTempleDoorKey);
      }
      if (islandBarrelsBarrelsZoom.focused) {
        CameraControls.pushCamera(camIslandBarrel3);
      }
      if (keyTempleInsideZoom.focused) {
        CameraControls.pushCamera(camKeyTempleInside);
      }
      if (p1Zoom.focused) {
        CameraControls.pushCamera(camRotPuzz);
      }
      if (p3Zoom.focused) {
        CameraControls.pushCamera(camRotPuzz3);
      }
      if (keyPanelZoom.focused) {
        CameraControls.pushCamera(camKeyPanel);
      }
      if (doorMainKeyholezoom.focused) {
        CameraControls.pushCamera(camDoorMainKeyhole);
      }
      if (door1PuzzleZoom.focused) {
        CameraControls.pushCamera(camRotPuzz5);
      }
      if (door2PuzzleZoom.focused) {
        CameraControls.pushCamera(camRotPuzz7);
      }
      if (door3PuzzleZoom.focused) {
        CameraControls.pushCamera(camRotPuzz6);
      }
      // Mirrors insideShipZoom: from camHiddenIslandMain it returns aboard and limits the stack,
      // otherwise it goes to the hidden island.
      if (hiddenIslandZoom.focused) {
        if (ce == camHiddenIslandMain) {
          CameraControls.pushCamera(camInsideShip);
          CameraControls.limitCameraStackFromHere();
        } else {
          CameraControls.pushCamera(camHiddenIslandMain);
        }
      }
      if (islandInsideZoom.focused) {
        CameraControls.pushCamera(camIslandMain);
      }
      if (lighthouseEnterZoom.focused) {
        CameraControls.pushCamera(camLighthouseEnter);
      }
      if (lighthouseInsideZoom.focused) {
        CameraControls.pushCamera(camLighthouseInside, (Element)null, 0.2f);
      }
      if (houseInsideZoom.focused) {
        CameraControls.pushCamera(camRotPuzz8);
      }
      if (housePortalKeyZoom.focused) {
        CameraControls.pushCamera(camHousePortalKey);
      }
      // Clicking either portal part ends the level through camPortalFinish.
      if (prednji.focused || zadnji.focused) {
        CameraControls.finishLevel(camPortalFinish);
      }
      // Each pickup waits for its container to be stamped: gem1 for barrelCover1, gem2 for
      // lastIslandCover, doorKey for keyInsideBoxLid from the second chain, gem3 for portalkeyLid
      // from context 6; rotItem needs nothing.
      if (gem1.focused) {
        if (wasStamped(barrelCover1)) {
          CameraControls.takeItem(gem1, (int) Items.Gem1);
          solveQuest("GetKey1");
        }
      }
      if (gem2.focused) {
        if (wasStamped(lastIslandCover)) {
          CameraControls.takeItem(gem2, (int) Items.Gem2);
          solveQuest("GetKey2");
        }
      }
      if (doorKey.focused) {
        if (wasStamped(keyInsideBoxLid)) {
          CameraControls.takeItem(doorKey, (int) Items.DoorKey);
          solveQuest("GetDoorKey");
        }
      }
      if (rotItem.focused) {
        CameraControls.takeItem(rotItem, (int) Items.RotItem);
        solveQuest("GetGear");
      }
      if (gem3.focused) {
        if (wasStamped(portalkeyLid)) {
          CameraControls.takeItem(gem3, (int) Items.Gem3);
          solveQuest("GetGem3");
        }
      }
      // Item 3 is DoorKey: on the keyhole it opens the four main door parts, which unblocks wpa1
      // for Route A, then leaves the close-up and consumes the key.
      if (usingItem(3)) {
        if (doorMainKeyhole.hit) {
          // animate door open
          stampNow(doorMain, 0.6f, 0.25f);
          stampNow(doorMain1, 0.6f, 0.25f);
          stampNow(doorMain2, 0.6f, 0.25f);
          stampNow(doorMain3, 0.6f, 0.25f);
          pParticlesSand1.Play();
          mainDoorKeyPlaced.visible = true;
          // show action cam
          CameraControls.showActionCamera(
            camDoorMainAction,
            2f,
            0.1f,
            0.5f
          );
          // go back from the close-up
          CameraControls.popCamera();
          CameraControls.removeUsedItem();
          doorMainKeyholezoom.visible = false;
          solveQuest("UseDoorKey");
        }
      }
      // Item 4 is the gear: placing it reveals rotPuzz82, wheel 2 of context 6.
      if (usingItem(4)) {
        if (rotItemPlacement.hit) {
          rotPuzz82.visible = true;
          rotItemPlacement.visible = false;
          CameraControls.removeUsedItem();
        }
      }
      // Any of the three gems fits any empty socket; the first hit socket that is still hidden
      // takes it, so which gem is used does not matter.
      bool placedGem = false;
      if (usingItem(0)) {
        placedGem = true;
      } else if (usingItem(1)) {
        placedGem = true;
      } else if (usingItem(2)) {
        placedGem = true;
      }
      // A gem is consumed only when a socket accepted it.
      if (placedGem) {
        bool placed = false;
        if (gem1Placement.hit && !gem1Placed.visible) {
          placed = true;
          gem1Placed.visible = true;
        } else if (gem2Placement.hit && !gem2Placed.visible) {
          placed = true;
          gem2Placed.visible = true;
        } else if (gem3Placement.hit && !gem3Placed.visible) {
          placed = true;
          gem3Placed.visible = true;
        }
        if (placed) {
          CameraControls.removeUsedItem();
          // The third gem stamps all sockets and solves the final quest; Update then opens
          // lighthouseDoor once each placed gem exceeds 0.9.
          if (gem1Placed.visible && gem2Placed.visible && gem3Placed.visible) {
            // show action cam
            CameraControls.showActionCamera(camLighthouseEnter, 2f, 0.2f, 0.5f);
            stampNow(gem1Placed, 1);
            stampNow(gem2Placed, 1);
            stampNow(gem3Placed, 1);
            solveQuest("OpenFinalDoor");
          }
        }
      }
    }
    // Per-frame logic in a needed order: handles and lever settle first, then the boat moves using
    // this frame's lever and wheel, then the ship camera is carried, then the current puzzle and
    // its rewards are evaluated, and finally the ship sound reads nextCheckpoint.
    if (type == InteractionEventType.Update) {
      if (wasStamped(barrelCover4)) {
        note1.usable = true;
      }
      // True only when the boat actually moved this frame; drives the ship sound at the end.
      bool nextCheckpoint = false;
      // The steering wheel springs back to neutral at rate 1 when released.
      if (!wheelLid.focused) {
        stateTowards(wheelLid, 0.5f, 1, true);
      }
      // The released lever snaps to a hotspot3 position unless a dock stop is pulling it to 0.5.
      if (!lever.focused && !dockSlowDown) {
        moveTowardsHotspot(lever, pickHotspot(lever, hotspot3), LevelTime
          .deltaTime);
      }
      // Handle pattern: snap when released; the first time it rests above 0.9 it is stamped with
      // its gate, the next zoom becomes visible and an action camera plays. wasStamped keeps this
      // from repeating.
      if (!hiddenIslandLever.focused) {
        moveTowardsHotspot(hiddenIslandLever, pickHotspot(hiddenIslandLever,
          hotspot1), LevelTime.deltaTime);
        if (hiddenIslandLever.current > 0.9f && !wasStamped(hiddenIslandLever))
        {
          stampNow(hiddenIslandLever, 1);
          stampNow(hiddenIslandGate, 1);
          hiddenIslandInsideZoom.visible = true;
          // show cam
          CameraControls.showActionCamera(camHiddenIslandMain, 0.4f, 0, 0.5f);
        }
      }
      // Same pattern for the key temple gate, which also solves OpenOuterTemple3Door.
      if (!keyDoorLever.focused) {
        moveTowardsHotspot(keyDoorLever, pickHotspot(keyDoorLever, hotspot1),
          LevelTime.deltaTime);
        if (keyDoorLever.current > 0.9f && !wasStamped(keyDoorLever)) {
          stampNow(keyDoorLever, 1);
          stampNow(keyTempleGate, 1);
          keyTempleInsideZoom.visible = true;
          // show cam
          CameraControls.showActionCamera(camIslandTempleDoorKeyDoor, 0.4f, 0,
            0.5f);
          LevelBase.solveQuest("OpenOuterTemple3Door");
        }
      }
      // Same pattern for the last island cover, which gates gem2 in the Up handler.
      if (!lastIslandCoverHandle.focused) {
        moveTowardsHotspot(lastIslandCoverHandle, pickHotspot(LevelBase28
          .lastIslandCoverHandle, hotspot1), LevelTime.deltaTime);
        if (LevelBase28.lastIslandCoverHandle.current > 0.9f &&
          !wasStamped(LevelBase28.lastIslandCoverHandle)) {
          stampNow(LevelBase28.lastIslandCoverHandle, 1);
          stampNow(lastIslandCover, 1);
          islandPlatoInsideZoom.visible = true;
          // show cam
          CameraControls.showActionCamera(camIslandMain, 0.4f, 0, 0.5f);
        }
      }
      // Dock stop: at rate 2 toward 0.5 the lever soon enters 0.4..0.6, where the else branch
      // below resets speed, and the boat stays put until the lever is grabbed again.
      if (dockSlowDown) {
        stateTowards(lever, 0.5f, 2f, true);
      }
      // The boat moves only while the lever is outside the 0.4..0.6 dead zone; above 0.6 it heads
      // for the next waypoint, below 0.4 for the previous one.
      if (lever.current > 0.6f || lever.current < 0.4f) {
        // Lever distance from centre scaled to 0..1, e.g. 0.8 gives 0.6.
        float f = Mathf.Abs(2f * lever.current - 1f);
        Element target = null;
        // Each case advances its index with updateWP and picks the waypoint to steer to; branch
        // switches need the lever forward, above 0.5, and the wheel turned, and leaving a list at
        // either end hands over to a fixed index on another route.
        switch ((Route) currentRoute) {
        case Route.Standard:
          currentStandardWPIndex = updateWP(currentStandardWPIndex,
            wpStandard);
          // At wpStandard[5], wp5patch, with the wheel below 0.4 while going forward, the boat
          // enters Route A at its first waypoint with speed reset.
          if (currentStandardWPIndex == 5 && wheelLid.current < 0.4f &&
            lever.current > 0.5f) {
            currentRoute = (int) Route.A;
            currentOffWPIndex = 0;
            target = wpaList[currentOffWPIndex];
            boatSpeed = MIN_BOAT_SPEED;
          } else {
            target = wpStandard[currentStandardWPIndex];
          }
          break;
        case Route.A:
          // Off routes do not wrap, so the index can reach -1 or the list length and is resolved
          // by the checks below.
          currentOffWPIndex = updateWP(currentOffWPIndex, wpaList, false);
          // At A's index 3 or 4, wheel below 0.4 and lever forward switch to Route B from its
          // start; the B list is used from the next Update.
          if (currentOffWPIndex == 3 || currentOffWPIndex == 4) {
            if (wheelLid.current < 0.4f && lever.current > 0.5f) {
              currentRoute = (int) Route.B;
              currentOffWPIndex = 0;
            }
          }
          // At A's index 1 or 2, wheel above 0.6 switches to Route C, but only after doorMain1 was
          // stamped by the door key.
          if (currentOffWPIndex == 1 || currentOffWPIndex == 2) {
            if (wheelLid.current > 0.6f && wasStamped(doorMain1) && lever
              .current > 0.5f) {
              currentRoute = (int) Route.C;
              currentOffWPIndex = 0;
            }
          }
          if (currentOffWPIndex >= wpaList.Length) { // end route
            currentRoute = (int) Route.Standard;
            // Past the end of A the boat rejoins the standard loop at index 15.
            currentStandardWPIndex = 15;
            target = wpStandard[currentStandardWPIndex];
          } else if (currentOffWPIndex < 0) { // start route
            currentRoute = (int) Route.Standard;
            currentStandardWPIndex = 4; // change route marked one back, to not
                                        // switch exactly
            target = wpStandard[currentStandardWPIndex];
          } else {
            target = wpaList[currentOffWPIndex];
          }
          break;
        case Route.B:
          // Route B ends into standard index 16 and, backward, returns to A at index 3.
          currentOffWPIndex = updateWP(currentOffWPIndex, wpbList, false);
          if (currentOffWPIndex >= wpbList.Length) { // end route
            currentRoute = (int) Route.Standard;
            currentStandardWPIndex = 16;
            target = wpStandard[currentStandardWPIndex];
          } else if (currentOffWPIndex < 0) { // start route
            currentRoute = (int) Route.A;
            currentOffWPIndex = 3; // change route marked one back, to not
                                   // switch exactly
            target = wpaList[currentOffWPIndex];
          } else {
            target = wpbList[currentOffWPIndex];
          }
          break;
        case Route.C:
          // At C's index 7 with the wheel below 0.4 going forward, the boat switches to Route D.
          currentOffWPIndex = updateWP(currentOffWPIndex, wpcList, false);
          if (currentOffWPIndex == 7 && wheelLid.current < 0.4f && lever
            .current > 0.5f) {
            currentRoute = (int) Route.D;
            currentOffWPIndex = 0;
          }
          if (currentOffWPIndex >= wpcList.Length) { // end route
            currentRoute = (int) Route.Standard;
            // C ends into standard index 10; backing out of it lands on A at index 1.
            currentStandardWPIndex = 10;
            target = wpStandard[currentStandardWPIndex];
          } else if (currentOffWPIndex < 0) { // start route
            currentRoute = (int) Route.A;
            currentOffWPIndex = 1;
            target = wpaList[currentOffWPIndex];
          } else {
            target = wpcList[currentOffWPIndex];
          }
          break;
        case Route.D:
          // D ends into standard index 13; backing out returns to C at index 6.
          currentOffWPIndex = updateWP(currentOffWPIndex, wpdList, false);
          if (currentOffWPIndex >= wpdList.Length) { // end route
            currentRoute = (int) Route.Standard;
            currentStandardWPIndex = 13;
            target = wpStandard[currentStandardWPIndex];
          } else if (currentOffWPIndex < 0) { // start route
            currentRoute = (int) Route.C;
            currentOffWPIndex = 6;
            target = wpcList[currentOffWPIndex];
          } else {
            target = wpdList[currentOffWPIndex];
          }
          break;
        }
        // If the chosen target is the entry waypoint of a door in blockers that is not stamped
        // yet, the boat waits with minimum speed and nextCheckpoint stays false.
        bool move = true;
        foreach (KeyValuePair<Element, Element> kv in blockers) {
          if (kv.Key == target) {
            if (!wasStamped(kv.Value) && f >= 0) {
              move = false;
            }
          }
        }
        if (move) {
          Transform bigBoat = empShip.gameObject.transform;
          Vector3 diff = target.gameObject.transform.position - bigBoat.position,
            direction = diff.normalized;
          // slerp rotation
          if (lever.current > 0.5f) {
            // Both branches turn the ship and step it toward target: forward aims the ship's
            // -forward axis at the target and moves along -forward, backward aims and moves along
            // +forward. Slerp at deltaTime*3 covers about 5% of the remaining angle per frame at
            // 60 fps.
            bigBoat.rotation = Quaternion.Slerp(bigBoat.rotation, Quaternion
              .LookRotation(-direction), LevelTime.deltaTime * 3);
            // forward
            bigBoat.position += boatSpeed * -bigBoat.forward * LevelTime.deltaTime;
          } else {
            bigBoat.rotation = Quaternion.Slerp(bigBoat.rotation, Quaternion
              .LookRotation(direction), LevelTime.deltaTime * 3);
            // forward
            bigBoat.position += boatSpeed * bigBoat.forward * LevelTime.deltaTime;
          }
          // accelerate/deccelerate
          float targetDistance = Vector3.Distance((empShip.gameObject.transform
            .position), target.gameObject.transform.position);
          // Over 20 units from the target speed grows by 20 per second, closer it drops by 10 per
          // second, within 20..80: from 20 the boat needs 3 seconds of open water to reach 80.
          if (targetDistance > MIN_BOAT_SPEED) {
            boatSpeed += LevelTime.deltaTime * MIN_BOAT_SPEED;
          } else {
            boatSpeed -= LevelTime.deltaTime * 10;
          }
          boatSpeed = Mathf.Clamp(boatSpeed, MIN_BOAT_SPEED, MAX_BOAT_SPEED);
        } else {
          boatSpeed = MIN_BOAT_SPEED;
        }
        // nextCheckpoint mirrors move, so a blocked boat counts as stopped for the sound.
        nextCheckpoint = move;
      } else {
        // Lever in the dead zone: speed is reset so the next start begins slowly.
        boatSpeed = MIN_BOAT_SPEED;
      }
      // Covers that are still usable and not held slide back to 0.
      for (int i = 0; i < barrelCoverList.Length; ++i) {
        if (barrelCoverList[i].usable && !barrelCoverList[i].focused)
          stateTowards(barrelCoverList[i], 0, 1, true);
      }
      // While the ship camera is on top, the main camera is shifted by the ship camera's position
      // change since last frame and rotated by its rotation change, so the view rides the boat;
      // the zero check skips the first frame.
      if (CameraControls.cameraStack[CameraControls.cameraStack.Count - 1]
        .reference == LevelBase28.camInsideShip) {
        if (camInsideShipPastFramePos != Vector3.zero) {
          Camera.main.transform.position += camInsideShip.gameObject.transform
            .position -
            camInsideShipPastFramePos;
          Camera.main.transform.rotation *= camInsideShip.gameObject.transform
            .rotation
            * Quaternion.Inverse(camInsideShipPastFrameRot);
        }
        // The pose is stored even on the first frame so the next frame has a delta.
        camInsideShipPastFrameRot = camInsideShip.gameObject.transform
          .rotation;
        camInsideShipPastFramePos = camInsideShip.gameObject.transform.position;
      }
      {
        // The puzzle context switches only on the frame a puzzle camera comes on top; other
        // cameras keep the previous index.
        Element currCam = CameraControls.cameraStack[CameraControls
          .cameraStack.Count - 1].reference;
        if (currCam != lastFrameCamera) {
          if (currCam == camBarrelPuzzle) {
            currentContextIndex = 0;
          }
          if (currCam == camRotPuzz2) {
            currentContextIndex = 1;
          }
          if (currCam == camRotPuzz3) {
            currentContextIndex = 2;
          }
          if (currCam == camRotPuzz5) {
            currentContextIndex = 3;
          }
          if (currCam == camRotPuzz6) {
            currentContextIndex = 4;
          }
          if (currCam == camRotPuzz7) {
            currentContextIndex = 5;
          }
          if (currCam == camRotPuzz8) {
            currentContextIndex = 6;
          }
          lastFrameCamera = currCam;
        }
        // Away from the ship view the lever is pulled to neutral at rate 5, so the boat stops when
        // the player leaves the ship camera.
        if (currCam != camInsideShip) {
          stateTowards(lever, 0.5f, 5f, true);
        }
        // Runs every frame for the current context wherever the camera is, updating wheel motion,
        // isFinished and hint stamps before the reward checks below read them.
        handleCurrentRotPuzzle();
        // door0of1 is special
        if (contexts[0].isFinished && !wasStamped(doorTempleSecond)) {
          // show action cam
          LevelBase.stampNow(doorTempleSecond, 0.6f, 0.1f);
          // Context 0 opens doorTempleSecond once; after that door passes 0.5, its wheels are made
          // unusable so they stop turning.
          CameraControls.showActionCamera(
            camBarrelPuzzle,
            1.5f,
            0f,
            0.5f
          );
          solveQuest("SolveRotationPuzzle1");
        } else if (doorTempleSecond.current > 0.5f) {
          for (int i = 0; i < contexts[0].elements.Length; ++i)
            contexts[0].elements[i].usable = false;
        }
        // Context 1 raises letsgo2 and its two companions, which unlocks the intro button; the
        // wheels stop once letsgo2 passes 0.5.
        if (contexts[1].isFinished && !wasStamped(letsgo2)) {
          LevelBase.stampNow(letsgo2, 1);
          LevelBase.stampNow(letsgo2_1, 1);
          LevelBase.stampNow(letsgo2_2, 1);
        } else if (letsgo2.current > 0.5f) {
          for (int i = 0; i < contexts[1].elements.Length; ++i)
            contexts[1].elements[i].usable = false;
        }
        { // moveTowardState
          // x stays true only if no chain1 wheel is held and every one sits at hotspot index 0;
          // then the wheels keep snapping and the solve block runs.
          bool x = true;
          for (int i = 0; i < chain1PuzzleList.Length; ++i) {
            if (chain1PuzzleList[i].focused) {
              x = false;
            } else {
              moveTowardsHotspot(chain1PuzzleList[i], pickHotspot(
                chain1PuzzleList[i], hotspot6), LevelTime.deltaTime);
              if (pickHotspotIndex(chain1PuzzleList[i], hotspot6) != 0) {
                x = false;
              }
            }
          }
          if (x) {
            for (int i = 0; i < chain1PuzzleList.Length; ++i) {
              moveTowardsHotspot(chain1PuzzleList[i], pickHotspot(
                chain1PuzzleList[i], hotspot6), LevelTime.deltaTime);
            }
            // On first success the riser is stamped and control passes from the chain1 wheels to
            // the chain2 wheels; wasStamped keeps the hand-over from repeating.
            if (!wasStamped(riser)) {
              for (int i = 0; i < chain1PuzzleList.Length; ++i) {
                chain1PuzzleList[i].usable = false;
              }
              for (int i = 0; i < chain2PuzzleList.Length; ++i) {
                chain2PuzzleList[i].usable = true;
              }
              LevelBase.stampNow(riser, 0.6f, 0.75f);
              CameraControls.showActionCamera(camRotPuzz3Action, 2f, 0.15f,
                0.5f);
              solveQuest("SolveChainPuzzle1");
            }
          }
        }
        { // moveTowardState
          // The second chain uses the same check and, on first success, stamps keyInsideBoxLid,
          // which lets the door key be taken.
          bool x = true;
          for (int i = 0; i < chain2PuzzleList.Length; ++i) {
            if (chain2PuzzleList[i].focused) {
              x = false;
            } else {
              moveTowardsHotspot(chain2PuzzleList[i], pickHotspot(
                chain2PuzzleList[i], hotspot6), LevelTime.deltaTime);
              if (pickHotspotIndex(chain2PuzzleList[i], hotspot6) != 0) {
                x = false;
              }
            }
          }
          if (x) {
            for (int i = 0; i < chain2PuzzleList.Length; ++i) {
              moveTowardsHotspot(chain2PuzzleList[i], pickHotspot(
                chain2PuzzleList[i], hotspot6), LevelTime.deltaTime);
            }
            if (!wasStamped(keyInsideBoxLid)) {
              for (int i = 0; i < chain2PuzzleList.Length; ++i) {
                chain2PuzzleList[i].usable = false;
              }
              LevelBase.stampNow(keyInsideBoxLid, 0.6f, 0.75f);
              CameraControls.showActionCamera(
                camRotPuzzAction,
                2f,
                0.15f,
                0.5f
              );
            }
          }
        }
        // Context 3 opens door1, blocker of wpc2, and leaves the close-up if it is still on top;
        // its wheels stop after the door passes 0.5. Contexts 4 and 5 below follow the same shape.
        if (contexts[3].isFinished && !wasStamped(door1)) {
          // animate doors opening
          stampNow(door1, 0.6f, 0.5f);
          stampNow(door1Side, 0.6f, 0.5f);
          stampNow(door1Bottom, 0.6f, 0.5f);
          pParticlesSand2.Play();
          CameraControls.showActionCamera(
            door1Action,
            2f,
            0.15f,
            0.5f
          );
          // go back from the close-up
          if (currCam == camRotPuzz5) {
            CameraControls.popCamera();
          }
          door1PuzzleZoom.usable = false;
          solveQuest("SolveRotationPuzzle5");
        } else if (door1.current > 0.5f) {
          for (int i = 0; i < contexts[3].elements.Length; ++i) {
            contexts[3].elements[i].usable = false;
          }
        }
        // door3 guards wpb1, the entry of Route B.
        if (contexts[4].isFinished && !wasStamped(door3)) {
          // animate doors opening
          stampNow(door3, 0.6f, 0.5f);
          stampNow(door3Bottom, 0.6f, 0.5f);
          pParticlesSand3.Play();
          CameraControls.showActionCamera(
            door3Action,
            2f,
            0.15f,
            0.5f
          );
          // go back from the close-up
          if (currCam == camRotPuzz6) {
            CameraControls.popCamera();
          }
          door3PuzzleZoom.usable = false;
          solveQuest("SolveRotationPuzzle6");
        } else if (door3.current > 0.5f) {
          for (int i = 0; i < contexts[4].elements.Length; ++i) {
            contexts[4].elements[i].usable = false;
          }
        }
        // door2 guards wpd1, the entry of Route D.
        if (contexts[5].isFinished && !wasStamped(door2)) {
          // animate doors opening
          stampNow(door2, 0.6f, 0.5f);
          stampNow(door2Top, 0.6f, 0.5f);
          stampNow(door2Left, 0.6f, 0.5f);
          stampNow(door2Right, 0.6f, 0.5f);
          pParticlesSand4.Play();
          CameraControls.showActionCamera(camDoor2Action, 2f, 0.15f, 0.5f);
          // go back from the close-up
          if (currCam == camRotPuzz7) {
            CameraControls.popCamera();
          }
          door2PuzzleZoom.usable = false;
          solveQuest("SolveRotationPuzzle7");
        } else if (door2.current > 0.5f) {
          for (int i = 0; i < contexts[5].elements.Length; ++i)
            contexts[5].elements[i].usable = false;
        }
        // Context 6 opens the lid over gem3 and stops its wheels at once.
        if (contexts[6].isFinished && !wasStamped(portalkeyLid)) {
          stampNow(portalkeyLid, 0.6f, 0.5f);
          CameraControls.showActionCamera(camRotPuzz8Action, 2f, 0.15f, 0.5f);
          for (int i = 0; i < contexts[6].elements.Length; ++i) {
            contexts[6].elements[i].usable = false;
          }
        }
        // Checked every frame once all three placed gems exceed 0.9; this is the step that reveals
        // lighthouseInsideZoom.
        if (gem1Placed.current > 0.9f && gem2Placed.current > 0.9f &&
          gem3Placed.current > 0.9f) {
          stampNow(lighthouseDoor, 0.6f, 0.5f);
          // player can now enter the lighthouse
          lighthouseInsideZoom.visible = true;
        }
        {
          bool count = true;
          for (int i = 0; i < lighthouseLightsMins.Length; ++i) {
            if (lighthouseLight1.current > lighthouseLightsMins[i] &&
              lighthouseLight1.current < lighthouseLightsMaxs[i]) {
              count = true;
            }
          }
          // Every light is offset by 0.1 per second, and each big light and its small twin always
          // get opposite visibility.
          for (int i = 0; i < lighthouseLightList.Length; ++i) {
            stateOffset(lighthouseLightList[i], LevelTime.deltaTime * 0.1f,
              true);
            stateOffset(lighthouseLightSmallList[i], LevelTime.deltaTime * 0.1f,
              true);
            lighthouseLightList[i].visible = count;
            lighthouseLightSmallList[i].visible = !count;
          }
        }
        { // Sound trigger EmpSail
          // The ship loop plays while the boat moves; once it stops, volume falls by 0.05 per
          // frame, so from 1.0 the sound stops after 20 frames.
          Sound empShipSound = empShip.soundCustom;
          if (nextCheckpoint) {
            if (!empShipSound.isPlaying()) {
              AudioPlayer.play(empShipSound);
            }
          } else {
            empShipSound.source.volume = Mathf.MoveTowards(empShipSound.source
              .volume, 0, 0.05f);
            if (empShipSound.source.volume == 0) {
              empShipSound.source.Stop();
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Drives the current rotation puzzle in three steps: decay slow wheels and turn each usable
  /// wheel by its rate, recompute isFinished from the hint values, then restamp every hint from the
  /// current rates. isFinished therefore reads hints before this frame's stamps apply.
  /// </summary>
  private static void handleCurrentRotPuzzle() {
    {
      // send roulette to rest, until a condition is met
      for (int i = 0; i < contexts[currentContextIndex].elements.Length;
        ++i) {
        // Decay rule: with a slowDownIndexes list a wheel decays if listed or below 0.3, without
        // one only below 0.1. A rate of 0.25 on wheel 1 decays in context 0 but keeps turning in
        // context 1.
        bool x = false;
        for (int j = 0; j < contexts[currentContextIndex].slowDownIndexes
          .Length; ++j)
          if (i == contexts[currentContextIndex].slowDownIndexes[j]
            || Mathf.Abs(contexts[currentContextIndex].directions[i]) < 0.3f)
            x = true;
        if (!x && Mathf.Abs(contexts[currentContextIndex].directions[i]) <
          0.1f)
          x = true;
        if (x) {
          // Decay moves the rate to zero at 0.2 per second: 0.25 reaches 0 after 1.25 seconds.
          if (contexts[currentContextIndex].directions[i] != 0) {
            contexts[currentContextIndex].directions[i] =
              Mathf.MoveTowards(contexts[currentContextIndex]
                .directions[i], 0, LevelTime.deltaTime * .2f);
          }
        }
        // Unusable wheels keep their rate but stop turning, so a solved puzzle freezes in place.
        if (contexts[currentContextIndex].elements[i].usable)
          stateOffset(contexts[currentContextIndex].elements[i], -
            contexts[currentContextIndex].directions[i] *
            LevelTime.deltaTime, true);
      }
    }
    { // recheck hint section ------------------------------
      // puzzle1 States
      bool puzzle1Finished = true;
      // A puzzle counts as finished only if every required hint is at 0.9 or more, every optional
      // hint at 0.01 or less, and each rotate-left wheel in a pair has a positive rate.
      for (int i = 0; i < contexts[currentContextIndex].pairs.Length; ++i) {
        RotPairs p = contexts[currentContextIndex].pairs[i];
        for (int j = 0; j < contexts[currentContextIndex].rotateLeftIndexes
          .Length; ++j) {
          if (p.first == contexts[currentContextIndex].rotateLeftIndexes[j]) {
            if (contexts[currentContextIndex].directions[p.first] <= 0) {
              puzzle1Finished = false;
            }
          } else if (p.second == contexts[currentContextIndex]
            .rotateLeftIndexes[j]) {
            if (contexts[currentContextIndex].directions[p.second] <= 0) {
              puzzle1Finished = false;
            }
          }
        }
        if (p.required) {
          if (p.hint.current < 0.9f) {
            puzzle1Finished = false;
          }
        } else {
          if (p.hint.current > 0.01f) {
            puzzle1Finished = false;
          }
        }
      }
      contexts[currentContextIndex].isFinished = puzzle1Finished;
    }
    { // recheck hint section ------------------------------
      // puzzle1 Hint
      for (int i = 0; i < contexts[currentContextIndex].pairs.Length; ++i) {
        // needLeft and needRight mark whether the pair's first or second wheel is listed in
        // rotateLeftIndexes.
        bool needLeft = false;
        bool needRight = false;
        for (int left = 0; left < contexts[currentContextIndex]
          .rotateLeftIndexes.Length; ++left) {
          if (contexts[currentContextIndex].pairs[i].first == contexts[
            currentContextIndex].rotateLeftIndexes[left]) {
            needLeft = true;
          }
          if (contexts[currentContextIndex].pairs[i].second == contexts[
            currentContextIndex].rotateLeftIndexes[left]) {
            needRight = true;
          }
        }
        float v1 = contexts[currentContextIndex].directions[contexts[
            currentContextIndex].pairs[i].first],
          v2 = contexts[currentContextIndex].directions[contexts[
            currentContextIndex].pairs[i].second];
        // A hint is lit only when both rates are nonzero with opposite signs and no rotate-left
        // wheel of the pair has a negative rate: rates 0.5 and -0.4 light it, while 0.5 and 0.3,
        // or 0.5 and 0, do not.
        bool toggle = true;
        if (needLeft && v1 < 0) {
          toggle = false;
        }
        if (needRight && v2 < 0) {
          toggle = false;
        }
        if (v1 > 0 && v2 < 0) {
          if (needLeft && v1 < 0
            || needRight && v2 < 0) {
            toggle = false;
          }
        } else if (v1 < 0 && v2 > 0) {
          if (needLeft && v1 < 0
            || needRight && v2 < 0) {
            toggle = false;
          }
        } else {
          toggle = false;
        }
        if (v1 == 0) {
          toggle = false;
        }
        if (v2 == 0) {
          toggle = false;
        }
        // Every frame each hint is stamped toward 1 when lit and -1 otherwise.
        LevelBase.stampNow(contexts[currentContextIndex].pairs[i].hint, !
          toggle ? -1 : 1);
      }
    }
  }

  // one of the core functions
  private static int updateWP(int currentWP, Element[] wps, bool repeat = true) {
    // Steps a waypoint index: a lever above 0.6 aims at the next entry and below 0.4 at the
    // previous one, wrapping only when repeat is set. The index advances once the ship is within
    // reach of the current waypoint, or at once when the lever direction just reversed, so the
    // boat turns back without first reaching its old target.
    int targetWP = currentWP;
    int futureWP = currentWP;
    bool isBackAndForth = false;
    // On wpStandard (17 entries, repeat) forward from 16 gives Mathf.Repeat(17, 17) = 0 and
    // backward from 0 gives 16; off routes, with repeat false, can return -1 or the list length
    // instead.
    if (lever.current > 0.6f) {
      if (repeat) {
        futureWP = (int) Mathf.Repeat(futureWP + 1, wps.Length);
      } else {
        futureWP++;
      }
      // lastSwitch is updated on every call, so a reversal counts only on the first frame the
      // lever is on the other side.
      if (lastSwitch == 0) {
        isBackAndForth = true;
      }
      lastSwitch = 1;
    } else if (lever.current < 0.4f) {
      if (repeat) {
        futureWP = (int) Mathf.Repeat(futureWP - 1, wps.Length);
      } else {
        futureWP--;
      }
      if (lastSwitch == 1) {
        isBackAndForth = true;
      }
      lastSwitch = 0;
    } else {
      targetWP = futureWP;
    }
    // The ship counts as arrived within 10 units of the waypoint, or 15 at wpc6 and wpc8.
    float reachDistance = 10;
    if (wps[currentWP] == wpc6 || wps[currentWP] == wpc8) {
      reachDistance = 15; // target expanded non-sightline island
    }
    // Update turns -1 and list-length results into a route change before the next call, which
    // keeps currentWP a valid index here.
    if (Vector3.Distance(empShip.gameObject.transform.position, wps[
      currentWP].gameObject.transform.position) < reachDistance ||
      isBackAndForth) {
      // Arriving at a dock sets dockSlowDown, which Update turns into a lever return to neutral
      // and a stop.
      bool isDock = false;
      for (int i = 0; i < docks.Length; ++i) {
        if (wps[currentWP] == docks[i]) {
          isDock = true;
        }
      }
      if (isDock) {
        dockSlowDown = true;
      }
      targetWP = futureWP;
    }
    return targetWP;
  }
}
