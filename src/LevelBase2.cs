/// <summary>
/// Passes each name this level uses to CameraControls.registerElement, keeps every returned Element
/// in a public static field, and then groups numbered families of those fields into arrays. Names
/// of the form parent.child, such as "pot10.pot10_1" or the three-level
/// "keyContainer.keyDoor.itemKey", are always passed after their parent's plain name. The fields
/// hold their default values until initLevel runs, so it has to be called before any of them is
/// read. Every array is built after the last lookup and lists its members in ascending order of the
/// number in their names, whatever order the lookups used.
/// </summary>
public class LevelBase2 : LevelBase {

		public static Element camLeftPanelVia;
		public static Element camSecret;
		public static Element secretBridge;
		public static Element note3;
		public static Element note1;
		public static Element note2Rock;
		public static Element emptyright;
		public static Element coverRight;
		public static Element Empty;
		public static Element coverLeft;
		public static Element Cylinder;
		public static Element Cube;
		public static Element platform10;
		public static Element w5;
		public static Element platform8;
		public static Element platform5;
		public static Element stairs2;
		public static Element a1;
		public static Element a2;
		public static Element plat1;
		public static Element camOverview2;
		public static Element camOverview1;
		public static Element w4;
		public static Element doorBlocker;
		public static Element leftPanel;
		public static Element cb16;
		public static Element cb19;
		public static Element cb15;
		public static Element cb12;
		public static Element cb14;
		public static Element cb18;
		public static Element cb17;
		public static Element cb13;
		public static Element cb11;
		public static Element item_bp6;
		public static Element cb10;
		public static Element camLeftPanel;
		public static Element cb8;
		public static Element cb7;
		public static Element cb9;
		public static Element cb6;
		public static Element doorPanel;
		public static Element item_bp1;
		public static Element item_bp2;
		public static Element item_bp3;
		public static Element item_bp4;
		public static Element item_bp5;
		public static Element cb5;
		public static Element cb4;
		public static Element cb3;
		public static Element cb2;
		public static Element camRightPanel;
		public static Element floorInner6;
		public static Element tableCover;
		public static Element latch;
		public static Element goInside;
		public static Element leftWallZoom;
		public static Element rightWallZoom;
		public static Element rightPanel;
		public static Element camRightWall;
		public static Element camLeftWall;
		public static Element camTop;
		public static Element topZoom;
		public static Element camRightIsland;
		public static Element rightIslandZoom;
		public static Element leftIslandZoom;
		public static Element camLeftIsland;
		public static Element middleStoneZoom;
		public static Element camMiddleStone;
		public static Element tableZoom;
		public static Element camTable;
		public static Element Plane;
		public static Element a8;
		public static Element a7;
		public static Element a6;
		public static Element a5;
		public static Element a4;
		public static Element a3;
		public static Element a9;
		public static Element stand;
		public static Element door1;
		public static Element camInside;
		public static Element w1;
		public static Element w2;
		public static Element platform;
		public static Element camMenu;
		/// <summary>
		/// This class declares its own static camMain, so the field is separate from the camMain
		/// fields of the other level classes even though the same name string is passed for it.
		/// </summary>
		public static Element camMain;
		public static Element stairs;
		public static Element keyContainer;
		public static Element keyDoor;
		public static Element itemKey;
		public static Element cb1;
		public static Element portalGate;
		public static Element camThroughPortal;
		public static Element chestKey;
		public static Element placeKey;
		public static Element portal;
		public static Element portalEnergy;
		public static Element note2;
		public static Element pot10;
		public static Element pot10_1;
		public static Element pot10_2;
		public static Element pot10_3;
		public static Element pot12;
		public static Element pot12_1;
		public static Element pot12_2;
		public static Element pot12_3;
		public static Element pot7;
		public static Element pot7_1;
		public static Element pot7_2;
		public static Element pot7_3;
		public static Element pot7_4;
		public static Element pot8;
		public static Element pot8_1;
		public static Element pot8_2;
		public static Element pot8_3;
		/// <summary>
		/// The arrays below group fields by a shared name stem. A later call to initLevel replaces
		/// each array with a new object rather than editing the old one, so code that kept an
		/// earlier array keeps its old contents.
		/// </summary>
		public static Element[] doorList;
		public static Element[] floorInnerList;
		public static Element[] wList;
		public static Element[] platformList;
		public static Element[] pot8_List;
		public static Element[] cbList;
		public static Element[] item_bpList;
		public static Element[] pot10_List;
		public static Element[] aList;
		public static Element[] stairsList;
		public static Element[] noteList;
		public static Element[] potList;
		public static Element[] pot12_List;
		public static Element[] platList;
		public static Element[] camOverviewList;
		public static Element[] pot7_List;

		/// <summary>
		/// Each lookup stores whatever registerElement returns, unchanged. Calling this method
		/// again overwrites every field and rebuilds every array.
		/// </summary>
		public static void initLevel()
		{
			camLeftPanelVia = CameraControls.registerElement("camLeftPanelVia");
			camSecret = CameraControls.registerElement("camSecret");
			secretBridge = CameraControls.registerElement("secretBridge");
			// note3 is passed as a child of secretBridge, while note1 and note2 use plain names,
			// yet noteList treats all three alike.
			note3 = CameraControls.registerElement("secretBridge.note3");
			note1 = CameraControls.registerElement("note1");
			note2Rock = CameraControls.registerElement("note2Rock");
			emptyright = CameraControls.registerElement("emptyright");
			// coverRight and coverLeft sit under parents with unlike names, "emptyright" and
			// "Empty", each looked up on the line just before its child.
			coverRight = CameraControls.registerElement("emptyright.coverRight");
			Empty = CameraControls.registerElement("Empty");
			coverLeft = CameraControls.registerElement("Empty.coverLeft");
			Cylinder = CameraControls.registerElement("Cylinder");
			Cube = CameraControls.registerElement("Cube");
			platform10 = CameraControls.registerElement("platform10");
			w5 = CameraControls.registerElement("w5");
			platform8 = CameraControls.registerElement("platform8");
			platform5 = CameraControls.registerElement("platform5");
			stairs2 = CameraControls.registerElement("stairs2");
			a1 = CameraControls.registerElement("a1");
			a2 = CameraControls.registerElement("a2");
			plat1 = CameraControls.registerElement("plat1");
			camOverview2 = CameraControls.registerElement("camOverview2");
			camOverview1 = CameraControls.registerElement("camOverview1");
			w4 = CameraControls.registerElement("w4");
			doorBlocker = CameraControls.registerElement("doorBlocker");
			leftPanel = CameraControls.registerElement("leftPanel");
			cb16 = CameraControls.registerElement("cb16");
			cb19 = CameraControls.registerElement("cb19");
			cb15 = CameraControls.registerElement("cb15");
			cb12 = CameraControls.registerElement("cb12");
			cb14 = CameraControls.registerElement("cb14");
			cb18 = CameraControls.registerElement("cb18");
			cb17 = CameraControls.registerElement("cb17");
			cb13 = CameraControls.registerElement("cb13");
			cb11 = CameraControls.registerElement("cb11");
			item_bp6 = CameraControls.registerElement("item_bp6");
			cb10 = CameraControls.registerElement("cb10");
			camLeftPanel = CameraControls.registerElement("camLeftPanel");
			cb8 = CameraControls.registerElement("cb8");
			cb7 = CameraControls.registerElement("cb7");
			cb9 = CameraControls.registerElement("cb9");
			cb6 = CameraControls.registerElement("cb6");
			doorPanel = CameraControls.registerElement("doorPanel");
			item_bp1 = CameraControls.registerElement("item_bp1");
			item_bp2 = CameraControls.registerElement("item_bp2");
			item_bp3 = CameraControls.registerElement("item_bp3");
			item_bp4 = CameraControls.registerElement("item_bp4");
			item_bp5 = CameraControls.registerElement("item_bp5");
			cb5 = CameraControls.registerElement("cb5");
			cb4 = CameraControls.registerElement("cb4");
			cb3 = CameraControls.registerElement("cb3");
			cb2 = CameraControls.registerElement("cb2");
			camRightPanel = CameraControls.registerElement("camRightPanel");
			floorInner6 = CameraControls.registerElement("floorInner6");
			tableCover = CameraControls.registerElement("tableCover");
			// latch is requested as a child of tableCover, which is looked up on the previous
			// line.
			latch = CameraControls.registerElement("tableCover.latch");
			goInside = CameraControls.registerElement("goInside");
			leftWallZoom = CameraControls.registerElement("leftWallZoom");
			rightWallZoom = CameraControls.registerElement("rightWallZoom");
			rightPanel = CameraControls.registerElement("rightPanel");
			camRightWall = CameraControls.registerElement("camRightWall");
			camLeftWall = CameraControls.registerElement("camLeftWall");
			camTop = CameraControls.registerElement("camTop");
			topZoom = CameraControls.registerElement("topZoom");
			camRightIsland = CameraControls.registerElement("camRightIsland");
			rightIslandZoom = CameraControls.registerElement("rightIslandZoom");
			leftIslandZoom = CameraControls.registerElement("leftIslandZoom");
			camLeftIsland = CameraControls.registerElement("camLeftIsland");
			middleStoneZoom = CameraControls.registerElement("middleStoneZoom");
			camMiddleStone = CameraControls.registerElement("camMiddleStone");
			tableZoom = CameraControls.registerElement("tableZoom");
			camTable = CameraControls.registerElement("camTable");
			Plane = CameraControls.registerElement("Plane");
			a8 = CameraControls.registerElement("a8");
			a7 = CameraControls.registerElement("a7");
			a6 = CameraControls.registerElement("a6");
			a5 = CameraControls.registerElement("a5");
			a4 = CameraControls.registerElement("a4");
			a3 = CameraControls.registerElement("a3");
			a9 = CameraControls.registerElement("a9");
			stand = CameraControls.registerElement("stand");
			door1 = CameraControls.registerElement("door1");
			camInside = CameraControls.registerElement("camInside");
			w1 = CameraControls.registerElement("w1");
			w2 = CameraControls.registerElement("w2");
			platform = CameraControls.registerElement("platform");
			camMenu = CameraControls.registerElement("camMenu");
			camMain = CameraControls.registerElement("camMain");
			stairs = CameraControls.registerElement("stairs");
			keyContainer = CameraControls.registerElement("keyContainer");
			// This is a three-level path, keyContainer, then keyContainer.keyDoor, then
			// keyContainer.keyDoor.itemKey, with each parent passed one line before its child.
			keyDoor = CameraControls.registerElement("keyContainer.keyDoor");
			itemKey = CameraControls.registerElement("keyContainer.keyDoor.itemKey");
			cb1 = CameraControls.registerElement("cb1");
			portalGate = CameraControls.registerElement("portalGate");
			// Five names share the portalGate prefix, from camThroughPortal to portalEnergy, and
			// only portalGate itself is passed without a dot.
			camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
			chestKey = CameraControls.registerElement("portalGate.chestKey");
			placeKey = CameraControls.registerElement("portalGate.placeKey");
			portal = CameraControls.registerElement("portalGate.portal");
			portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
			note2 = CameraControls.registerElement("note2");
			// Each pot is passed by its plain name and followed by its numbered children. pot7 has
			// four children and the other pots have three, which sets the lengths of the per-pot
			// arrays built at the end.
			pot10 = CameraControls.registerElement("pot10");
			pot10_1 = CameraControls.registerElement("pot10.pot10_1");
			pot10_2 = CameraControls.registerElement("pot10.pot10_2");
			pot10_3 = CameraControls.registerElement("pot10.pot10_3");
			pot12 = CameraControls.registerElement("pot12");
			pot12_1 = CameraControls.registerElement("pot12.pot12_1");
			pot12_2 = CameraControls.registerElement("pot12.pot12_2");
			pot12_3 = CameraControls.registerElement("pot12.pot12_3");
			pot7 = CameraControls.registerElement("pot7");
			pot7_1 = CameraControls.registerElement("pot7.pot7_1");
			pot7_2 = CameraControls.registerElement("pot7.pot7_2");
			pot7_3 = CameraControls.registerElement("pot7.pot7_3");
			pot7_4 = CameraControls.registerElement("pot7.pot7_4");
			pot8 = CameraControls.registerElement("pot8");
			pot8_1 = CameraControls.registerElement("pot8.pot8_1");
			pot8_2 = CameraControls.registerElement("pot8.pot8_2");
			pot8_3 = CameraControls.registerElement("pot8.pot8_3");
			// The arrays are filled here, after every lookup, because an array initializer copies
			// each field's value at that moment; placed above the lookups, they would hold the
			// fields' earlier values. doorList holds only door1 and floorInnerList only
			// floorInner6, so each has length 1.
			doorList = new Element[]{door1};
			floorInnerList = new Element[]{floorInner6};
			// wList skips w3, so wList[2] is w4 and wList[3] is w5; an index here is not the
			// name's number minus one.
			wList = new Element[]{w1, w2, w4, w5};
			// platformList holds platform5, platform8 and platform10 at indices 0, 1 and 2, and
			// leaves out the plain platform field.
			platformList = new Element[]{platform5, platform8, platform10};
			pot8_List = new Element[]{pot8_1, pot8_2, pot8_3};
			// cbList lists cb1 to cb19 in number order, although the lookups ran out of order with
			// cb16 and cb19 first. cbList[i] is cb(i+1): cbList[0] is cb1 and cbList[18] is cb19,
			// 19 entries in all.
			cbList = new Element[]{cb1, cb2, cb3, cb4, cb5, cb6, cb7, cb8, cb9, cb10, cb11, cb12, cb13, cb14, cb15, cb16, cb17, cb18, cb19};
			// There are six entries; item_bp6 was looked up apart from the other five but still
			// sits last.
			item_bpList = new Element[]{item_bp1, item_bp2, item_bp3, item_bp4, item_bp5, item_bp6};
			pot10_List = new Element[]{pot10_1, pot10_2, pot10_3};
			// aList runs from a1 to a9, so aList[8] is a9, even though a3 to a9 were looked up in
			// reverse.
			aList = new Element[]{a1, a2, a3, a4, a5, a6, a7, a8, a9};
			// stairsList holds only stairs2 and leaves out the plain stairs field.
			stairsList = new Element[]{stairs2};
			// note2Rock is not part of noteList.
			noteList = new Element[]{note1, note2, note3};
			// potList holds only the four parent pots, pot7, pot8, pot10 and pot12 at indices 0 to
			// 3, so potList[2] is pot10; their children are kept in the per-pot arrays.
			potList = new Element[]{pot7, pot8, pot10, pot12};
			pot12_List = new Element[]{pot12_1, pot12_2, pot12_3};
			// platList holds plat1 alone, apart from platformList.
			platList = new Element[]{plat1};
			// The order is camOverview1 then camOverview2, the reverse of their lookup order.
			camOverviewList = new Element[]{camOverview1, camOverview2};
			// pot7_List is the only child array here with four entries.
			pot7_List = new Element[]{pot7_1, pot7_2, pot7_3, pot7_4};
		}
}
