/*
 * Gets an Element from CameraControls.registerElement for each named part of one level, stores
 * each in a static field, and then groups related fields into arrays. initLevel does all of this
 * in one pass. It first registers every single name. A dotted name puts a child after the name of
 * an element registered earlier. It then builds the arrays, which copy the field values as they
 * stand at that moment. Because every member is static, the program holds one shared set of these
 * references. Any read before initLevel runs sees null.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but declares only static members, so the fields belong to the class
/// rather than to any object and are reached as LevelBase43.fieldName. The single fields are
/// declared in the same order as the registration calls in initLevel, which makes each field easy
/// to match to its name string. Keeping that pairing when adding an element helps avoid a field
/// that is declared but never assigned.
/// </summary>
public class LevelBase43 : LevelBase {

	/// <summary>
	/// These four names are registered first, each as a plain top-level name. After initLevel,
	/// camNote3 is also the only entry of camNoteList, so camNoteList[0] and camNote3 are the same
	/// reference. The other three go into no array and are reached only through their own fields.
	/// </summary>
	public static Element note3Hider;
	public static Element camNote3Action;
	public static Element note3Zoom;
	public static Element camNote3;
	public static Element camt2InsideLeftAction;
	public static Element t2OpenZoom;
	public static Element t1OpenZoom;
	/// <summary>
	/// The twelve ice fields hang under three parent names: ice5 to ice8 under empIceRight, ice9 to
	/// ice12 under empIceLeft, and ice1 to ice4 under emptyMiddleIce. They are declared and
	/// registered right group first, then left, then middle. Within each group they run in
	/// descending order, so ice8 is the first ice element registered and ice4 the last.
	/// </summary>
	public static Element empIceRight;
	public static Element ice8;
	public static Element ice7;
	public static Element ice6;
	public static Element ice5;
	public static Element empIceLeft;
	public static Element ice12;
	public static Element ice11;
	public static Element ice10;
	public static Element ice9;
	public static Element emptyMiddleIce;
	public static Element ice1;
	public static Element ice2;
	public static Element ice3;
	public static Element ice4;
	/// <summary>
	/// snowH2, snowH3 and snowH1 are declared and registered in that order. snowHList reorders them
	/// to snowH1, snowH2, snowH3, so snowHList[i] is snowH(i+1) and the declaration order has no
	/// effect on the indexes.
	/// </summary>
	public static Element temple2HZoom;
	public static Element camHLever;
	public static Element snowFlyZoom;
	public static Element snowH2;
	public static Element snowH3;
	public static Element snowH1;
	public static Element camStart;
	/// <summary>
	/// item_portalKey and portalKeyPlace are registered as top-level names. They are separate
	/// fields from portalKeyPlaced, which is registered much later as a child of portalGate.
	/// </summary>
	public static Element item_portalKey;
	public static Element portalKeyPlace;
	public static Element camInsideLeftAction;
	public static Element lever2Gate3Area;
	public static Element temple3InsideZoom;
	public static Element camPortalGo;
	/// <summary>
	/// gateTemple3 is registered before its four children, whose names all begin with gateTemple3.
	/// lever1Gate3 and lever2Gate3 become index 2 of lever1GateList and lever2GateList.
	/// lever1Gate3Place and lever2Gate3Place go into no array. lever2Gate3Area is a separate
	/// top-level name and not a child of gateTemple3.
	/// </summary>
	public static Element gateTemple3;
	public static Element lever2Gate3;
	public static Element lever2Gate3Place;
	public static Element lever1Gate3;
	public static Element lever1Gate3Place;
	public static Element camTemple3Door;
	/// <summary>
	/// Of these three fields, camTemple3AcViaList holds only the two numbered ones, in the order 1
	/// then 2. That gives it length 2, where the temple 1 and temple 2 lists have length 3. The
	/// unnumbered camTemple3AcVia is reachable only through its own field.
	/// </summary>
	public static Element camTemple3AcVia;
	public static Element camTemple3AcVia2;
	public static Element camTemple3AcVia1;
	public static Element acrossTemple3Zoom;
	public static Element pentaPlaced;
	public static Element camt2InsideRight;
	public static Element t2InsideRightZoom;
	/// <summary>
	/// The empP4Holder group nests two levels deep: p4Base sits under empP4Holder, and every other
	/// p4 element sits under empP4Holder.p4Base. The group yields four side lists of four entries
	/// and a spot list of sixteen. The p3 group has the same shape. The p2 group has sides of three
	/// and nine spots, and the p1 group has sides of two and four spots, so in each group the spot
	/// count equals the side length squared.
	/// </summary>
	public static Element empP4Holder;
	public static Element p4Base;
	public static Element p4Fingers;
	public static Element p4Triangle;
	public static Element p4Circle;
	/// <summary>
	/// The sixteen side fields are declared left 1 to 4 and top 1 to 4, then right and bottom from
	/// 4 down to 1. p4bLeftList, p4bTopList, p4bRightList and p4bBotList all store them from 1 up
	/// to 4. For example, p4bRightList[0] is p4bRight1, although p4bRight4 is the first right field
	/// registered.
	/// </summary>
	public static Element p4bLeft1;
	public static Element p4bLeft2;
	public static Element p4bLeft3;
	public static Element p4bLeft4;
	public static Element p4bTop1;
	public static Element p4bTop2;
	public static Element p4bTop3;
	public static Element p4bTop4;
	public static Element p4bRight4;
	public static Element p4bRight3;
	public static Element p4bRight2;
	public static Element p4bRight1;
	public static Element p4bBot4;
	public static Element p4bBot3;
	public static Element p4bBot2;
	public static Element p4bBot1;
	/// <summary>
	/// p4T is registered under p4Base like the side and spot fields, but it goes into no array.
	/// </summary>
	public static Element p4T;
	/// <summary>
	/// The sixteen spot fields are registered in the order 1 to 4, 8 down to 5, 9 to 12, then 16
	/// down to 13. empP4spotList is filled 1 to 16, so index i holds empP4spot(i+1). For example,
	/// empP4spotList[4] is empP4spot5, the eighth spot registered. Reordering these declarations
	/// changes nothing, but reordering the list changes which element each index reaches.
	/// </summary>
	public static Element empP4spot1;
	public static Element empP4spot2;
	public static Element empP4spot3;
	public static Element empP4spot4;
	public static Element empP4spot8;
	public static Element empP4spot7;
	public static Element empP4spot6;
	public static Element empP4spot5;
	public static Element empP4spot9;
	public static Element empP4spot10;
	public static Element empP4spot11;
	public static Element empP4spot12;
	public static Element empP4spot16;
	public static Element empP4spot15;
	public static Element empP4spot14;
	public static Element empP4spot13;
	/// <summary>
	/// t3HandleZoom and camHandle3 are top-level names. Under empHandle3Holder.handle3Base sit
	/// item_Penta and two door fields, which are registered door1 then door2 and stored in the same
	/// order in handle3doorList.
	/// </summary>
	public static Element t3HandleZoom;
	public static Element camHandle3;
	public static Element empHandle3Holder;
	public static Element handle3Base;
	public static Element item_Penta;
	public static Element handle3door1;
	public static Element handle3door2;
	/// <summary>
	/// p3Base sits under empP3Holder, and every other p3 element sits one level deeper under
	/// empP3Holder.p3Base, the same depth as the p4 group.
	/// </summary>
	public static Element empP3Holder;
	public static Element p3Base;
	/// <summary>
	/// The p3 spots are registered 13 to 16, then 12 down to 9, then 5 to 8, then 4 down to 1, so
	/// empP3spot1 is the last of the sixteen registered. empP3spotList still puts empP3spot1 at
	/// index 0 and empP3spot16 at index 15, so only the list order decides the indexes.
	/// </summary>
	public static Element empP3spot13;
	public static Element empP3spot14;
	public static Element empP3spot15;
	public static Element empP3spot16;
	public static Element empP3spot12;
	public static Element empP3spot11;
	public static Element empP3spot10;
	public static Element empP3spot9;
	public static Element empP3spot5;
	public static Element empP3spot6;
	public static Element empP3spot7;
	public static Element empP3spot8;
	public static Element empP3spot4;
	public static Element empP3spot3;
	public static Element empP3spot2;
	public static Element empP3spot1;
	/// <summary>
	/// p3T goes into no array. The side fields come bottom 1 to 4, right 1 to 4, top 4 down to 1,
	/// and left 4 down to 1. Each of p3bBotList, p3bRightList, p3bTopList and p3bLeftList stores
	/// them 1 to 4. For example, p3bTopList[3] is p3bTop4, the first top field registered.
	/// </summary>
	public static Element p3T;
	public static Element p3bBot1;
	public static Element p3bBot2;
	public static Element p3bBot3;
	public static Element p3bBot4;
	public static Element p3bRight1;
	public static Element p3bRight2;
	public static Element p3bRight3;
	public static Element p3bRight4;
	public static Element p3bTop4;
	public static Element p3bTop3;
	public static Element p3bTop2;
	public static Element p3bTop1;
	public static Element p3bLeft4;
	public static Element p3bLeft3;
	public static Element p3bLeft2;
	public static Element p3bLeft1;
	/// <summary>
	/// Circle, triangle and fingers fields exist for the p2, p3 and p4 groups, always registered
	/// under that group's base. The p1 group has only a triangle and a circle, and none of these
	/// fields go into an array.
	/// </summary>
	public static Element p3Circle;
	public static Element p3Triangle;
	public static Element p3Fingers;
	/// <summary>
	/// These temple 2 camera and zoom names are all registered at top level and none of them go
	/// into an array.
	/// </summary>
	public static Element camt2InsideLeft;
	public static Element camTemple2LeftDoor;
	public static Element t2InsideLeftZoom;
	public static Element camTemple2Inside;
	/// <summary>
	/// Each temple 2 door is registered under its own holder name. The left pair is spelled with a
	/// lowercase l, as empDoorT2left and doorT2left, while the right pair uses a capital R. The
	/// fields match the strings letter for letter.
	/// </summary>
	public static Element empDoorT2Right;
	public static Element doorT2Right;
	public static Element empDoorT2left;
	public static Element doorT2left;
	public static Element temple2InsideZoom;
	/// <summary>
	/// gateTemple2 is nested one level deeper than the other two gates. It sits under
	/// empGateTemple2, and its levers sit under empGateTemple2.gateTemple2, while gateTemple1 and
	/// gateTemple3 are top-level names with their levers directly under them. gateTempleList still
	/// places the three gates at indexes 0, 1 and 2. empGateTemple2 alone fills empGateTempleList.
	/// </summary>
	public static Element empGateTemple2;
	public static Element gateTemple2;
	public static Element lever1Gate2;
	public static Element lever2Gate2;
	/// <summary>
	/// The three DoorVia fields are declared and registered 3, 2, 1. camTemple2DoorViaList reverses
	/// that to 1, 2, 3, so index 0 is camTemple2DoorVia1, the last one registered. The
	/// camTemple2AcVia fields below follow the same pattern.
	/// </summary>
	public static Element camTemple2Door;
	public static Element camTemple2DoorVia3;
	public static Element camTemple2DoorVia2;
	public static Element camTemple2DoorVia1;
	public static Element temple2UpZoom;
	public static Element camTemple2Base;
	public static Element camTemple2AcVia3;
	public static Element camTemple2AcVia2;
	public static Element camTemple2AcVia1;
	public static Element acrossTemple2Zoom;
	/// <summary>
	/// squarePlaced is registered as a child of squareHit, while trianglePlaced and pentaPlaced are
	/// top-level names. The three placed fields therefore do not share one nesting pattern.
	/// </summary>
	public static Element squareHit;
	public static Element squarePlaced;
	public static Element t1HandleZoom;
	public static Element camHandle2;
	/// <summary>
	/// The temple 1 doors follow the temple 2 layout: each door sits under its own holder name, and
	/// the left pair keeps the lowercase l.
	/// </summary>
	public static Element empDoorT1Right;
	public static Element doorT1Right;
	public static Element t1PuzzleLeftZoom;
	public static Element empDoorT1left;
	public static Element doorT1left;
	/// <summary>
	/// item_Square and two door fields sit under empHandle2Holder.handle2Base. handle2door2 is
	/// declared and registered before handle2door1, but handle2doorList stores door1 at index 0 and
	/// door2 at index 1. camHandle2, declared just above, is index 0 of camHandleList.
	/// </summary>
	public static Element empHandle2Holder;
	public static Element handle2Base;
	public static Element item_Square;
	public static Element handle2door2;
	public static Element handle2door1;
	/// <summary>
	/// empP2Holder is the direct parent of three sets of elements besides p2Base. The seven iceFall
	/// fields are declared 7, 2, 6, 3, 4, 5, 1 and stored 1 to 7 in iceFallList. The three crack
	/// fields are declared 2, 3, 1 and stored 1 to 3 in crackList. The third set is p2BaseDown,
	/// declared further down.
	/// </summary>
	public static Element empP2Holder;
	public static Element iceFall7;
	public static Element iceFall2;
	public static Element iceFall6;
	public static Element iceFall3;
	public static Element iceFall4;
	public static Element iceFall5;
	public static Element iceFall1;
	public static Element crack2;
	public static Element crack3;
	public static Element crack1;
	/// <summary>
	/// item_Key2 is registered under empP2Holder.p2Base and is the only entry of item_KeyList, so
	/// item_KeyList[0] is item_Key2 and the list's Length is 1.
	/// </summary>
	public static Element p2Base;
	public static Element item_Key2;
	/// <summary>
	/// Eight p2 spots are declared here, and empP2spot4 is declared after the side fields, giving a
	/// declaration order of 1, 7, 8, 9, 6, 5, 3, 2, 4. empP2spotList still runs 1 to 9, so
	/// empP2spotList[3] is empP2spot4 even though it is the last of the nine registered.
	/// </summary>
	public static Element empP2spot1;
	public static Element empP2spot7;
	public static Element empP2spot8;
	public static Element empP2spot9;
	public static Element empP2spot6;
	public static Element empP2spot5;
	public static Element empP2spot3;
	public static Element empP2spot2;
	public static Element p2Fingers;
	/// <summary>
	/// The p2 side fields arrive bottom, right, top, then left, each set in a mixed order, with
	/// p2bLeft2 declared after p2Circle and p2Triangle. p2bBotList, p2bRightList, p2bTopList and
	/// p2bLeftList each store indexes 1 to 3 in order, so p2bLeftList[1] is p2bLeft2.
	/// </summary>
	public static Element p2bBot2;
	public static Element p2bBot3;
	public static Element p2bBot1;
	public static Element p2bRight3;
	public static Element p2bRight1;
	public static Element p2bRight2;
	public static Element p2bTop2;
	public static Element p2bTop1;
	public static Element p2bTop3;
	public static Element p2bLeft1;
	public static Element p2bLeft3;
	public static Element p2Circle;
	public static Element p2Triangle;
	public static Element p2bLeft2;
	public static Element empP2spot4;
	/// <summary>
	/// p2BaseDown is a direct child of empP2Holder and a sibling of p2Base, not one of its
	/// children. It goes into no array.
	/// </summary>
	public static Element p2BaseDown;
	/// <summary>
	/// Unlike the other holders, empP1Holder is not part of p1Base's name. p1Base is registered as
	/// a top-level name, and the names of its children start with p1Base alone. The p1 group has
	/// two entries in each side list and four spots.
	/// </summary>
	public static Element empP1Holder;
	public static Element p1Base;
	public static Element empP1spot4;
	public static Element empP1spot3;
	public static Element empP1spot2;
	public static Element empP1spot1;
	public static Element p1Triangle;
	public static Element p1Circle;
	public static Element p1bTop2;
	public static Element p1bTop1;
	public static Element p1bRight1;
	public static Element p1bLeft1;
	public static Element p1bLeft2;
	public static Element p1bBot1;
	public static Element p1bBot2;
	public static Element p1bRight2;
	/// <summary>
	/// The four temple 1 inside camera fields and the zoom fields after them are all top-level
	/// names, and none of them go into an array.
	/// </summary>
	public static Element camt1InsideRightVia;
	public static Element camt1InsideLeftVia;
	public static Element camt1InsideRight;
	public static Element camt1InsideLeft;
	public static Element t1InsideRightZoom;
	public static Element t1InsideLeftZoom;
	public static Element temple1InsideZoom;
	public static Element camTemple1Inside;
	/// <summary>
	/// gateTemple1 is index 0 of gateTempleList, and its two levers are index 0 of lever1GateList
	/// and lever2GateList. Across these three lists, index g always refers to one gate and the two
	/// levers registered under that gate's name, whatever depth the gate itself is nested at.
	/// </summary>
	public static Element gateTemple1;
	public static Element lever1Gate1;
	public static Element lever2Gate1;
	public static Element camTemple1Door;
	/// <summary>
	/// These three fields are declared and registered 3, 2, 1, and camTemple1AcViaList stores them
	/// 1, 2, 3.
	/// </summary>
	public static Element camTemple1AcVia3;
	public static Element camTemple1AcVia2;
	public static Element camTemple1AcVia1;
	public static Element acrossTemple1Zoom;
	/// <summary>
	/// item_Triangle and trianglePlaced are top-level names, and triangleHit has leverTriangle as
	/// its only child. squareBase holds squareDoor and leverSquare. pentaBase holds pentaHit,
	/// leverPenta and pentaDoor. triangleDoor is registered separately, much later, as a top-level
	/// name.
	/// </summary>
	public static Element item_Triangle;
	public static Element trianglePlaced;
	public static Element camLookTemple3;
	public static Element squareBase;
	public static Element squareDoor;
	public static Element leverSquare;
	public static Element triangleHit;
	public static Element leverTriangle;
	public static Element pentaBase;
	public static Element pentaHit;
	public static Element leverPenta;
	public static Element pentaDoor;
	/// <summary>
	/// camLookTemple1 and camLookTemple2 are declared here, after camLookTemple3. camLookTempleList
	/// orders them 1, 2, 3, so each index is the number in the name minus one.
	/// </summary>
	public static Element camLookTemple1;
	public static Element camLookTemple2;
	public static Element rotator3Zoom;
	public static Element rotator1Zoom;
	public static Element rotator2Zoom;
	public static Element Empty555;
	public static Element Empty;
	public static Element templeZoom;
	public static Element camTempleVia;
	public static Element camTemple;
	public static Element camLanterns;
	/// <summary>
	/// These five fields are registered under exactly their field names and kept only as single
	/// fields.
	/// </summary>
	public static Element Roundcube;
	public static Element Cylinder;
	public static Element Cube;
	public static Element Plane;
	public static Element camBridgeAction;
	public static Element OBJECTS;
	public static Element bridgeZoom;
	public static Element camBridge;
	public static Element camMenu;
	public static Element lanternZoom;
	public static Element camMain;
	public static Element triangleDoor;
	public static Element snowPile;
	public static Element camThroughPortal;
	/// <summary>
	/// Five pot parents each hold three or four numbered children registered under the parent's
	/// name, and each pot has its own child list ordered by that number. potList holds pot1, pot3,
	/// pot4, pot5 and pot6. From index 1 onward, each index is two less than the pot number, so
	/// potList[1] is pot3 and potList[4] is pot6.
	/// </summary>
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element pot1;
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot1_4;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	/// <summary>
	/// The notes are declared note2, note3, note1, but noteList stores note1 at index 0, note2 at
	/// index 1 and note3 at index 2.
	/// </summary>
	public static Element note2;
	public static Element note3;
	public static Element note1;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	/// <summary>
	/// portalGate is registered just before its two children, portalKeyPlaced and zadnji. Neither
	/// child goes into an array.
	/// </summary>
	public static Element portalGate;
	public static Element portalKeyPlaced;
	public static Element zadnji;
	/// <summary>
	/// The array fields are declared in the same order in which initLevel builds them. Each is null
	/// until initLevel assigns it, so reading its Length or elements before that call throws. Each
	/// later call assigns a fresh array, and any array reference taken earlier keeps its old
	/// contents.
	/// </summary>
	public static Element[] noteList;
	public static Element[] lever2GateList;
	public static Element[] p4bTopList;
	public static Element[] camNoteList;
	public static Element[] p2bRightList;
	public static Element[] pot1_List;
	public static Element[] camTemple1AcViaList;
	public static Element[] pot4_List;
	public static Element[] p2bBotList;
	public static Element[] camTemple3AcViaList;
	public static Element[] p3bRightList;
	public static Element[] camTemple2DoorViaList;
	public static Element[] p3bLeftList;
	public static Element[] p2bTopList;
	public static Element[] p1bLeftList;
	public static Element[] p3bTopList;
	public static Element[] pot6_List;
	public static Element[] item_KeyList;
	public static Element[] pot3_List;
	public static Element[] empP1spotList;
	public static Element[] gateTempleList;
	public static Element[] empP2spotList;
	public static Element[] p1bTopList;
	public static Element[] p4bRightList;
	public static Element[] empP3spotList;
	public static Element[] p1bRightList;
	public static Element[] empGateTempleList;
	public static Element[] potList;
	public static Element[] p4bBotList;
	public static Element[] iceFallList;
	public static Element[] iceList;
	public static Element[] camLookTempleList;
	public static Element[] p3bBotList;
	public static Element[] camTemple2AcViaList;
	public static Element[] crackList;
	public static Element[] p2bLeftList;
	public static Element[] empP4spotList;
	public static Element[] snowHList;
	public static Element[] camHandleList;
	public static Element[] EmptyList;
	public static Element[] pot5_List;
	public static Element[] p1bBotList;
	public static Element[] lever1GateList;
	public static Element[] p4bLeftList;
	public static Element[] handle2doorList;
	public static Element[] handle3doorList;

	/// <summary>
	/// Fills every static field of the level in one pass and must run before any of them is read.
	/// All registrations come first and the arrays last, because each array initializer copies the
	/// field values present at that moment. An array built before one of its members was registered
	/// would keep null in that slot even after the field was set. Calling initLevel again reassigns
	/// every field and builds new arrays.
	/// </summary>
	public static void initLevel() {
		// Each call passes a name string and stores the returned Element in the field named after
		// the string's last segment. In a dotted string, each part before a dot is itself a name
		// registered earlier in this method. For example, empIceRight is registered before
		// empIceRight.ice8, and pot4 and pot4.pot4_3 are registered before pot4.pot4_3.note2.
		note3Hider = CameraControls.registerElement ("note3Hider");
		camNote3Action = CameraControls.registerElement ("camNote3Action");
		note3Zoom = CameraControls.registerElement ("note3Zoom");
		camNote3 = CameraControls.registerElement ("camNote3");
		camt2InsideLeftAction = CameraControls.registerElement ("camt2InsideLeftAction");
		t2OpenZoom = CameraControls.registerElement ("t2OpenZoom");
		t1OpenZoom = CameraControls.registerElement ("t1OpenZoom");
		empIceRight = CameraControls.registerElement ("empIceRight");
		ice8 = CameraControls.registerElement ("empIceRight.ice8");
		ice7 = CameraControls.registerElement ("empIceRight.ice7");
		ice6 = CameraControls.registerElement ("empIceRight.ice6");
		ice5 = CameraControls.registerElement ("empIceRight.ice5");
		empIceLeft = CameraControls.registerElement ("empIceLeft");
		ice12 = CameraControls.registerElement ("empIceLeft.ice12");
		ice11 = CameraControls.registerElement ("empIceLeft.ice11");
		ice10 = CameraControls.registerElement ("empIceLeft.ice10");
		ice9 = CameraControls.registerElement ("empIceLeft.ice9");
		emptyMiddleIce = CameraControls.registerElement ("emptyMiddleIce");
		ice1 = CameraControls.registerElement ("emptyMiddleIce.ice1");
		ice2 = CameraControls.registerElement ("emptyMiddleIce.ice2");
		ice3 = CameraControls.registerElement ("emptyMiddleIce.ice3");
		ice4 = CameraControls.registerElement ("emptyMiddleIce.ice4");
		temple2HZoom = CameraControls.registerElement ("temple2HZoom");
		camHLever = CameraControls.registerElement ("camHLever");
		snowFlyZoom = CameraControls.registerElement ("snowFlyZoom");
		snowH2 = CameraControls.registerElement ("snowH2");
		snowH3 = CameraControls.registerElement ("snowH3");
		snowH1 = CameraControls.registerElement ("snowH1");
		camStart = CameraControls.registerElement ("camStart");
		item_portalKey = CameraControls.registerElement ("item_portalKey");
		portalKeyPlace = CameraControls.registerElement ("portalKeyPlace");
		camInsideLeftAction = CameraControls.registerElement ("camInsideLeftAction");
		lever2Gate3Area = CameraControls.registerElement ("lever2Gate3Area");
		temple3InsideZoom = CameraControls.registerElement ("temple3InsideZoom");
		camPortalGo = CameraControls.registerElement ("camPortalGo");
		gateTemple3 = CameraControls.registerElement ("gateTemple3");
		lever2Gate3 = CameraControls.registerElement ("gateTemple3.lever2Gate3");
		lever2Gate3Place = CameraControls.registerElement ("gateTemple3.lever2Gate3Place");
		lever1Gate3 = CameraControls.registerElement ("gateTemple3.lever1Gate3");
		lever1Gate3Place = CameraControls.registerElement ("gateTemple3.lever1Gate3Place");
		camTemple3Door = CameraControls.registerElement ("camTemple3Door");
		camTemple3AcVia = CameraControls.registerElement ("camTemple3AcVia");
		camTemple3AcVia2 = CameraControls.registerElement ("camTemple3AcVia2");
		camTemple3AcVia1 = CameraControls.registerElement ("camTemple3AcVia1");
		acrossTemple3Zoom = CameraControls.registerElement ("acrossTemple3Zoom");
		pentaPlaced = CameraControls.registerElement ("pentaPlaced");
		camt2InsideRight = CameraControls.registerElement ("camt2InsideRight");
		t2InsideRightZoom = CameraControls.registerElement ("t2InsideRightZoom");
		empP4Holder = CameraControls.registerElement ("empP4Holder");
		p4Base = CameraControls.registerElement ("empP4Holder.p4Base");
		p4Fingers = CameraControls.registerElement ("empP4Holder.p4Base.p4Fingers");
		p4Triangle = CameraControls.registerElement ("empP4Holder.p4Base.p4Triangle");
		p4Circle = CameraControls.registerElement ("empP4Holder.p4Base.p4Circle");
		p4bLeft1 = CameraControls.registerElement ("empP4Holder.p4Base.p4bLeft1");
		p4bLeft2 = CameraControls.registerElement ("empP4Holder.p4Base.p4bLeft2");
		p4bLeft3 = CameraControls.registerElement ("empP4Holder.p4Base.p4bLeft3");
		p4bLeft4 = CameraControls.registerElement ("empP4Holder.p4Base.p4bLeft4");
		p4bTop1 = CameraControls.registerElement ("empP4Holder.p4Base.p4bTop1");
		p4bTop2 = CameraControls.registerElement ("empP4Holder.p4Base.p4bTop2");
		p4bTop3 = CameraControls.registerElement ("empP4Holder.p4Base.p4bTop3");
		p4bTop4 = CameraControls.registerElement ("empP4Holder.p4Base.p4bTop4");
		p4bRight4 = CameraControls.registerElement ("empP4Holder.p4Base.p4bRight4");
		p4bRight3 = CameraControls.registerElement ("empP4Holder.p4Base.p4bRight3");
		p4bRight2 = CameraControls.registerElement ("empP4Holder.p4Base.p4bRight2");
		p4bRight1 = CameraControls.registerElement ("empP4Holder.p4Base.p4bRight1");
		p4bBot4 = CameraControls.registerElement ("empP4Holder.p4Base.p4bBot4");
		p4bBot3 = CameraControls.registerElement ("empP4Holder.p4Base.p4bBot3");
		p4bBot2 = CameraControls.registerElement ("empP4Holder.p4Base.p4bBot2");
		p4bBot1 = CameraControls.registerElement ("empP4Holder.p4Base.p4bBot1");
		p4T = CameraControls.registerElement ("empP4Holder.p4Base.p4T");
		empP4spot1 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot1");
		empP4spot2 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot2");
		empP4spot3 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot3");
		empP4spot4 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot4");
		empP4spot8 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot8");
		empP4spot7 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot7");
		empP4spot6 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot6");
		empP4spot5 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot5");
		empP4spot9 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot9");
		empP4spot10 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot10");
		empP4spot11 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot11");
		empP4spot12 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot12");
		empP4spot16 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot16");
		empP4spot15 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot15");
		empP4spot14 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot14");
		empP4spot13 = CameraControls.registerElement ("empP4Holder.p4Base.empP4spot13");
		t3HandleZoom = CameraControls.registerElement ("t3HandleZoom");
		camHandle3 = CameraControls.registerElement ("camHandle3");
		empHandle3Holder = CameraControls.registerElement ("empHandle3Holder");
		handle3Base = CameraControls.registerElement ("empHandle3Holder.handle3Base");
		item_Penta = CameraControls.registerElement ("empHandle3Holder.handle3Base.item_Penta");
		handle3door1 = CameraControls.registerElement ("empHandle3Holder.handle3Base.handle3door1");
		handle3door2 = CameraControls.registerElement ("empHandle3Holder.handle3Base.handle3door2");
		empP3Holder = CameraControls.registerElement ("empP3Holder");
		p3Base = CameraControls.registerElement ("empP3Holder.p3Base");
		empP3spot13 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot13");
		empP3spot14 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot14");
		empP3spot15 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot15");
		empP3spot16 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot16");
		empP3spot12 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot12");
		empP3spot11 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot11");
		empP3spot10 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot10");
		empP3spot9 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot9");
		empP3spot5 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot5");
		empP3spot6 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot6");
		empP3spot7 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot7");
		empP3spot8 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot8");
		empP3spot4 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot4");
		empP3spot3 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot3");
		empP3spot2 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot2");
		empP3spot1 = CameraControls.registerElement ("empP3Holder.p3Base.empP3spot1");
		p3T = CameraControls.registerElement ("empP3Holder.p3Base.p3T");
		p3bBot1 = CameraControls.registerElement ("empP3Holder.p3Base.p3bBot1");
		p3bBot2 = CameraControls.registerElement ("empP3Holder.p3Base.p3bBot2");
		p3bBot3 = CameraControls.registerElement ("empP3Holder.p3Base.p3bBot3");
		p3bBot4 = CameraControls.registerElement ("empP3Holder.p3Base.p3bBot4");
		p3bRight1 = CameraControls.registerElement ("empP3Holder.p3Base.p3bRight1");
		p3bRight2 = CameraControls.registerElement ("empP3Holder.p3Base.p3bRight2");
		p3bRight3 = CameraControls.registerElement ("empP3Holder.p3Base.p3bRight3");
		p3bRight4 = CameraControls.registerElement ("empP3Holder.p3Base.p3bRight4");
		p3bTop4 = CameraControls.registerElement ("empP3Holder.p3Base.p3bTop4");
		p3bTop3 = CameraControls.registerElement ("empP3Holder.p3Base.p3bTop3");
		p3bTop2 = CameraControls.registerElement ("empP3Holder.p3Base.p3bTop2");
		p3bTop1 = CameraControls.registerElement ("empP3Holder.p3Base.p3bTop1");
		p3bLeft4 = CameraControls.registerElement ("empP3Holder.p3Base.p3bLeft4");
		p3bLeft3 = CameraControls.registerElement ("empP3Holder.p3Base.p3bLeft3");
		p3bLeft2 = CameraControls.registerElement ("empP3Holder.p3Base.p3bLeft2");
		p3bLeft1 = CameraControls.registerElement ("empP3Holder.p3Base.p3bLeft1");
		p3Circle = CameraControls.registerElement ("empP3Holder.p3Base.p3Circle");
		p3Triangle = CameraControls.registerElement ("empP3Holder.p3Base.p3Triangle");
		p3Fingers = CameraControls.registerElement ("empP3Holder.p3Base.p3Fingers");
		camt2InsideLeft = CameraControls.registerElement ("camt2InsideLeft");
		camTemple2LeftDoor = CameraControls.registerElement ("camTemple2LeftDoor");
		t2InsideLeftZoom = CameraControls.registerElement ("t2InsideLeftZoom");
		camTemple2Inside = CameraControls.registerElement ("camTemple2Inside");
		empDoorT2Right = CameraControls.registerElement ("empDoorT2Right");
		doorT2Right = CameraControls.registerElement ("empDoorT2Right.doorT2Right");
		empDoorT2left = CameraControls.registerElement ("empDoorT2left");
		doorT2left = CameraControls.registerElement ("empDoorT2left.doorT2left");
		temple2InsideZoom = CameraControls.registerElement ("temple2InsideZoom");
		empGateTemple2 = CameraControls.registerElement ("empGateTemple2");
		gateTemple2 = CameraControls.registerElement ("empGateTemple2.gateTemple2");
		lever1Gate2 = CameraControls.registerElement ("empGateTemple2.gateTemple2.lever1Gate2");
		lever2Gate2 = CameraControls.registerElement ("empGateTemple2.gateTemple2.lever2Gate2");
		camTemple2Door = CameraControls.registerElement ("camTemple2Door");
		camTemple2DoorVia3 = CameraControls.registerElement ("camTemple2DoorVia3");
		camTemple2DoorVia2 = CameraControls.registerElement ("camTemple2DoorVia2");
		camTemple2DoorVia1 = CameraControls.registerElement ("camTemple2DoorVia1");
		temple2UpZoom = CameraControls.registerElement ("temple2UpZoom");
		camTemple2Base = CameraControls.registerElement ("camTemple2Base");
		camTemple2AcVia3 = CameraControls.registerElement ("camTemple2AcVia3");
		camTemple2AcVia2 = CameraControls.registerElement ("camTemple2AcVia2");
		camTemple2AcVia1 = CameraControls.registerElement ("camTemple2AcVia1");
		acrossTemple2Zoom = CameraControls.registerElement ("acrossTemple2Zoom");
		squareHit = CameraControls.registerElement ("squareHit");
		squarePlaced = CameraControls.registerElement ("squareHit.squarePlaced");
		t1HandleZoom = CameraControls.registerElement ("t1HandleZoom");
		camHandle2 = CameraControls.registerElement ("camHandle2");
		empDoorT1Right = CameraControls.registerElement ("empDoorT1Right");
		doorT1Right = CameraControls.registerElement ("empDoorT1Right.doorT1Right");
		t1PuzzleLeftZoom = CameraControls.registerElement ("t1PuzzleLeftZoom");
		empDoorT1left = CameraControls.registerElement ("empDoorT1left");
		doorT1left = CameraControls.registerElement ("empDoorT1left.doorT1left");
		empHandle2Holder = CameraControls.registerElement ("empHandle2Holder");
		handle2Base = CameraControls.registerElement ("empHandle2Holder.handle2Base");
		item_Square = CameraControls.registerElement ("empHandle2Holder.handle2Base.item_Square");
		handle2door2 = CameraControls.registerElement ("empHandle2Holder.handle2Base.handle2door2");
		handle2door1 = CameraControls.registerElement ("empHandle2Holder.handle2Base.handle2door1");
		empP2Holder = CameraControls.registerElement ("empP2Holder");
		iceFall7 = CameraControls.registerElement ("empP2Holder.iceFall7");
		iceFall2 = CameraControls.registerElement ("empP2Holder.iceFall2");
		iceFall6 = CameraControls.registerElement ("empP2Holder.iceFall6");
		iceFall3 = CameraControls.registerElement ("empP2Holder.iceFall3");
		iceFall4 = CameraControls.registerElement ("empP2Holder.iceFall4");
		iceFall5 = CameraControls.registerElement ("empP2Holder.iceFall5");
		iceFall1 = CameraControls.registerElement ("empP2Holder.iceFall1");
		crack2 = CameraControls.registerElement ("empP2Holder.crack2");
		crack3 = CameraControls.registerElement ("empP2Holder.crack3");
		crack1 = CameraControls.registerElement ("empP2Holder.crack1");
		p2Base = CameraControls.registerElement ("empP2Holder.p2Base");
		item_Key2 = CameraControls.registerElement ("empP2Holder.p2Base.item_Key2");
		empP2spot1 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot1");
		empP2spot7 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot7");
		empP2spot8 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot8");
		empP2spot9 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot9");
		empP2spot6 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot6");
		empP2spot5 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot5");
		empP2spot3 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot3");
		empP2spot2 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot2");
		p2Fingers = CameraControls.registerElement ("empP2Holder.p2Base.p2Fingers");
		p2bBot2 = CameraControls.registerElement ("empP2Holder.p2Base.p2bBot2");
		p2bBot3 = CameraControls.registerElement ("empP2Holder.p2Base.p2bBot3");
		p2bBot1 = CameraControls.registerElement ("empP2Holder.p2Base.p2bBot1");
		p2bRight3 = CameraControls.registerElement ("empP2Holder.p2Base.p2bRight3");
		p2bRight1 = CameraControls.registerElement ("empP2Holder.p2Base.p2bRight1");
		p2bRight2 = CameraControls.registerElement ("empP2Holder.p2Base.p2bRight2");
		p2bTop2 = CameraControls.registerElement ("empP2Holder.p2Base.p2bTop2");
		p2bTop1 = CameraControls.registerElement ("empP2Holder.p2Base.p2bTop1");
		p2bTop3 = CameraControls.registerElement ("empP2Holder.p2Base.p2bTop3");
		p2bLeft1 = CameraControls.registerElement ("empP2Holder.p2Base.p2bLeft1");
		p2bLeft3 = CameraControls.registerElement ("empP2Holder.p2Base.p2bLeft3");
		p2Circle = CameraControls.registerElement ("empP2Holder.p2Base.p2Circle");
		p2Triangle = CameraControls.registerElement ("empP2Holder.p2Base.p2Triangle");
		p2bLeft2 = CameraControls.registerElement ("empP2Holder.p2Base.p2bLeft2");
		empP2spot4 = CameraControls.registerElement ("empP2Holder.p2Base.empP2spot4");
		p2BaseDown = CameraControls.registerElement ("empP2Holder.p2BaseDown");
		empP1Holder = CameraControls.registerElement ("empP1Holder");
		// Because p1Base is registered without a holder name, each p1 child string has two
		// segments, where the matching p2, p3 and p4 child strings have three.
		p1Base = CameraControls.registerElement ("p1Base");
		empP1spot4 = CameraControls.registerElement ("p1Base.empP1spot4");
		empP1spot3 = CameraControls.registerElement ("p1Base.empP1spot3");
		empP1spot2 = CameraControls.registerElement ("p1Base.empP1spot2");
		empP1spot1 = CameraControls.registerElement ("p1Base.empP1spot1");
		p1Triangle = CameraControls.registerElement ("p1Base.p1Triangle");
		p1Circle = CameraControls.registerElement ("p1Base.p1Circle");
		p1bTop2 = CameraControls.registerElement ("p1Base.p1bTop2");
		p1bTop1 = CameraControls.registerElement ("p1Base.p1bTop1");
		p1bRight1 = CameraControls.registerElement ("p1Base.p1bRight1");
		p1bLeft1 = CameraControls.registerElement ("p1Base.p1bLeft1");
		p1bLeft2 = CameraControls.registerElement ("p1Base.p1bLeft2");
		p1bBot1 = CameraControls.registerElement ("p1Base.p1bBot1");
		p1bBot2 = CameraControls.registerElement ("p1Base.p1bBot2");
		p1bRight2 = CameraControls.registerElement ("p1Base.p1bRight2");
		camt1InsideRightVia = CameraControls.registerElement ("camt1InsideRightVia");
		camt1InsideLeftVia = CameraControls.registerElement ("camt1InsideLeftVia");
		camt1InsideRight = CameraControls.registerElement ("camt1InsideRight");
		camt1InsideLeft = CameraControls.registerElement ("camt1InsideLeft");
		t1InsideRightZoom = CameraControls.registerElement ("t1InsideRightZoom");
		t1InsideLeftZoom = CameraControls.registerElement ("t1InsideLeftZoom");
		temple1InsideZoom = CameraControls.registerElement ("temple1InsideZoom");
		camTemple1Inside = CameraControls.registerElement ("camTemple1Inside");
		gateTemple1 = CameraControls.registerElement ("gateTemple1");
		lever1Gate1 = CameraControls.registerElement ("gateTemple1.lever1Gate1");
		lever2Gate1 = CameraControls.registerElement ("gateTemple1.lever2Gate1");
		camTemple1Door = CameraControls.registerElement ("camTemple1Door");
		camTemple1AcVia3 = CameraControls.registerElement ("camTemple1AcVia3");
		camTemple1AcVia2 = CameraControls.registerElement ("camTemple1AcVia2");
		camTemple1AcVia1 = CameraControls.registerElement ("camTemple1AcVia1");
		acrossTemple1Zoom = CameraControls.registerElement ("acrossTemple1Zoom");
		item_Triangle = CameraControls.registerElement ("item_Triangle");
		trianglePlaced = CameraControls.registerElement ("trianglePlaced");
		camLookTemple3 = CameraControls.registerElement ("camLookTemple3");
		squareBase = CameraControls.registerElement ("squareBase");
		squareDoor = CameraControls.registerElement ("squareBase.squareDoor");
		leverSquare = CameraControls.registerElement ("squareBase.leverSquare");
		triangleHit = CameraControls.registerElement ("triangleHit");
		leverTriangle = CameraControls.registerElement ("triangleHit.leverTriangle");
		pentaBase = CameraControls.registerElement ("pentaBase");
		pentaHit = CameraControls.registerElement ("pentaBase.pentaHit");
		leverPenta = CameraControls.registerElement ("pentaBase.leverPenta");
		pentaDoor = CameraControls.registerElement ("pentaBase.pentaDoor");
		camLookTemple1 = CameraControls.registerElement ("camLookTemple1");
		camLookTemple2 = CameraControls.registerElement ("camLookTemple2");
		rotator3Zoom = CameraControls.registerElement ("rotator3Zoom");
		rotator1Zoom = CameraControls.registerElement ("rotator1Zoom");
		rotator2Zoom = CameraControls.registerElement ("rotator2Zoom");
		Empty555 = CameraControls.registerElement ("Empty555");
		Empty = CameraControls.registerElement ("Empty");
		templeZoom = CameraControls.registerElement ("templeZoom");
		camTempleVia = CameraControls.registerElement ("camTempleVia");
		camTemple = CameraControls.registerElement ("camTemple");
		camLanterns = CameraControls.registerElement ("camLanterns");
		Roundcube = CameraControls.registerElement ("Roundcube");
		Cylinder = CameraControls.registerElement ("Cylinder");
		Cube = CameraControls.registerElement ("Cube");
		Plane = CameraControls.registerElement ("Plane");
		camBridgeAction = CameraControls.registerElement ("camBridgeAction");
		OBJECTS = CameraControls.registerElement ("OBJECTS");
		bridgeZoom = CameraControls.registerElement ("bridgeZoom");
		camBridge = CameraControls.registerElement ("camBridge");
		camMenu = CameraControls.registerElement ("camMenu");
		lanternZoom = CameraControls.registerElement ("lanternZoom");
		camMain = CameraControls.registerElement ("camMain");
		triangleDoor = CameraControls.registerElement ("triangleDoor");
		snowPile = CameraControls.registerElement ("snowPile");
		camThroughPortal = CameraControls.registerElement ("camThroughPortal");
		pot3 = CameraControls.registerElement ("pot3");
		pot3_1 = CameraControls.registerElement ("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement ("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement ("pot3.pot3_3");
		pot6 = CameraControls.registerElement ("pot6");
		pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
		pot1 = CameraControls.registerElement ("pot1");
		pot1_1 = CameraControls.registerElement ("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement ("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement ("pot1.pot1_3");
		pot1_4 = CameraControls.registerElement ("pot1.pot1_4");
		pot4 = CameraControls.registerElement ("pot4");
		pot4_1 = CameraControls.registerElement ("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement ("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement ("pot4.pot4_3");
		// note2 is registered three segments deep under pot4 and pot4_3, while note1 and note3 are
		// top-level names. noteList still puts note2 between them at index 1.
		note2 = CameraControls.registerElement ("pot4.pot4_3.note2");
		note3 = CameraControls.registerElement ("note3");
		note1 = CameraControls.registerElement ("note1");
		pot5 = CameraControls.registerElement ("pot5");
		pot5_1 = CameraControls.registerElement ("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement ("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement ("pot5.pot5_3");
		portalGate = CameraControls.registerElement ("portalGate");
		portalKeyPlaced = CameraControls.registerElement ("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement ("portalGate.zadnji");
		// From here on, each array fixes its own order independently of declaration or
		// registration order. Every numbered list runs from its lowest number upward, and numbers
		// that have no field are simply skipped.
		noteList = new Element[] {note1,note2,note3};
		lever2GateList = new Element[] {lever2Gate1,lever2Gate2,lever2Gate3};
		p4bTopList = new Element[] {p4bTop1,p4bTop2,p4bTop3,p4bTop4};
		camNoteList = new Element[] {camNote3};
		p2bRightList = new Element[] {p2bRight1,p2bRight2,p2bRight3};
		pot1_List = new Element[] {pot1_1,pot1_2,pot1_3,pot1_4};
		camTemple1AcViaList = new Element[] {camTemple1AcVia1,camTemple1AcVia2,camTemple1AcVia3};
		pot4_List = new Element[] {pot4_1,pot4_2,pot4_3};
		p2bBotList = new Element[] {p2bBot1,p2bBot2,p2bBot3};
		camTemple3AcViaList = new Element[] {camTemple3AcVia1,camTemple3AcVia2};
		p3bRightList = new Element[] {p3bRight1,p3bRight2,p3bRight3,p3bRight4};
		camTemple2DoorViaList = new Element[] {camTemple2DoorVia1,camTemple2DoorVia2,camTemple2DoorVia3};
		p3bLeftList = new Element[] {p3bLeft1,p3bLeft2,p3bLeft3,p3bLeft4};
		p2bTopList = new Element[] {p2bTop1,p2bTop2,p2bTop3};
		p1bLeftList = new Element[] {p1bLeft1,p1bLeft2};
		p3bTopList = new Element[] {p3bTop1,p3bTop2,p3bTop3,p3bTop4};
		pot6_List = new Element[] {pot6_1,pot6_2,pot6_3,pot6_4};
		item_KeyList = new Element[] {item_Key2};
		pot3_List = new Element[] {pot3_1,pot3_2,pot3_3};
		empP1spotList = new Element[] {empP1spot1,empP1spot2,empP1spot3,empP1spot4};
		gateTempleList = new Element[] {gateTemple1,gateTemple2,gateTemple3};
		empP2spotList = new Element[] {empP2spot1,empP2spot2,empP2spot3,empP2spot4,empP2spot5,empP2spot6,empP2spot7,empP2spot8,empP2spot9};
		p1bTopList = new Element[] {p1bTop1,p1bTop2};
		p4bRightList = new Element[] {p4bRight1,p4bRight2,p4bRight3,p4bRight4};
		empP3spotList = new Element[] {empP3spot1,empP3spot2,empP3spot3,empP3spot4,empP3spot5,empP3spot6,empP3spot7,empP3spot8,empP3spot9,empP3spot10,empP3spot11,empP3spot12,empP3spot13,empP3spot14,empP3spot15,empP3spot16};
		p1bRightList = new Element[] {p1bRight1,p1bRight2};
		empGateTempleList = new Element[] {empGateTemple2};
		potList = new Element[] {pot1,pot3,pot4,pot5,pot6};
		p4bBotList = new Element[] {p4bBot1,p4bBot2,p4bBot3,p4bBot4};
		iceFallList = new Element[] {iceFall1,iceFall2,iceFall3,iceFall4,iceFall5,iceFall6,iceFall7};
		// iceList runs 1 to 12, so indexes 0 to 3 come from emptyMiddleIce, 4 to 7 from
		// empIceRight and 8 to 11 from empIceLeft. For example, iceList[7] is ice8, the first ice
		// element registered.
		iceList = new Element[] {ice1,ice2,ice3,ice4,ice5,ice6,ice7,ice8,ice9,ice10,ice11,ice12};
		camLookTempleList = new Element[] {camLookTemple1,camLookTemple2,camLookTemple3};
		p3bBotList = new Element[] {p3bBot1,p3bBot2,p3bBot3,p3bBot4};
		camTemple2AcViaList = new Element[] {camTemple2AcVia1,camTemple2AcVia2,camTemple2AcVia3};
		crackList = new Element[] {crack1,crack2,crack3};
		p2bLeftList = new Element[] {p2bLeft1,p2bLeft2,p2bLeft3};
		empP4spotList = new Element[] {empP4spot1,empP4spot2,empP4spot3,empP4spot4,empP4spot5,empP4spot6,empP4spot7,empP4spot8,empP4spot9,empP4spot10,empP4spot11,empP4spot12,empP4spot13,empP4spot14,empP4spot15,empP4spot16};
		snowHList = new Element[] {snowH1,snowH2,snowH3};
		// camHandleList starts at camHandle2, so camHandleList[0] is camHandle2 and
		// camHandleList[1] is camHandle3. Each index is the handle number minus two.
		camHandleList = new Element[] {camHandle2,camHandle3};
		// EmptyList holds only Empty555, so its Length is 1. The field Empty, registered right
		// after Empty555, is left out and reached only through its own field.
		EmptyList = new Element[] {Empty555};
		pot5_List = new Element[] {pot5_1,pot5_2,pot5_3};
		p1bBotList = new Element[] {p1bBot1,p1bBot2};
		lever1GateList = new Element[] {lever1Gate1,lever1Gate2,lever1Gate3};
		p4bLeftList = new Element[] {p4bLeft1,p4bLeft2,p4bLeft3,p4bLeft4};
		handle2doorList = new Element[] {handle2door1,handle2door2};
		// handle3doorList is the last array built, so once this line runs every static field
		// declared in the class has been assigned.
		handle3doorList = new Element[] {handle3door1,handle3door2};
	}
}
