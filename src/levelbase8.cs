/*
 * Binds this level's scene objects to static fields so other code can reach them by field name.
 * initLevel calls CameraControls.registerElement once per name string and stores each returned
 * Element in the matching static field. It then gathers related fields into static arrays, mostly
 * in ascending numeric order. All members are static, so code that reads them before initLevel has
 * run sees null. Name strings containing a dot join a parent's registered name to a child's name,
 * as in "pot3.pot3_1".
 */
using UnityEngine;

/// <summary>
/// Declares no instance members of its own. Every field lives on the type, so the whole process
/// shares one set of references, and each call to initLevel overwrites all of them.
/// </summary>
public class LevelBase8 : LevelBase
{
	/// <summary>
	/// Each single field stays null until initLevel assigns it. Declaration order matches the order
	/// of the registerElement calls, not numeric order, so gateSecondRot_19 is declared before
	/// gateSecondRot_1.
	/// </summary>
	public static Element camPortalVia2;
	public static Element note3;
	public static Element item_chestKeyFloor;
	public static Element ock;
	public static Element note2;
	public static Element stand;
	public static Element camActionSecondRing;
	public static Element camActionFirstRing;
	public static Element r2;
	public static Element r4;
	public static Element r3;
	public static Element r1;
	public static Element l4;
	public static Element l1;
	public static Element l3;
	public static Element l2;
	public static Element lame;
	public static Element camPortalVia;
	public static Element portalZoom;
	public static Element shelfZoom;
	public static Element noteRock;
	public static Element camShelf;
	public static Element portalKeyPlacementCover;
	public static Element portalCoverKeyhole;
	public static Element portalKeyholeCoverCover;
	public static Element camPortal;
	public static Element portalCover;
	public static Element Plane;
	public static Element parrent;
	public static Element p2c4;
	public static Element p2c3;
	public static Element p2c2;
	public static Element p2c1;
	/// <summary>
	/// Empty and parrent are registered under their own names. They also appear as the prefix in
	/// the strings used for p1c1..p1c4 and p2c1..p2c4.
	/// </summary>
	public static Element Empty;
	public static Element p1c4;
	public static Element p1c3;
	public static Element p1c2;
	public static Element p1c1;
	public static Element Cube;
	public static Element flap;
	public static Element laserSecond;
	public static Element laserThird;
	public static Element laserFourth;
	public static Element laserFirst;
	public static Element r2l2;
	public static Element r2l3;
	public static Element r2l4;
	public static Element r2l1;
	public static Element r1l1;
	public static Element floorInner2;
	public static Element camDiamond;
	public static Element diamondZoom;
	public static Element rightBallZoom;
	public static Element leftBallZoom;
	public static Element finalRingZoom;
	public static Element finalRingPuzzleLeftZoom;
	public static Element finalRingPuzzleRightZoom;
	public static Element secondRingPuzzleZoom;
	public static Element stepsSecondRingZoom;
	public static Element firstRingPuzzleZoom;
	public static Element smallBallRight;
	public static Element camRightBall;
	public static Element smallBallLaserRight;
	public static Element gateSecondRot_19;
	public static Element gateSecondRot_3;
	public static Element gateSecondRot_11;
	public static Element gateSecondRot_7;
	public static Element gateSecondRot_2;
	public static Element gateSecondRot_1;
	public static Element camFinalRingPuzzleLeft;
	public static Element gateSecondRot_4;
	/// <summary>
	/// The unsuffixed gateSecondRot is registered like the others. It is not placed in
	/// gateSecondRot_List, which holds only the twenty numbered fields.
	/// </summary>
	public static Element gateSecondRot;
	public static Element gateSecondRot_14;
	public static Element gateSecondRot_8;
	public static Element gateSecondRot_9;
	public static Element gateSecondRot_15;
	public static Element gateSecondRot_20;
	public static Element gateSecondRot_17;
	public static Element gateSecondRot_13;
	public static Element gateSecondRot_10;
	public static Element gateSecondRot_16;
	public static Element gateSecondRot_18;
	public static Element gateSecondRot_6;
	public static Element gateSecondRot_12;
	public static Element gateSecondRot_5;
	public static Element r1l4;
	public static Element r1l3;
	public static Element camStepsSecondRing;
	public static Element camFinalRing;
	public static Element camFinalRingPuzzleRight;
	public static Element camSecondRingPuzzle;
	public static Element gateFirstRot_1;
	public static Element gateFirstRot_3;
	public static Element gateFirstRot_5;
	public static Element gateFirstRot_6;
	public static Element gateFirstRot_4;
	public static Element gateFirstRot_2;
	public static Element gateFirstRot_7;
	public static Element camFirstRingPuzzle;
	public static Element camMenu;
	public static Element RingBuilding;
	public static Element Torus;
	public static Element camMain;
	public static Element steps;
	public static Element steps2;
	public static Element r1l2;
	public static Element smallBallLeft;
	public static Element smallBallLaserLeft;
	public static Element camLeftBall;
	public static Element portalGate;
	public static Element camThroughPortal;
	public static Element chestKey;
	public static Element placeKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element item_shelfKey;
	public static Element shelfKeyhole;
	public static Element shelfCover;
	public static Element note1;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot3_4;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot5_4;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element pot4_4;
	/// <summary>
	/// Each array is null until the end of initLevel, and every call builds a new one. A slot holds
	/// the reference its field had when the array was created, so later reassigning a single field
	/// leaves the array unchanged. Lengths differ from array to array, so loops over them should
	/// use Length rather than a fixed count.
	/// </summary>
	public static Element[] camPortalViaList;
	public static Element[] gateFirstRot_List;
	public static Element[] floorInnerList;
	public static Element[] potList;
	public static Element[] gateSecondRot_List;
	public static Element[] r1lList;
	public static Element[] pot6_List;
	public static Element[] noteList;
	public static Element[] stepsList;
	public static Element[] p2cList;
	public static Element[] r2lList;
	public static Element[] p1cList;
	public static Element[] pot5_List;
	public static Element[] pot10_List;
	public static Element[] rList;
	public static Element[] pot4_List;
	public static Element[] lList;
	public static Element[] pot3_List;

	/// <summary>
	/// Runs in two phases. First, one registerElement call per name fills every single field. Then
	/// each array is built from those fields. The arrays must come second: C# array initializers
	/// copy the current field values, so building them earlier would fill them with nulls. A
	/// repeated call makes new arrays, and any caller still holding an old array keeps the old
	/// references.
	/// </summary>
	public static void initLevel()
	{
		camPortalVia2 = CameraControls.registerElement("camPortalVia2");
		note3 = CameraControls.registerElement("note3");
		item_chestKeyFloor = CameraControls.registerElement("item_chestKeyFloor");
		ock = CameraControls.registerElement("ock");
		note2 = CameraControls.registerElement("note2");
		stand = CameraControls.registerElement("stand");
		camActionSecondRing = CameraControls.registerElement("camActionSecondRing");
		camActionFirstRing = CameraControls.registerElement("camActionFirstRing");
		r2 = CameraControls.registerElement("r2");
		r4 = CameraControls.registerElement("r4");
		r3 = CameraControls.registerElement("r3");
		r1 = CameraControls.registerElement("r1");
		l4 = CameraControls.registerElement("l4");
		l1 = CameraControls.registerElement("l1");
		l3 = CameraControls.registerElement("l3");
		l2 = CameraControls.registerElement("l2");
		lame = CameraControls.registerElement("lame");
		camPortalVia = CameraControls.registerElement("camPortalVia");
		portalZoom = CameraControls.registerElement("portalZoom");
		shelfZoom = CameraControls.registerElement("shelfZoom");
		noteRock = CameraControls.registerElement("noteRock");
		camShelf = CameraControls.registerElement("camShelf");
		portalKeyPlacementCover = CameraControls.registerElement("portalKeyPlacementCover");
		// The string here is "portalKeyPlacementCover.portalCoverKeyhole". It puts the child name
		// after the parent's registered name, and the field stores only the child's result.
		portalCoverKeyhole = CameraControls.registerElement("portalKeyPlacementCover.portalCoverKeyhole");
		portalKeyholeCoverCover = CameraControls.registerElement("portalKeyholeCoverCover");
		camPortal = CameraControls.registerElement("camPortal");
		portalCover = CameraControls.registerElement("portalCover");
		Plane = CameraControls.registerElement("Plane");
		parrent = CameraControls.registerElement("parrent");
		// The four p2c children all carry the "parrent." prefix, spelled exactly as the parent
		// field's string. They are registered from 4 down to 1, but p2cList below orders them 1 to
		// 4.
		p2c4 = CameraControls.registerElement("parrent.p2c4");
		p2c3 = CameraControls.registerElement("parrent.p2c3");
		p2c2 = CameraControls.registerElement("parrent.p2c2");
		p2c1 = CameraControls.registerElement("parrent.p2c1");
		Empty = CameraControls.registerElement("Empty");
		// These use the "Empty." prefix, and p1cList reorders them from this 4-to-1 call order
		// into p1c1..p1c4.
		p1c4 = CameraControls.registerElement("Empty.p1c4");
		p1c3 = CameraControls.registerElement("Empty.p1c3");
		p1c2 = CameraControls.registerElement("Empty.p1c2");
		p1c1 = CameraControls.registerElement("Empty.p1c1");
		Cube = CameraControls.registerElement("Cube");
		flap = CameraControls.registerElement("flap");
		laserSecond = CameraControls.registerElement("laserSecond");
		laserThird = CameraControls.registerElement("laserThird");
		laserFourth = CameraControls.registerElement("laserFourth");
		laserFirst = CameraControls.registerElement("laserFirst");
		r2l2 = CameraControls.registerElement("r2l2");
		r2l3 = CameraControls.registerElement("r2l3");
		r2l4 = CameraControls.registerElement("r2l4");
		r2l1 = CameraControls.registerElement("r2l1");
		r1l1 = CameraControls.registerElement("r1l1");
		floorInner2 = CameraControls.registerElement("floorInner2");
		camDiamond = CameraControls.registerElement("camDiamond");
		diamondZoom = CameraControls.registerElement("diamondZoom");
		rightBallZoom = CameraControls.registerElement("rightBallZoom");
		leftBallZoom = CameraControls.registerElement("leftBallZoom");
		finalRingZoom = CameraControls.registerElement("finalRingZoom");
		finalRingPuzzleLeftZoom = CameraControls.registerElement("finalRingPuzzleLeftZoom");
		finalRingPuzzleRightZoom = CameraControls.registerElement("finalRingPuzzleRightZoom");
		secondRingPuzzleZoom = CameraControls.registerElement("secondRingPuzzleZoom");
		stepsSecondRingZoom = CameraControls.registerElement("stepsSecondRingZoom");
		firstRingPuzzleZoom = CameraControls.registerElement("firstRingPuzzleZoom");
		smallBallRight = CameraControls.registerElement("smallBallRight");
		// Two children of smallBallRight are registered here. smallBallLeft's children further
		// down use the same parent-prefix form, in the opposite order: laser first, then camera.
		camRightBall = CameraControls.registerElement("smallBallRight.camRightBall");
		smallBallLaserRight = CameraControls.registerElement("smallBallRight.smallBallLaserRight");
		// The numbered gateSecondRot fields are registered in scattered order, for example 19, 3,
		// 11, 7, 2, 1. Only gateSecondRot_List puts them in sequence.
		gateSecondRot_19 = CameraControls.registerElement("gateSecondRot_19");
		gateSecondRot_3 = CameraControls.registerElement("gateSecondRot_3");
		gateSecondRot_11 = CameraControls.registerElement("gateSecondRot_11");
		gateSecondRot_7 = CameraControls.registerElement("gateSecondRot_7");
		gateSecondRot_2 = CameraControls.registerElement("gateSecondRot_2");
		gateSecondRot_1 = CameraControls.registerElement("gateSecondRot_1");
		camFinalRingPuzzleLeft = CameraControls.registerElement("camFinalRingPuzzleLeft");
		gateSecondRot_4 = CameraControls.registerElement("gateSecondRot_4");
		gateSecondRot = CameraControls.registerElement("gateSecondRot");
		gateSecondRot_14 = CameraControls.registerElement("gateSecondRot_14");
		gateSecondRot_8 = CameraControls.registerElement("gateSecondRot_8");
		gateSecondRot_9 = CameraControls.registerElement("gateSecondRot_9");
		gateSecondRot_15 = CameraControls.registerElement("gateSecondRot_15");
		gateSecondRot_20 = CameraControls.registerElement("gateSecondRot_20");
		gateSecondRot_17 = CameraControls.registerElement("gateSecondRot_17");
		gateSecondRot_13 = CameraControls.registerElement("gateSecondRot_13");
		gateSecondRot_10 = CameraControls.registerElement("gateSecondRot_10");
		gateSecondRot_16 = CameraControls.registerElement("gateSecondRot_16");
		gateSecondRot_18 = CameraControls.registerElement("gateSecondRot_18");
		gateSecondRot_6 = CameraControls.registerElement("gateSecondRot_6");
		gateSecondRot_12 = CameraControls.registerElement("gateSecondRot_12");
		gateSecondRot_5 = CameraControls.registerElement("gateSecondRot_5");
		r1l4 = CameraControls.registerElement("r1l4");
		r1l3 = CameraControls.registerElement("r1l3");
		camStepsSecondRing = CameraControls.registerElement("camStepsSecondRing");
		camFinalRing = CameraControls.registerElement("camFinalRing");
		camFinalRingPuzzleRight = CameraControls.registerElement("camFinalRingPuzzleRight");
		camSecondRingPuzzle = CameraControls.registerElement("camSecondRingPuzzle");
		// gateFirstRot_1..7 are registered as 1, 3, 5, 6, 4, 2, 7. gateFirstRot_List sorts them
		// numerically.
		gateFirstRot_1 = CameraControls.registerElement("gateFirstRot_1");
		gateFirstRot_3 = CameraControls.registerElement("gateFirstRot_3");
		gateFirstRot_5 = CameraControls.registerElement("gateFirstRot_5");
		gateFirstRot_6 = CameraControls.registerElement("gateFirstRot_6");
		gateFirstRot_4 = CameraControls.registerElement("gateFirstRot_4");
		gateFirstRot_2 = CameraControls.registerElement("gateFirstRot_2");
		gateFirstRot_7 = CameraControls.registerElement("gateFirstRot_7");
		camFirstRingPuzzle = CameraControls.registerElement("camFirstRingPuzzle");
		camMenu = CameraControls.registerElement("camMenu");
		RingBuilding = CameraControls.registerElement("RingBuilding");
		Torus = CameraControls.registerElement("Torus");
		camMain = CameraControls.registerElement("camMain");
		steps = CameraControls.registerElement("steps");
		steps2 = CameraControls.registerElement("steps2");
		r1l2 = CameraControls.registerElement("r1l2");
		smallBallLeft = CameraControls.registerElement("smallBallLeft");
		smallBallLaserLeft = CameraControls.registerElement("smallBallLeft.smallBallLaserLeft");
		camLeftBall = CameraControls.registerElement("smallBallLeft.camLeftBall");
		portalGate = CameraControls.registerElement("portalGate");
		// Five children share the "portalGate." prefix: camThroughPortal, chestKey, placeKey,
		// portal and portalEnergy.
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		item_shelfKey = CameraControls.registerElement("item_shelfKey");
		shelfKeyhole = CameraControls.registerElement("shelfKeyhole");
		shelfCover = CameraControls.registerElement("shelfCover");
		note1 = CameraControls.registerElement("note1");
		pot3 = CameraControls.registerElement("pot3");
		// Each pot's children are registered with the pot's name as prefix. pot3, pot4 and pot5
		// have four children each; pot6 and pot10 have three.
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot3_4 = CameraControls.registerElement("pot3.pot3_4");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot5_4 = CameraControls.registerElement("pot5.pot5_4");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot4 = CameraControls.registerElement("pot4");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot4_4 = CameraControls.registerElement("pot4.pot4_4");
		// Holds only camPortalVia2. camPortalVia is registered above but is not in this array, so
		// its length is 1.
		camPortalViaList = new Element[]{
camPortalVia2			};
		// Slot i holds gateFirstRot_(i+1), whatever the registration order was. For example, index
		// 0 is gateFirstRot_1 and index 6 is gateFirstRot_7, giving a length of 7.
		gateFirstRot_List = new Element[]{
gateFirstRot_1, 			gateFirstRot_2, 			gateFirstRot_3, 			gateFirstRot_4, 			gateFirstRot_5, 			gateFirstRot_6, 			gateFirstRot_7			};
		// Contains just floorInner2, the only floorInner field registered.
		floorInnerList = new Element[]{
floorInner2			};
		// Holds the five parent pots in ascending order. The numbers are not contiguous: index 0
		// is pot3, index 3 is pot6, and index 4 is pot10. The pots' children live in the separate
		// per-pot arrays.
		potList = new Element[]{
pot3, 			pot4, 			pot5, 			pot6, 			pot10			};
		// Twenty slots. Index 0 is gateSecondRot_1 and index 19 is gateSecondRot_20, regardless of
		// the scattered registration order.
		gateSecondRot_List = new Element[]{
gateSecondRot_1, 			gateSecondRot_2, 			gateSecondRot_3, 			gateSecondRot_4, 			gateSecondRot_5, 			gateSecondRot_6, 			gateSecondRot_7, 			gateSecondRot_8, 			gateSecondRot_9, 			gateSecondRot_10, 			gateSecondRot_11, 			gateSecondRot_12, 			gateSecondRot_13, 			gateSecondRot_14, 			gateSecondRot_15, 			gateSecondRot_16, 			gateSecondRot_17, 			gateSecondRot_18, 			gateSecondRot_19, 			gateSecondRot_20			};
		// Registered as r1l1, r1l4, r1l3, r1l2; stored here as r1l1..r1l4, so index k is r1l(k+1).
		r1lList = new Element[]{
r1l1, 			r1l2, 			r1l3, 			r1l4			};
		// Has three entries, one fewer than pot3_List, pot4_List and pot5_List. Code that treats
		// all pot arrays alike should not assume four.
		pot6_List = new Element[]{
pot6_1, 			pot6_2, 			pot6_3			};
		// Holds note1..note3 in order. noteRock is registered separately and is not part of this
		// array.
		noteList = new Element[]{
note1, 			note2, 			note3			};
		// Contains only steps2. The field steps is registered but left out, so index 0 is steps2.
		stepsList = new Element[]{
steps2			};
		// Sorted to p2c1..p2c4 from the 4-to-1 registration order under the "parrent." prefix.
		p2cList = new Element[]{
p2c1, 			p2c2, 			p2c3, 			p2c4			};
		r2lList = new Element[]{
r2l1, 			r2l2, 			r2l3, 			r2l4			};
		// Sorted to p1c1..p1c4 from the 4-to-1 registration order under the "Empty." prefix.
		p1cList = new Element[]{
p1c1, 			p1c2, 			p1c3, 			p1c4			};
		// Four children of pot5, in numeric order, matching their registration order.
		pot5_List = new Element[]{
pot5_1, 			pot5_2, 			pot5_3, 			pot5_4			};
		// Three children of pot10, the same length as pot6_List.
		pot10_List = new Element[]{
pot10_1, 			pot10_2, 			pot10_3			};
		// r1..r4 were registered as r2, r4, r3, r1. This array restores numeric order, so index 0
		// is r1 and index 3 is r4.
		rList = new Element[]{
r1, 			r2, 			r3, 			r4			};
		pot4_List = new Element[]{
pot4_1, 			pot4_2, 			pot4_3, 			pot4_4			};
		// l1..l4 were registered as l4, l1, l3, l2 and are stored here in numeric order.
		lList = new Element[]{
l1, 			l2, 			l3, 			l4			};
		// Built last. Once this assignment runs, every array field declared above has been
		// assigned a new array for this call.
		pot3_List = new Element[]{
pot3_1, 			pot3_2, 			pot3_3, 			pot3_4			};
	}

}
