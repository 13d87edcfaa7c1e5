   /*
    * Registers each scene element this class uses with CameraControls under a dotted path string,
    * keeps each returned Element in a static field, and then groups related fields into static
    * arrays. All of this state is static, so the whole program shares it rather than each instance
    * holding its own, and every field stays null until initLevel runs. initLevel first fills the
    * single fields in one long pass, where each nested path repeats its parent's path as a prefix.
    * It then builds the arrays from those fields. Each array copies the field values present when
    * it is created, so the arrays must be built after registration and rebuilt if a field is later
    * reassigned.
    */
   using UnityEngine;

/// <summary>
/// Adds no instance members to LevelBase, so everything here is reached through the class name
/// rather than through an object.
/// </summary>
public class LevelBase45 : LevelBase
{

#region Declarations
	 /// <summary>
	 /// pot1 is the parent path of pot1_1 to pot1_3, whose paths all start with "pot1.". The
	 /// children are declared 3, 2, 1, but pot1_List stores them in ascending order, so
	 /// pot1_List[0] is pot1_1.
	 /// </summary>
	 public static Element pot1;
	 public static Element pot1_3;
	 public static Element pot1_2;
	 public static Element pot1_1;
	 /// <summary>
	 /// These four form one chain, with each path equal to the previous path plus one more segment:
	 /// empKeyDoor, then empKeyDoor.keyDoor, and so on down to
	 /// empKeyDoor.keyDoor.keyBase.keyPlaced.
	 /// </summary>
	 public static Element empKeyDoor;
	 public static Element keyDoor;
	 public static Element keyBase;
	 public static Element keyPlaced;
	 public static Element camP4Via1;
	 public static Element portalZoom;
	 public static Element camGroundVia1;
	 public static Element groundZoom;
	 public static Element p4Zoom;
	 public static Element Plane;
	 /// <summary>
	 /// The empP2a group is six segments deep at its lowest point. The seven tokens sit under
	 /// empP2a.p2aBoard.empP2aR.p2aR, and each token has its own Test child one segment deeper.
	 /// Only the tokens, not their Test children, are collected into p2aTokenList.
	 /// </summary>
	 public static Element empP2a;
	 public static Element p2aBoard;
	 public static Element p2aCover;
	 public static Element p2aDoor;
	 public static Element empP2aB1;
	 public static Element p2aB1;
	 public static Element empP2aB2;
	 public static Element p2aB2;
	 public static Element empP2aR;
	 public static Element p2aR;
	 public static Element p2aToken7;
	 public static Element p2aToken7Test;
	 public static Element p2aToken6;
	 public static Element p2aToken6Test;
	 public static Element p2aToken5;
	 public static Element p2aToken5Test;
	 public static Element p2aToken4;
	 public static Element p2aToken4Test;
	 public static Element p2aToken3;
	 public static Element p2aToken3Test;
	 public static Element p2aToken2;
	 public static Element p2aToken2Test;
	 public static Element p2aToken1;
	 public static Element p2aToken1Test;
	 /// <summary>
	 /// No camBalconyVia2 field exists. camBalconyVia1 is declared further down, yet
	 /// camBalconyViaList puts it first, ahead of Via3 and Via4.
	 /// </summary>
	 public static Element camBalconyVia3;
	 public static Element camBalconyVia4;
	 public static Element jump1Zoom;
	 public static Element camFork5;
	 public static Element p1Zoom;
	 public static Element camPortal;
	 /// <summary>
	 /// empW1 and its child item_w1 are top-level paths. empW1n2, despite the similar name, is
	 /// registered under p5Base.
	 /// </summary>
	 public static Element empW1;
	 public static Element item_w1;
	 public static Element pick2Spot;
	 public static Element pick1Spot;
	 public static Element camP4;
	 public static Element p5Zoom;
	 public static Element camP3Via1;
	 public static Element p3Zoom;
	 public static Element camP5;
	 /// <summary>
	 /// Everything in the p5 group hangs under p5Base. Each p5StickN sits inside empP5StickN, and
	 /// each p5PullN sits inside its stick, so empP5StickList, p5StickList and p5PullList line up
	 /// index by index.
	 /// </summary>
	 public static Element p5Base;
	 public static Element empW1n2;
	 public static Element empP5Door;
	 public static Element p5Door1;
	 public static Element p5Door3;
	 public static Element p5Door2;
	 public static Element p5Door4;
	 public static Element empP5Stick2;
	 public static Element p5Stick2;
	 public static Element p5Pull2;
	 public static Element empP5Stick3;
	 public static Element p5Stick3;
	 public static Element p5Pull3;
	 public static Element empP5Stick1;
	 public static Element p5Stick1;
	 public static Element p5Pull1;
	 public static Element empP5Stick4;
	 public static Element p5Stick4;
	 public static Element p5Pull4;
	 /// <summary>
	 /// Registered as the top-level path "item_w1n2", not under p5Base like empW1n2. item_w1nList
	 /// holds only this one field.
	 /// </summary>
	 public static Element item_w1n2;
	 public static Element camFork5Via1;
	 public static Element camFork5Via2;
	 public static Element camGround;
	 public static Element p2aZoom;
	 public static Element camP2a;
	 public static Element fork5Zoom;
	 public static Element camFork3;
	 public static Element camPick2Spot;
	 public static Element pick2SpotZoom;
	 public static Element camPick1Spot;
	 public static Element pick1SpotZoom;
	 public static Element camWallDescent;
	 public static Element wallDescentZoom;
	 public static Element fork2Zoom;
	 public static Element pick2Placed;
	 public static Element p2Zoom;
	 public static Element camFork2;
	 public static Element camBalcony;
	 public static Element camBalconyVia1;
	 public static Element rockInteract;
	 public static Element balconyZoom;
	 public static Element camFork1;
	 public static Element rocksZoom;
	 public static Element fork1Zoom;
	 /// <summary>
	 /// p1aBoard holds three wrapper and token pairs. empP1aTokenList and p1aTokenList each order
	 /// them 1, 2, 3, so the same index in both arrays picks a wrapper and the token inside it.
	 /// </summary>
	 public static Element empP1a;
	 public static Element p1aBoard;
	 public static Element empP1aToken3;
	 public static Element p1aToken3;
	 public static Element empP1aToken2;
	 public static Element p1aToken2;
	 public static Element empP1aToken1;
	 public static Element p1aToken1;
	 /// <summary>
	 /// In the p3 group, p3Stick2 is registered under p3Stick3 rather than directly under empP3,
	 /// and p3Stick4 sits directly under empP3 with no wrapper. As a result, empP3StickList holds
	 /// three wrappers while p3StickList holds four sticks.
	 /// </summary>
	 public static Element p3Frame;
	 public static Element empP3;
	 public static Element empP3Stick1;
	 public static Element p3Stick1;
	 public static Element p3Pull1;
	 public static Element empP3Stick3;
	 public static Element empP3Stick2;
	 public static Element p3Stick4;
	 public static Element p3Stick3;
	 /// <summary>
	 /// Each slot has a w1 and a w3 partner, and these pairs are later grouped per slot. p3s31wList
	 /// holds p3s31w1 and then p3s31w3, so index 1 is the w3 field.
	 /// </summary>
	 public static Element p3Slot31;
	 public static Element p3Slot32;
	 public static Element p3s31w1;
	 public static Element p3s32w1;
	 public static Element p3s32w3;
	 public static Element p3s31w3;
	 public static Element p3Stick2;
	 public static Element p3Slot21;
	 public static Element p3s22w1;
	 public static Element p3s21w1;
	 public static Element p3s21w3;
	 public static Element p3s22w3;
	 public static Element p3Slot22;
	 public static Element p3Board;
	 public static Element p2aRewardPickup;
	 public static Element item_key;
	 public static Element camP2;
	 /// <summary>
	 /// All three p2 sticks sit directly under p2Frame.empP2, each carrying its own slots or pull.
	 /// Only p2Stick2 has a pull, so p2PullList has one entry.
	 /// </summary>
	 public static Element p2Frame;
	 public static Element empP2;
	 public static Element p2Stick3;
	 public static Element p2Slot31;
	 public static Element p2Slot32;
	 public static Element p2s31w1;
	 public static Element p2s32w1;
	 public static Element p2s32w3;
	 public static Element p2s31w3;
	 public static Element p2Stick2;
	 public static Element p2Pull2;
	 public static Element p2Stick1;
	 public static Element p2s11w3;
	 public static Element p2s12w3;
	 public static Element p2s12w1;
	 public static Element p2s11w1;
	 public static Element p2Slot12;
	 public static Element p2Slot11;
	 public static Element p2Board;
	 /// <summary>
	 /// item_pick2, p2RewardPickup and item_pick1 are all children of p2Board. item_pickList orders
	 /// them pick1 then pick2, the reverse of their registration order.
	 /// </summary>
	 public static Element item_pick2;
	 public static Element p2RewardPickup;
	 public static Element item_pick1;
	 /// <summary>
	 /// pick1Placed and pick2Placed are top-level paths, unlike the item_pick fields, which are
	 /// nested under p2Board.
	 /// </summary>
	 public static Element pick1Placed;
	 public static Element item_w3;
	 public static Element camRocks;
	 public static Element empRocks;
	 /// <summary>
	 /// stickPlaced and rock are siblings under the empRocks path.
	 /// </summary>
	 public static Element stickPlaced;
	 public static Element rock;
	 public static Element camP3;
	 public static Element camP1a;
	 /// <summary>
	 /// Each p1StickN is a direct child of p1Frame.empP1, and each p1PullN is that stick's child,
	 /// so p1StickList and p1PullList pair up by index. p1Board holds noteHider, item_stick,
	 /// p1RewardPickup and note3.
	 /// </summary>
	 public static Element p1Frame;
	 public static Element empP1;
	 public static Element p1Stick4;
	 public static Element p1Pull4;
	 public static Element p1Stick3;
	 public static Element p1Pull3;
	 public static Element p1Stick2;
	 public static Element p1Pull2;
	 public static Element p1Stick1;
	 public static Element p1Pull1;
	 public static Element p1Board;
	 public static Element noteHider;
	 public static Element item_stick;
	 public static Element p1RewardPickup;
	 /// <summary>
	 /// note3 is nested under p1Board, while note1 and note2 are top-level paths. noteList mixes
	 /// these depths in the order note1, note2, note3.
	 /// </summary>
	 public static Element note3;
	 public static Element camP1;
	 /// <summary>
	 /// The p4 group has the deepest nesting. p4Slot41's path runs through six segments:
	 /// p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4Slot41. p4Stick2 and p4Stick4 both sit under
	 /// p4Stick3.
	 /// </summary>
	 public static Element p4Frame;
	 public static Element empP4;
	 public static Element empP4Stick4;
	 public static Element empP4Stick3;
	 public static Element p4Stick3;
	 public static Element p4Stick4;
	 public static Element p4Slot41;
	 public static Element p4s41w3;
	 public static Element p4s42w3;
	 public static Element p4s42w1;
	 public static Element p4s41w1;
	 public static Element p4Slot42;
	 public static Element p4Slot32;
	 public static Element p4Slot31;
	 public static Element p4s32w3;
	 public static Element p4s31w3;
	 public static Element p4s31w1;
	 public static Element p4s32w1;
	 public static Element p4Stick2;
	 public static Element p4Pull2;
	 public static Element empP4Stick2;
	 public static Element p4Stick1;
	 public static Element p4Board;
	 /// <summary>
	 /// item_portalKey and p4RewardPickup are children of p4Board. portalKeyPlace and
	 /// portalKeyPlaced are registered separately under portalGate.
	 /// </summary>
	 public static Element item_portalKey;
	 public static Element p4RewardPickup;
	 /// <summary>
	 /// hookSecret holds three pairs, secretN_1 and secretN_2, plus secretSlot. The pairs are
	 /// declared in mixed order here, but each secretN_List stores _1 before _2.
	 /// </summary>
	 public static Element hookSecret;
	 public static Element secret3_1;
	 public static Element secret3_2;
	 public static Element secret2_2;
	 public static Element secret2_1;
	 public static Element secret1_1;
	 public static Element secret1_2;
	 public static Element secretSlot;
	 public static Element camMain;
	 public static Element p1aZoom;
	 /// <summary>
	 /// portalGate is the parent path of camPortalFinish, portalKeyPlace, portalKeyPlaced and
	 /// zadnji, all registered right after it.
	 /// </summary>
	 public static Element portalGate;
	 public static Element camPortalFinish;
	 public static Element portalKeyPlace;
	 public static Element portalKeyPlaced;
	 public static Element zadnji;
	 /// <summary>
	 /// pot3 has only the children pot3_2 and pot3_3, so pot3_List has two entries and pot3_List[0]
	 /// is pot3_2.
	 /// </summary>
	 public static Element pot3;
	 public static Element pot3_2;
	 public static Element pot3_3;
	 /// <summary>
	 /// pot6 has four children, and pot6_List stores them as 1 to 4.
	 /// </summary>
	 public static Element pot6;
	 public static Element pot6_1;
	 public static Element pot6_2;
	 public static Element pot6_3;
	 public static Element pot6_4;
	 public static Element note1;
	 public static Element note2;
	 /// <summary>
	 /// Each array below stays null until the final block of initLevel assigns it. Once assigned,
	 /// it holds the Element values the fields had at that moment. The order in which the arrays
	 /// are declared here does not match the order in which they are filled.
	 /// </summary>
	 public static Element[] empW1nList;
	 public static Element[] camBalconyViaList;
	 public static Element[] empP4StickList;
	 public static Element[] p3PullList;
	 public static Element[] p3s31wList;
	 public static Element[] p3StickList;
	 public static Element[] p4s42wList;
	 public static Element[] p2aBList;
	 /// <summary>
	 /// Filled with the slots from two different sticks, in the order 31, 32, 41, 42. For example,
	 /// p4SlotList[2] is p4Slot41.
	 /// </summary>
	 public static Element[] p4SlotList;
	 public static Element[] item_pickList;
	 public static Element[] noteList;
	 public static Element[] p4s31wList;
	 public static Element[] p2PullList;
	 public static Element[] p2StickList;
	 public static Element[] camForkList;
	 public static Element[] item_w1nList;
	 public static Element[] p2aTokenList;
	 public static Element[] secret1_List;
	 public static Element[] secret3_List;
	 public static Element[] empP5StickList;
	 public static Element[] p3s22wList;
	 public static Element[] pot1_List;
	 public static Element[] potList;
	 public static Element[] p1aTokenList;
	 public static Element[] p3SlotList;
	 public static Element[] p4s41wList;
	 public static Element[] empP3StickList;
	 public static Element[] p5DoorList;
	 public static Element[] pot3_List;
	 /// <summary>
	 /// Holds empP1 to empP4 only, and there is no empP5 field. These four paths sit inside p1Frame
	 /// to p4Frame.
	 /// </summary>
	 public static Element[] empPList;
	 public static Element[] camP4ViaList;
	 public static Element[] empWList;
	 public static Element[] p2s31wList;
	 public static Element[] camFork5ViaList;
	 public static Element[] item_wList;
	 public static Element[] p2s11wList;
	 public static Element[] empP1aTokenList;
	 public static Element[] p5StickList;
	 public static Element[] p2SlotList;
	 public static Element[] p4StickList;
	 public static Element[] p2s12wList;
	 public static Element[] p5PullList;
	 public static Element[] p3s32wList;
	 public static Element[] p3s21wList;
	 public static Element[] p4PullList;
	 public static Element[] camGroundViaList;
	 public static Element[] p2s32wList;
	 public static Element[] secret2_List;
	 public static Element[] p4s32wList;
	 public static Element[] pot6_List;
	 public static Element[] camP3ViaList;
	 public static Element[] p1PullList;
	 /// <summary>
	 /// Holds camP1 to camP5, where index plus one gives the number; for example, camPList[4] is
	 /// camP5. camP1a and camP2a are not included.
	 /// </summary>
	 public static Element[] camPList;
	 public static Element[] empP2aBList;
	 public static Element[] p1StickList;
#endregion

	/// <summary>
	/// Any code that reads these fields before this method runs gets null. Calling it again calls
	/// registerElement for every path once more and replaces every field with whatever that call
	/// returns. It also replaces every array with a new array, so a reference to an old array keeps
	/// the old values.
	/// </summary>
	public static void initLevel()
	{
		// Throughout this pass, each parent path is registered before any path that extends it.
		// For example, "pot1" comes before "pot1.pot1_3".
		pot1 = CameraControls.registerElement("pot1");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		empKeyDoor = CameraControls.registerElement("empKeyDoor");
		keyDoor = CameraControls.registerElement("empKeyDoor.keyDoor");
		keyBase = CameraControls.registerElement("empKeyDoor.keyDoor.keyBase");
		keyPlaced = CameraControls.registerElement("empKeyDoor.keyDoor.keyBase.keyPlaced");
		camP4Via1 = CameraControls.registerElement("camP4Via1");
		portalZoom = CameraControls.registerElement("portalZoom");
		camGroundVia1 = CameraControls.registerElement("camGroundVia1");
		groundZoom = CameraControls.registerElement("groundZoom");
		p4Zoom = CameraControls.registerElement("p4Zoom");
		Plane = CameraControls.registerElement("Plane");
		empP2a = CameraControls.registerElement("empP2a");
		p2aBoard = CameraControls.registerElement("empP2a.p2aBoard");
		p2aCover = CameraControls.registerElement("empP2a.p2aBoard.p2aCover");
		p2aDoor = CameraControls.registerElement("empP2a.p2aBoard.p2aDoor");
		empP2aB1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB1");
		p2aB1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB1.p2aB1");
		empP2aB2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB2");
		p2aB2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB2.p2aB2");
		empP2aR = CameraControls.registerElement("empP2a.p2aBoard.empP2aR");
		p2aR = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR");
		p2aToken7 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken7");
		p2aToken7Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken7.p2aToken7Test");
		p2aToken6 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken6");
		p2aToken6Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken6.p2aToken6Test");
		p2aToken5 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken5");
		p2aToken5Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken5.p2aToken5Test");
		p2aToken4 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken4");
		p2aToken4Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken4.p2aToken4Test");
		p2aToken3 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken3");
		p2aToken3Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken3.p2aToken3Test");
		p2aToken2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken2");
		p2aToken2Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken2.p2aToken2Test");
		p2aToken1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken1");
		p2aToken1Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken1.p2aToken1Test");
		camBalconyVia3 = CameraControls.registerElement("camBalconyVia3");
		camBalconyVia4 = CameraControls.registerElement("camBalconyVia4");
		jump1Zoom = CameraControls.registerElement("jump1Zoom");
		camFork5 = CameraControls.registerElement("camFork5");
		p1Zoom = CameraControls.registerElement("p1Zoom");
		camPortal = CameraControls.registerElement("camPortal");
		empW1 = CameraControls.registerElement("empW1");
		item_w1 = CameraControls.registerElement("empW1.item_w1");
		pick2Spot = CameraControls.registerElement("pick2Spot");
		pick1Spot = CameraControls.registerElement("pick1Spot");
		camP4 = CameraControls.registerElement("camP4");
		p5Zoom = CameraControls.registerElement("p5Zoom");
		camP3Via1 = CameraControls.registerElement("camP3Via1");
		p3Zoom = CameraControls.registerElement("p3Zoom");
		camP5 = CameraControls.registerElement("camP5");
		p5Base = CameraControls.registerElement("p5Base");
		// The path prefix places this under p5Base, even though empW1, which has a similar name,
		// is top-level.
		empW1n2 = CameraControls.registerElement("p5Base.empW1n2");
		empP5Door = CameraControls.registerElement("p5Base.empP5Door");
		// The doors are registered in the order 1, 3, 2, 4. p5DoorList reorders them to 1, 2, 3,
		// 4, so p5DoorList[1] is p5Door2.
		p5Door1 = CameraControls.registerElement("p5Base.empP5Door.p5Door1");
		p5Door3 = CameraControls.registerElement("p5Base.empP5Door.p5Door3");
		p5Door2 = CameraControls.registerElement("p5Base.empP5Door.p5Door2");
		p5Door4 = CameraControls.registerElement("p5Base.empP5Door.p5Door4");
		empP5Stick2 = CameraControls.registerElement("p5Base.empP5Stick2");
		p5Stick2 = CameraControls.registerElement("p5Base.empP5Stick2.p5Stick2");
		p5Pull2 = CameraControls.registerElement("p5Base.empP5Stick2.p5Stick2.p5Pull2");
		empP5Stick3 = CameraControls.registerElement("p5Base.empP5Stick3");
		p5Stick3 = CameraControls.registerElement("p5Base.empP5Stick3.p5Stick3");
		p5Pull3 = CameraControls.registerElement("p5Base.empP5Stick3.p5Stick3.p5Pull3");
		empP5Stick1 = CameraControls.registerElement("p5Base.empP5Stick1");
		p5Stick1 = CameraControls.registerElement("p5Base.empP5Stick1.p5Stick1");
		p5Pull1 = CameraControls.registerElement("p5Base.empP5Stick1.p5Stick1.p5Pull1");
		empP5Stick4 = CameraControls.registerElement("p5Base.empP5Stick4");
		p5Stick4 = CameraControls.registerElement("p5Base.empP5Stick4.p5Stick4");
		p5Pull4 = CameraControls.registerElement("p5Base.empP5Stick4.p5Stick4.p5Pull4");
		item_w1n2 = CameraControls.registerElement("item_w1n2");
		camFork5Via1 = CameraControls.registerElement("camFork5Via1");
		camFork5Via2 = CameraControls.registerElement("camFork5Via2");
		camGround = CameraControls.registerElement("camGround");
		p2aZoom = CameraControls.registerElement("p2aZoom");
		camP2a = CameraControls.registerElement("camP2a");
		fork5Zoom = CameraControls.registerElement("fork5Zoom");
		camFork3 = CameraControls.registerElement("camFork3");
		camPick2Spot = CameraControls.registerElement("camPick2Spot");
		pick2SpotZoom = CameraControls.registerElement("pick2SpotZoom");
		camPick1Spot = CameraControls.registerElement("camPick1Spot");
		pick1SpotZoom = CameraControls.registerElement("pick1SpotZoom");
		camWallDescent = CameraControls.registerElement("camWallDescent");
		wallDescentZoom = CameraControls.registerElement("wallDescentZoom");
		fork2Zoom = CameraControls.registerElement("fork2Zoom");
		pick2Placed = CameraControls.registerElement("pick2Placed");
		p2Zoom = CameraControls.registerElement("p2Zoom");
		camFork2 = CameraControls.registerElement("camFork2");
		camBalcony = CameraControls.registerElement("camBalcony");
		camBalconyVia1 = CameraControls.registerElement("camBalconyVia1");
		rockInteract = CameraControls.registerElement("rockInteract");
		balconyZoom = CameraControls.registerElement("balconyZoom");
		camFork1 = CameraControls.registerElement("camFork1");
		rocksZoom = CameraControls.registerElement("rocksZoom");
		fork1Zoom = CameraControls.registerElement("fork1Zoom");
		empP1a = CameraControls.registerElement("empP1a");
		p1aBoard = CameraControls.registerElement("empP1a.p1aBoard");
		empP1aToken3 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken3");
		p1aToken3 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken3.p1aToken3");
		empP1aToken2 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken2");
		p1aToken2 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken2.p1aToken2");
		empP1aToken1 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken1");
		p1aToken1 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken1.p1aToken1");
		p3Frame = CameraControls.registerElement("p3Frame");
		empP3 = CameraControls.registerElement("p3Frame.empP3");
		empP3Stick1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1");
		p3Stick1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1.p3Stick1");
		p3Pull1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1.p3Stick1.p3Pull1");
		empP3Stick3 = CameraControls.registerElement("p3Frame.empP3.empP3Stick3");
		empP3Stick2 = CameraControls.registerElement("p3Frame.empP3.empP3Stick2");
		// This path goes straight from empP3 to p3Stick4, skipping any wrapper. The other sticks
		// use a wrapper, or another stick, as their parent.
		p3Stick4 = CameraControls.registerElement("p3Frame.empP3.p3Stick4");
		p3Stick3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3");
		p3Slot31 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Slot31");
		p3Slot32 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Slot32");
		p3s31w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s31w1");
		p3s32w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s32w1");
		p3s32w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s32w3");
		p3s31w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s31w3");
		// This path extends p3Stick3's path, so p3Slot21, p3Slot22 and their w1 and w3 partners
		// end up one segment deeper than the slot 3 fields.
		p3Stick2 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2");
		p3Slot21 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3Slot21");
		p3s22w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s22w1");
		p3s21w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s21w1");
		p3s21w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s21w3");
		p3s22w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s22w3");
		p3Slot22 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3Slot22");
		p3Board = CameraControls.registerElement("p3Frame.empP3.p3Board");
		p2aRewardPickup = CameraControls.registerElement("p2aRewardPickup");
		item_key = CameraControls.registerElement("item_key");
		camP2 = CameraControls.registerElement("camP2");
		p2Frame = CameraControls.registerElement("p2Frame");
		empP2 = CameraControls.registerElement("p2Frame.empP2");
		p2Stick3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3");
		p2Slot31 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2Slot31");
		p2Slot32 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2Slot32");
		p2s31w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s31w1");
		p2s32w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s32w1");
		p2s32w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s32w3");
		p2s31w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s31w3");
		p2Stick2 = CameraControls.registerElement("p2Frame.empP2.p2Stick2");
		p2Pull2 = CameraControls.registerElement("p2Frame.empP2.p2Stick2.p2Pull2");
		p2Stick1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1");
		p2s11w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s11w3");
		p2s12w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s12w3");
		p2s12w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s12w1");
		p2s11w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s11w1");
		p2Slot12 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2Slot12");
		p2Slot11 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2Slot11");
		p2Board = CameraControls.registerElement("p2Frame.empP2.p2Board");
		item_pick2 = CameraControls.registerElement("p2Frame.empP2.p2Board.item_pick2");
		p2RewardPickup = CameraControls.registerElement("p2Frame.empP2.p2Board.p2RewardPickup");
		item_pick1 = CameraControls.registerElement("p2Frame.empP2.p2Board.item_pick1");
		pick1Placed = CameraControls.registerElement("pick1Placed");
		item_w3 = CameraControls.registerElement("item_w3");
		camRocks = CameraControls.registerElement("camRocks");
		empRocks = CameraControls.registerElement("empRocks");
		stickPlaced = CameraControls.registerElement("empRocks.stickPlaced");
		rock = CameraControls.registerElement("empRocks.rock");
		camP3 = CameraControls.registerElement("camP3");
		camP1a = CameraControls.registerElement("camP1a");
		p1Frame = CameraControls.registerElement("p1Frame");
		empP1 = CameraControls.registerElement("p1Frame.empP1");
		p1Stick4 = CameraControls.registerElement("p1Frame.empP1.p1Stick4");
		p1Pull4 = CameraControls.registerElement("p1Frame.empP1.p1Stick4.p1Pull4");
		p1Stick3 = CameraControls.registerElement("p1Frame.empP1.p1Stick3");
		p1Pull3 = CameraControls.registerElement("p1Frame.empP1.p1Stick3.p1Pull3");
		p1Stick2 = CameraControls.registerElement("p1Frame.empP1.p1Stick2");
		p1Pull2 = CameraControls.registerElement("p1Frame.empP1.p1Stick2.p1Pull2");
		p1Stick1 = CameraControls.registerElement("p1Frame.empP1.p1Stick1");
		p1Pull1 = CameraControls.registerElement("p1Frame.empP1.p1Stick1.p1Pull1");
		p1Board = CameraControls.registerElement("p1Frame.empP1.p1Board");
		noteHider = CameraControls.registerElement("p1Frame.empP1.p1Board.noteHider");
		item_stick = CameraControls.registerElement("p1Frame.empP1.p1Board.item_stick");
		p1RewardPickup = CameraControls.registerElement("p1Frame.empP1.p1Board.p1RewardPickup");
		note3 = CameraControls.registerElement("p1Frame.empP1.p1Board.note3");
		camP1 = CameraControls.registerElement("camP1");
		p4Frame = CameraControls.registerElement("p4Frame");
		empP4 = CameraControls.registerElement("p4Frame.empP4");
		empP4Stick4 = CameraControls.registerElement("p4Frame.empP4.empP4Stick4");
		empP4Stick3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3");
		p4Stick3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3");
		// This path extends p4Stick3's path. It is the parent of the slot 4 fields registered
		// immediately after it.
		p4Stick4 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4");
		p4Slot41 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4Slot41");
		p4s41w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s41w3");
		p4s42w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s42w3");
		p4s42w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s42w1");
		p4s41w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s41w1");
		p4Slot42 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4Slot42");
		p4Slot32 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Slot32");
		p4Slot31 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Slot31");
		p4s32w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s32w3");
		p4s31w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s31w3");
		p4s31w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s31w1");
		p4s32w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s32w1");
		p4Stick2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick2");
		p4Pull2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick2.p4Pull2");
		empP4Stick2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick2");
		// p4Stick1 is a direct child of empP4 and has no wrapper. empP4StickList therefore starts
		// at empP4Stick2.
		p4Stick1 = CameraControls.registerElement("p4Frame.empP4.p4Stick1");
		p4Board = CameraControls.registerElement("p4Frame.empP4.p4Board");
		item_portalKey = CameraControls.registerElement("p4Frame.empP4.p4Board.item_portalKey");
		p4RewardPickup = CameraControls.registerElement("p4Frame.empP4.p4Board.p4RewardPickup");
		hookSecret = CameraControls.registerElement("hookSecret");
		secret3_1 = CameraControls.registerElement("hookSecret.secret3_1");
		secret3_2 = CameraControls.registerElement("hookSecret.secret3_2");
		secret2_2 = CameraControls.registerElement("hookSecret.secret2_2");
		secret2_1 = CameraControls.registerElement("hookSecret.secret2_1");
		secret1_1 = CameraControls.registerElement("hookSecret.secret1_1");
		secret1_2 = CameraControls.registerElement("hookSecret.secret1_2");
		secretSlot = CameraControls.registerElement("hookSecret.secretSlot");
		camMain = CameraControls.registerElement("camMain");
		p1aZoom = CameraControls.registerElement("p1aZoom");
		portalGate = CameraControls.registerElement("portalGate");
		camPortalFinish = CameraControls.registerElement("portalGate.camPortalFinish");
		portalKeyPlace = CameraControls.registerElement("portalGate.portalKeyPlace");
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		// zadnji is registered under portalGate like its three siblings and is not collected into
		// any array.
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		pot3 = CameraControls.registerElement("pot3");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		// From here on the method only builds arrays. Every field they name has already been
		// assigned above, so no array captures a null left from a field that was not registered.
		// Several lists have just one entry: empW1nList, p3PullList, p2PullList, item_w1nList,
		// camP4ViaList, empWList, p4PullList, camGroundViaList and camP3ViaList.
		empW1nList = new Element[] { empW1n2 };
		// Via1 goes first even though it was registered after Via3 and Via4. With no Via2,
		// camBalconyViaList[1] is camBalconyVia3.
		camBalconyViaList = new Element[] { camBalconyVia1, camBalconyVia3, camBalconyVia4 };
		empP4StickList = new Element[] { empP4Stick2, empP4Stick3, empP4Stick4 };
		p3PullList = new Element[] { p3Pull1 };
		p3s31wList = new Element[] { p3s31w1, p3s31w3 };
		// p3StickList mixes depths. p3Stick3 and p3Stick4 sit under empP3, p3Stick2 sits under
		// p3Stick3, and p3Stick1 sits under empP3Stick1.
		p3StickList = new Element[] { p3Stick1, p3Stick2, p3Stick3, p3Stick4 };
		p4s42wList = new Element[] { p4s42w1, p4s42w3 };
		p2aBList = new Element[] { p2aB1, p2aB2 };
		p4SlotList = new Element[] { p4Slot31, p4Slot32, p4Slot41, p4Slot42 };
		item_pickList = new Element[] { item_pick1, item_pick2 };
		noteList = new Element[] { note1, note2, note3 };
		p4s31wList = new Element[] { p4s31w1, p4s31w3 };
		p2PullList = new Element[] { p2Pull2 };
		p2StickList = new Element[] { p2Stick1, p2Stick2, p2Stick3 };
		// camFork4 does not exist, so this array has four entries and camForkList[3] is camFork5.
		camForkList = new Element[] { camFork1, camFork2, camFork3, camFork5 };
		item_w1nList = new Element[] { item_w1n2 };
		// The seven tokens run in ascending order, so p2aTokenList[6] is p2aToken7.
		p2aTokenList = new Element[] { p2aToken1, p2aToken2, p2aToken3, p2aToken4, p2aToken5, p2aToken6, p2aToken7 };
		secret1_List = new Element[] { secret1_1, secret1_2 };
		secret3_List = new Element[] { secret3_1, secret3_2 };
		empP5StickList = new Element[] { empP5Stick1, empP5Stick2, empP5Stick3, empP5Stick4 };
		p3s22wList = new Element[] { p3s22w1, p3s22w3 };
		pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
		// Holds the three parent pots, whose children are grouped separately in pot1_List,
		// pot3_List and pot6_List.
		potList = new Element[] { pot1, pot3, pot6 };
		p1aTokenList = new Element[] { p1aToken1, p1aToken2, p1aToken3 };
		// Orders the slots from two sticks as 21, 22, 31, 32, so p3SlotList[2] is p3Slot31.
		p3SlotList = new Element[] { p3Slot21, p3Slot22, p3Slot31, p3Slot32 };
		p4s41wList = new Element[] { p4s41w1, p4s41w3 };
		empP3StickList = new Element[] { empP3Stick1, empP3Stick2, empP3Stick3 };
		p5DoorList = new Element[] { p5Door1, p5Door2, p5Door3, p5Door4 };
		pot3_List = new Element[] { pot3_2, pot3_3 };
		// Each entry is the empPN path inside pNFrame, so empPList[0] is p1Frame.empP1.
		empPList = new Element[] { empP1, empP2, empP3, empP4 };
		camP4ViaList = new Element[] { camP4Via1 };
		empWList = new Element[] { empW1 };
		p2s31wList = new Element[] { p2s31w1, p2s31w3 };
		camFork5ViaList = new Element[] { camFork5Via1, camFork5Via2 };
		// Holds w1 and w3 only, so item_wList[1] is item_w3.
		item_wList = new Element[] { item_w1, item_w3 };
		p2s11wList = new Element[] { p2s11w1, p2s11w3 };
		empP1aTokenList = new Element[] { empP1aToken1, empP1aToken2, empP1aToken3 };
		p5StickList = new Element[] { p5Stick1, p5Stick2, p5Stick3, p5Stick4 };
		// Orders the slots as 11, 12, 31, 32, taken from p2Stick1 and p2Stick3. p2SlotList[2] is
		// p2Slot31.
		p2SlotList = new Element[] { p2Slot11, p2Slot12, p2Slot31, p2Slot32 };
		// The four p4 sticks come from three depths. p4Stick1 sits under empP4, p4Stick3 under
		// empP4Stick3, and p4Stick2 and p4Stick4 under p4Stick3. They are still stored as 1 to 4.
		p4StickList = new Element[] { p4Stick1, p4Stick2, p4Stick3, p4Stick4 };
		p2s12wList = new Element[] { p2s12w1, p2s12w3 };
		// All four p5 pulls exist, so this array lines up index by index with p5StickList and
		// empP5StickList.
		p5PullList = new Element[] { p5Pull1, p5Pull2, p5Pull3, p5Pull4 };
		p3s32wList = new Element[] { p3s32w1, p3s32w3 };
		p3s21wList = new Element[] { p3s21w1, p3s21w3 };
		p4PullList = new Element[] { p4Pull2 };
		camGroundViaList = new Element[] { camGroundVia1 };
		p2s32wList = new Element[] { p2s32w1, p2s32w3 };
		secret2_List = new Element[] { secret2_1, secret2_2 };
		p4s32wList = new Element[] { p4s32w1, p4s32w3 };
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
		camP3ViaList = new Element[] { camP3Via1 };
		// All four p1 pulls exist, unlike the p2, p3 and p4 pull lists, which each hold one entry.
		p1PullList = new Element[] { p1Pull1, p1Pull2, p1Pull3, p1Pull4 };
		camPList = new Element[] { camP1, camP2, camP3, camP4, camP5 };
		empP2aBList = new Element[] { empP2aB1, empP2aB2 };
		// This is the final assignment, so once initLevel returns, every field and array declared
		// in this class has been set.
		p1StickList = new Element[] { p1Stick1, p1Stick2, p1Stick3, p1Stick4 };
	}
}
