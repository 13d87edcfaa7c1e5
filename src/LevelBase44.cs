/*
 * Binds one level's scene objects to static fields and then groups those fields into arrays.
 * initLevel calls CameraControls.registerElement once for each single field. It passes either a
 * plain name or a dot-separated parent.child path, and stores each returned Element. It then
 * builds the arrays from the fields it has just filled. Because everything is static, all code
 * that reads LevelBase44 members shares one set of references, and that set is rebuilt on every
 * initLevel call. The arrays are only meaningful after initLevel has run, because they copy
 * whatever the fields hold at the moment they are built.
 */
using UnityEngine.Events;

/// <summary>
/// Every member declared here is new static, so nothing overrides LevelBase. Code that names
/// LevelBase44 gets these fields and this initLevel. Code that reaches members through LevelBase,
/// or calls LevelBase.initLevel, gets the base declarations instead, and the base members are not
/// filled by the method below.
/// </summary>
public class LevelBase44 : LevelBase {
	/// <summary>
	/// Note objects. note2 and note3 also appear in noteList. note3Hider is registered as its own
	/// top-level element but is not placed in any array, so it can only be reached through this
	/// field.
	/// </summary>
	new public static Element note3Hider;
	new public static Element note3;
	new public static Element note2;
	/// <summary>
	/// The two ...Action elements are registered by plain name at the top level. Neither is
	/// collected into a list.
	/// </summary>
	new public static Element camWindowsPuzzleAction;
	new public static Element camKey2Action;
	/// <summary>
	/// The string paths in initLevel, not the field prefixes, decide where these are looked up.
	/// Every p3b button, p3b mover, p3Reset and empP3 marker declared below this holder is
	/// registered under "p1ButtonsHolder.".
	/// </summary>
	new public static Element p1ButtonsHolder;
	new public static Element p3b1_mover2;
	new public static Element p3b1_mover1;
	new public static Element p3Reset;
	new public static Element p3b5_mover2;
	new public static Element p3b5_mover1;
	new public static Element p3b4_mover1;
	new public static Element p3b3_mover1;
	new public static Element p3b2_mover1;
	/// <summary>
	/// The empP3 markers are declared and registered in a shuffled numeric order (14, 13, 9, 1,
	/// ...). empP3_List puts them back in suffix order, so list index i holds empP3_(i+1).
	/// </summary>
	new public static Element empP3_14;
	new public static Element empP3_13;
	new public static Element empP3_9;
	new public static Element empP3_1;
	new public static Element empP3_2;
	new public static Element empP3_12;
	new public static Element empP3_11;
	new public static Element empP3_10;
	new public static Element empP3_6;
	new public static Element empP3_7;
	new public static Element empP3_8;
	new public static Element empP3_5;
	new public static Element empP3_4;
	new public static Element empP3_3;
	/// <summary>
	/// Each p3b button is a parent, and its _h fields are its children, registered with a
	/// three-part path such as "p1ButtonsHolder.p3b1.p3b1_h1".
	/// </summary>
	new public static Element p3b1;
	new public static Element p3b1_h1;
	new public static Element p3b1_h2;
	new public static Element p3b5;
	new public static Element p3b5_h2;
	new public static Element p3b5_h1;
	new public static Element p3b4;
	new public static Element p3b4_h1;
	new public static Element p3b3;
	new public static Element p3b3_h1;
	new public static Element p3b2;
	new public static Element p3b2_h1;
	/// <summary>
	/// The counterpart layout for this holder: the p1b buttons, p1b movers and empP2 markers
	/// declared below are all registered with the "p2ButtonsHolder." prefix.
	/// </summary>
	new public static Element p2ButtonsHolder;
	new public static Element p1b2;
	new public static Element p1b2_h1;
	new public static Element p1b4_mover1;
	new public static Element p1b2_mover1;
	new public static Element p1b1_mover1;
	new public static Element p1b3_mover1;
	/// <summary>
	/// There are eight empP2 markers, declared out of order. empP2_List re-sorts them so that index
	/// 0 is empP2_1 and index 7 is empP2_8.
	/// </summary>
	new public static Element empP2_7;
	new public static Element empP2_3;
	new public static Element empP2_2;
	new public static Element empP2_1;
	new public static Element empP2_5;
	new public static Element empP2_8;
	new public static Element empP2_6;
	new public static Element empP2_4;
	new public static Element p1b4;
	/// <summary>
	/// The name p1b14h1 is used as it stands. It is registered as the child of p1b4 and is the only
	/// entry of p1b14hList.
	/// </summary>
	new public static Element p1b14h1;
	new public static Element p1b3;
	new public static Element p1b3_h1;
	new public static Element p1b1;
	new public static Element p1b1_h1;
	/// <summary>
	/// These are registered by plain name. Of this group, only rings2Mover, camRingsMover and
	/// rings2MoverZoom are never collected into a list.
	/// </summary>
	new public static Element rings2MoverZoom;
	new public static Element camRingsMover;
	new public static Element rings2Mover;
	new public static Element p2Hider;
	/// <summary>
	/// Holder for the p2 button group. portalKeyHider, p2Reset, all p2b buttons and movers, and
	/// every empP1 marker are registered under "p3ButtonsHolder.".
	/// </summary>
	new public static Element p3ButtonsHolder;
	new public static Element portalKeyHider;
	new public static Element p2Reset;
	new public static Element empP1_21;
	new public static Element p2b9_mover1;
	new public static Element p2b8_mover1;
	new public static Element p2b7_mover1;
	new public static Element p2b7_mover2;
	new public static Element p2b6_mover1;
	new public static Element p2b5_mover1;
	new public static Element p2b4_mover1;
	new public static Element p2b3_mover2;
	new public static Element p2b3_mover1;
	new public static Element p2b2_mover1;
	new public static Element p2b1_mover3;
	new public static Element p2b1_mover2;
	new public static Element p2b1_mover1;
	/// <summary>
	/// There are twenty-five empP1 markers across the declarations, declared in scrambled order.
	/// empP1_List orders them 1 to 25, so for example empP1_List[20] is empP1_21.
	/// </summary>
	new public static Element empP1_24;
	new public static Element empP1_25;
	new public static Element empP1_19;
	new public static Element empP1_10;
	new public static Element empP1_9;
	new public static Element empP1_4;
	new public static Element empP1_3;
	new public static Element empP1_2;
	new public static Element empP1_1;
	new public static Element empP1_14;
	new public static Element empP1_17;
	new public static Element empP1_16;
	new public static Element empP1_23;
	new public static Element empP1_18;
	new public static Element empP1_15;
	new public static Element empP1_22;
	new public static Element empP1_20;
	new public static Element empP1_11;
	new public static Element empP1_12;
	new public static Element empP1_13;
	new public static Element empP1_8;
	new public static Element empP1_7;
	new public static Element empP1_6;
	new public static Element empP1_5;
	/// <summary>
	/// These p2b buttons have one to three _h children each. p2b1 has three, with h3 registered
	/// before h2, while p2b1_hList still orders them h1, h2, h3.
	/// </summary>
	new public static Element p2b4;
	new public static Element p2b4_h1;
	new public static Element p2b3;
	new public static Element p2b3_h1;
	new public static Element p2b3_h2;
	new public static Element p2b2;
	new public static Element p2b2_h1;
	new public static Element p2b1;
	new public static Element p2b1_h1;
	new public static Element p2b1_h3;
	new public static Element p2b1_h2;
	new public static Element p2b8;
	new public static Element p2b8_h1;
	new public static Element p2b9;
	new public static Element p2b9_h1;
	new public static Element p2b5;
	new public static Element p2b5_h1;
	new public static Element p2b7;
	new public static Element p2b7_h1;
	new public static Element p2b7_h2;
	new public static Element p2b6;
	new public static Element p2b6_h1;
	/// <summary>
	/// Unlike p2Reset and p3Reset, p1Reset is registered by plain name at the top level rather than
	/// under a buttons holder.
	/// </summary>
	new public static Element p1Reset;
	new public static Element note2Rock;
	/// <summary>
	/// po7 is the parent, and pot7_1 to pot7_3 are its children. poList holds only po7, while
	/// potList holds only the pot1/pot3/pot5/pot6 parents, so po7 never appears in potList.
	/// </summary>
	new public static Element po7;
	new public static Element pot7_3;
	new public static Element pot7_2;
	new public static Element pot7_1;
	/// <summary>
	/// These are puzzle-3 camera and zoom elements. camPuzzle3_1 is declared much further down, but
	/// it is still the first entry of camPuzzle3_List.
	/// </summary>
	new public static Element camPuzzle3Action;
	new public static Element camPuzzle3_3;
	new public static Element camPuzzle3_2;
	new public static Element puzzle3_3Zoom;
	new public static Element puzzle3_2Zoom;
	new public static Element camPuzzle3Choose;
	/// <summary>
	/// The ring and laser marker children of the p3 holders. p3Holder_1 owns p3Ring1, p3Ring2 and
	/// all eight empP3Laser markers. p3Holder_2 owns rings 3 and 4, and p3Holder_3 owns rings 5 and
	/// 6.
	/// </summary>
	new public static Element p3Holder_2;
	new public static Element p3Ring3;
	new public static Element p3Ring4;
	new public static Element p3Holder_1;
	new public static Element empP3Laser4;
	new public static Element empP3Laser5;
	new public static Element empP3Laser3;
	new public static Element empP3Laser1;
	new public static Element p3Ring2;
	new public static Element p3Ring1;
	new public static Element empP3Laser2;
	new public static Element empP3Laser6;
	new public static Element empP3Laser8;
	new public static Element empP3Laser7;
	new public static Element p3Holder_3;
	new public static Element p3Ring5;
	new public static Element p3Ring6;
	new public static Element p2GoToZoom;
	new public static Element p2RightZoom;
	new public static Element camPuzzle2Action;
	new public static Element camPuzzle2_2;
	/// <summary>
	/// p2Holder_2 is registered without children. p2Holder_1 owns all four p2 rings, the six
	/// empP2Laser markers and empRings2Wall.
	/// </summary>
	new public static Element p2Holder_2;
	new public static Element p2Holder_1;
	new public static Element empP2Laser5;
	new public static Element empP2Laser6;
	new public static Element empP2Laser4;
	new public static Element p2Ring4;
	new public static Element p2Ring3;
	new public static Element empP2Laser2;
	new public static Element p2Ring1;
	new public static Element p2Ring2;
	new public static Element empP2Laser1;
	new public static Element empP2Laser3;
	/// <summary>
	/// empRings2Wall is registered as a child of p2Holder_1 but is not placed in any list, so code
	/// that walks the p2 lists does not see it.
	/// </summary>
	new public static Element empRings2Wall;
	/// <summary>
	/// These are mostly camera and zoom elements, each registered by plain name at the top level.
	/// Only a few are gathered into the single-entry or two-entry cam...List arrays.
	/// </summary>
	new public static Element RightPanelZoom;
	new public static Element templePanelZoom;
	new public static Element camPuzzle1Action;
	new public static Element bridgeCrossZoom;
	new public static Element camPkey;
	new public static Element leverRings2;
	new public static Element camPortal;
	new public static Element portalZoom;
	new public static Element camLaddersTop;
	new public static Element camLaddersVia1;
	new public static Element goUpZoom;
	new public static Element camTowerDoor;
	new public static Element towerZoom;
	new public static Element doorTower;
	new public static Element puzzle3_1Zoom;
	new public static Element camPuzzle3_1;
	new public static Element camAcrossBridge2;
	new public static Element acrossBridge2Zoom;
	new public static Element camp2Via;
	new public static Element p2LeftZoom;
	new public static Element Plane;
	new public static Element camKey2;
	new public static Element camStartVia;
	new public static Element templeDoorInsideZoom;
	new public static Element camTempleInsideDoor;
	new public static Element camPuzzle2_1;
	new public static Element doorTempleIn;
	new public static Element windowsZoom;
	new public static Element camWindowsPuzzle;
	new public static Element temple1InsideZoom;
	new public static Element camTempleInside;
	new public static Element camTempleFront;
	new public static Element camAcrossBridge1;
	new public static Element bridge1Zoom;
	new public static Element laser1Zoom;
	new public static Element startZoom;
	new public static Element camBridge1;
	new public static Element camMain;
	new public static Element camPuzzle1;
	/// <summary>
	/// p1Holder owns the p1 rings, three empP1Laser markers and empLaser1Static2. empLaser1Static2
	/// is kept apart in empLaser1StaticList rather than in empP1LaserList.
	/// </summary>
	new public static Element p1Holder;
	new public static Element empLaser1Static2;
	new public static Element empP1Laser4;
	new public static Element empP1Laser1;
	new public static Element p1Ring2;
	new public static Element p1Ring1;
	new public static Element empP1Laser2;
	/// <summary>
	/// bridge1 and bridge2 are collected into bridgeList in that order. Cube is registered but not
	/// listed.
	/// </summary>
	new public static Element Cube;
	new public static Element bridge2;
	new public static Element bridge1;
	/// <summary>
	/// These are portal-related elements. portalKeyPlaced and zadnji are children of portalGate,
	/// while item_PortalKey and portalKeyPlace are top-level names.
	/// </summary>
	new public static Element portalHolder;
	new public static Element camThroughPortal;
	new public static Element portalKeyPlace;
	new public static Element item_PortalKey;
	new public static Element camChoose1;
	new public static Element doorLeft;
	/// <summary>
	/// Each pot parent is followed by its children. pot6 has four children, and pot1, pot3 and pot5
	/// have three each. Their lists keep them in suffix order.
	/// </summary>
	new public static Element pot1;
	new public static Element pot1_1;
	new public static Element pot1_2;
	new public static Element pot1_3;
	new public static Element pot3;
	new public static Element pot3_1;
	new public static Element pot3_2;
	new public static Element pot3_3;
	new public static Element pot5;
	new public static Element pot5_1;
	new public static Element pot5_2;
	new public static Element pot5_3;
	new public static Element pot6;
	new public static Element pot6_1;
	new public static Element pot6_2;
	new public static Element pot6_3;
	new public static Element pot6_4;
	new public static Element portalGate;
	new public static Element portalKeyPlaced;
	new public static Element zadnji;
	/// <summary>
	/// note1 is registered last of all the elements, yet it is index 0 of noteList.
	/// </summary>
	new public static Element note1;
     
    /// <summary>
    /// These arrays are filled only by initLevel, from the fields above. Each name ending in List
    /// groups the related fields in numeric-suffix order. Many of them hold a single element.
    /// </summary>
    new public static Element[] p2b4_hList;
    new public static Element[] p3b5_hList;
    new public static Element[] p2b9_hList;
    new public static Element[] p2b3_hList;
    new public static Element[] camPuzzleList;
    new public static Element[] p2b8_moverList;
    new public static Element[] p1b1_moverList;
    new public static Element[] p2RingList;
    new public static Element[] p2b2_moverList;
    new public static Element[] p2Holder_List;
    new public static Element[] empP1LaserList;
    new public static Element[] p1b4_moverList;
    new public static Element[] empP2LaserList;
    new public static Element[] pot1_List;
    new public static Element[] camBridgeList;
    new public static Element[] p1b3_moverList;
    new public static Element[] p1b1_hList;
    new public static Element[] p3b4_moverList;
    new public static Element[] p2b5_hList;
    new public static Element[] p2b8_hList;
    new public static Element[] empP1_List;
    new public static Element[] p3b2_moverList;
    new public static Element[] p1RingList;
    new public static Element[] pot6_List;
    new public static Element[] p1b2_hList;
    new public static Element[] p2bList;
    new public static Element[] p2b4_moverList;
    new public static Element[] pot3_List;
    new public static Element[] p3b2_hList;
    new public static Element[] p2b1_moverList;
    new public static Element[] p3b1_hList;
    new public static Element[] camPuzzle2_List;
    new public static Element[] camLaddersViaList;
    new public static Element[] p2b2_hList;
    new public static Element[] empLaser1StaticList;
    new public static Element[] empP3_List;
    new public static Element[] p3b4_hList;
    new public static Element[] camKeyList;
    new public static Element[] empP2_List;
    new public static Element[] p3b5_moverList;
    new public static Element[] p2b7_hList;
    new public static Element[] empP3LaserList;
    new public static Element[] pot5_List;
    new public static Element[] p2b6_hList;
    new public static Element[] p2b1_hList;
    new public static Element[] p1bList;
    new public static Element[] p3Holder_List;
    new public static Element[] p2b7_moverList;
    new public static Element[] noteList;
    new public static Element[] camChooseList;
    new public static Element[] pot7_List;
    new public static Element[] leverRingsList;
    new public static Element[] p3b3_moverList;
    new public static Element[] p1b14hList;
    new public static Element[] p2b6_moverList;
    new public static Element[] p3bList;
    new public static Element[] p1b3_hList;
    new public static Element[] bridgeList;
    new public static Element[] poList;
    new public static Element[] p3b1_moverList;
    new public static Element[] p3RingList;
    new public static Element[] p2b3_moverList;
    new public static Element[] p2b9_moverList;
    new public static Element[] camPuzzle3_List;
    new public static Element[] p1b2_moverList;
    new public static Element[] p2b5_moverList;
    new public static Element[] potList;
    new public static Element[] p3b3_hList;
    new public static Element[] camAcrossBridgeList;

    /// <summary>
    /// Assigns every field and then every array. Each call re-registers all names and creates new
    /// array objects. Any array reference saved from an earlier call keeps the elements from that
    /// call and does not see the new ones.
    /// </summary>
    new public static void initLevel()
    {
		// Each field gets the result of one registerElement call. The string is the scene name or
		// path to look up, and it must match the scene exactly. Renaming a field does not change
		// what it points to; renaming an object in the scene requires changing the string.
		note3Hider = CameraControls.registerElement("note3Hider");
		note3 = CameraControls.registerElement("note3");
		note2 = CameraControls.registerElement("note2");
		camWindowsPuzzleAction = CameraControls.registerElement("camWindowsPuzzleAction");
		camKey2Action = CameraControls.registerElement("camKey2Action");
		p1ButtonsHolder = CameraControls.registerElement("p1ButtonsHolder");
		// Dotted strings give a parent followed by a child. For example,
		// "p1ButtonsHolder.p3b1_mover2" names p3b1_mover2 beneath p1ButtonsHolder. Renaming a
		// holder therefore means editing every string that begins with its name.
		p3b1_mover2 = CameraControls.registerElement("p1ButtonsHolder.p3b1_mover2");
		p3b1_mover1 = CameraControls.registerElement("p1ButtonsHolder.p3b1_mover1");
		p3Reset = CameraControls.registerElement("p1ButtonsHolder.p3Reset");
		p3b5_mover2 = CameraControls.registerElement("p1ButtonsHolder.p3b5_mover2");
		p3b5_mover1 = CameraControls.registerElement("p1ButtonsHolder.p3b5_mover1");
		p3b4_mover1 = CameraControls.registerElement("p1ButtonsHolder.p3b4_mover1");
		p3b3_mover1 = CameraControls.registerElement("p1ButtonsHolder.p3b3_mover1");
		p3b2_mover1 = CameraControls.registerElement("p1ButtonsHolder.p3b2_mover1");
		empP3_14 = CameraControls.registerElement("p1ButtonsHolder.empP3_14");
		empP3_13 = CameraControls.registerElement("p1ButtonsHolder.empP3_13");
		empP3_9 = CameraControls.registerElement("p1ButtonsHolder.empP3_9");
		empP3_1 = CameraControls.registerElement("p1ButtonsHolder.empP3_1");
		empP3_2 = CameraControls.registerElement("p1ButtonsHolder.empP3_2");
		empP3_12 = CameraControls.registerElement("p1ButtonsHolder.empP3_12");
		empP3_11 = CameraControls.registerElement("p1ButtonsHolder.empP3_11");
		empP3_10 = CameraControls.registerElement("p1ButtonsHolder.empP3_10");
		empP3_6 = CameraControls.registerElement("p1ButtonsHolder.empP3_6");
		empP3_7 = CameraControls.registerElement("p1ButtonsHolder.empP3_7");
		empP3_8 = CameraControls.registerElement("p1ButtonsHolder.empP3_8");
		empP3_5 = CameraControls.registerElement("p1ButtonsHolder.empP3_5");
		empP3_4 = CameraControls.registerElement("p1ButtonsHolder.empP3_4");
		empP3_3 = CameraControls.registerElement("p1ButtonsHolder.empP3_3");
		// A button is registered before its _h children, and the children's paths repeat the
		// button's own path with one more segment. The result is a three-level name.
		p3b1 = CameraControls.registerElement("p1ButtonsHolder.p3b1");
		p3b1_h1 = CameraControls.registerElement("p1ButtonsHolder.p3b1.p3b1_h1");
		p3b1_h2 = CameraControls.registerElement("p1ButtonsHolder.p3b1.p3b1_h2");
		p3b5 = CameraControls.registerElement("p1ButtonsHolder.p3b5");
		p3b5_h2 = CameraControls.registerElement("p1ButtonsHolder.p3b5.p3b5_h2");
		p3b5_h1 = CameraControls.registerElement("p1ButtonsHolder.p3b5.p3b5_h1");
		p3b4 = CameraControls.registerElement("p1ButtonsHolder.p3b4");
		p3b4_h1 = CameraControls.registerElement("p1ButtonsHolder.p3b4.p3b4_h1");
		p3b3 = CameraControls.registerElement("p1ButtonsHolder.p3b3");
		p3b3_h1 = CameraControls.registerElement("p1ButtonsHolder.p3b3.p3b3_h1");
		p3b2 = CameraControls.registerElement("p1ButtonsHolder.p3b2");
		p3b2_h1 = CameraControls.registerElement("p1ButtonsHolder.p3b2.p3b2_h1");
		p2ButtonsHolder = CameraControls.registerElement("p2ButtonsHolder");
		// The p1b buttons, their movers and the empP2 markers are looked up under the
		// p2ButtonsHolder path. The field prefixes and the holder names in these strings do not
		// match, so edits must follow the strings.
		p1b2 = CameraControls.registerElement("p2ButtonsHolder.p1b2");
		p1b2_h1 = CameraControls.registerElement("p2ButtonsHolder.p1b2.p1b2_h1");
		p1b4_mover1 = CameraControls.registerElement("p2ButtonsHolder.p1b4_mover1");
		p1b2_mover1 = CameraControls.registerElement("p2ButtonsHolder.p1b2_mover1");
		p1b1_mover1 = CameraControls.registerElement("p2ButtonsHolder.p1b1_mover1");
		p1b3_mover1 = CameraControls.registerElement("p2ButtonsHolder.p1b3_mover1");
		empP2_7 = CameraControls.registerElement("p2ButtonsHolder.empP2_7");
		empP2_3 = CameraControls.registerElement("p2ButtonsHolder.empP2_3");
		empP2_2 = CameraControls.registerElement("p2ButtonsHolder.empP2_2");
		empP2_1 = CameraControls.registerElement("p2ButtonsHolder.empP2_1");
		empP2_5 = CameraControls.registerElement("p2ButtonsHolder.empP2_5");
		empP2_8 = CameraControls.registerElement("p2ButtonsHolder.empP2_8");
		empP2_6 = CameraControls.registerElement("p2ButtonsHolder.empP2_6");
		empP2_4 = CameraControls.registerElement("p2ButtonsHolder.empP2_4");
		p1b4 = CameraControls.registerElement("p2ButtonsHolder.p1b4");
		p1b14h1 = CameraControls.registerElement("p2ButtonsHolder.p1b4.p1b14h1");
		p1b3 = CameraControls.registerElement("p2ButtonsHolder.p1b3");
		p1b3_h1 = CameraControls.registerElement("p2ButtonsHolder.p1b3.p1b3_h1");
		p1b1 = CameraControls.registerElement("p2ButtonsHolder.p1b1");
		p1b1_h1 = CameraControls.registerElement("p2ButtonsHolder.p1b1.p1b1_h1");
		rings2MoverZoom = CameraControls.registerElement("rings2MoverZoom");
		camRingsMover = CameraControls.registerElement("camRingsMover");
		rings2Mover = CameraControls.registerElement("rings2Mover");
		p2Hider = CameraControls.registerElement("p2Hider");
		p3ButtonsHolder = CameraControls.registerElement("p3ButtonsHolder");
		// From here to p2b6_h1, every path starts with "p3ButtonsHolder.". These include p2Reset,
		// all p2b movers, all empP1 markers and all p2b buttons with their _h children.
		portalKeyHider = CameraControls.registerElement("p3ButtonsHolder.portalKeyHider");
		p2Reset = CameraControls.registerElement("p3ButtonsHolder.p2Reset");
		empP1_21 = CameraControls.registerElement("p3ButtonsHolder.empP1_21");
		p2b9_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b9_mover1");
		p2b8_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b8_mover1");
		p2b7_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b7_mover1");
		p2b7_mover2 = CameraControls.registerElement("p3ButtonsHolder.p2b7_mover2");
		p2b6_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b6_mover1");
		p2b5_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b5_mover1");
		p2b4_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b4_mover1");
		p2b3_mover2 = CameraControls.registerElement("p3ButtonsHolder.p2b3_mover2");
		p2b3_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b3_mover1");
		p2b2_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b2_mover1");
		// p2b1 has three movers, registered 3, 2, 1. p2b1_moverList reorders them to mover1,
		// mover2, mover3.
		p2b1_mover3 = CameraControls.registerElement("p3ButtonsHolder.p2b1_mover3");
		p2b1_mover2 = CameraControls.registerElement("p3ButtonsHolder.p2b1_mover2");
		p2b1_mover1 = CameraControls.registerElement("p3ButtonsHolder.p2b1_mover1");
		empP1_24 = CameraControls.registerElement("p3ButtonsHolder.empP1_24");
		empP1_25 = CameraControls.registerElement("p3ButtonsHolder.empP1_25");
		empP1_19 = CameraControls.registerElement("p3ButtonsHolder.empP1_19");
		empP1_10 = CameraControls.registerElement("p3ButtonsHolder.empP1_10");
		empP1_9 = CameraControls.registerElement("p3ButtonsHolder.empP1_9");
		empP1_4 = CameraControls.registerElement("p3ButtonsHolder.empP1_4");
		empP1_3 = CameraControls.registerElement("p3ButtonsHolder.empP1_3");
		empP1_2 = CameraControls.registerElement("p3ButtonsHolder.empP1_2");
		empP1_1 = CameraControls.registerElement("p3ButtonsHolder.empP1_1");
		empP1_14 = CameraControls.registerElement("p3ButtonsHolder.empP1_14");
		empP1_17 = CameraControls.registerElement("p3ButtonsHolder.empP1_17");
		empP1_16 = CameraControls.registerElement("p3ButtonsHolder.empP1_16");
		empP1_23 = CameraControls.registerElement("p3ButtonsHolder.empP1_23");
		empP1_18 = CameraControls.registerElement("p3ButtonsHolder.empP1_18");
		empP1_15 = CameraControls.registerElement("p3ButtonsHolder.empP1_15");
		empP1_22 = CameraControls.registerElement("p3ButtonsHolder.empP1_22");
		empP1_20 = CameraControls.registerElement("p3ButtonsHolder.empP1_20");
		empP1_11 = CameraControls.registerElement("p3ButtonsHolder.empP1_11");
		empP1_12 = CameraControls.registerElement("p3ButtonsHolder.empP1_12");
		empP1_13 = CameraControls.registerElement("p3ButtonsHolder.empP1_13");
		empP1_8 = CameraControls.registerElement("p3ButtonsHolder.empP1_8");
		empP1_7 = CameraControls.registerElement("p3ButtonsHolder.empP1_7");
		empP1_6 = CameraControls.registerElement("p3ButtonsHolder.empP1_6");
		empP1_5 = CameraControls.registerElement("p3ButtonsHolder.empP1_5");
		p2b4 = CameraControls.registerElement("p3ButtonsHolder.p2b4");
		p2b4_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b4.p2b4_h1");
		p2b3 = CameraControls.registerElement("p3ButtonsHolder.p2b3");
		p2b3_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b3.p2b3_h1");
		p2b3_h2 = CameraControls.registerElement("p3ButtonsHolder.p2b3.p2b3_h2");
		p2b2 = CameraControls.registerElement("p3ButtonsHolder.p2b2");
		p2b2_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b2.p2b2_h1");
		p2b1 = CameraControls.registerElement("p3ButtonsHolder.p2b1");
		p2b1_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b1.p2b1_h1");
		p2b1_h3 = CameraControls.registerElement("p3ButtonsHolder.p2b1.p2b1_h3");
		p2b1_h2 = CameraControls.registerElement("p3ButtonsHolder.p2b1.p2b1_h2");
		p2b8 = CameraControls.registerElement("p3ButtonsHolder.p2b8");
		p2b8_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b8.p2b8_h1");
		p2b9 = CameraControls.registerElement("p3ButtonsHolder.p2b9");
		p2b9_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b9.p2b9_h1");
		p2b5 = CameraControls.registerElement("p3ButtonsHolder.p2b5");
		p2b5_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b5.p2b5_h1");
		p2b7 = CameraControls.registerElement("p3ButtonsHolder.p2b7");
		p2b7_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b7.p2b7_h1");
		p2b7_h2 = CameraControls.registerElement("p3ButtonsHolder.p2b7.p2b7_h2");
		p2b6 = CameraControls.registerElement("p3ButtonsHolder.p2b6");
		p2b6_h1 = CameraControls.registerElement("p3ButtonsHolder.p2b6.p2b6_h1");
		// These are plain top-level names, with no holder prefix in the string.
		p1Reset = CameraControls.registerElement("p1Reset");
		note2Rock = CameraControls.registerElement("note2Rock");
		po7 = CameraControls.registerElement("po7");
		// pot7_3 to pot7_1 are looked up beneath po7, not beneath a pot7 parent. The parent's name
		// here is po7.
		pot7_3 = CameraControls.registerElement("po7.pot7_3");
		pot7_2 = CameraControls.registerElement("po7.pot7_2");
		pot7_1 = CameraControls.registerElement("po7.pot7_1");
		camPuzzle3Action = CameraControls.registerElement("camPuzzle3Action");
		camPuzzle3_3 = CameraControls.registerElement("camPuzzle3_3");
		camPuzzle3_2 = CameraControls.registerElement("camPuzzle3_2");
		puzzle3_3Zoom = CameraControls.registerElement("puzzle3_3Zoom");
		puzzle3_2Zoom = CameraControls.registerElement("puzzle3_2Zoom");
		camPuzzle3Choose = CameraControls.registerElement("camPuzzle3Choose");
		p3Holder_2 = CameraControls.registerElement("p3Holder_2");
		// The rings of each p3 holder are registered under that holder's path. The laser markers
		// are registered only under p3Holder_1.
		p3Ring3 = CameraControls.registerElement("p3Holder_2.p3Ring3");
		p3Ring4 = CameraControls.registerElement("p3Holder_2.p3Ring4");
		p3Holder_1 = CameraControls.registerElement("p3Holder_1");
		empP3Laser4 = CameraControls.registerElement("p3Holder_1.empP3Laser4");
		empP3Laser5 = CameraControls.registerElement("p3Holder_1.empP3Laser5");
		empP3Laser3 = CameraControls.registerElement("p3Holder_1.empP3Laser3");
		empP3Laser1 = CameraControls.registerElement("p3Holder_1.empP3Laser1");
		p3Ring2 = CameraControls.registerElement("p3Holder_1.p3Ring2");
		p3Ring1 = CameraControls.registerElement("p3Holder_1.p3Ring1");
		empP3Laser2 = CameraControls.registerElement("p3Holder_1.empP3Laser2");
		empP3Laser6 = CameraControls.registerElement("p3Holder_1.empP3Laser6");
		empP3Laser8 = CameraControls.registerElement("p3Holder_1.empP3Laser8");
		empP3Laser7 = CameraControls.registerElement("p3Holder_1.empP3Laser7");
		p3Holder_3 = CameraControls.registerElement("p3Holder_3");
		p3Ring5 = CameraControls.registerElement("p3Holder_3.p3Ring5");
		p3Ring6 = CameraControls.registerElement("p3Holder_3.p3Ring6");
		p2GoToZoom = CameraControls.registerElement("p2GoToZoom");
		p2RightZoom = CameraControls.registerElement("p2RightZoom");
		camPuzzle2Action = CameraControls.registerElement("camPuzzle2Action");
		camPuzzle2_2 = CameraControls.registerElement("camPuzzle2_2");
		p2Holder_2 = CameraControls.registerElement("p2Holder_2");
		p2Holder_1 = CameraControls.registerElement("p2Holder_1");
		// Children of p2Holder_1, registered in mixed order. empP2LaserList and p2RingList later
		// sort them by suffix.
		empP2Laser5 = CameraControls.registerElement("p2Holder_1.empP2Laser5");
		empP2Laser6 = CameraControls.registerElement("p2Holder_1.empP2Laser6");
		empP2Laser4 = CameraControls.registerElement("p2Holder_1.empP2Laser4");
		p2Ring4 = CameraControls.registerElement("p2Holder_1.p2Ring4");
		p2Ring3 = CameraControls.registerElement("p2Holder_1.p2Ring3");
		empP2Laser2 = CameraControls.registerElement("p2Holder_1.empP2Laser2");
		p2Ring1 = CameraControls.registerElement("p2Holder_1.p2Ring1");
		p2Ring2 = CameraControls.registerElement("p2Holder_1.p2Ring2");
		empP2Laser1 = CameraControls.registerElement("p2Holder_1.empP2Laser1");
		empP2Laser3 = CameraControls.registerElement("p2Holder_1.empP2Laser3");
		empRings2Wall = CameraControls.registerElement("p2Holder_1.empRings2Wall");
		RightPanelZoom = CameraControls.registerElement("RightPanelZoom");
		templePanelZoom = CameraControls.registerElement("templePanelZoom");
		camPuzzle1Action = CameraControls.registerElement("camPuzzle1Action");
		bridgeCrossZoom = CameraControls.registerElement("bridgeCrossZoom");
		camPkey = CameraControls.registerElement("camPkey");
		leverRings2 = CameraControls.registerElement("leverRings2");
		camPortal = CameraControls.registerElement("camPortal");
		portalZoom = CameraControls.registerElement("portalZoom");
		camLaddersTop = CameraControls.registerElement("camLaddersTop");
		camLaddersVia1 = CameraControls.registerElement("camLaddersVia1");
		goUpZoom = CameraControls.registerElement("goUpZoom");
		camTowerDoor = CameraControls.registerElement("camTowerDoor");
		towerZoom = CameraControls.registerElement("towerZoom");
		doorTower = CameraControls.registerElement("doorTower");
		puzzle3_1Zoom = CameraControls.registerElement("puzzle3_1Zoom");
		camPuzzle3_1 = CameraControls.registerElement("camPuzzle3_1");
		camAcrossBridge2 = CameraControls.registerElement("camAcrossBridge2");
		acrossBridge2Zoom = CameraControls.registerElement("acrossBridge2Zoom");
		camp2Via = CameraControls.registerElement("camp2Via");
		p2LeftZoom = CameraControls.registerElement("p2LeftZoom");
		Plane = CameraControls.registerElement("Plane");
		camKey2 = CameraControls.registerElement("camKey2");
		camStartVia = CameraControls.registerElement("camStartVia");
		templeDoorInsideZoom = CameraControls.registerElement("templeDoorInsideZoom");
		camTempleInsideDoor = CameraControls.registerElement("camTempleInsideDoor");
		camPuzzle2_1 = CameraControls.registerElement("camPuzzle2_1");
		doorTempleIn = CameraControls.registerElement("doorTempleIn");
		windowsZoom = CameraControls.registerElement("windowsZoom");
		camWindowsPuzzle = CameraControls.registerElement("camWindowsPuzzle");
		temple1InsideZoom = CameraControls.registerElement("temple1InsideZoom");
		camTempleInside = CameraControls.registerElement("camTempleInside");
		camTempleFront = CameraControls.registerElement("camTempleFront");
		camAcrossBridge1 = CameraControls.registerElement("camAcrossBridge1");
		bridge1Zoom = CameraControls.registerElement("bridge1Zoom");
		laser1Zoom = CameraControls.registerElement("laser1Zoom");
		startZoom = CameraControls.registerElement("startZoom");
		camBridge1 = CameraControls.registerElement("camBridge1");
		camMain = CameraControls.registerElement("camMain");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		p1Holder = CameraControls.registerElement("p1Holder");
		// Children of p1Holder. empLaser1Static2 is the only static laser marker registered, and
		// it becomes the sole entry of empLaser1StaticList.
		empLaser1Static2 = CameraControls.registerElement("p1Holder.empLaser1Static2");
		empP1Laser4 = CameraControls.registerElement("p1Holder.empP1Laser4");
		empP1Laser1 = CameraControls.registerElement("p1Holder.empP1Laser1");
		p1Ring2 = CameraControls.registerElement("p1Holder.p1Ring2");
		p1Ring1 = CameraControls.registerElement("p1Holder.p1Ring1");
		empP1Laser2 = CameraControls.registerElement("p1Holder.empP1Laser2");
		Cube = CameraControls.registerElement("Cube");
		bridge2 = CameraControls.registerElement("bridge2");
		bridge1 = CameraControls.registerElement("bridge1");
		portalHolder = CameraControls.registerElement("portalHolder");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
		item_PortalKey = CameraControls.registerElement("item_PortalKey");
		camChoose1 = CameraControls.registerElement("camChoose1");
		doorLeft = CameraControls.registerElement("doorLeft");
		pot1 = CameraControls.registerElement("pot1");
		// Each pot child path uses its parent's name as the prefix, for example "pot6.pot6_4".
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		portalGate = CameraControls.registerElement("portalGate");
		// Both are registered under "portalGate.". portalGate itself has to be a registered name
		// at the top level.
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		note1 = CameraControls.registerElement("note1");

		// The lists are built only after all registrations, because each array literal copies the
		// current field values. Moved above the registerElement calls, the arrays would hold
		// whatever the fields held before this call.
		p2b4_hList = new Element[] { p2b4_h1 };
		// The literal order, not the order of registration, fixes the index. Here p3b5_h2 was
		// registered first, but it sits at index 1.
		p3b5_hList = new Element[] { p3b5_h1, p3b5_h2 };
		p2b9_hList = new Element[] { p2b9_h1 };
		p2b3_hList = new Element[] { p2b3_h1, p2b3_h2 };
		camPuzzleList = new Element[] { camPuzzle1 };
		p2b8_moverList = new Element[] { p2b8_mover1 };
		p1b1_moverList = new Element[] { p1b1_mover1 };
		// The four p2 rings are ordered 1 to 4, although they were registered in the order 4, 3,
		// 1, 2.
		p2RingList = new Element[] { p2Ring1, p2Ring2, p2Ring3, p2Ring4 };
		p2b2_moverList = new Element[] { p2b2_mover1 };
		p2Holder_List = new Element[] { p2Holder_1, p2Holder_2 };
		// This list has three entries: empP1Laser1, empP1Laser2 and empP1Laser4. Index 2 therefore
		// holds empP1Laser4, not a marker numbered 3.
		empP1LaserList = new Element[] { empP1Laser1, empP1Laser2, empP1Laser4 };
		p1b4_moverList = new Element[] { p1b4_mover1 };
		// There are six entries in suffix order, so index k holds empP2Laser(k+1).
		empP2LaserList = new Element[] { empP2Laser1, empP2Laser2, empP2Laser3, empP2Laser4, empP2Laser5, empP2Laser6 };
		pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
		camBridgeList = new Element[] { camBridge1 };
		p1b3_moverList = new Element[] { p1b3_mover1 };
		p1b1_hList = new Element[] { p1b1_h1 };
		p3b4_moverList = new Element[] { p3b4_mover1 };
		p2b5_hList = new Element[] { p2b5_h1 };
		p2b8_hList = new Element[] { p2b8_h1 };
		// There are twenty-five entries, empP1_1 through empP1_25. A loop over this list visits
		// them in numeric order, even though their registration order was scrambled.
		empP1_List = new Element[] { empP1_1, empP1_2, empP1_3, empP1_4, empP1_5, empP1_6, empP1_7, empP1_8, empP1_9, empP1_10, empP1_11, empP1_12, empP1_13, empP1_14, empP1_15, empP1_16, empP1_17, empP1_18, empP1_19, empP1_20, empP1_21, empP1_22, empP1_23, empP1_24, empP1_25 };
		p3b2_moverList = new Element[] { p3b2_mover1 };
		p1RingList = new Element[] { p1Ring1, p1Ring2 };
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
		p1b2_hList = new Element[] { p1b2_h1 };
		// There are nine p2 buttons in suffix order. p2bList[0] is p2b1 and p2bList[8] is p2b9.
		p2bList = new Element[] { p2b1, p2b2, p2b3, p2b4, p2b5, p2b6, p2b7, p2b8, p2b9 };
		p2b4_moverList = new Element[] { p2b4_mover1 };
		pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
		p3b2_hList = new Element[] { p3b2_h1 };
		p2b1_moverList = new Element[] { p2b1_mover1, p2b1_mover2, p2b1_mover3 };
		p3b1_hList = new Element[] { p3b1_h1, p3b1_h2 };
		// Puzzle-2 cameras in suffix order. camPuzzle2_1 is registered well after camPuzzle2_2,
		// but it is placed first.
		camPuzzle2_List = new Element[] { camPuzzle2_1, camPuzzle2_2 };
		camLaddersViaList = new Element[] { camLaddersVia1 };
		p2b2_hList = new Element[] { p2b2_h1 };
		empLaser1StaticList = new Element[] { empLaser1Static2 };
		// There are fourteen entries, empP3_1 to empP3_14. All of them were registered under the
		// p1ButtonsHolder path.
		empP3_List = new Element[] { empP3_1, empP3_2, empP3_3, empP3_4, empP3_5, empP3_6, empP3_7, empP3_8, empP3_9, empP3_10, empP3_11, empP3_12, empP3_13, empP3_14 };
		p3b4_hList = new Element[] { p3b4_h1 };
		camKeyList = new Element[] { camKey2 };
		empP2_List = new Element[] { empP2_1, empP2_2, empP2_3, empP2_4, empP2_5, empP2_6, empP2_7, empP2_8 };
		p3b5_moverList = new Element[] { p3b5_mover1, p3b5_mover2 };
		p2b7_hList = new Element[] { p2b7_h1, p2b7_h2 };
		// There are eight laser markers, all children of p3Holder_1, ordered 1 to 8.
		empP3LaserList = new Element[] { empP3Laser1, empP3Laser2, empP3Laser3, empP3Laser4, empP3Laser5, empP3Laser6, empP3Laser7, empP3Laser8 };
		pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
		p2b6_hList = new Element[] { p2b6_h1 };
		p2b1_hList = new Element[] { p2b1_h1, p2b1_h2, p2b1_h3 };
		// There are four p1 buttons, ordered p1b1 to p1b4. Their child lists are p1b1_hList,
		// p1b2_hList, p1b3_hList and p1b14hList.
		p1bList = new Element[] { p1b1, p1b2, p1b3, p1b4 };
		// There are three p3 holders in suffix order. Only p3Holder_1 carries lasers as well as
		// rings.
		p3Holder_List = new Element[] { p3Holder_1, p3Holder_2, p3Holder_3 };
		p2b7_moverList = new Element[] { p2b7_mover1, p2b7_mover2 };
		// There are three notes: note1 at index 0, note2 at 1 and note3 at 2. note2Rock and
		// note3Hider are kept out of this list.
		noteList = new Element[] { note1, note2, note3 };
		camChooseList = new Element[] { camChoose1 };
		pot7_List = new Element[] { pot7_1, pot7_2, pot7_3 };
		leverRingsList = new Element[] { leverRings2 };
		p3b3_moverList = new Element[] { p3b3_mover1 };
		p1b14hList = new Element[] { p1b14h1 };
		p2b6_moverList = new Element[] { p2b6_mover1 };
		// There are five p3 buttons. p3b1 and p3b5 each have two _h children and two movers, while
		// the others have one of each.
		p3bList = new Element[] { p3b1, p3b2, p3b3, p3b4, p3b5 };
		p1b3_hList = new Element[] { p1b3_h1 };
		bridgeList = new Element[] { bridge1, bridge2 };
		// This list holds only po7. The pot7 children are reachable through pot7_List, not through
		// this array.
		poList = new Element[] { po7 };
		p3b1_moverList = new Element[] { p3b1_mover1, p3b1_mover2 };
		// There are six rings spread over the three p3 holders, ordered by ring number rather than
		// by holder.
		p3RingList = new Element[] { p3Ring1, p3Ring2, p3Ring3, p3Ring4, p3Ring5, p3Ring6 };
		p2b3_moverList = new Element[] { p2b3_mover1, p2b3_mover2 };
		p2b9_moverList = new Element[] { p2b9_mover1 };
		camPuzzle3_List = new Element[] { camPuzzle3_1, camPuzzle3_2, camPuzzle3_3 };
		p1b2_moverList = new Element[] { p1b2_mover1 };
		p2b5_moverList = new Element[] { p2b5_mover1 };
		// There are four pot parents: pot1, pot3, pot5 and pot6. potList[3] is pot6, so the index
		// does not equal the pot number.
		potList = new Element[] { pot1, pot3, pot5, pot6 };
		p3b3_hList = new Element[] { p3b3_h1 };
		// This is the final assignment. After this line every field and every list reflects the
		// current call's registrations.
		camAcrossBridgeList = new Element[] { camAcrossBridge1, camAcrossBridge2 };
    }
}
