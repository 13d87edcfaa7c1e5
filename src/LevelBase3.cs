/// <summary>
/// Passes each of this level's element names to CameraControls.registerElement, keeps the returned
/// Element values in public static fields, and then gathers numbered families into arrays. Dotted
/// names such as "stand.d1s13" or "pot6.pot6_4" nest a child under a parent whose plain name is
/// always passed earlier. The fields keep their default values until initLevel runs, so it has to
/// be called before any of them is read. The arrays are built last, and each sorts its family by
/// the number in the names, whatever order the lookups used.
/// </summary>
public class LevelBase3 : LevelBase {

		public static Element noteRock;
		public static Element camLeftVia;
		public static Element camRightVia;
		public static Element item_Key;
		public static Element note3;
		public static Element note2;
		public static Element item_LadderInventory;
		public static Element camPuzzleAction;
		public static Element camRightSlider;
		public static Element empright;
		public static Element rightTwoHandle;
		public static Element leftSlider;
		public static Element rightSlider;
		public static Element camLeftSlider;
		public static Element empleft;
		public static Element leftTwoHandle;
		public static Element chestKeyPlaced;
		/// <summary>
		/// In this class camThroughPortal is a top-level field, not one looked up under portalGate
		/// as in LevelBase2.
		/// </summary>
		public static Element camThroughPortal;
		public static Element holeZoom;
		public static Element doorZoom3;
		public static Element doorKeyPlaced;
		public static Element doorZoom2;
		public static Element puzzleZoom;
		public static Element camPuzzle;
		public static Element flap;
		public static Element keyPlacement2;
		public static Element doorTwo;
		public static Element doorOne;
		public static Element wallDoor;
		public static Element stairOneZoom;
		public static Element Cube;
		public static Element leftOneHandle;
		public static Element repairedStair;
		public static Element item_Ladders;
		public static Element Cylinder;
		public static Element camDoorThree;
		public static Element camDoorOne;
		public static Element camDoorTwo;
		public static Element doorZoom1;
		public static Element camHole;
		public static Element camButtons;
		public static Element buttonsZoom;
		public static Element camStairThree;
		public static Element stairThreeZoom;
		public static Element camStairTwo;
		public static Element stairTwoZoom;
		public static Element camStairOne;
		public static Element repairArea;
		public static Element camIn;
		public static Element inZoom;
		public static Element camForward;
		public static Element forwardZoom;
		public static Element leftZoom;
		public static Element camLeft;
		public static Element camRight;
		/// <summary>
		/// door, camMenu and camMain are declared again here, so this class keeps its own copies
		/// apart from the same-named fields of the other level classes.
		/// </summary>
		public static Element door;
		public static Element camMenu;
		public static Element camMain;
		public static Element rightZoom;
		public static Element BezierCircle;
		public static Element rightOneHandle;
		public static Element aaaa;
		public static Element item_Cog;
		public static Element keyPlacement1;
		public static Element portalGate;
		public static Element portalPlacement;
		public static Element portal;
		public static Element stand;
		public static Element d1s25;
		public static Element d1s4;
		public static Element d1s23;
		public static Element d1s18;
		public static Element d1s13;
		public static Element d1s8;
		public static Element d1s3;
		public static Element d1s22;
		public static Element d1s17;
		public static Element d1s12;
		public static Element d1s7;
		public static Element d1s20;
		public static Element d1s2;
		public static Element d1s21;
		public static Element d1s16;
		public static Element d1s11;
		public static Element d1s6;
		public static Element d1s1;
		public static Element d1s15;
		public static Element d1s10;
		public static Element d1s5;
		public static Element d1s24;
		public static Element d1s19;
		public static Element d1s14;
		public static Element d1s9;
		public static Element portalEnergy;
		public static Element note1;
		public static Element pot3;
		public static Element pot3_1;
		public static Element pot3_2;
		public static Element pot3_3;
		public static Element pot2;
		public static Element pot2_2;
		public static Element pot2_3;
		public static Element pot2_1;
		public static Element pot1;
		public static Element pot1_1;
		public static Element pot1_3;
		public static Element pot1_2;
		public static Element pot5;
		public static Element pot5_2;
		public static Element pot5_1;
		public static Element pot5_3;
		public static Element pot4;
		public static Element pot4_3;
		public static Element pot4_2;
		public static Element pot4_1;
		public static Element pot6;
		public static Element pot6_3;
		public static Element pot6_1;
		public static Element pot6_2;
		public static Element pot6_4;
		/// <summary>
		/// Each array below is rebuilt as a new object whenever initLevel runs, so references taken
		/// before a later call keep the old contents.
		/// </summary>
		public static Element[] pot4_List;
		public static Element[] d1sList;
		public static Element[] pot6_List;
		public static Element[] doorZoomList;
		public static Element[] pot3_List;
		public static Element[] potList;
		public static Element[] noteList;
		public static Element[] pot2_List;
		public static Element[] keyPlacementList;
		public static Element[] pot1_List;
		public static Element[] pot5_List;

		/// <summary>
		/// Each lookup stores whatever registerElement returns, unchanged. A second call overwrites
		/// every field and array.
		/// </summary>
		public static void initLevel()
		{
			noteRock = CameraControls.registerElement("noteRock");
			camLeftVia = CameraControls.registerElement("camLeftVia");
			camRightVia = CameraControls.registerElement("camRightVia");
			item_Key = CameraControls.registerElement("item_Key");
			note3 = CameraControls.registerElement("note3");
			note2 = CameraControls.registerElement("note2");
			item_LadderInventory = CameraControls.registerElement("item_LadderInventory");
			camPuzzleAction = CameraControls.registerElement("camPuzzleAction");
			camRightSlider = CameraControls.registerElement("camRightSlider");
			empright = CameraControls.registerElement("empright");
			// rightTwoHandle and leftTwoHandle are requested under the parents empright and
			// empleft, while leftOneHandle and rightOneHandle further down use plain names.
			rightTwoHandle = CameraControls.registerElement("empright.rightTwoHandle");
			leftSlider = CameraControls.registerElement("leftSlider");
			rightSlider = CameraControls.registerElement("rightSlider");
			camLeftSlider = CameraControls.registerElement("camLeftSlider");
			empleft = CameraControls.registerElement("empleft");
			leftTwoHandle = CameraControls.registerElement("empleft.leftTwoHandle");
			chestKeyPlaced = CameraControls.registerElement("chestKeyPlaced");
			// camThroughPortal and portalEnergy are looked up by plain name here, whereas
			// LevelBase2 nests both under portalGate.
			camThroughPortal = CameraControls.registerElement("camThroughPortal");
			holeZoom = CameraControls.registerElement("holeZoom");
			doorZoom3 = CameraControls.registerElement("doorZoom3");
			doorKeyPlaced = CameraControls.registerElement("doorKeyPlaced");
			doorZoom2 = CameraControls.registerElement("doorZoom2");
			puzzleZoom = CameraControls.registerElement("puzzleZoom");
			camPuzzle = CameraControls.registerElement("camPuzzle");
			flap = CameraControls.registerElement("flap");
			// keyPlacement2 is looked up well before keyPlacement1, but keyPlacementList still
			// orders them 1 then 2.
			keyPlacement2 = CameraControls.registerElement("keyPlacement2");
			doorTwo = CameraControls.registerElement("doorTwo");
			doorOne = CameraControls.registerElement("doorOne");
			wallDoor = CameraControls.registerElement("wallDoor");
			stairOneZoom = CameraControls.registerElement("stairOneZoom");
			Cube = CameraControls.registerElement("Cube");
			leftOneHandle = CameraControls.registerElement("leftOneHandle");
			repairedStair = CameraControls.registerElement("repairedStair");
			item_Ladders = CameraControls.registerElement("item_Ladders");
			Cylinder = CameraControls.registerElement("Cylinder");
			camDoorThree = CameraControls.registerElement("camDoorThree");
			camDoorOne = CameraControls.registerElement("camDoorOne");
			camDoorTwo = CameraControls.registerElement("camDoorTwo");
			doorZoom1 = CameraControls.registerElement("doorZoom1");
			camHole = CameraControls.registerElement("camHole");
			camButtons = CameraControls.registerElement("camButtons");
			buttonsZoom = CameraControls.registerElement("buttonsZoom");
			camStairThree = CameraControls.registerElement("camStairThree");
			stairThreeZoom = CameraControls.registerElement("stairThreeZoom");
			camStairTwo = CameraControls.registerElement("camStairTwo");
			stairTwoZoom = CameraControls.registerElement("stairTwoZoom");
			camStairOne = CameraControls.registerElement("camStairOne");
			repairArea = CameraControls.registerElement("repairArea");
			camIn = CameraControls.registerElement("camIn");
			inZoom = CameraControls.registerElement("inZoom");
			camForward = CameraControls.registerElement("camForward");
			forwardZoom = CameraControls.registerElement("forwardZoom");
			leftZoom = CameraControls.registerElement("leftZoom");
			camLeft = CameraControls.registerElement("camLeft");
			camRight = CameraControls.registerElement("camRight");
			door = CameraControls.registerElement("door");
			camMenu = CameraControls.registerElement("camMenu");
			camMain = CameraControls.registerElement("camMain");
			rightZoom = CameraControls.registerElement("rightZoom");
			BezierCircle = CameraControls.registerElement("BezierCircle");
			rightOneHandle = CameraControls.registerElement("rightOneHandle");
			aaaa = CameraControls.registerElement("aaaa");
			item_Cog = CameraControls.registerElement("item_Cog");
			keyPlacement1 = CameraControls.registerElement("keyPlacement1");
			portalGate = CameraControls.registerElement("portalGate");
			// Only portalPlacement and portal are nested under portalGate in this level.
			portalPlacement = CameraControls.registerElement("portalGate.portalPlacement");
			portal = CameraControls.registerElement("portalGate.portal");
			stand = CameraControls.registerElement("stand");
			// The 25 children of stand are passed in a fixed unsorted order, starting with d1s25,
			// d1s4 and d1s23. This order does not affect d1sList, which is built by number at the
			// end.
			d1s25 = CameraControls.registerElement("stand.d1s25");
			d1s4 = CameraControls.registerElement("stand.d1s4");
			d1s23 = CameraControls.registerElement("stand.d1s23");
			d1s18 = CameraControls.registerElement("stand.d1s18");
			d1s13 = CameraControls.registerElement("stand.d1s13");
			d1s8 = CameraControls.registerElement("stand.d1s8");
			d1s3 = CameraControls.registerElement("stand.d1s3");
			d1s22 = CameraControls.registerElement("stand.d1s22");
			d1s17 = CameraControls.registerElement("stand.d1s17");
			d1s12 = CameraControls.registerElement("stand.d1s12");
			d1s7 = CameraControls.registerElement("stand.d1s7");
			d1s20 = CameraControls.registerElement("stand.d1s20");
			d1s2 = CameraControls.registerElement("stand.d1s2");
			d1s21 = CameraControls.registerElement("stand.d1s21");
			d1s16 = CameraControls.registerElement("stand.d1s16");
			d1s11 = CameraControls.registerElement("stand.d1s11");
			d1s6 = CameraControls.registerElement("stand.d1s6");
			d1s1 = CameraControls.registerElement("stand.d1s1");
			d1s15 = CameraControls.registerElement("stand.d1s15");
			d1s10 = CameraControls.registerElement("stand.d1s10");
			d1s5 = CameraControls.registerElement("stand.d1s5");
			d1s24 = CameraControls.registerElement("stand.d1s24");
			d1s19 = CameraControls.registerElement("stand.d1s19");
			d1s14 = CameraControls.registerElement("stand.d1s14");
			d1s9 = CameraControls.registerElement("stand.d1s9");
			portalEnergy = CameraControls.registerElement("portalEnergy");
			note1 = CameraControls.registerElement("note1");
			pot3 = CameraControls.registerElement("pot3");
			pot3_1 = CameraControls.registerElement("pot3.pot3_1");
			pot3_2 = CameraControls.registerElement("pot3.pot3_2");
			pot3_3 = CameraControls.registerElement("pot3.pot3_3");
			pot2 = CameraControls.registerElement("pot2");
			// pot2's children are looked up as 2, 3, 1, and the other pots use other orders such
			// as 3, 2, 1 for pot4; the child arrays at the end put them back to 1, 2, 3.
			pot2_2 = CameraControls.registerElement("pot2.pot2_2");
			pot2_3 = CameraControls.registerElement("pot2.pot2_3");
			pot2_1 = CameraControls.registerElement("pot2.pot2_1");
			pot1 = CameraControls.registerElement("pot1");
			pot1_1 = CameraControls.registerElement("pot1.pot1_1");
			pot1_3 = CameraControls.registerElement("pot1.pot1_3");
			pot1_2 = CameraControls.registerElement("pot1.pot1_2");
			pot5 = CameraControls.registerElement("pot5");
			pot5_2 = CameraControls.registerElement("pot5.pot5_2");
			pot5_1 = CameraControls.registerElement("pot5.pot5_1");
			pot5_3 = CameraControls.registerElement("pot5.pot5_3");
			pot4 = CameraControls.registerElement("pot4");
			pot4_3 = CameraControls.registerElement("pot4.pot4_3");
			pot4_2 = CameraControls.registerElement("pot4.pot4_2");
			pot4_1 = CameraControls.registerElement("pot4.pot4_1");
			// pot6 is the only pot in this level with a fourth child, so pot6_List has four
			// entries while the other child arrays have three.
			pot6 = CameraControls.registerElement("pot6");
			pot6_3 = CameraControls.registerElement("pot6.pot6_3");
			pot6_1 = CameraControls.registerElement("pot6.pot6_1");
			pot6_2 = CameraControls.registerElement("pot6.pot6_2");
			pot6_4 = CameraControls.registerElement("pot6.pot6_4");
			// The arrays come after every lookup because each initializer copies the fields as
			// they stand at this point. pot4_List holds pot4_1, pot4_2 and pot4_3 at indices 0 to
			// 2, the reverse of their lookup order.
			pot4_List = new Element[]{pot4_1, pot4_2, pot4_3};
			// d1sList has 25 entries, with d1sList[i] equal to d1s(i+1): d1sList[0] is d1s1,
			// d1sList[12] is d1s13 and d1sList[24] is d1s25.
			d1sList = new Element[]{d1s1, d1s2, d1s3, d1s4, d1s5, d1s6, d1s7, d1s8, d1s9, d1s10, d1s11, d1s12, d1s13, d1s14, d1s15, d1s16, d1s17, d1s18, d1s19, d1s20, d1s21, d1s22, d1s23, d1s24, d1s25};
			pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
			// The order is doorZoom1, doorZoom2, doorZoom3, although doorZoom3 was looked up first
			// and doorZoom1 last.
			doorZoomList = new Element[]{doorZoom1, doorZoom2, doorZoom3};
			pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
			// potList holds the six parent pots, with potList[i] being pot(i+1), so potList[3] is
			// pot4; each pot's children sit in its own per-pot array.
			potList = new Element[]{pot1, pot2, pot3, pot4, pot5, pot6};
			// noteList holds note1 to note3 only and leaves out noteRock.
			noteList = new Element[]{note1, note2, note3};
			// pot2_List puts pot2_1 first, though pot2_1 was the last of the three looked up.
			pot2_List = new Element[]{pot2_1, pot2_2, pot2_3};
			// There are two entries, with keyPlacementList[0] being keyPlacement1 and
			// keyPlacementList[1] being keyPlacement2.
			keyPlacementList = new Element[]{keyPlacement1, keyPlacement2};
			// The children were looked up as 1, 3, 2 and are stored here as 1, 2, 3.
			pot1_List = new Element[]{pot1_1, pot1_2, pot1_3};
			// The lookup order 2, 1, 3 becomes 1, 2, 3, so pot5_List[1] is pot5_2.
			pot5_List = new Element[]{pot5_1, pot5_2, pot5_3};
		}
}
