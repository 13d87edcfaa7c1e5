/*
 * Binds one level's named scene elements to static fields and groups related ones into arrays, all
 * through the single static method initLevel. initLevel makes one CameraControls.registerElement
 * call per field, passing either a bare name or a dotted string that starts with the string of an
 * element registered earlier in the same method. It stores each returned Element in the matching
 * field. Only after the last registration does it build the list arrays from those fields, so each
 * array holds whatever references the fields held at that moment. Because everything is static,
 * the fields and arrays are shared by all code that reads LevelBase81, and they stay null until
 * initLevel has run.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but declares only static members, so nothing here depends on an instance;
/// callers reach the fields through the class name.
/// </summary>
public class LevelBase81 : LevelBase
{

	
	/// <summary>
	/// Each Element field below is static and keeps its default null until initLevel assigns it.
	/// The declaration order here is not the order used in the arrays, so index positions come from
	/// the array initializers at the end of initLevel, not from this list.
	/// </summary>
	public static Element ico;
	/// <summary>
	/// camSecret, secretZoom and ico are registered under bare names with no dotted prefix, and
	/// none of them is placed in any of the arrays.
	/// </summary>
	public static Element camSecret;
	public static Element secretZoom;
	public static Element note3;
	/// <summary>
	/// TNTLine and empTNTLine are separate bare-name registrations; the dotted strings in initLevel
	/// show no nesting between them.
	/// </summary>
	public static Element TNTLine;
	/// <summary>
	/// rock1 through rock20 are declared out of numeric order. rockList puts them back in order, so
	/// rockList[0] is rock1 and rockList[19] is rock20.
	/// </summary>
	public static Element rock20;
	public static Element rock17;
	public static Element rock16;
	public static Element rock18;
	public static Element rock19;
	public static Element rock13;
	public static Element rock14;
	public static Element rock12;
	public static Element rock1;
	public static Element rock11;
	public static Element rock5;
	public static Element rock6;
	public static Element rock8;
	public static Element rock10;
	public static Element rock7;
	public static Element rock3;
	public static Element rock2;
	public static Element rock4;
	public static Element rock9;
	public static Element rock15;
	/// <summary>
	/// ignite, bezier and BezierCurve are plain bare-name registrations and sit in no list. bezier
	/// and BezierCurve are two distinct fields with distinct registration strings.
	/// </summary>
	public static Element ignite;
	public static Element bezier;
	public static Element empTNTLine;
	public static Element BezierCurve;
	/// <summary>
	/// CubeUVTest1 is the only entry of CubeUVTestList, so index 0 is the only valid index of that
	/// array.
	/// </summary>
	public static Element CubeUVTest1;
	/// <summary>
	/// The via cameras feed small arrays. camHop1ViaList holds camHop1Via1 then camHop1Via2, and
	/// camTemple3DoorViaList holds camTemple3DoorVia1 then camTemple3DoorVia2. camHop2ViaList,
	/// camHop3ViaList and camTemple2ViaList each hold a single entry.
	/// </summary>
	public static Element camTemple3DoorVia2;
	public static Element camTemple3DoorVia1;
	public static Element camHop1Via2;
	public static Element camTemple2Via1;
	public static Element camHop3Via1;
	public static Element camHop2Via1;
	public static Element camHop1Via1;
	/// <summary>
	/// sand1 and sand2 are registered with the "empSandPiles." prefix, and sandList keeps them in
	/// numeric order: index 0 is sand1.
	/// </summary>
	public static Element empSandPiles;
	public static Element sand2;
	public static Element sand1;
	public static Element dynamite;
	/// <summary>
	/// hexPlace is a bare name, while hexPlaced1 and hexPlaced2 are registered under the p3Door1
	/// and p3Door2 strings. This makes hexPlacedList[i] the child of p3DoorList[i] for i = 0 and 1.
	/// </summary>
	public static Element hexPlace;
	public static Element p3Door2;
	public static Element hexPlaced2;
	public static Element p3Door1;
	public static Element hexPlaced1;
	public static Element p3Rim;
	/// <summary>
	/// The camTempleN and templeNZoom fields are bare-name registrations. camTempleList orders the
	/// cameras 1, 2, 3, the same order templeList uses for the temples.
	/// </summary>
	public static Element camTemple3;
	public static Element p3Zoom;
	public static Element temple3Zoom;
	public static Element portalZoom;
	public static Element temple3DoorZoom;
	public static Element fork3Zoom;
	public static Element fork2Zoom;
	public static Element p2Zoom;
	public static Element camTemple2;
	public static Element temple2Zoom;
	/// <summary>
	/// pentaPickup is registered under the item_penta string, so it sits one level below
	/// item_penta.
	/// </summary>
	public static Element item_penta;
	public static Element pentaPickup;
	/// <summary>
	/// The p3 group nests four deep: p3Base, then empP3, then p3CubeAnim1, then p3CubeAnim2. The
	/// entries registered under them include p3Cube, p3Token, p3b1, p3b2 and item_portalKey.
	/// </summary>
	public static Element p3Base;
	public static Element empP3;
	public static Element p3Cube;
	public static Element p3CubeAnim1;
	/// <summary>
	/// empP3S9b is registered under p3CubeAnim1 like the numbered empP3S entries, but it is not one
	/// of the entries of empP3SList.
	/// </summary>
	public static Element empP3S9b;
	public static Element p3CubeAnim2;
	/// <summary>
	/// empP3S20 is registered one level deeper than its siblings, under p3CubeAnim2. It is still
	/// the last entry of empP3SList, at index 20.
	/// </summary>
	public static Element empP3S20;
	public static Element empP3S19;
	public static Element empP3S18;
	public static Element empP3S17;
	public static Element empP3S16;
	public static Element empP3S15;
	public static Element empP3S14;
	public static Element empP3S13;
	public static Element empP3S12;
	public static Element empP3S11;
	public static Element empP3S10;
	public static Element empP3S9;
	public static Element empP3S8;
	public static Element empP3S7;
	public static Element empP3S6;
	public static Element empP3S5;
	public static Element empP3S4;
	public static Element empP3S3;
	public static Element empP3S2;
	public static Element p3b2;
	public static Element empP3S1;
	public static Element empP3S0;
	/// <summary>
	/// p3Token, p3b1 and p3b2 all sit directly under p3CubeAnim1. p3bList orders them p3b1 then
	/// p3b2.
	/// </summary>
	public static Element p3Token;
	public static Element p3b1;
	/// <summary>
	/// item_portalKey is registered inside the p3CubeAnim1 string, not under portalGate where
	/// portalKeyPlaced and portalKeyHit are registered.
	/// </summary>
	public static Element item_portalKey;
	public static Element empP3Center;
	/// <summary>
	/// camP3 is registered under empP3Center, which is a bare name outside the p3Base string.
	/// </summary>
	public static Element camP3;
	public static Element camHexPlace;
	/// <summary>
	/// The p2 group nests p2Base, then empP2, then the two cube-anim elements. item_hex hangs
	/// directly off p2Base, outside empP2.
	/// </summary>
	public static Element p2Base;
	public static Element item_hex;
	public static Element empP2;
	/// <summary>
	/// p2CubeAnim2 is registered as a sibling of p2CubeAnim1 under empP2, whereas p3CubeAnim2 is
	/// nested inside p3CubeAnim1.
	/// </summary>
	public static Element p2CubeAnim1;
	public static Element p2Token;
	/// <summary>
	/// empP2S19 is registered under p2CubeAnim1, while empP2S0 to empP2S18 are under p2CubeAnim2.
	/// All twenty still land in empP2SList at the index equal to their number.
	/// </summary>
	public static Element empP2S19;
	public static Element p2CubeAnim2;
	public static Element empP2S18;
	public static Element empP2S17;
	public static Element empP2S16;
	public static Element empP2S15;
	public static Element empP2S14;
	public static Element empP2S13;
	public static Element empP2S12;
	public static Element empP2S11;
	public static Element empP2S10;
	public static Element empP2S9;
	public static Element empP2S8;
	public static Element empP2S7;
	public static Element empP2S6;
	public static Element empP2S5;
	public static Element empP2S4;
	public static Element empP2S3;
	public static Element empP2S2;
	public static Element p2b2;
	public static Element p2b1;
	public static Element empP2S0;
	public static Element empP2S1;
	/// <summary>
	/// empP2Center is registered inside the p2Base string. empP1Center and empP3Center are bare
	/// names, so camP2's string is one segment longer than camP1's and camP3's.
	/// </summary>
	public static Element empP2Center;
	public static Element camP2;
	public static Element camP2Action;
	public static Element pentaPlace;
	public static Element camTemple3Door;
	public static Element camFork3;
	public static Element camFork2;
	public static Element hop3Zoom;
	public static Element hop2Zoom;
	public static Element camHop3;
	public static Element camHop2;
	public static Element camHop1;
	public static Element camRocks;
	public static Element hop1Zoom;
	public static Element rocksZoom;
	public static Element camFork1;
	public static Element p1Zoom;
	public static Element fork1Zoom;
	public static Element camTemple1;
	public static Element temple1Zoom;
	/// <summary>
	/// The p1 group has eight parts. Each empP1PartN holds a p1PartN, so empP1PartList[i] is the
	/// parent of p1PartList[i]; for example, index 3 pairs empP1Part4 with p1Part4.
	/// </summary>
	public static Element p1Base;
	public static Element empP1;
	public static Element empP1Part8;
	public static Element p1Part8;
	public static Element empP1Part7;
	public static Element p1Part7;
	public static Element empP1Part5;
	public static Element p1Part5;
	public static Element empP1Part6;
	public static Element p1Part6;
	public static Element empP1Part4;
	public static Element p1Part4;
	/// <summary>
	/// The pentaHold/pentaPlaced pairs are not spread across the parts in number order. Pair 1 is
	/// under p1Part3, pair 2 under p1Part1, pair 3 under p1Part2 and pair 4 under p1Part4, so
	/// pentaHoldList[0] sits inside p1PartList[2].
	/// </summary>
	public static Element pentaHold4;
	public static Element pentaPlaced4;
	/// <summary>
	/// p1Token is registered under p1Part4, next to pentaHold4 and pentaPlaced4.
	/// </summary>
	public static Element p1Token;
	public static Element empP1Part3;
	public static Element p1Part3;
	public static Element pentaPlaced1;
	public static Element pentaHold1;
	/// <summary>
	/// All eighteen empP1S entries, 0 to 17, are registered under p1Part3, the same part that holds
	/// pentaHold1 and pentaPlaced1.
	/// </summary>
	public static Element empP1S1;
	public static Element empP1S16;
	public static Element empP1S17;
	public static Element empP1S15;
	public static Element empP1S14;
	public static Element empP1S13;
	public static Element empP1S12;
	public static Element empP1S11;
	public static Element empP1S10;
	public static Element empP1S9;
	public static Element empP1S8;
	public static Element empP1S7;
	public static Element empP1S6;
	public static Element empP1S5;
	public static Element empP1S4;
	public static Element empP1S3;
	public static Element empP1S2;
	public static Element empP1S0;
	public static Element empP1Part1;
	public static Element p1Part1;
	public static Element pentaHold2;
	public static Element pentaPlaced2;
	/// <summary>
	/// p1b1 is registered under p1Part1 and p1b2 under p1Part2. p1bList keeps that order.
	/// </summary>
	public static Element p1b1;
	public static Element empP1Part2;
	public static Element p1Part2;
	public static Element pentaHold3;
	public static Element pentaPlaced3;
	public static Element p1b2;
	/// <summary>
	/// paths is a bare-name registration and appears in no array.
	/// </summary>
	public static Element paths;
	public static Element empP1Center;
	/// <summary>
	/// camP1 is registered under empP1Center, and camP1Action is a separate bare name; camP2Action
	/// follows the same pattern.
	/// </summary>
	public static Element camP1;
	public static Element camP1Action;
	public static Element camTemple1Door;
	public static Element temple1DoorZoom;
	public static Element camRight;
	/// <summary>
	/// camLRVia1 is the only entry of camLRViaList.
	/// </summary>
	public static Element camLRVia1;
	public static Element rightZoom;
	/// <summary>
	/// temple3DoorIn is nested two levels under temple3, through temple3DoorInBase. temple2DoorOut
	/// sits directly under temple2.
	/// </summary>
	public static Element temple3;
	public static Element temple3DoorInBase;
	public static Element temple3DoorIn;
	public static Element temple2;
	public static Element temple2DoorOut;
	/// <summary>
	/// camMain is a bare-name registration and belongs to no array.
	/// </summary>
	public static Element camMain;
	/// <summary>
	/// camPortal, camThroughPortal, portalKeyPlaced, portalKeyHit, portal and portalEnergy are all
	/// registered directly under the portalGate string.
	/// </summary>
	public static Element portalGate;
	public static Element camPortal;
	public static Element camThroughPortal;
	public static Element portalKeyPlaced;
	public static Element portalKeyHit;
	public static Element portal;
	public static Element portalEnergy;
	/// <summary>
	/// temp1DoorOutBase and temp1DoorOut are registered with the same "temp1" spelling as the field
	/// names, nested under temple1.
	/// </summary>
	public static Element temple1;
	public static Element temp1DoorOutBase;
	public static Element temp1DoorOut;
	/// <summary>
	/// temple1DoorInBase and temple1DoorIn are registered as bare names, unlike the temple3 door
	/// elements, which sit inside the temple3 string.
	/// </summary>
	public static Element temple1DoorInBase;
	public static Element temple1DoorIn;
	/// <summary>
	/// Each pot's sub-elements are registered under that pot's name. pot6 has four and pot7 and
	/// pot9 have three each, matching the lengths of pot6_List, pot7_List and pot9_List.
	/// </summary>
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	/// <summary>
	/// note2 is registered inside pot9_2, while note1 and note3 are bare names. noteList still
	/// orders them 1, 2, 3.
	/// </summary>
	public static Element note2;
	public static Element pot9_3;
	public static Element note1;
	public static Element pot7;
	public static Element pot7_1;
	public static Element pot7_2;
	public static Element pot7_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	/// <summary>
	/// Each array field is assigned only at the end of initLevel. It holds the Element references
	/// read from the fields at that moment, so a later assignment to a field does not change the
	/// array entry.
	/// </summary>
	public static Element[] pot9_List;
	public static Element[] camHopList;
	public static Element[] empP1PartList;
	public static Element[] camHop3ViaList;
	public static Element[] empP2SList;
	public static Element[] sandList;
	public static Element[] empP3SList;
	public static Element[] empP1SList;
	public static Element[] empPList;
	public static Element[] p2CubeAnimList;
	public static Element[] hexPlacedList;
	public static Element[] pot7_List;
	public static Element[] templeList;
	public static Element[] camPList;
	public static Element[] p1bList;
	public static Element[] camTemple3DoorViaList;
	public static Element[] camLRViaList;
	public static Element[] CubeUVTestList;
	public static Element[] camTempleList;
	public static Element[] p3bList;
	public static Element[] p3CubeAnimList;
	public static Element[] camHop1ViaList;
	public static Element[] camForkList;
	public static Element[] pot6_List;
	public static Element[] noteList;
	public static Element[] camTemple2ViaList;
	public static Element[] potList;
	public static Element[] p1PartList;
	public static Element[] pentaPlacedList;
	public static Element[] camHop2ViaList;
	public static Element[] p2bList;
	public static Element[] rockList;
	public static Element[] pentaHoldList;
	public static Element[] p3DoorList;
	/// <summary>
	/// This must run before any field or array is read, because until then every static member is
	/// null. It registers all single elements first and only afterwards builds the arrays.
	/// Reversing that order would fill the arrays with nulls, since the fields still hold their
	/// defaults.
	/// </summary>
	public static void initLevel()
	{
		// Each registerElement call receives the string stored for its field, and the returned
		// Element is kept as is. The method does not check the result before the field is used in
		// the arrays below.
		ico = CameraControls.registerElement ("ico");
		camSecret = CameraControls.registerElement ("camSecret");
		secretZoom = CameraControls.registerElement ("secretZoom");
		note3 = CameraControls.registerElement ("note3");
		TNTLine = CameraControls.registerElement ("TNTLine");
		rock20 = CameraControls.registerElement ("rock20");
		rock17 = CameraControls.registerElement ("rock17");
		rock16 = CameraControls.registerElement ("rock16");
		rock18 = CameraControls.registerElement ("rock18");
		rock19 = CameraControls.registerElement ("rock19");
		rock13 = CameraControls.registerElement ("rock13");
		rock14 = CameraControls.registerElement ("rock14");
		rock12 = CameraControls.registerElement ("rock12");
		rock1 = CameraControls.registerElement ("rock1");
		rock11 = CameraControls.registerElement ("rock11");
		rock5 = CameraControls.registerElement ("rock5");
		rock6 = CameraControls.registerElement ("rock6");
		rock8 = CameraControls.registerElement ("rock8");
		rock10 = CameraControls.registerElement ("rock10");
		rock7 = CameraControls.registerElement ("rock7");
		rock3 = CameraControls.registerElement ("rock3");
		rock2 = CameraControls.registerElement ("rock2");
		rock4 = CameraControls.registerElement ("rock4");
		rock9 = CameraControls.registerElement ("rock9");
		rock15 = CameraControls.registerElement ("rock15");
		ignite = CameraControls.registerElement ("ignite");
		bezier = CameraControls.registerElement ("bezier");
		empTNTLine = CameraControls.registerElement ("empTNTLine");
		BezierCurve = CameraControls.registerElement ("BezierCurve");
		CubeUVTest1 = CameraControls.registerElement ("CubeUVTest1");
		camTemple3DoorVia2 = CameraControls.registerElement ("camTemple3DoorVia2");
		camTemple3DoorVia1 = CameraControls.registerElement ("camTemple3DoorVia1");
		camHop1Via2 = CameraControls.registerElement ("camHop1Via2");
		camTemple2Via1 = CameraControls.registerElement ("camTemple2Via1");
		camHop3Via1 = CameraControls.registerElement ("camHop3Via1");
		camHop2Via1 = CameraControls.registerElement ("camHop2Via1");
		camHop1Via1 = CameraControls.registerElement ("camHop1Via1");
		empSandPiles = CameraControls.registerElement ("empSandPiles");
		// Dotted strings start with a string registered earlier in this method; here
		// "empSandPiles" was registered one line above. The children below follow the same rule.
		sand2 = CameraControls.registerElement ("empSandPiles.sand2");
		sand1 = CameraControls.registerElement ("empSandPiles.sand1");
		dynamite = CameraControls.registerElement ("dynamite");
		hexPlace = CameraControls.registerElement ("hexPlace");
		p3Door2 = CameraControls.registerElement ("p3Door2");
		// This string begins with p3Door2, registered on the previous line. The pattern repeats
		// for hexPlaced1 under p3Door1.
		hexPlaced2 = CameraControls.registerElement ("p3Door2.hexPlaced2");
		p3Door1 = CameraControls.registerElement ("p3Door1");
		hexPlaced1 = CameraControls.registerElement ("p3Door1.hexPlaced1");
		p3Rim = CameraControls.registerElement ("p3Rim");
		camTemple3 = CameraControls.registerElement ("camTemple3");
		p3Zoom = CameraControls.registerElement ("p3Zoom");
		temple3Zoom = CameraControls.registerElement ("temple3Zoom");
		portalZoom = CameraControls.registerElement ("portalZoom");
		temple3DoorZoom = CameraControls.registerElement ("temple3DoorZoom");
		fork3Zoom = CameraControls.registerElement ("fork3Zoom");
		fork2Zoom = CameraControls.registerElement ("fork2Zoom");
		p2Zoom = CameraControls.registerElement ("p2Zoom");
		camTemple2 = CameraControls.registerElement ("camTemple2");
		temple2Zoom = CameraControls.registerElement ("temple2Zoom");
		item_penta = CameraControls.registerElement ("item_penta");
		pentaPickup = CameraControls.registerElement ("item_penta.pentaPickup");
		p3Base = CameraControls.registerElement ("p3Base");
		// The p3 chain is registered from the outermost name inward. Each string extends the
		// previous one, so "p3Base.empP3.p3Cube" follows "p3Base.empP3".
		empP3 = CameraControls.registerElement ("p3Base.empP3");
		p3Cube = CameraControls.registerElement ("p3Base.empP3.p3Cube");
		p3CubeAnim1 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1");
		empP3S9b = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S9b");
		// p3CubeAnim2's string extends p3CubeAnim1's, and empP3S20 on the next line extends
		// p3CubeAnim2's, giving the deepest path in the p3 group.
		p3CubeAnim2 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.p3CubeAnim2");
		empP3S20 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.p3CubeAnim2.empP3S20");
		empP3S19 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S19");
		empP3S18 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S18");
		empP3S17 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S17");
		empP3S16 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S16");
		empP3S15 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S15");
		empP3S14 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S14");
		empP3S13 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S13");
		empP3S12 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S12");
		empP3S11 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S11");
		empP3S10 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S10");
		empP3S9 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S9");
		empP3S8 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S8");
		empP3S7 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S7");
		empP3S6 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S6");
		empP3S5 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S5");
		empP3S4 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S4");
		empP3S3 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S3");
		empP3S2 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S2");
		p3b2 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.p3b2");
		empP3S1 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S1");
		empP3S0 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.empP3S0");
		p3Token = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.p3Token");
		p3b1 = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.p3b1");
		// item_portalKey is the last element registered under p3CubeAnim1 before the bare-name
		// empP3Center.
		item_portalKey = CameraControls.registerElement ("p3Base.empP3.p3CubeAnim1.item_portalKey");
		empP3Center = CameraControls.registerElement ("empP3Center");
		camP3 = CameraControls.registerElement ("empP3Center.camP3");
		camHexPlace = CameraControls.registerElement ("camHexPlace");
		p2Base = CameraControls.registerElement ("p2Base");
		item_hex = CameraControls.registerElement ("p2Base.item_hex");
		empP2 = CameraControls.registerElement ("p2Base.empP2");
		p2CubeAnim1 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim1");
		p2Token = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim1.p2Token");
		// empP2S19 and p2Token are registered under p2CubeAnim1 before p2CubeAnim2 itself is
		// registered.
		empP2S19 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim1.empP2S19");
		p2CubeAnim2 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2");
		empP2S18 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S18");
		empP2S17 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S17");
		empP2S16 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S16");
		empP2S15 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S15");
		empP2S14 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S14");
		empP2S13 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S13");
		empP2S12 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S12");
		empP2S11 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S11");
		empP2S10 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S10");
		empP2S9 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S9");
		empP2S8 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S8");
		empP2S7 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S7");
		empP2S6 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S6");
		empP2S5 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S5");
		empP2S4 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S4");
		empP2S3 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S3");
		empP2S2 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S2");
		p2b2 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.p2b2");
		p2b1 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.p2b1");
		empP2S0 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S0");
		empP2S1 = CameraControls.registerElement ("p2Base.empP2.p2CubeAnim2.empP2S1");
		// empP2Center and its child camP2 are the only p2 entries outside the empP2 string.
		empP2Center = CameraControls.registerElement ("p2Base.empP2Center");
		camP2 = CameraControls.registerElement ("p2Base.empP2Center.camP2");
		camP2Action = CameraControls.registerElement ("camP2Action");
		pentaPlace = CameraControls.registerElement ("pentaPlace");
		camTemple3Door = CameraControls.registerElement ("camTemple3Door");
		camFork3 = CameraControls.registerElement ("camFork3");
		camFork2 = CameraControls.registerElement ("camFork2");
		hop3Zoom = CameraControls.registerElement ("hop3Zoom");
		hop2Zoom = CameraControls.registerElement ("hop2Zoom");
		camHop3 = CameraControls.registerElement ("camHop3");
		camHop2 = CameraControls.registerElement ("camHop2");
		camHop1 = CameraControls.registerElement ("camHop1");
		camRocks = CameraControls.registerElement ("camRocks");
		hop1Zoom = CameraControls.registerElement ("hop1Zoom");
		rocksZoom = CameraControls.registerElement ("rocksZoom");
		camFork1 = CameraControls.registerElement ("camFork1");
		p1Zoom = CameraControls.registerElement ("p1Zoom");
		fork1Zoom = CameraControls.registerElement ("fork1Zoom");
		camTemple1 = CameraControls.registerElement ("camTemple1");
		temple1Zoom = CameraControls.registerElement ("temple1Zoom");
		p1Base = CameraControls.registerElement ("p1Base");
		empP1 = CameraControls.registerElement ("p1Base.empP1");
		// The p1 parts are registered in the order 8, 7, 5, 6, 4, 3, 1, 2. empP1PartList and
		// p1PartList restore order 1 to 8.
		empP1Part8 = CameraControls.registerElement ("p1Base.empP1.empP1Part8");
		p1Part8 = CameraControls.registerElement ("p1Base.empP1.empP1Part8.p1Part8");
		empP1Part7 = CameraControls.registerElement ("p1Base.empP1.empP1Part7");
		p1Part7 = CameraControls.registerElement ("p1Base.empP1.empP1Part7.p1Part7");
		empP1Part5 = CameraControls.registerElement ("p1Base.empP1.empP1Part5");
		p1Part5 = CameraControls.registerElement ("p1Base.empP1.empP1Part5.p1Part5");
		empP1Part6 = CameraControls.registerElement ("p1Base.empP1.empP1Part6");
		p1Part6 = CameraControls.registerElement ("p1Base.empP1.empP1Part6.p1Part6");
		empP1Part4 = CameraControls.registerElement ("p1Base.empP1.empP1Part4");
		p1Part4 = CameraControls.registerElement ("p1Base.empP1.empP1Part4.p1Part4");
		// The pentaHold4, pentaPlaced4 and p1Token strings all extend p1Part4's string.
		pentaHold4 = CameraControls.registerElement ("p1Base.empP1.empP1Part4.p1Part4.pentaHold4");
		pentaPlaced4 = CameraControls.registerElement ("p1Base.empP1.empP1Part4.p1Part4.pentaPlaced4");
		p1Token = CameraControls.registerElement ("p1Base.empP1.empP1Part4.p1Part4.p1Token");
		empP1Part3 = CameraControls.registerElement ("p1Base.empP1.empP1Part3");
		p1Part3 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3");
		pentaPlaced1 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.pentaPlaced1");
		pentaHold1 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.pentaHold1");
		// The empP1S entries are registered here in a mixed order starting 1, 16, 17, 15.
		// empP1SList reorders them so index i holds empP1S i.
		empP1S1 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S1");
		empP1S16 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S16");
		empP1S17 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S17");
		empP1S15 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S15");
		empP1S14 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S14");
		empP1S13 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S13");
		empP1S12 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S12");
		empP1S11 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S11");
		empP1S10 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S10");
		empP1S9 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S9");
		empP1S8 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S8");
		empP1S7 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S7");
		empP1S6 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S6");
		empP1S5 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S5");
		empP1S4 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S4");
		empP1S3 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S3");
		empP1S2 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S2");
		empP1S0 = CameraControls.registerElement ("p1Base.empP1.empP1Part3.p1Part3.empP1S0");
		empP1Part1 = CameraControls.registerElement ("p1Base.empP1.empP1Part1");
		p1Part1 = CameraControls.registerElement ("p1Base.empP1.empP1Part1.p1Part1");
		pentaHold2 = CameraControls.registerElement ("p1Base.empP1.empP1Part1.p1Part1.pentaHold2");
		pentaPlaced2 = CameraControls.registerElement ("p1Base.empP1.empP1Part1.p1Part1.pentaPlaced2");
		p1b1 = CameraControls.registerElement ("p1Base.empP1.empP1Part1.p1Part1.p1b1");
		empP1Part2 = CameraControls.registerElement ("p1Base.empP1.empP1Part2");
		p1Part2 = CameraControls.registerElement ("p1Base.empP1.empP1Part2.p1Part2");
		pentaHold3 = CameraControls.registerElement ("p1Base.empP1.empP1Part2.p1Part2.pentaHold3");
		pentaPlaced3 = CameraControls.registerElement ("p1Base.empP1.empP1Part2.p1Part2.pentaPlaced3");
		p1b2 = CameraControls.registerElement ("p1Base.empP1.empP1Part2.p1Part2.p1b2");
		paths = CameraControls.registerElement ("paths");
		empP1Center = CameraControls.registerElement ("empP1Center");
		camP1 = CameraControls.registerElement ("empP1Center.camP1");
		camP1Action = CameraControls.registerElement ("camP1Action");
		camTemple1Door = CameraControls.registerElement ("camTemple1Door");
		temple1DoorZoom = CameraControls.registerElement ("temple1DoorZoom");
		camRight = CameraControls.registerElement ("camRight");
		camLRVia1 = CameraControls.registerElement ("camLRVia1");
		rightZoom = CameraControls.registerElement ("rightZoom");
		temple3 = CameraControls.registerElement ("temple3");
		// temple3DoorInBase is registered before temple3DoorIn, whose string extends it.
		temple3DoorInBase = CameraControls.registerElement ("temple3.temple3DoorInBase");
		temple3DoorIn = CameraControls.registerElement ("temple3.temple3DoorInBase.temple3DoorIn");
		temple2 = CameraControls.registerElement ("temple2");
		temple2DoorOut = CameraControls.registerElement ("temple2.temple2DoorOut");
		camMain = CameraControls.registerElement ("camMain");
		portalGate = CameraControls.registerElement ("portalGate");
		// The portalGate children follow their parent's registration directly.
		camPortal = CameraControls.registerElement ("portalGate.camPortal");
		camThroughPortal = CameraControls.registerElement ("portalGate.camThroughPortal");
		portalKeyPlaced = CameraControls.registerElement ("portalGate.portalKeyPlaced");
		portalKeyHit = CameraControls.registerElement ("portalGate.portalKeyHit");
		portal = CameraControls.registerElement ("portalGate.portal");
		portalEnergy = CameraControls.registerElement ("portalGate.portalEnergy");
		temple1 = CameraControls.registerElement ("temple1");
		temp1DoorOutBase = CameraControls.registerElement ("temple1.temp1DoorOutBase");
		temp1DoorOut = CameraControls.registerElement ("temple1.temp1DoorOutBase.temp1DoorOut");
		// These two door elements use bare names, so their strings carry no temple prefix.
		temple1DoorInBase = CameraControls.registerElement ("temple1DoorInBase");
		temple1DoorIn = CameraControls.registerElement ("temple1DoorIn");
		pot9 = CameraControls.registerElement ("pot9");
		pot9_1 = CameraControls.registerElement ("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement ("pot9.pot9_2");
		// note2's string runs three segments deep, through pot9 and pot9_2.
		note2 = CameraControls.registerElement ("pot9.pot9_2.note2");
		pot9_3 = CameraControls.registerElement ("pot9.pot9_3");
		// note1 is registered right after the pot9 group but is not nested in it.
		note1 = CameraControls.registerElement ("note1");
		pot7 = CameraControls.registerElement ("pot7");
		pot7_1 = CameraControls.registerElement ("pot7.pot7_1");
		pot7_2 = CameraControls.registerElement ("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement ("pot7.pot7_3");
		pot6 = CameraControls.registerElement ("pot6");
		pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
		// The array initializers start here, after the last registerElement call. This order is
		// required so that every field read below already holds its registered Element.
		pot9_List = new Element[]{pot9_1, pot9_2, pot9_3};
		camHopList = new Element[]{camHop1, camHop2, camHop3};
		// Eight part holders, with index i holding empP1Part(i+1). It lines up index for index
		// with p1PartList.
		empP1PartList = new Element[]{empP1Part1, empP1Part2, empP1Part3, empP1Part4, empP1Part5, empP1Part6, empP1Part7, empP1Part8};
		camHop3ViaList = new Element[]{camHop3Via1};
		// Twenty entries: index i holds empP2S i, for i = 0 to 19.
		empP2SList = new Element[]{empP2S0, empP2S1, empP2S2, empP2S3, empP2S4, empP2S5, empP2S6, empP2S7, empP2S8, empP2S9, empP2S10, empP2S11, empP2S12, empP2S13, empP2S14, empP2S15, empP2S16, empP2S17, empP2S18, empP2S19};
		sandList = new Element[]{sand1, sand2};
		// Twenty-one entries, 0 to 20, one more than empP2SList. empP3S9b is not among them.
		empP3SList = new Element[]{empP3S0, empP3S1, empP3S2, empP3S3, empP3S4, empP3S5, empP3S6, empP3S7, empP3S8, empP3S9, empP3S10, empP3S11, empP3S12, empP3S13, empP3S14, empP3S15, empP3S16, empP3S17, empP3S18, empP3S19, empP3S20};
		// Eighteen entries, 0 to 17, in numeric order, although they were registered out of order
		// above.
		empP1SList = new Element[]{empP1S0, empP1S1, empP1S2, empP1S3, empP1S4, empP1S5, empP1S6, empP1S7, empP1S8, empP1S9, empP1S10, empP1S11, empP1S12, empP1S13, empP1S14, empP1S15, empP1S16, empP1S17};
		// empPList, camPList and the p1/p2/p3 groups share index order, so index 1 gives empP2
		// here and camP2 in camPList.
		empPList = new Element[]{empP1, empP2, empP3};
		p2CubeAnimList = new Element[]{p2CubeAnim1, p2CubeAnim2};
		hexPlacedList = new Element[]{hexPlaced1, hexPlaced2};
		pot7_List = new Element[]{pot7_1, pot7_2, pot7_3};
		// templeList and camTempleList use the same 1, 2, 3 order, so templeList[i] and
		// camTempleList[i] share a number.
		templeList = new Element[]{temple1, temple2, temple3};
		camPList = new Element[]{camP1, camP2, camP3};
		p1bList = new Element[]{p1b1, p1b2};
		camTemple3DoorViaList = new Element[]{camTemple3DoorVia1, camTemple3DoorVia2};
		// One-entry arrays such as this one and camTemple2ViaList have only index 0.
		camLRViaList = new Element[]{camLRVia1};
		CubeUVTestList = new Element[]{CubeUVTest1};
		camTempleList = new Element[]{camTemple1, camTemple2, camTemple3};
		p3bList = new Element[]{p3b1, p3b2};
		p3CubeAnimList = new Element[]{p3CubeAnim1, p3CubeAnim2};
		camHop1ViaList = new Element[]{camHop1Via1, camHop1Via2};
		camForkList = new Element[]{camFork1, camFork2, camFork3};
		pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
		noteList = new Element[]{note1, note2, note3};
		camTemple2ViaList = new Element[]{camTemple2Via1};
		// potList orders the pots 6, 7, 9 by name. Index 2 is pot9, whose sub-list pot9_List has
		// three entries.
		potList = new Element[]{pot6, pot7, pot9};
		p1PartList = new Element[]{p1Part1, p1Part2, p1Part3, p1Part4, p1Part5, p1Part6, p1Part7, p1Part8};
		// pentaPlacedList and pentaHoldList below both run 1 to 4 by number, not by the part each
		// pair is registered under.
		pentaPlacedList = new Element[]{pentaPlaced1, pentaPlaced2, pentaPlaced3, pentaPlaced4};
		camHop2ViaList = new Element[]{camHop2Via1};
		p2bList = new Element[]{p2b1, p2b2};
		// Twenty rocks ordered by number, so rockList[i] is rock(i+1) even though the fields were
		// registered from rock20 downward in a mixed order.
		rockList = new Element[]{rock1, rock2, rock3, rock4, rock5, rock6, rock7, rock8, rock9, rock10, rock11, rock12, rock13, rock14, rock15, rock16, rock17, rock18, rock19, rock20};
		pentaHoldList = new Element[]{pentaHold1, pentaHold2, pentaHold3, pentaHold4};
		// p3DoorList is built last and pairs index for index with hexPlacedList: entry 0 is
		// p3Door1, which holds hexPlaced1.
		p3DoorList = new Element[]{p3Door1, p3Door2};
		
	}

}
