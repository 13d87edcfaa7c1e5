/*
 * Gives a scene's named elements static handles that other code can read. initLevel calls
 * CameraControls.registerElement once per field with a name string and stores each result. It then
 * groups related handles into arrays ordered by their numeric suffix. Names containing dots begin
 * with the names of enclosing elements, as in 'Cube.leftPuzzleMover1' or 'triangleDoor.m1.m2'. The
 * fields start out null and are set only when initLevel runs, so code that reads them or the
 * arrays should run after it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
 
using UnityEngine.Analytics;

/// <summary>
/// All members are static, so one set of handles is shared by the whole program and is not tied to
/// any instance of this class.
/// </summary>
public class LevelBase61 : LevelBase
{
	/************************************************************/ /*_AUTO_REFERENCES_*/
public static Element note3Hider;
public static Element note3;
public static Element Sphere;
public static Element Empty;
public static Element breakStone;
public static Element rock2;
public static Element rock3;
public static Element rock1;
public static Element camEnd;
public static Element camRightBridgeAction;
public static Element camActionLeftBridge;
public static Element camPortal;
public static Element portalKey;
public static Element trianglePlace;
public static Element camPuzzleLeft;
public static Element portalDoor1;
public static Element portalDoor2;
public static Element item_portalKey;
public static Element rightInsideZoom;
public static Element portalZoom;
public static Element gravHintZoom;
public static Element gravPuzzleZoom;
public static Element portalKeyPuzzleZoom;
public static Element goLeftZoom;
public static Element goRightZoom;
public static Element goSojenicaZoom;
public static Element middleGoZoom;
public static Element camPkeyPuzzle;
/// <summary>
/// The six key puzzle movers are declared and registered in the order 6, 1, 4, 3, 5, 2.
/// keyPuzzleMoverList puts them back in numeric order, so this order has no effect on array
/// indices.
/// </summary>
public static Element keyPuzzleMover6;
public static Element keyPuzzleMover1;
public static Element keyPuzzleMover4;
public static Element keyPuzzleMover3;
public static Element keyPuzzleMover5;
public static Element keyPuzzleMover2;
public static Element camHintGrav;
/// <summary>
/// Declared from 4 down to 1. gravPuzList reverses this, so gravPuz1 sits at index 0 and gravPuz4
/// at index 3.
/// </summary>
public static Element gravPuz4;
public static Element gravPuz3;
public static Element gravPuz2;
public static Element gravPuz1;
public static Element camGravPuzzle;
public static Element camChooseGravPuzzle;
public static Element bridgeKeyPortal;
public static Element trianglePlaced;
public static Element camRightBridge;
public static Element camSojenica;
public static Element sojenicaBoard;
/// <summary>
/// The handles are declared in the order 1, 3, 2, 4 and registered under 'sojenicaBoard'.
/// sojenicaHandleList stores them as 1 to 4.
/// </summary>
public static Element sojenicaHandle1;
public static Element sojenicaHandle3;
public static Element sojenicaHandle2;
public static Element sojenicaHandle4;
public static Element triangle;
/// <summary>
/// empSoj1 comes first, then 10 down to 2, and all are registered under 'sojenicaBoard'. empSojList
/// lists them from 1 to 10, so empSoj10 is at index 9, not index 1.
/// </summary>
public static Element empSoj1;
public static Element empSoj10;
public static Element empSoj9;
public static Element empSoj8;
public static Element empSoj7;
public static Element empSoj6;
public static Element empSoj5;
public static Element empSoj4;
public static Element empSoj3;
public static Element empSoj2;
public static Element item_triAnimated;
public static Element sojenicaHolder;
public static Element camSojenicaVia;
public static Element camMiddleChoose;
public static Element Cylinder;
public static Element middleStartZoom;
public static Element rightStartZoom;
public static Element camPuzzleRight;
public static Element rightHolder;
public static Element rightHolderBoard;
/// <summary>
/// Declared in the order 2, 4, 3, 1 and registered two levels deep as
/// 'rightHolder.rightHolderBoard.rightNagniN'. rightNagniList reorders them so that index 0 holds
/// rightNagni1.
/// </summary>
public static Element rightNagni2;
public static Element rightNagni4;
public static Element rightNagni3;
public static Element rightNagni1;
public static Element empRight1;
public static Element empRight2;
public static Element item_keyRight;
/// <summary>
/// note1 is registered under 'rightHolder.rightHolderBoard', while note2 and note3 are registered
/// with plain names. noteList still holds all three side by side.
/// </summary>
public static Element note1;
public static Element note2;
public static Element Plane;
public static Element leftStartZoom;
public static Element camMain;
public static Element leftPlacement;
public static Element leftTopPlaced;
public static Element rightTopPlaced;
public static Element doorMainPart1;
public static Element triangleDoor;
/// <summary>
/// m1 to m7, s1 to s7 and t1 to t7 form three chains under triangleDoor. Each name repeats all the
/// earlier links, so m4 is registered as 'triangleDoor.m1.m2.m3.m4'.
/// </summary>
public static Element m1;
public static Element m2;
public static Element m3;
public static Element m4;
public static Element m5;
public static Element m6;
public static Element m7;
/// <summary>
/// m7Zoom extends the m chain by one more link but is not part of mList, which stops at m7 with
/// seven entries.
/// </summary>
public static Element m7Zoom;
public static Element s1;
public static Element s2;
public static Element s3;
public static Element s4;
public static Element s5;
public static Element s6;
public static Element s7;
public static Element t1;
public static Element t2;
public static Element t3;
public static Element t4;
public static Element t5;
public static Element t6;
public static Element t7;
public static Element Cube;
public static Element leftPuzzleMover1;
public static Element leftPuzzleMover2;
public static Element leftPuzzleMover3;
public static Element leftPuzzleMover4;
public static Element item_keyLeft;
public static Element camDoorCenter;
public static Element rightPlacement;
public static Element bridgePortal;
public static Element portalKeyPlaced;
public static Element zadnji;
public static Element portalGate;
/// <summary>
/// Each pot group has a parent, such as pot03, whose children are registered under its name. The
/// parent goes into potList and the children go into that group's own list.
/// </summary>
public static Element pot03;
public static Element pot03_1;
public static Element pot03_2;
public static Element pot03_3;
public static Element pot03_4;
public static Element pot06;
public static Element pot06_1;
public static Element pot06_2;
public static Element pot06_3;
/// <summary>
/// pot07_1 to pot07_3 have no pot07 field and are registered with plain names, not under a parent.
/// potList has no pot07 entry.
/// </summary>
public static Element pot07_1;
public static Element pot07_2;
public static Element pot07_3;
public static Element pot01;
public static Element pot01_1;
public static Element pot01_2;
public static Element pot01_3;
public static Element pot02;
public static Element pot02_1;
public static Element pot02_2;
public static Element pot02_3;
public static Element pot05;
public static Element pot05_1;
public static Element pot05_2;
public static Element pot05_3;

/// <summary>
/// These arrays are built at the end of initLevel from the single fields. Each one holds the
/// references those fields had at that moment, so a field reassigned later is not reflected in the
/// array.
/// </summary>
public static Element[] pot06_List;
public static Element[] gravPuzList;
public static Element[] mList;
public static Element[] tList;
public static Element[] empSojList;
public static Element[] pot07_List;
public static Element[] pot05_List;
public static Element[] leftPuzzleMoverList;
public static Element[] rightNagniList;
public static Element[] rockList;
public static Element[] portalDoorList;
public static Element[] pot02_List;
public static Element[] keyPuzzleMoverList;
public static Element[] potList;
public static Element[] sojenicaHandleList;
public static Element[] pot01_List;
public static Element[] noteList;
public static Element[] sList;
public static Element[] doorMainPartList;
public static Element[] pot03_List;
public static Element[] empRightList;

    /// <summary>
    /// Registers each element by name, then builds the arrays. The long assignment statement must
    /// finish before the array initializers run; any array built earlier would hold null in every
    /// slot. Calling it again replaces every field with what registerElement returns at that time
    /// and creates fresh arrays, so older array references kept elsewhere still point at the
    /// previous handles.
    /// </summary>
    public static void initLevel()
    {
		/*_AUTO_INIT_*/ note3Hider = CameraControls.registerElement("note3Hider"); note3 = CameraControls.registerElement("note3"); Sphere = CameraControls.registerElement("Sphere"); Empty = CameraControls.registerElement("Empty"); breakStone = CameraControls.registerElement("breakStone"); rock2 = CameraControls.registerElement("rock2"); rock3 = CameraControls.registerElement("rock3"); rock1 = CameraControls.registerElement("rock1"); camEnd = CameraControls.registerElement("camEnd"); camRightBridgeAction = CameraControls.registerElement("camRightBridgeAction"); camActionLeftBridge = CameraControls.registerElement("camActionLeftBridge"); camPortal = CameraControls.registerElement("camPortal"); portalKey = CameraControls.registerElement("portalKey"); trianglePlace = CameraControls.registerElement("trianglePlace"); camPuzzleLeft = CameraControls.registerElement("camPuzzleLeft"); portalDoor1 = CameraControls.registerElement("portalDoor1"); portalDoor2 = CameraControls.registerElement("portalDoor2"); item_portalKey = CameraControls.registerElement("item_portalKey"); rightInsideZoom = CameraControls.registerElement("rightInsideZoom"); portalZoom = CameraControls.registerElement("portalZoom"); gravHintZoom = CameraControls.registerElement("gravHintZoom"); gravPuzzleZoom = CameraControls.registerElement("gravPuzzleZoom"); portalKeyPuzzleZoom = CameraControls.registerElement("portalKeyPuzzleZoom"); goLeftZoom = CameraControls.registerElement("goLeftZoom"); goRightZoom = CameraControls.registerElement("goRightZoom"); goSojenicaZoom = CameraControls.registerElement("goSojenicaZoom"); middleGoZoom = CameraControls.registerElement("middleGoZoom"); camPkeyPuzzle = CameraControls.registerElement("camPkeyPuzzle"); keyPuzzleMover6 = CameraControls.registerElement("keyPuzzleMover6"); keyPuzzleMover1 = CameraControls.registerElement("keyPuzzleMover1"); keyPuzzleMover4 = CameraControls.registerElement("keyPuzzleMover4"); keyPuzzleMover3 = CameraControls.registerElement("keyPuzzleMover3"); keyPuzzleMover5 = CameraControls.registerElement("keyPuzzleMover5"); keyPuzzleMover2 = CameraControls.registerElement("keyPuzzleMover2"); camHintGrav = CameraControls.registerElement("camHintGrav"); gravPuz4 = CameraControls.registerElement("gravPuz4"); gravPuz3 = CameraControls.registerElement("gravPuz3"); gravPuz2 = CameraControls.registerElement("gravPuz2"); gravPuz1 = CameraControls.registerElement("gravPuz1"); camGravPuzzle = CameraControls.registerElement("camGravPuzzle"); camChooseGravPuzzle = CameraControls.registerElement("camChooseGravPuzzle"); bridgeKeyPortal = CameraControls.registerElement("bridgeKeyPortal"); trianglePlaced = CameraControls.registerElement("trianglePlaced"); camRightBridge = CameraControls.registerElement("camRightBridge"); camSojenica = CameraControls.registerElement("camSojenica"); sojenicaBoard = CameraControls.registerElement("sojenicaBoard"); sojenicaHandle1 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle1"); sojenicaHandle3 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle3"); sojenicaHandle2 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle2"); sojenicaHandle4 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle4"); triangle = CameraControls.registerElement("sojenicaBoard.triangle"); empSoj1 = CameraControls.registerElement("sojenicaBoard.empSoj1"); empSoj10 = CameraControls.registerElement("sojenicaBoard.empSoj10"); empSoj9 = CameraControls.registerElement("sojenicaBoard.empSoj9"); empSoj8 = CameraControls.registerElement("sojenicaBoard.empSoj8"); empSoj7 = CameraControls.registerElement("sojenicaBoard.empSoj7"); empSoj6 = CameraControls.registerElement("sojenicaBoard.empSoj6"); empSoj5 = CameraControls.registerElement("sojenicaBoard.empSoj5"); empSoj4 = CameraControls.registerElement("sojenicaBoard.empSoj4"); empSoj3 = CameraControls.registerElement("sojenicaBoard.empSoj3"); empSoj2 = CameraControls.registerElement("sojenicaBoard.empSoj2"); item_triAnimated = CameraControls.registerElement("sojenicaBoard.item_triAnimated"); sojenicaHolder = CameraControls.registerElement("sojenicaHolder"); camSojenicaVia = CameraControls.registerElement("camSojenicaVia"); camMiddleChoose = CameraControls.registerElement("camMiddleChoose"); Cylinder = CameraControls.registerElement("Cylinder"); middleStartZoom = CameraControls.registerElement("middleStartZoom"); rightStartZoom = CameraControls.registerElement("rightStartZoom"); camPuzzleRight = CameraControls.registerElement("camPuzzleRight"); rightHolder = CameraControls.registerElement("rightHolder"); rightHolderBoard = CameraControls.registerElement("rightHolder.rightHolderBoard"); rightNagni2 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni2"); rightNagni4 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni4"); rightNagni3 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni3"); rightNagni1 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni1"); empRight1 = CameraControls.registerElement("rightHolder.rightHolderBoard.empRight1"); empRight2 = CameraControls.registerElement("rightHolder.rightHolderBoard.empRight2"); item_keyRight = CameraControls.registerElement("rightHolder.rightHolderBoard.item_keyRight"); note1 = CameraControls.registerElement("rightHolder.rightHolderBoard.note1"); note2 = CameraControls.registerElement("note2"); Plane = CameraControls.registerElement("Plane"); leftStartZoom = CameraControls.registerElement("leftStartZoom"); camMain = CameraControls.registerElement("camMain"); leftPlacement = CameraControls.registerElement("leftPlacement"); leftTopPlaced = CameraControls.registerElement("leftTopPlaced"); rightTopPlaced = CameraControls.registerElement("rightTopPlaced"); doorMainPart1 = CameraControls.registerElement("doorMainPart1"); triangleDoor = CameraControls.registerElement("triangleDoor"); m1 = CameraControls.registerElement("triangleDoor.m1"); m2 = CameraControls.registerElement("triangleDoor.m1.m2"); m3 = CameraControls.registerElement("triangleDoor.m1.m2.m3"); m4 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4"); m5 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5"); m6 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6"); m7 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6.m7"); m7Zoom = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6.m7.m7Zoom"); s1 = CameraControls.registerElement("triangleDoor.s1"); s2 = CameraControls.registerElement("triangleDoor.s1.s2"); s3 = CameraControls.registerElement("triangleDoor.s1.s2.s3"); s4 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4"); s5 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5"); s6 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5.s6"); s7 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5.s6.s7"); t1 = CameraControls.registerElement("triangleDoor.t1"); t2 = CameraControls.registerElement("triangleDoor.t1.t2"); t3 = CameraControls.registerElement("triangleDoor.t1.t2.t3"); t4 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4"); t5 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5"); t6 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5.t6"); t7 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5.t6.t7"); Cube = CameraControls.registerElement("Cube"); leftPuzzleMover1 = CameraControls.registerElement("Cube.leftPuzzleMover1"); leftPuzzleMover2 = CameraControls.registerElement("Cube.leftPuzzleMover2"); leftPuzzleMover3 = CameraControls.registerElement("Cube.leftPuzzleMover3"); leftPuzzleMover4 = CameraControls.registerElement("Cube.leftPuzzleMover4"); item_keyLeft = CameraControls.registerElement("Cube.item_keyLeft"); camDoorCenter = CameraControls.registerElement("camDoorCenter"); rightPlacement = CameraControls.registerElement("rightPlacement"); bridgePortal = CameraControls.registerElement("bridgePortal"); portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced"); zadnji = CameraControls.registerElement("zadnji"); portalGate = CameraControls.registerElement("portalGate"); pot03 = CameraControls.registerElement("pot03"); pot03_1 = CameraControls.registerElement("pot03.pot03_1"); pot03_2 = CameraControls.registerElement("pot03.pot03_2"); pot03_3 = CameraControls.registerElement("pot03.pot03_3"); pot03_4 = CameraControls.registerElement("pot03.pot03_4"); pot06 = CameraControls.registerElement("pot06"); pot06_1 = CameraControls.registerElement("pot06.pot06_1"); pot06_2 = CameraControls.registerElement("pot06.pot06_2"); pot06_3 = CameraControls.registerElement("pot06.pot06_3"); pot07_1 = CameraControls.registerElement("pot07_1"); pot07_2 = CameraControls.registerElement("pot07_2"); pot07_3 = CameraControls.registerElement("pot07_3"); pot01 = CameraControls.registerElement("pot01"); pot01_1 = CameraControls.registerElement("pot01.pot01_1"); pot01_2 = CameraControls.registerElement("pot01.pot01_2"); pot01_3 = CameraControls.registerElement("pot01.pot01_3"); pot02 = CameraControls.registerElement("pot02"); pot02_1 = CameraControls.registerElement("pot02.pot02_1"); pot02_2 = CameraControls.registerElement("pot02.pot02_2"); pot02_3 = CameraControls.registerElement("pot02.pot02_3"); pot05 = CameraControls.registerElement("pot05"); pot05_1 = CameraControls.registerElement("pot05.pot05_1"); pot05_2 = CameraControls.registerElement("pot05.pot05_2"); pot05_3 = CameraControls.registerElement("pot05.pot05_3");
		// Only the children go here; the parent pot06 is stored in potList instead.
		pot06_List = new Element[]{pot06_1, pot06_2, pot06_3,};
		// Index i holds gravPuz(i+1), for example gravPuzList[2] is gravPuz3.
		gravPuzList = new Element[]{gravPuz1, gravPuz2, gravPuz3, gravPuz4,};
		// mList, tList and sList each hold seven links from the root of their chain downward, so
		// index 0 is the element directly under triangleDoor.
		mList = new Element[]{m1, m2, m3, m4, m5, m6, m7,};
		tList = new Element[]{t1, t2, t3, t4, t5, t6, t7,};
		// Ten entries, indexed 0 to 9. empSoj5 is at index 4 even though it was the seventh to be
		// registered.
		empSojList = new Element[]{empSoj1, empSoj2, empSoj3, empSoj4, empSoj5, empSoj6, empSoj7, empSoj8, empSoj9, empSoj10,};
		pot07_List = new Element[]{pot07_1, pot07_2, pot07_3,};
		pot05_List = new Element[]{pot05_1, pot05_2, pot05_3,};
		// The four left puzzle movers are all registered under 'Cube'. item_keyLeft is registered
		// under 'Cube' too but is not in this list.
		leftPuzzleMoverList = new Element[]{leftPuzzleMover1, leftPuzzleMover2, leftPuzzleMover3, leftPuzzleMover4,};
		// Entries follow numeric order: rightNagni1 is at index 0 even though it was the last of
		// the four to be registered.
		rightNagniList = new Element[]{rightNagni1, rightNagni2, rightNagni3, rightNagni4,};
		// rock1 is first here, although the declarations run rock2, rock3, rock1.
		rockList = new Element[]{rock1, rock2, rock3,};
		portalDoorList = new Element[]{portalDoor1, portalDoor2,};
		pot02_List = new Element[]{pot02_1, pot02_2, pot02_3,};
		// Numeric order: keyPuzzleMoverList[2] is keyPuzzleMover3 and keyPuzzleMoverList[5] is
		// keyPuzzleMover6.
		keyPuzzleMoverList = new Element[]{keyPuzzleMover1, keyPuzzleMover2, keyPuzzleMover3, keyPuzzleMover4, keyPuzzleMover5, keyPuzzleMover6,};
		// Five parents with no pot04 or pot07, so potList[3] is pot05 and potList[4] is pot06. An
		// index cannot be derived from a pot's number.
		potList = new Element[]{pot01, pot02, pot03, pot05, pot06,};
		// The handles are declared 1, 3, 2, 4; here they run 1 to 4.
		sojenicaHandleList = new Element[]{sojenicaHandle1, sojenicaHandle2, sojenicaHandle3, sojenicaHandle4,};
		pot01_List = new Element[]{pot01_1, pot01_2, pot01_3,};
		// note3Hider is not included, only the three notes themselves.
		noteList = new Element[]{note1, note2, note3,};
		sList = new Element[]{s1, s2, s3, s4, s5, s6, s7,};
		// Holds a single element, so index 0 is the only valid one.
		doorMainPartList = new Element[]{doorMainPart1,};
		// Four children, one more than each of the other pot groups, so a loop over the groups
		// should read each array's own Length rather than assume 3.
		pot03_List = new Element[]{pot03_1, pot03_2, pot03_3, pot03_4,};
		// Two entries, both registered under 'rightHolder.rightHolderBoard' alongside rightNagni1
		// to rightNagni4.
		empRightList = new Element[]{empRight1, empRight2,};
    }
}
