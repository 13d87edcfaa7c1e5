/*
 * Runs one puzzle level as static state driven by callbacks. init builds the items, quests,
 * element groups, sounds and camera links and pushes the starting camera. processEvent then
 * handles three kinds of input: drags turn the circles and pull the lever, Up taps pick up or use
 * items, press buttons and move the camera, and each Update runs the laser, riser, circle and door
 * puzzles. save and load keep a few flags between sessions: the rotation permissions, the hint
 * sweep direction, the last laser hits and the two hint-used flags. init assigns those same
 * fields, so restored values last only if load runs after init.
 */
using UnityEngine;
using System.IO;

public class Level30 : LevelBase30
{
 /// <summary>
 /// Order matters: the offsets and elements given to initItems follow this order, and usingItem(0)
 /// to usingItem(3) and the takeItem calls rely on these positions.
 /// </summary>
 private enum Items { Circle1, Circle2, Circle3, PortalKey }
 
 /// <summary>
 /// Quest ids that solveQuest refers to by exact string; the same array is given to initQuests
 /// twice.
 /// </summary>
 static string[] quests = new string[]
 {
  "GetHandle1",
  "PlaceHandle1",
  "GetHandle2",
  "PlaceHandle2",
  "RaiseStatue2",
  "GetHandle3",
  "PlaceHandle3",
  "RaiseStatue3",
  "GetPortalKey",
  "SolvePortalDoorPuzzle",
  "UsePortalKey",
 };

 /// <summary>
 /// Reads fields in exactly the order save writes them. canRotate is rebuilt from a length prefix,
 /// so a stored array of any size is accepted.
 /// </summary>
 public static void load(BinaryReader reader)
 {
  canRotate = new bool[reader.ReadInt32()];
  for (int i = 0; i < canRotate.Length; i++)
   canRotate[i] = reader.ReadBoolean();
  direction = reader.ReadBoolean();
  // Restoring the last laser targets stops the first Update after loading from treating an
  // unchanged hit as a change and stamping the hit areas again.
  lastFrameLaserFirstHit = CameraControls.readElement(reader);
  lastFrameLaserSecondHit = CameraControls.readElement(reader);
  leftHintUsed =  reader.ReadBoolean();
  rightHintUsed =  reader.ReadBoolean();
 }
 
 /// <summary>
 /// Writes canRotate with its length first, then the flags and elements; any change here needs the
 /// same change in load.
 /// </summary>
 public static void save(BinaryWriter writer)
 {
  writer.Write(canRotate.Length);
  for (int i = 0; i < canRotate.Length; i++)
   writer.Write(canRotate[i]);
  writer.Write(direction);
  CameraControls.writeElement(writer, lastFrameLaserFirstHit);
  CameraControls.writeElement(writer, lastFrameLaserSecondHit);
  writer.Write(leftHintUsed);
  writer.Write(rightHintUsed);
 }

 /// <summary>
 /// Order counts: initLevel runs before anything else, and every element array is built before
 /// processEvent can index it. The starting camera is pushed last.
 /// </summary>
 public static void init()
 {
  initLevel();
  // The four offsets and four elements line up one by one with the Items enum values Circle1 to
  // Circle3 and PortalKey.
  initItems(typeof(Items), 
   new ItemTransformOffset[] {
    new ItemTransformOffset(0, 0, 0, -61.5f, -156, -139, 14), 
    new ItemTransformOffset(0, 0, 0, -125.89f, 10.4f, 0, 22), 
    new ItemTransformOffset(0, 0, 0, -56.7f, -170, 1.2f, 30), 
    new ItemTransformOffset(0, 0, 0, -1.936f, -17.655f, -75.703f, 17.6f)
   },
   new Element[] { item_rotatingHandle1, item_rotatingHandle2, item_rotatingHandle3, item_portalKey });
  initQuests(quests, quests);

//Variable for portal door putlle
  PortalDoorLasers = new Element[] { laserEnd3, laserEnd5, laserEnd6, laserEnd4, laserEnd2, laserEnd1 };
  PortalDoorRisers = new Element[] { portalBlocker3, portalBlocker5, portalBlocker6, portalBlocker4, portalBlocker2, portalBlocker1 };
  PortalDoorButtons = new Element[] { portalButton3, portalButton5, portalButton6, portalButton4, portalButton2, portalButton1 };
//Variables for temple puzzle right arrow    
  RightTempleLasersRight = new Element[] { rTLaser2, rTLaser6, rTLaser12, rTLaser8 };
  RightTempleRisersRight = new Element[] { rTRiser2, rTRiser6, rTRiser12, rTRiser8 };
  RightTempleButtonsRight = new Element[] { rTButton2, rTButton6, rTButton12, rTButton8 };
//Variables for temple puzzle left arrow
  RightTempleLasersLeft = new Element[] { rTLaser11, rTLaser7, rTLaser1, rTLaser5 };
  RightTempleRisersLeft = new Element[] { rTRiser11, rTRiser7, rTRiser1, rTRiser5 };
  RightTempleButtonsLeft = new Element[] { rTButton11, rTButton7, rTButton1, rTButton5 };
//Variables for temple left puzzle 
  LeftTempleLasers = new Element[] { lTLaser6, lTLaser3, lTLaser5, lTLaser2, lTLaser1, lTLaser4 };
  LeftTempleRisers = new Element[] { lTRiser6, lTRiser3, lTRiser5, lTRiser2, lTRiser1, lTRiser4 };
  LeftTempleButtons = new Element[] { lTButton6, lTButton3, lTButton5, lTButton2, lTButton1, lTButton4 };
//Variables for temple left puzzle other peace
  puzzle1cameras = new Element[] { cam1Puzzle1, cam2Puzzle1, cam3Puzzle1, cam4Puzzle1, cam5Puzzle1, cam6Puzzle1 };
  puzzle1areas = new Element[] { templeLeft1Zoom, templeLeft2Zoom, templeLeft3Zoom, templeLeft4Zoom, templeLeft5Zoom, templeLeft6Zoom };
//Variables for temple right puzzle other peace 
  puzzle2cameras = new Element[] { cam1Puzzle2, cam3Puzzle2, cam4Puzzle2, cam6Puzzle2 };
  puzzle2areas = new Element[] { templeRight1Zoom, templeRight3Zoom, templeRight4Zoom, templeRight6Zoom };
// Variables for the last portal puzzle
  portalPuzzleareas = new Element[] { portalPuzzle1Zoom, portalPuzzle2Zoom, portalPuzzle3Zoom, portalPuzzle4Zoom, portalPuzzle5Zoom, portalPuzzle6Zoom };

  // Index 0 and 1 allow positive and negative turns of the second circle, index 2 and 3 those of
  // the third; BlockRotation updates them.
  canRotate = new bool[] {true, true, true, true};

//Setting initial settings for circle objects
  secondCircle.current = secondCircle.commited =  1*45/360f;
  circle3.current = circle3.commited = 7*45/360f;

//Setting initial position of the objects to appropriate material
  foreach (var el in lTButtonList)
   el.animateMaterialTo = 2f;
  foreach (var el in rTButtonList)
   el.animateMaterialTo = 2f;
  foreach (var el in portalButtonList)
   el.animateMaterialTo = 2f;
   
 foreach (var el in rhList)
   el.animateMaterialTo = -1f;

//Set up hotspots for regular puzzles
  hotspots8 = regularHotspots(8);
  hotspots6 = regularHotspots(6);
  hotspots5 = regularHotspots(5);
  hotspots4 = regularHotspots(4);

//Global variable set up
  CameraControls.cameraDistanceThreshold = 100f;
  // The centre view swings around the empCamCenter crane rather than staying fixed.
  camCenter.cameraType = CameraType.LookCraneHorizontal;
  camCenter.cameraCrane = empCamCenter;

//Set up variables for movable element and camera types
  rotator1Placeholder.dragPriority = true;
  CameraControls.setElementAxis(rotator1Placeholder, Vector3.forward);
  CameraControls.setElementAxis(firstCircle, Vector3.forward);
  rotator2Placeholder.dragPriority = true;
  CameraControls.setElementAxis(rotator2Placeholder, Vector3.forward);
  CameraControls.setElementAxis(secondCircle, Vector3.forward);
  rotator3Placeholder.dragPriority = true;
  CameraControls.setElementAxis(rotator3Placeholder, Vector3.forward);
  CameraControls.setElementAxis(circle3, Vector3.forward);
//Set up movable arrows
  CameraControls.setElementAxis(arrowPuzzle1,Vector3.left);
  CameraControls.setElementAxis(arrowHinftLeft, Vector3.right);
  CameraControls.setElementAxis(arrowHintRight, Vector3.left);
  arrowHinftLeft.dragPriority = true;
  arrowHintRight.dragPriority = true;
  camInsideLeft.cameraType = CameraType.LookX100;
  caminsideRight.cameraType = CameraType.LookX100;
  camCenterDoor.cameraType = CameraType.LookX100;
  camMain.cameraType = CameraType.LookX50;

//Setting initial settings for items and global variables
  direction = true;
  // The second laser starts hidden; Update shows it once both columns have risen, or when the
  // circles align at hotspot 1.
  LaserCentersecond.visible = false;
  // Each rotator stays hidden until its handle item is placed on centerPlacer, so it can't be
  // dragged before then.
  rotator1Placeholder.visible = rotator2Placeholder.visible = rotator3Placeholder.visible = false;
  prednji.visible = zadnji.visible = false;
  portalDoorZoom.visible = false;
  Portal.usable = false;
  note3.usable = false;
  item_portalKeyPlaced.visible = false;
  LaserCenterfirst.laserMaxLength = 1000;
  LaserCentersecond.laserMaxLength = 1000;
  // Start the laser hit areas with a material value of -0.6; Update stamps them up or down as the
  // first and second lasers hit them.
  column2HitArea.animateMaterialTo = -0.6f;
  column3HitArea.animateMaterialTo = -0.6f;
  rec1.animateMaterialTo = -0.6f;

//Turn off wall with collider which blocks player movement
  foreach (var item in blockList)
   item.gameObject.GetComponent<MeshRenderer>().enabled = false;

//Make elements which moves ledges consave for good collider interraction
  rotator1Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;
  rotator2Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;
  rotator3Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;

  leftHintUsed = false;
  rightHintUsed = false;

//Setting falling sand particle system
  pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
  pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
  pParticlesSand3 = GameObject.Find("FallingSand2 (2)").GetComponent<ParticleSystem>();

//Setting sound effects
  note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
  handle.soundSlide = new Sound(AudioLib.lever, false, 50, 70, 1);
  rotator1Placeholder.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
  firstCircle.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
  secondCircle.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
  circle3.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
  rotator1Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rotator2Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rotator3Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  foreach (var item in lTButtonList)
   item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  foreach (var item in lTRiserList)
   item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  wallClock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
  column2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);
  rTButton1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton2.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton7.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton8.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton11.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton12.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton5.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTButton6.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  rTRiser1.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser2.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser5.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser6.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser7.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser8.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser12.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  rTRiser11.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  topCover1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 200, 1);
  topCover2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 200, 1);
  foreach (var item in portalButtonList)
   item.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
  foreach (var item in portalBlockerList)
   item.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
  door.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);
  keyDoor.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 200, 1);
  // Each pair gives the footstep loop played when moving between two cameras; the first entry has
  // no source camera and covers arriving at camMain.
  initMovementSounds(new CameraPairSound[] {

   new CameraPairSound(null, camMain, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camMain, camCenter, new Sound(AudioLib.stoneGrassRun, true, 50, 70, 1)),
   new CameraPairSound(camCenter, camLever, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenter, camPortalPiece, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
   new CameraPairSound(camMain, camLever, new Sound(AudioLib.stoneGrassRun, true, 50, 70, 1)),

   new CameraPairSound(camCenter, camInsideLeft, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),

   new CameraPairSound(camInsideLeft, cam4Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camInsideLeft, cam1Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(cam4Puzzle1, cam1Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(cam4Puzzle1, cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(camInsideLeft, cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camInsideLeft, cam6Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(camInsideLeft, cam3Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(cam6Puzzle1, cam3Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(cam6Puzzle1, cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   
   new CameraPairSound(camInsideLeft, camHint1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camCenter, caminsideRight, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(caminsideRight, cam4Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(cam4Puzzle2, cam1Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(caminsideRight, cam6Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(cam6Puzzle2, cam3Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(caminsideRight, cam3Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camCenter, camCenterDoor, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   
   new CameraPairSound(caminsideRight, camItemRightTemple, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

   new CameraPairSound(camCenterDoor, camPortalPuzzle1, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortalPuzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortalPuzzle3, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortalPuzzle4, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortalPuzzle5, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortalPuzzle6, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
   new CameraPairSound(camCenterDoor, camPortal, new Sound(AudioLib.stoneWalk, true, 50, 70, 1))
  });
  // Registers the portal's sounds against the placed key and the prednji element, both hidden
  // until the key is used.
  registerPortalSounds(Portal, item_portalKeyPlaced, prednji);
  CameraControls.pushCamera(camMain);
 }

 /// <summary>
 /// Targets the two lasers hit in the previous Update, kept so hit-area stamps change only when a
 /// target changes.
 /// </summary>
 private static Element lastFrameLaserFirstHit, lastFrameLaserSecondHit; 
 
 /// <summary>
 /// Handles one interaction event. Drag and DragEnd turn rotators and the lever, Up handles taps,
 /// and Update advances every puzzle. Several branches can fire on one event, since the checks are
 /// independent ifs.
 /// </summary>
 public static void processEvent(InteractionEventType type)
 {

//Variable to help slow how fast rotation items can move

 if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
  {
   bool ended = type == InteractionEventType.DragEnd;

   // The drag axis with the larger magnitude gives the turn amount. For example, difference (5,
   // -1) uses x; the value is clamped to plus or minus 0.2, then scaled by deltaTime below.
   bool vertical = Mathf.Abs(CameraControls.difference.x) > Mathf.Abs(CameraControls.difference.y);
   float up = vertical ? CameraControls.difference.x : CameraControls.difference.y;
   up = up * 0.01f;
   up = Mathf.Clamp(vertical ? CameraControls.difference.x : CameraControls.difference.y, -0.2f, 0.2f);

   // The first circle has no limits and turns with its rotator in both directions.
   if(rotator1Placeholder.focused)
    {
     stateOffset(rotator1Placeholder, up * LevelTime.deltaTime);
     stateOffset(firstCircle, up * LevelTime.deltaTime);
    }
   // A negative turn needs canRotate[1] and a positive one canRotate[0]; at zero neither branch
   // moves the circle.
   if(rotator2Placeholder.focused && up < 0 && canRotate[1])
    {
     stateOffset(rotator2Placeholder, up * LevelTime.deltaTime);
     stateOffset(secondCircle, up * LevelTime.deltaTime);
    }
   else if (rotator2Placeholder.focused && up > 0 && canRotate[0])
    {
     stateOffset(rotator2Placeholder, up * LevelTime.deltaTime);
     stateOffset(secondCircle, up * LevelTime.deltaTime);
    }
   // Same as the second circle, with canRotate[3] for negative and canRotate[2] for positive
   // turns.
   if(rotator3Placeholder.focused && up < 0 && canRotate[3])
    {
     stateOffset(rotator3Placeholder, up * LevelTime.deltaTime);
     stateOffset(circle3, up * LevelTime.deltaTime);
    }
   else if (rotator3Placeholder.focused && up > 0 && canRotate[2])
    {
     stateOffset(rotator3Placeholder, up * LevelTime.deltaTime);
     stateOffset(circle3, up * LevelTime.deltaTime);
    }
   // The lever follows horizontal drag at half scale; dragging left raises it, and ended tells
   // stateOffset the drag has finished.
   if (handle.focused)
    stateOffset(handle, -CameraControls.difference.x * 0.5f, ended);
  }

//Processing various events

 if (type == InteractionEventType.Up)
  {
   // The camera on top of the stack is the current view; handleZoom uses it to pick the direct or
   // the assisted path.
   Element currentCam = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
//All camera type event handling
   if (prednji.focused || zadnji.focused)
    CameraControls.finishLevel(camPortalFinish);
//All item type event handling
   if (item_portalKey.focused && wasStamped(keyDoor))
    {
     solveQuest("GetPortalKey");
     CameraControls.takeItem<Items>(Items.PortalKey);
    }

   // usingItem(3) is the PortalKey slot. Using it on the hit area shows the placed key, makes the
   // portal usable and reveals the exit elements that finish the level.
   if (usingItem(3) && portalKeyHit.hit)
    {
     item_portalKeyPlaced.visible = true;
     Portal.usable = true;
     prednji.visible = zadnji.visible = true;
     portalKeyHit.visible = false;
     solveQuest("UsePortalKey");
     CameraControls.removeUsedItem();
    }
   if (item_rotatingHandle1.focused)
    {
     solveQuest("GetHandle1");
     CameraControls.takeItem<Items>(Items.Circle1);
    }
   // Handles 2 and 3 can be taken only after wallClock and circle2DoorRight, opened by the two
   // temple puzzles, have been stamped.
   if (item_rotatingHandle2.focused && wasStamped(wallClock))
    {
     solveQuest("GetHandle2");
     CameraControls.takeItem<Items>(Items.Circle2);
    }
   if (item_rotatingHandle3.focused && wasStamped(circle2DoorRight))
    {
     solveQuest("GetHandle3");
     CameraControls.takeItem<Items>(Items.Circle3);
    }
//All usable item event handling
   if (usingItem(0) && centerPlacer.hit)
    {
     rotator1Placeholder.visible = true;
     solveQuest("PlaceHandle1");
     CameraControls.removeUsedItem();
    }
   if (usingItem(1) && centerPlacer.hit)
    {
     rotator2Placeholder.visible = true;
     solveQuest("PlaceHandle2"); 
     CameraControls.removeUsedItem();
    }
   if (usingItem(2) && centerPlacer.hit)
    {
     rotator3Placeholder.visible = true;
     solveQuest("PlaceHandle3");
     CameraControls.removeUsedItem();
    }
//Solving new puzzle part event handling
   for (int i = 0; i < lTButtonList.Length; i++)
    {
     if(lTButtonList[i].focused)
      stampNow (lTButtonList[i], lTButtonList[i].current < 0.5f ? 2 : -2);
    }
   for (int i = 0; i < rTButtonList.Length; i++)
    {
     if(rTButtonList[i].focused)
      stampNow (rTButtonList[i], rTButtonList[i].current < 0.5f ? 2 : -2);
    }
   for (int i = 0; i < portalButtonList.Length; i++)
    {
     if(portalButtonList[i].focused)
      stampNow (portalButtonList[i], portalButtonList[i].current < 0.5f ? 2 : -2);
    }
//Zooming event handling
   if (startZoom.focused)
    CameraControls.pushCamera(camCenter);
   if (backStartZoom.focused)
    CameraControls.pushCamera(camMain);
   if (handleZoom.focused)
    {
     // From camMain the lever view is pushed directly; from elsewhere the move goes through two
     // helper cameras with a 0.5 setting.
     if (currentCam == camMain)
      CameraControls.pushCamera(camLever);
     else
      CameraControls.pushCamera(camLever, new Element[] {camHelpLever1, camHelpLever2}, 0.5f);
    }
   if (portalPieceZoom.focused)
    CameraControls.pushCamera(camPortalPiece, camPortalPieceVia);
   if(templeLeftZoom.focused)
    CameraControls.pushCamera(camInsideLeft);
   if(rotatorZoom.focused)
    CameraControls.pushCamera(camCenter, new Element[] {camBackMidVia1, camBackMidVia2}, 0.5f);
   if(templeHintZoom.focused)
    CameraControls.pushCamera(camHint1);
   // The tap area at index i pushes the camera at the same index in the matching array set up in
   // init.
   for(int i = 0; i < puzzle1areas.Length; i++)
    {
     if(puzzle1areas[i].focused)
      CameraControls.pushCamera(puzzle1cameras[i]);
    }
   if(rotatorZoom.focused)
    CameraControls.pushCamera(camCenter);
   if(templeRightItemZoom.focused)
    CameraControls.pushCamera(camItemRightTemple);
   for(int i = 0; i < puzzle2areas.Length; i++)
    {
     if(puzzle2areas[i].focused)
      CameraControls.pushCamera(puzzle2cameras[i]);
    }
   if(portalDoorZoom.focused)
    CameraControls.pushCamera(camPortal);
   for(int i = 0; i < portalPuzzleareas.Length; i++)
    {
     if(portalPuzzleareas[i].focused)
      CameraControls.pushCamera(camPortalPuzzleList[i]);
    }
   // The climbing path depends on the circles. With the first two circles at hotspot 4 and column2
   // raised, it leads into the right temple. With all three at hotspot 2 and both columns raised,
   // it leads to the portal door.
   if(climbColumnsZoom.focused)
    {
     if(pickHotspotIndex(firstCircle, hotspots8) == 4 && pickHotspotIndex(secondCircle, hotspots8) == 4 && wasStamped(column2))
      CameraControls.pushCamera(caminsideRight, new Element[] {camClimb0, camClimb1, camClimb2, camClimb3}, 0.6f);
     else if (pickHotspotIndex(firstCircle, hotspots8) == 2 && pickHotspotIndex(secondCircle, hotspots8) == 2 && wasStamped(column2) && pickHotspotIndex(circle3, hotspots8) == 2 && wasStamped(column3))
      CameraControls.pushCamera(camCenterDoor, new Element[] {camPortalClimb0, camPortalClimb1, camPortalClimb2, camPortalClimb3, camPortalClimb4}, 0.5f);
    }
   }

//Processing some elements every update
  if (type == InteractionEventType.Update)
   {
    // Lasers are recomputed first, so the laserHit values read below are for this frame.
    CameraControls.invalidateLaserCache();

    // When the first laser's target changes, both hit areas are stamped down at rate 3 and only
    // the one now hit is stamped up again; while the target stays the same nothing is stamped.
    if (lastFrameLaserFirstHit != LaserCenterfirst.laserHit)
     {
      stampNow(column2HitArea, -3);
      stampNow(column3HitArea, -3);
      if(LaserCenterfirst.laserHit == column2HitArea)
       stampNow(column2HitArea, 3);
      if(LaserCenterfirst.laserHit == column3HitArea)
       stampNow(column3HitArea, 3);
     }
    if(lastFrameLaserSecondHit != LaserCentersecond.laserHit)
     {
      stampNow(rec1, -3);
      if(LaserCentersecond.laserHit == rec1)
       stampNow(rec1, 3);
     }

    lastFrameLaserFirstHit = LaserCenterfirst.laserHit;
    lastFrameLaserSecondHit  = LaserCentersecond.laserHit;


    // The second laser appears only after both columns are stamped and neither is still animating.
    if (!LaserCentersecond.visible && wasStamped(column2) && !isAnimating(column2) && wasStamped(column3) && !isAnimating(column3))
     LaserCentersecond.visible = true;

//Various rotation puzzles part rotation to be set
    if(Input.GetKeyDown(KeyCode.I))
     {
      foreach (var riser in LeftTempleRisers)
       stampNow(riser, 1);
     }
    if (Input.GetKeyDown(KeyCode.O))
     {
      foreach (var riser in RightTempleRisersLeft)
       stampNow(riser, 1);
      foreach (var riser in RightTempleRisersRight)
       stampNow(riser, 1);
    }
    if(Input.GetKeyDown(KeyCode.P))
     {
      foreach (var riser in PortalDoorRisers)
       stampNow(riser, 1);
     }
    if(Input.GetKeyDown(KeyCode.L))
     {
      stampNow(firstColumn, 1);
      stampNow(column2, 1);
      stampNow(column3, 1);
      int number = 2;
      moveTowardsHotspot(firstCircle, hotspots8[number], LevelTime.time);
      moveTowardsHotspot(secondCircle, hotspots8[number], LevelTime.time);
      moveTowardsHotspot(circle3, hotspots8[number], LevelTime.time);
     }

//Setting climbing columns zoom button visibility
    if (pickHotspotIndex(firstCircle, hotspots8) == 2 && pickHotspotIndex(secondCircle, hotspots8) == 2 && wasStamped(column2) && pickHotspotIndex(circle3, hotspots8) == 2 && wasStamped(column3) || pickHotspotIndex(firstCircle, hotspots8) == 4 && pickHotspotIndex(secondCircle, hotspots8) == 4 && wasStamped(column2))
     climbColumnsZoom.visible = true;
    else
     climbColumnsZoom.visible = false;

//Setting block rotation for 2nd and 3rd circles
    BlockRotation (rotator2Placeholder, secondCircle, 0, 1);
    BlockRotation (rotator3Placeholder, circle3, 2, 3);

//Left temple first peace puzzle
    int pick = pickHotspotIndex (arrowPuzzle1, hotspots6);
    if (pick == 6)
     pick = 0;
    bool isSolvedFirst = ClockPuzzle (LeftTempleLasers, LeftTempleButtons, LeftTempleRisers, pick, 6);
    // The unlock runs while wallClock is unstamped. It disables and stamps all six buttons, opens
    // the clock, and shows the action camera for the left puzzle camera currently in use, if any.
    if (!wasStamped(wallClock) && isSolvedFirst == true)
     {
      for (int i = 0; i < LeftTempleButtons.Length; i++)
       {
        LeftTempleButtons[i].usable = false;
        stampNow(LeftTempleButtons[i], 2);
       }
      stampNow(wallClock, 1);
      Element currentCam = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
      int index = System.Array.IndexOf(puzzle1cameras, currentCam);
      if (index >= 0)
       CameraControls.showActionCamera(camPuz1ActionList[index], 1.5f, 0, 0.5f);
     }
    else
     stateOffset(arrowPuzzle1, LevelTime.deltaTime * 0.025f);

//Right temple puzzle arrow left peace
    int pickRTL = pickHotspotIndex (arrowHinftLeft, hotspots4);
    if (pickRTL == 4)
     pickRTL = 0;
    for (int i = 0; i < RightTempleLasersLeft.Length; i++)
     RightTempleLasersLeft[i].visible = true;
    RightTempleLasersLeft[pickRTL].visible = false;

//Right temple puzzle arrow right peace
    int pickRTR = pickHotspotIndex (arrowHintRight, hotspots4);
    if (pickRTR == 4)
     pickRTR = 0;
    for (int i = 0; i < RightTempleLasersRight.Length; i++)
     RightTempleLasersRight[i].visible = true;
    RightTempleLasersRight[pickRTR].visible = false;

    // A riser rises only if its button is focused, its laser is hidden by the arrow, and the
    // button is still below 0.1.
    if(!RightTempleLasersLeft[pickRTL].visible && RightTempleButtonsLeft[pickRTL].focused &&  RightTempleButtonsLeft[pickRTL].current < 0.1f)
     stampNow(RightTempleRisersLeft[pickRTL], 1);
    if(!RightTempleLasersRight[pickRTR].visible && RightTempleButtonsRight[pickRTR].focused &&  RightTempleButtonsRight[pickRTR].current < 0.1f)
     stampNow(RightTempleRisersRight[pickRTR], 1);
    // Buttons past 0.9 are sent back with rate -2, so a press has to start again.
    for(int i = 0; i < rTButtonList.Length; i++)
     {
      if (rTButtonList[i].current > 0.9f)
       stampNow(rTButtonList[i], -2);
     }
    int countRT = 0;
    for (int i = 0; i < rTRiserList.Length; i++)
     {
      if(rTRiserList[i].current > 0.9f)
       countRT++;
     }

//Last step to unlock interior column doors
    if (countRT == 8)
     {
      stampNow(circle2DoorLeft, 1);
      if(stampNow(circle2DoorRight, 1))
       {
        for (int i = 0; i < rTButtonList.Length; i++)
          rTButtonList[i].usable = false;
        // Action camera chosen by which right temple puzzle camera is current, with
        // camItemRightTemple as the default.
        Element currentCam = CameraControls.getCurrentCamera();
        if(currentCam == cam1Puzzle2)
         CameraControls.showActionCamera(camPuz2Action1, 1.5f, 0, 0.5f);
        else if(currentCam == cam3Puzzle2)
         CameraControls.showActionCamera(camPuz2Action2, 1.5f, 0, 0.5f);
        else if(currentCam == cam4Puzzle2)
         CameraControls.showActionCamera(camPuz2Action3, 1.5f, 0, 0.5f);
        else if(currentCam == cam6Puzzle2)
         CameraControls.showActionCamera(camPuz2Action4, 1.5f, 0, 0.5f);
        else
         CameraControls.showActionCamera(camItemRightTemple, 1.5f, 0, 0.5f);
       }
     }

//Events to reset temple arrows if they are dragged by this interactive element
   float perSecond = LevelTime.deltaTime * 0.03f;
   if (!arrowHintLeftCollider.focused)
    {
     if (leftHintUsed)
      {
       leftHintUsed = false;
       stateSet(arrowHinftLeft, arrowHintRight.commited);
      }
     stateOffset(arrowHinftLeft, perSecond);
    }
   else
    leftHintUsed = true;
   if (!arrowHintRightCollider.focused)
    {
     if (rightHintUsed)
      {
       rightHintUsed = false;
       stateSet(arrowHintRight, arrowHinftLeft.commited);
      }
     else
      stateOffset(arrowHintRight, perSecond);
    }
   else
    rightHintUsed = true;

//Rotating door puzzle
   int tempJaki = pickHotspotIndex (rotatingHint, hotspots5);
   if (direction && (tempJaki == 1 || tempJaki == 3 || tempJaki == 4))
    tempJaki -= tempJaki == 4 ? 2 : 1;
   if (!direction && (tempJaki == 0 || tempJaki == 2 || tempJaki == 5))
    {
     if (tempJaki != 5)
      tempJaki++;
    }
   // Only the mapped slot's laser is hidden and its rhList material stamped up at rate 2; every
   // other slot shows its laser and is stamped down.
   for(int i = 0; i < PortalDoorLasers.Length; i++)
    {
     if(tempJaki == i)
      {
       PortalDoorLasers[i].visible = false;
       stampNow(rhList[i], 2);
      }
     else
      {
       PortalDoorLasers[i].visible = true;
       stampNow(rhList[i], -2);
      }
    }

   if(!PortalDoorLasers[tempJaki].visible && PortalDoorButtons[tempJaki].focused && PortalDoorButtons[tempJaki].current < 0.1f)
     stampNow(PortalDoorRisers[tempJaki], 1);
   for(int i = 0; i < PortalDoorButtons.Length; i++)
    {
     if (PortalDoorButtons[i].current > 0.9f)
      stampNow(PortalDoorButtons[i], -2);
    }
   int count = 0;
   for(int i = 0; i < PortalDoorRisers.Length; i++)
    {
     if (PortalDoorRisers[i].current > 0.9)
      count++;
    }

//Main door open unlock
   if (count == 6)
    {
     if (stampNow (door, 0.7f, 0.5f))
      {
       for(int i = 0; i < PortalDoorButtons.Length; i++)
        PortalDoorButtons[i].usable = false;
       unstamp(rotatingHint);
       CameraControls.showActionCamera(camCenterDoor, 1.5f, 0.5f, 0.5f);
       portalDoorZoom.visible = true;
       pParticlesSand3.Play();
       solveQuest("SolvePortalDoorPuzzle");
      }
    }
   else
    {
     // Until the door opens, the hint sweeps back and forth. The centre is raised to 1, the hint
     // moves toward 1 at rate 0.06, then the centre is lowered to 0 and direction flips, after
     // which the hint moves back toward 0.
     if (direction)
      {
       stampNow(rotatingHintCenter, 0.45f);
       if (rotatingHintCenter.current == 1)
        stampNow(rotatingHint, 0.06f);
       if (rotatingHint.current == 1)
        {
         stampNow(rotatingHintCenter, -0.7f);
         if (rotatingHintCenter.current == 0)
          direction = false;
        }
      }
     else
      {
       stampNow(rotatingHintCenter, 0.45f);
       if (rotatingHintCenter.current == 1)
        stampNow(rotatingHint, -0.06f);
       if (rotatingHint.current == 0)
        {
         stampNow(rotatingHintCenter, -0.7f);
         if (rotatingHintCenter.current == 0)
          direction = true;
        }
      }
    }
   // Snap each circle and its rotator toward the nearest hotspot while not held.
   RotateCircles (rotator1Placeholder, firstCircle);
   RotateCircles (rotator2Placeholder, secondCircle);
   RotateCircles (rotator3Placeholder, circle3);

   if(handle.focused)
    {
     // A lever pulled past 0.9 raises column2 when the second circle sits at hotspot 5.
     if(handle.current > 0.9f)
      {
       if(!wasStamped(column2) && pickHotspotIndex(secondCircle, hotspots8) == 5)
        {
         stampNow(column2, 1);
         solveQuest("RaiseStatue2");
        }
       if(!wasStamped(column3) && pickHotspotIndex(circle3, hotspots8) == 5)
        {
         // column3 waits while the second circle is also at hotspot 5, until column2 is stamped
         // and has stopped animating; this keeps the two columns from rising at once.
         if(pickHotspotIndex(secondCircle, hotspots8) != 5 || (wasStamped(column2) && !isAnimating(column2)))
          {
           stampNow(column3, 1);
           solveQuest("RaiseStatue3");
          }
        }
      }
    }
   else
    stateOffset(handle,  -2 * Mathf.Max(0.1f, handle.current) * LevelTime.deltaTime);

   // All three circles at hotspot 1 with both columns up shows the second laser and opens keyDoor;
   // the camera is shown only when stampNow returns true.
   if (pickHotspotIndex(firstCircle, hotspots8) == 1 && pickHotspotIndex(secondCircle, hotspots8) == 1 && wasStamped(column2) && pickHotspotIndex(circle3, hotspots8) == 1 && wasStamped(column3))
    {
     LaserCentersecond.visible = true;
     if (stampNow(keyDoor, 0.6f, 0.75f))
      CameraControls.showActionCamera(camPortalPiece, 1.5f, 0.5f, 0.5f);
    }

   // All circles at hotspot 2 with both columns up opens the top covers once, guarded by topCover1
   // not yet being stamped.
   if(!wasStamped(topCover1) && pickHotspotIndex (firstCircle, hotspots8) == 2 && pickHotspotIndex (secondCircle, hotspots8) == 2 && wasStamped(column2) && pickHotspotIndex (circle3, hotspots8) == 2 && wasStamped(column3))
    {
     CameraControls.showActionCamera(camTopAction, 2, 0.5f, 0.5f);
     stampNow(topCover1, 0.6f, 0.75f);
     stampNow(topCover2, 0.6f, 0.75f);
     pParticlesSand1.Play();
     pParticlesSand2.Play();
    }
   // The left arrow must be below 0.125 or above 0.875, which is a distance over 3/8 from 0.5, and
   // the right arrow between 0.125 and 0.375; then the lid opens and note3 becomes usable.
   if(!wasStamped(note3Lid) && Mathf.Abs(arrowHinftLeft.current - 0.5f) > 3f/8f && arrowHintRight.current > 1f/8f && arrowHintRight.current < 3f/8f)
    {
     stampNow(note3Lid, 1);
     CameraControls.showActionCamera(caminsideRight, 0.7f, 0, 0.5f);
     note3.usable = true;
    }
  }
 }
 
//Function to set rotation movements to snap into place if they are not focused
 private static void RotateCircles (Element handle, Element circle)
 {
  // Only when released: the circle and its handle move separately toward their nearest of the
  // eight hotspots at half the deltaTime rate.
  if (!handle.focused)
  {
   moveTowardsHotspot(circle, pickHotspot(circle, hotspots8), LevelTime.deltaTime * 0.5f);
   moveTowardsHotspot(handle, pickHotspot(handle, hotspots8), LevelTime.deltaTime * 0.5f);
  }
 }

//Function to solve temple riser puzzles
 private static bool ClockPuzzle(Element[] lasers, Element[] buttons, Element[] risers, int clockPosition, int numb)
 {
  // Each call shows every laser, then hides the one at clockPosition, so the puzzle follows the
  // arrow frame by frame. The result is true only while numb risers are above 0.9.
  bool isSolved = false;
  for (int i = 0; i < lasers.Length; i++)
   lasers[i].visible = true;
  lasers[clockPosition].visible = false;
  // Only the button under the hidden laser can raise its riser, and only while it is still below
  // 0.1 and focused.
  if(!lasers[clockPosition].visible && buttons[clockPosition].focused && buttons[clockPosition].current < 0.1f)
   stampNow(risers[clockPosition], 1);
  for(int i = 0; i < buttons.Length; i++)
   {
    if (buttons[i].current > 0.9f)
     stampNow(buttons[i], -2);
   }
  int count = 0;
  for (int e = 0; e < risers.Length; e++)
   {
    if(risers[e].current > 0.9f)
     count++;
   }
  if(count == numb)
   {
    isSolved = true;
   }
  return isSolved;
 }

//Function to block 2nd and 3rd circle rotation if there is just 1 free hotspot
 private static void BlockRotation (Element rotator, Element circle, int index1, int index2)
 {
  // While held, positive turns are allowed up to 0.875 and negative turns down to 0.125. At 0.5,
  // for example, both flags are true; at 0.9 only negative turns remain.
  if(rotator.focused)
   {
    if(circle.current <= (7 * 45/360f))
     canRotate [index1] = true;
    else
     canRotate [index1] = false;
    if(circle.current >= (1 * 45/360f))
     canRotate [index2] = true;
    else
     canRotate [index2] = false;
   }
  else
   {
    // While released, current is copied to committed, so a later drag starts from where the circle
    // rests.
    rotator.commited = rotator.current;
    circle.commited = circle.current;
   }
  // A circle landing on hotspot 0 is moved to 0.125, so hotspot 0 is never a resting place.
  if (pickHotspotIndex(circle, hotspots8) == 0)
   stateSet(circle, 1 * 45/360f, false);
 }

//Variable declarations
 static Hotspot[] hotspots8, hotspots6, hotspots5, hotspots4;
 static Element[] puzzle1cameras, puzzle1areas, puzzle2cameras, puzzle2areas, portalPuzzleareas;
 static Element[] LeftTempleLasers, LeftTempleRisers, LeftTempleButtons;
 static Element[] RightTempleLasersLeft, RightTempleRisersLeft, RightTempleButtonsLeft;
 static Element[] RightTempleLasersRight, RightTempleRisersRight, RightTempleButtonsRight;
 static Element[] PortalDoorLasers; 
 static Element[] PortalDoorRisers;
 static Element[] PortalDoorButtons;
 static ParticleSystem pParticlesSand1, pParticlesSand2, pParticlesSand3;
 /// <summary>
 /// Turn permissions for the second and third circles, written by BlockRotation and read during
 /// drags; saved with the level.
 /// </summary>
 static bool[] canRotate;
 /// <summary>
 /// Sweep direction of the rotating hint: true moves it toward 1, false toward 0. It also changes
 /// how processEvent maps the hint's hotspot index.
 /// </summary>
 static bool direction;
 /// <summary>
 /// Set while the hint arrow's collider is held, so release triggers one reset; saved with the
 /// level.
 /// </summary>
 static bool leftHintUsed, rightHintUsed;
}
