/*
 * Binds this level's named elements to static fields by passing a dot-separated path for each one
 * to CameraControls.registerElement, then gathers related elements into numbered group arrays. In
 * each path the ancestors come first, so "spaceShit.empStart.buttonFly" names buttonFly nested
 * under empStart, which is under spaceShit. initLevel assigns every field and array. Static
 * reference fields start as null, so reading any member of LevelBase59 before initLevel has run
 * yields null. The arrays are built after all the registrations because each array copies the
 * references its fields hold at that moment.
 */
using UnityEngine;

/// <summary>
/// All members are static, so the whole program shares one set of references for this level. A
/// second call to initLevel overwrites every field with the newly returned values and replaces
/// every group array with a new one.
/// </summary>
public class LevelBase59 : LevelBase
{
	/// <summary>
	/// outZoom2 and camMoon2 are root-level paths. They are the only entries of outZoomList and
	/// camMoonList.
	/// </summary>
	public static Element outZoom2;
	public static Element camMoon2;
	public static Element empShaker3;
	public static Element empShaker2;
	public static Element empShaker1;
	public static Element camWindow;
	public static Element empAnim2;
	public static Element camTEST;
	public static Element empAnim1;
	public static Element camAnim1;
	public static Element camRoto1;
	public static Element camRoto2;
	public static Element camEngine2;
	public static Element camEngine1;
	public static Element camShip;
	public static Element camMoon;
	public static Element outZoom;
	public static Element moonFloor;
	public static Element camVias;
	public static Element door2;
	public static Element door1;
	public static Element spaceShit;
	public static Element celling6;
	public static Element celling5;
	public static Element celling4;
	public static Element celling3;
	public static Element celling2;
	public static Element celling1;
	public static Element engineRiser1;
	public static Element engineRiser2;
	public static Element empStart;
	public static Element buttonFly;
	public static Element startB4;
	public static Element startB5;
	public static Element startB6;
	public static Element startB1;
	public static Element startB2;
	public static Element startB3;
	public static Element hiderBtn;
	public static Element engineHandle2;
	public static Element engineHandle1;
	public static Element roto2;
	public static Element roto1;
	public static Element empButtons;
	public static Element btn6;
	public static Element btn5;
	public static Element btn9;
	public static Element btn8;
	public static Element btn7;
	public static Element btn1;
	public static Element btn2;
	public static Element btn3;
	public static Element btn4;
	public static Element btn10;
	public static Element lever4Zoom;
	public static Element lever2Zoom;
	public static Element windowZoom;
	public static Element lever3Zoom;
	public static Element lever1Zoom;
	public static Element camPanel;
	public static Element goClickZoom;
	public static Element goShipZoom;
	public static Element camVia1;
	public static Element camVia2;
	public static Element camInside;
	public static Element go4Zoom;
	public static Element go3Zoom;
	public static Element go2Zoom;
	public static Element go1Zoom;
	public static Element path3;
	public static Element path2;
	public static Element path1;
	public static Element path4;
	public static Element camAdvance3;
	public static Element camAdvance2;
	public static Element camAdvance1;
	public static Element moon;
	public static Element world;
	public static Element buttonPath;
	public static Element open1;
	public static Element open2;
	public static Element camMain;
	/// <summary>
	/// Each group array is ordered by numeric suffix, not by registration order, so index i holds
	/// the element numbered i+1. For example, btnList[0] is btn1 and btnList[9] is btn10, even
	/// though btn6 is registered first among the buttons.
	/// </summary>
	public static Element[] camAdvanceList; // [camAdvance1,  camAdvance2,  camAdvance3]
	public static Element[] btnList; // [btn1,  btn2,  btn3,  btn4,  btn5,  btn6,  btn7,  btn8,  btn9,  btn10]
	public static Element[] empAnimList; // [empAnim1,  empAnim2]
	public static Element[] doorList; // [door1,  door2]
	public static Element[] startBList; // [startB1,  startB2,  startB3,  startB4,  startB5,  startB6]
	public static Element[] rotoList; // [roto1,  roto2]
	public static Element[] pathList; // [path1,  path2,  path3,  path4]
	public static Element[] engineRiserList; // [engineRiser1,  engineRiser2]
	public static Element[] camEngineList; // [camEngine1,  camEngine2]
	public static Element[] engineHandleList; // [engineHandle1,  engineHandle2]
	/// <summary>
	/// camMoon, registered separately as a root path, is not part of this array.
	/// </summary>
	public static Element[] camMoonList; // [camMoon2]
	public static Element[] empShakerList; // [empShaker1,  empShaker2,  empShaker3]
	public static Element[] openList; // [open1,  open2]
	public static Element[] camViaList; // [camVia1,  camVia2]
	public static Element[] cellingList; // [celling1,  celling2,  celling3,  celling4,  celling5,  celling6]
	/// <summary>
	/// outZoom, also a separate root path, is not part of this array.
	/// </summary>
	public static Element[] outZoomList; // [outZoom2]
	public static Element[] camAnimList; // [camAnim1]
	public static Element[] camRotoList; // [camRoto1,  camRoto2]
	
	
	/// <summary>
	/// Runs in two phases, registering every element and then building the group arrays. The phases
	/// must stay in this order, because an array created before its fields are assigned would
	/// capture null entries.
	/// </summary>
	public static void initLevel()
	{
		outZoom2 = CameraControls.registerElement ("outZoom2");
		camMoon2 = CameraControls.registerElement ("camMoon2");
		// The shaker chain nests three deep, with empShaker3 outermost and empShaker1 innermost.
		// camWindow, camRoto1, camRoto2, camEngine1, camEngine2, camShip and the empAnim2 subtree
		// all sit below empShaker1.
		empShaker3 = CameraControls.registerElement ("empShaker3");
		empShaker2 = CameraControls.registerElement ("empShaker3.empShaker2");
		empShaker1 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1");
		camWindow = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camWindow");
		empAnim2 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.empAnim2");
		// empAnim2 contains camTEST and empAnim1, and empAnim1 contains camAnim1. At six segments,
		// camAnim1 has the deepest path in this level.
		camTEST = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.empAnim2.camTEST");
		empAnim1 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.empAnim2.empAnim1");
		camAnim1 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.empAnim2.empAnim1.camAnim1");
		camRoto1 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camRoto1");
		camRoto2 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camRoto2");
		camEngine2 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camEngine2");
		camEngine1 = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camEngine1");
		camShip = CameraControls.registerElement ("empShaker3.empShaker2.empShaker1.camShip");
		// From here on, names without a dot are root-level paths. spaceShit and world are the
		// parents of the dotted entries that follow them.
		camMoon = CameraControls.registerElement ("camMoon");
		outZoom = CameraControls.registerElement ("outZoom");
		moonFloor = CameraControls.registerElement ("moonFloor");
		camVias = CameraControls.registerElement ("camVias");
		door2 = CameraControls.registerElement ("door2");
		door1 = CameraControls.registerElement ("door1");
		spaceShit = CameraControls.registerElement ("spaceShit");
		celling6 = CameraControls.registerElement ("spaceShit.celling6");
		celling5 = CameraControls.registerElement ("spaceShit.celling5");
		celling4 = CameraControls.registerElement ("spaceShit.celling4");
		celling3 = CameraControls.registerElement ("spaceShit.celling3");
		celling2 = CameraControls.registerElement ("spaceShit.celling2");
		celling1 = CameraControls.registerElement ("spaceShit.celling1");
		engineRiser1 = CameraControls.registerElement ("spaceShit.engineRiser1");
		engineRiser2 = CameraControls.registerElement ("spaceShit.engineRiser2");
		// empStart groups buttonFly with startB1 through startB6. Only the six startB elements go
		// into startBList.
		empStart = CameraControls.registerElement ("spaceShit.empStart");
		buttonFly = CameraControls.registerElement ("spaceShit.empStart.buttonFly");
		startB4 = CameraControls.registerElement ("spaceShit.empStart.startB4");
		startB5 = CameraControls.registerElement ("spaceShit.empStart.startB5");
		startB6 = CameraControls.registerElement ("spaceShit.empStart.startB6");
		startB1 = CameraControls.registerElement ("spaceShit.empStart.startB1");
		startB2 = CameraControls.registerElement ("spaceShit.empStart.startB2");
		startB3 = CameraControls.registerElement ("spaceShit.empStart.startB3");
		hiderBtn = CameraControls.registerElement ("spaceShit.hiderBtn");
		engineHandle2 = CameraControls.registerElement ("spaceShit.engineHandle2");
		engineHandle1 = CameraControls.registerElement ("spaceShit.engineHandle1");
		roto2 = CameraControls.registerElement ("spaceShit.roto2");
		roto1 = CameraControls.registerElement ("spaceShit.roto1");
		// The ten btn elements share the empButtons parent and are registered out of numeric
		// order; btnList puts them back in order.
		empButtons = CameraControls.registerElement ("spaceShit.empButtons");
		btn6 = CameraControls.registerElement ("spaceShit.empButtons.btn6");
		btn5 = CameraControls.registerElement ("spaceShit.empButtons.btn5");
		btn9 = CameraControls.registerElement ("spaceShit.empButtons.btn9");
		btn8 = CameraControls.registerElement ("spaceShit.empButtons.btn8");
		btn7 = CameraControls.registerElement ("spaceShit.empButtons.btn7");
		btn1 = CameraControls.registerElement ("spaceShit.empButtons.btn1");
		btn2 = CameraControls.registerElement ("spaceShit.empButtons.btn2");
		btn3 = CameraControls.registerElement ("spaceShit.empButtons.btn3");
		btn4 = CameraControls.registerElement ("spaceShit.empButtons.btn4");
		btn10 = CameraControls.registerElement ("spaceShit.empButtons.btn10");
		// The four lever zooms and windowZoom are direct children of spaceShit, not of empButtons
		// or empStart, and none of them belongs to a group array.
		lever4Zoom = CameraControls.registerElement ("spaceShit.lever4Zoom");
		lever2Zoom = CameraControls.registerElement ("spaceShit.lever2Zoom");
		windowZoom = CameraControls.registerElement ("spaceShit.windowZoom");
		lever3Zoom = CameraControls.registerElement ("spaceShit.lever3Zoom");
		lever1Zoom = CameraControls.registerElement ("spaceShit.lever1Zoom");
		camPanel = CameraControls.registerElement ("camPanel");
		goClickZoom = CameraControls.registerElement ("goClickZoom");
		goShipZoom = CameraControls.registerElement ("goShipZoom");
		camVia1 = CameraControls.registerElement ("camVia1");
		camVia2 = CameraControls.registerElement ("camVia2");
		camInside = CameraControls.registerElement ("camInside");
		go4Zoom = CameraControls.registerElement ("go4Zoom");
		go3Zoom = CameraControls.registerElement ("go3Zoom");
		go2Zoom = CameraControls.registerElement ("go2Zoom");
		go1Zoom = CameraControls.registerElement ("go1Zoom");
		// path1 to path4 and camAdvance1 to camAdvance3 are root-level paths, registered mostly in
		// descending order. pathList and camAdvanceList put each set in ascending order.
		path3 = CameraControls.registerElement ("path3");
		path2 = CameraControls.registerElement ("path2");
		path1 = CameraControls.registerElement ("path1");
		path4 = CameraControls.registerElement ("path4");
		camAdvance3 = CameraControls.registerElement ("camAdvance3");
		camAdvance2 = CameraControls.registerElement ("camAdvance2");
		camAdvance1 = CameraControls.registerElement ("camAdvance1");
		moon = CameraControls.registerElement ("moon");
		// world is the parent of buttonPath and of the two open elements that make up openList.
		world = CameraControls.registerElement ("world");
		buttonPath = CameraControls.registerElement ("world.buttonPath");
		open1 = CameraControls.registerElement ("world.open1");
		open2 = CameraControls.registerElement ("world.open2");
		camMain = CameraControls.registerElement ("camMain");
		// Each array literal copies the references the fields hold right now. Reassigning a field
		// later does not change the array, and replacing an array entry does not change the field.
		camAdvanceList = new Element[] {camAdvance1,  camAdvance2,  camAdvance3};
		btnList = new Element[] {btn1,  btn2,  btn3,  btn4,  btn5,  btn6,  btn7,  btn8,  btn9,  btn10};
		empAnimList = new Element[] {empAnim1,  empAnim2};
		doorList = new Element[] {door1,  door2};
		startBList = new Element[] {startB1,  startB2,  startB3,  startB4,  startB5,  startB6};
		rotoList = new Element[] {roto1,  roto2};
		pathList = new Element[] {path1,  path2,  path3,  path4};
		engineRiserList = new Element[] {engineRiser1,  engineRiser2};
		camEngineList = new Element[] {camEngine1,  camEngine2};
		engineHandleList = new Element[] {engineHandle1,  engineHandle2};
		camMoonList = new Element[] {camMoon2};
		// empShakerList runs from the innermost shaker to the outermost. Index 0 is empShaker1,
		// nested deepest, and index 2 is empShaker3, the root of that chain.
		empShakerList = new Element[] {empShaker1,  empShaker2,  empShaker3};
		openList = new Element[] {open1,  open2};
		camViaList = new Element[] {camVia1,  camVia2};
		// Group sizes are fixed here. cellingList and startBList hold six entries each, btnList
		// ten, pathList four, camAdvanceList and empShakerList three, and most others two.
		cellingList = new Element[] {celling1,  celling2,  celling3,  celling4,  celling5,  celling6};
		outZoomList = new Element[] {outZoom2};
		camAnimList = new Element[] {camAnim1};
		// camRotoList holds the two camera elements under empShaker1, while rotoList holds roto1
		// and roto2 under spaceShit. They are separate arrays with separate entries.
		camRotoList = new Element[] {camRoto1,  camRoto2};
	}
}
