/*
 * Looks up the named elements of one level through CameraControls.registerElement and stores each
 * result in a static field, then groups some of those fields into arrays. initLevel works in two
 * phases: one registration per Element field, then the array builds that read those fields. Keys
 * containing dots extend a key registered earlier in the same method, such as "empChest" and then
 * "empChest.chest". Every member is static, so other code reads these values through the class
 * name, and they hold their defaults until initLevel has run. Calling initLevel again replaces
 * every field and creates new arrays.
 */
using UnityEngine;

/// <summary>
/// Declares no instance members, so LevelBase12 adds only shared static data to what it inherits.
/// </summary>
public class LevelBase12 : LevelBase {
    /// <summary>
    /// Each Element field keeps its default value until initLevel assigns it, so reading one
    /// earlier gets that default. Declaration order matches neither the registration order nor the
    /// array order, so a field's place in this list says nothing about its index in any array.
    /// </summary>
    public static Element camActionFlap;
    public static Element note3;
    public static Element Empty;
    public static Element liftActivator;
    public static Element note2;
    public static Element insideZoom;
    public static Element symbolFw;
    public static Element raiserFw;
    public static Element rotator;
    public static Element sym6;
    public static Element sym5;
    public static Element sym4;
    public static Element sym3;
    public static Element sym2;
    public static Element sym1;
    public static Element frontDoor;
    public static Element screw;
    public static Element ringScrew;
    public static Element ringslot;
    public static Element Cylinder;
    public static Element empChest;
    public static Element chest;
    public static Element item_symbol1;
    public static Element chestLid;
    public static Element item_portalKey;
    public static Element note1;
    public static Element slot;
    public static Element placedKey;
    public static Element empTopLever;
    public static Element hole2;
    public static Element topLever;
    public static Element empRaiserTop;
    public static Element raiserTop;
    public static Element empTopHolder;
    public static Element topHolder;
    public static Element empTopP;
    public static Element topP;
    /// <summary>
    /// The hand pairs are declared as 1, 3, 2. In each pair the emp-prefixed field comes first and
    /// the next field's key extends its key, for example "empHand1" and "empHand1.hand1".
    /// </summary>
    public static Element empHand1;
    public static Element hand1;
    public static Element empHand3;
    public static Element hand3;
    public static Element empHand2;
    public static Element hand2;
    public static Element puzzleCover;
    public static Element flap;
    public static Element note2Rock;
    public static Element floorInner11;
    public static Element camPortalTop;
    public static Element climbPortal;
    public static Element camShowRotation;
    public static Element camHand3;
    public static Element camHand2;
    public static Element hand3Zoom;
    public static Element hand2Zoom;
    public static Element topLeftZoom;
    public static Element camTopLeft;
    public static Element camHand1;
    public static Element hand1Zoom;
    public static Element topChestZoom;
    public static Element leftMachineZoom;
    public static Element blockPuzzleZoom;
    public static Element item_symbol3;
    public static Element item_symbol5;
    public static Element item_symbol2;
    public static Element camTopChest;
    public static Element camBlockPuzzle;
    public static Element upS3;
    public static Element upS5;
    public static Element upS6;
    public static Element upS2;
    public static Element upS1;
    public static Element upS4;
    public static Element upS7;
    public static Element placeRaiserTop;
    public static Element item_symbol4;
    public static Element stand;
    public static Element slot3;
    public static Element slot4;
    public static Element slot5;
    public static Element slot6;
    public static Element slot1;
    public static Element slot2;
    public static Element puller;
    public static Element item_bp4;
    public static Element item_raiserPickup;
    public static Element placeRaiser;
    public static Element camLeftMachine;
    public static Element raiserLeft;
    public static Element leftRaiserP;
    public static Element elevator;
    public static Element elevatorCover;
    public static Element camInside;
    public static Element Cube;
    public static Element elevatorLever;
    public static Element camFrontDoor;
    public static Element frontDoorZoom;
    public static Element groundPuzzleZoom;
    public static Element holes;
    public static Element p4;
    public static Element item_ringKeyPickup;
    public static Element p1;
    public static Element camGroundPuzzle;
    public static Element camMain;
    public static Element camMenu;
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKeyPlaced;
    public static Element portalPlacement;
    public static Element portal;
    public static Element portalEnergy;
    public static Element frame;
    public static Element rock;
    public static Element item_symbol6;
    public static Element hintRight;
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot2;
    public static Element pot_2_1;
    public static Element pot_2_2;
    public static Element pot_2_3;
    public static Element pot3;
    public static Element pot_3_1;
    public static Element pot_3_2;
    public static Element pot_3_3;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot5_4;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;
    public static Element pot8_4;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot10_4;
    public static Element pot13;
    public static Element pot13_1;
    public static Element pot13_2;
    public static Element pot13_3;
    /// <summary>
    /// Every array field is null until initLevel creates it. Lengths come from the initializers
    /// there and range from 1 to 11, so an index that is valid in one list need not be valid in
    /// another.
    /// </summary>
    public static Element[] pot9_List;
    public static Element[] camHandList;
    public static Element[] empHandList;
    public static Element[] pot7_List;
    public static Element[] pot_3_List;
    public static Element[] pot1_List;
    public static Element[] pot8_List;
    public static Element[] item_bpList;
    public static Element[] potList;
    public static Element[] pot4_List;
    public static Element[] pot13_List;
    public static Element[] pot6_List;
    public static Element[] pot10_List;
    public static Element[] symList;
    public static Element[] handList;
    public static Element[] pot5_List;
    public static Element[] pot_2_List;
    public static Element[] upSList;
    public static Element[] pList;
    public static Element[] floorInnerList;
    public static Element[] holeList;
    public static Element[] slotList;
    public static Element[] noteList;
    public static Element[] item_symbolList;

    /// <summary>
    /// Assigns every registration before building any array. The arrays must come second because
    /// each initializer reads its fields at the moment it runs; moved earlier, the arrays would
    /// hold the fields' previous values. No returned Element is checked here, so each one goes into
    /// its field and its arrays exactly as registerElement returns it.
    /// </summary>
    public static void initLevel() {
        // Each key is the exact string passed to registerElement. A key with dots is always
        // registered after the key it extends, for example "Empty" before "Empty.liftActivator".
        camActionFlap = CameraControls.registerElement("camActionFlap");
        note3 = CameraControls.registerElement("note3");
        Empty = CameraControls.registerElement("Empty");
        // Field names match only the last segment of their key, so liftActivator is registered as
        // "Empty.liftActivator" and not as "liftActivator".
        liftActivator = CameraControls.registerElement("Empty.liftActivator");
        note2 = CameraControls.registerElement("note2");
        insideZoom = CameraControls.registerElement("insideZoom");
        symbolFw = CameraControls.registerElement("symbolFw");
        raiserFw = CameraControls.registerElement("raiserFw");
        rotator = CameraControls.registerElement("rotator");
        // The rotator symbols are registered from sym6 down to sym1, and symList later puts them
        // back in ascending order.
        sym6 = CameraControls.registerElement("rotator.sym6");
        sym5 = CameraControls.registerElement("rotator.sym5");
        sym4 = CameraControls.registerElement("rotator.sym4");
        sym3 = CameraControls.registerElement("rotator.sym3");
        sym2 = CameraControls.registerElement("rotator.sym2");
        sym1 = CameraControls.registerElement("rotator.sym1");
        frontDoor = CameraControls.registerElement("frontDoor");
        // Three elements share the "frontDoor." prefix; ringslot is keyed separately from slot and
        // from the stand slots.
        screw = CameraControls.registerElement("frontDoor.screw");
        ringScrew = CameraControls.registerElement("frontDoor.ringScrew");
        ringslot = CameraControls.registerElement("frontDoor.ringslot");
        Cylinder = CameraControls.registerElement("Cylinder");
        empChest = CameraControls.registerElement("empChest");
        // The chest chain nests four levels deep, from "empChest" through "empChest.chest" and
        // "empChest.chest.chestLid" to "empChest.chest.chestLid.item_portalKey". Each key repeats
        // the whole chain above it.
        chest = CameraControls.registerElement("empChest.chest");
        // item_symbol1 is the only symbol item keyed under another element; item_symbol2 to
        // item_symbol6 have top-level keys. All six still end up side by side in item_symbolList.
        item_symbol1 = CameraControls.registerElement("empChest.chest.item_symbol1");
        chestLid = CameraControls.registerElement("empChest.chest.chestLid");
        item_portalKey = CameraControls.registerElement("empChest.chest.chestLid.item_portalKey");
        // note1 sits under the chest lid while note2 and note3 have top-level keys, and noteList
        // still orders them 1, 2, 3.
        note1 = CameraControls.registerElement("empChest.chest.chestLid.note1");
        // This slot field is separate from slot1 to slot6 under "stand." and is not part of
        // slotList.
        slot = CameraControls.registerElement("empChest.chest.slot");
        placedKey = CameraControls.registerElement("empChest.chest.slot.placedKey");
        empTopLever = CameraControls.registerElement("empTopLever");
        hole2 = CameraControls.registerElement("empTopLever.hole2");
        topLever = CameraControls.registerElement("empTopLever.topLever");
        empRaiserTop = CameraControls.registerElement("empRaiserTop");
        raiserTop = CameraControls.registerElement("empRaiserTop.raiserTop");
        empTopHolder = CameraControls.registerElement("empTopHolder");
        topHolder = CameraControls.registerElement("empTopHolder.topHolder");
        empTopP = CameraControls.registerElement("empTopP");
        topP = CameraControls.registerElement("empTopP.topP");
        // The hands are registered in the order 1, 3, 2, and the camHand fields in the order 3, 2,
        // 1. All three hand arrays still use index 0 for number 1, index 1 for number 2 and index
        // 2 for number 3.
        empHand1 = CameraControls.registerElement("empHand1");
        hand1 = CameraControls.registerElement("empHand1.hand1");
        empHand3 = CameraControls.registerElement("empHand3");
        hand3 = CameraControls.registerElement("empHand3.hand3");
        empHand2 = CameraControls.registerElement("empHand2");
        hand2 = CameraControls.registerElement("empHand2.hand2");
        puzzleCover = CameraControls.registerElement("puzzleCover");
        flap = CameraControls.registerElement("flap");
        note2Rock = CameraControls.registerElement("note2Rock");
        floorInner11 = CameraControls.registerElement("floorInner11");
        camPortalTop = CameraControls.registerElement("camPortalTop");
        climbPortal = CameraControls.registerElement("climbPortal");
        camShowRotation = CameraControls.registerElement("camShowRotation");
        camHand3 = CameraControls.registerElement("camHand3");
        camHand2 = CameraControls.registerElement("camHand2");
        hand3Zoom = CameraControls.registerElement("hand3Zoom");
        hand2Zoom = CameraControls.registerElement("hand2Zoom");
        topLeftZoom = CameraControls.registerElement("topLeftZoom");
        camTopLeft = CameraControls.registerElement("camTopLeft");
        camHand1 = CameraControls.registerElement("camHand1");
        hand1Zoom = CameraControls.registerElement("hand1Zoom");
        topChestZoom = CameraControls.registerElement("topChestZoom");
        leftMachineZoom = CameraControls.registerElement("leftMachineZoom");
        blockPuzzleZoom = CameraControls.registerElement("blockPuzzleZoom");
        item_symbol3 = CameraControls.registerElement("item_symbol3");
        item_symbol5 = CameraControls.registerElement("item_symbol5");
        item_symbol2 = CameraControls.registerElement("item_symbol2");
        camTopChest = CameraControls.registerElement("camTopChest");
        camBlockPuzzle = CameraControls.registerElement("camBlockPuzzle");
        // The upS keys are registered in the order 3, 5, 6, 2, 1, 4, 7, and upSList reorders them
        // by number.
        upS3 = CameraControls.registerElement("upS3");
        upS5 = CameraControls.registerElement("upS5");
        upS6 = CameraControls.registerElement("upS6");
        upS2 = CameraControls.registerElement("upS2");
        upS1 = CameraControls.registerElement("upS1");
        upS4 = CameraControls.registerElement("upS4");
        upS7 = CameraControls.registerElement("upS7");
        placeRaiserTop = CameraControls.registerElement("placeRaiserTop");
        item_symbol4 = CameraControls.registerElement("item_symbol4");
        stand = CameraControls.registerElement("stand");
        // Six stand slots, registered 3, 4, 5, 6, 1, 2, and puller share the "stand." prefix.
        // puller is not put in slotList.
        slot3 = CameraControls.registerElement("stand.slot3");
        slot4 = CameraControls.registerElement("stand.slot4");
        slot5 = CameraControls.registerElement("stand.slot5");
        slot6 = CameraControls.registerElement("stand.slot6");
        slot1 = CameraControls.registerElement("stand.slot1");
        slot2 = CameraControls.registerElement("stand.slot2");
        puller = CameraControls.registerElement("stand.puller");
        item_bp4 = CameraControls.registerElement("item_bp4");
        item_raiserPickup = CameraControls.registerElement("item_raiserPickup");
        placeRaiser = CameraControls.registerElement("placeRaiser");
        camLeftMachine = CameraControls.registerElement("camLeftMachine");
        raiserLeft = CameraControls.registerElement("raiserLeft");
        leftRaiserP = CameraControls.registerElement("leftRaiserP");
        elevator = CameraControls.registerElement("elevator");
        // Three children share the "elevator." prefix, and elevatorLever sits one level lower,
        // under "elevator.Cube".
        elevatorCover = CameraControls.registerElement("elevator.elevatorCover");
        camInside = CameraControls.registerElement("elevator.camInside");
        Cube = CameraControls.registerElement("elevator.Cube");
        elevatorLever = CameraControls.registerElement("elevator.Cube.elevatorLever");
        camFrontDoor = CameraControls.registerElement("camFrontDoor");
        frontDoorZoom = CameraControls.registerElement("frontDoorZoom");
        groundPuzzleZoom = CameraControls.registerElement("groundPuzzleZoom");
        holes = CameraControls.registerElement("holes");
        p4 = CameraControls.registerElement("p4");
        // item_ringKeyPickup is keyed under p4, which pList holds at index 1.
        item_ringKeyPickup = CameraControls.registerElement("p4.item_ringKeyPickup");
        p1 = CameraControls.registerElement("p1");
        camGroundPuzzle = CameraControls.registerElement("camGroundPuzzle");
        camMain = CameraControls.registerElement("camMain");
        camMenu = CameraControls.registerElement("camMenu");
        portalGate = CameraControls.registerElement("portalGate");
        // Four elements share the "portalGate." prefix.
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKeyPlaced = CameraControls.registerElement("portalGate.chestKeyPlaced");
        portalPlacement = CameraControls.registerElement("portalGate.portalPlacement");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        frame = CameraControls.registerElement("frame");
        rock = CameraControls.registerElement("rock");
        item_symbol6 = CameraControls.registerElement("item_symbol6");
        hintRight = CameraControls.registerElement("hintRight");
        // Each pot is registered before its parts, and each part key repeats the pot key. Part
        // field names are not uniform (pot1_1 but pot_2_1 and pot_3_1), and the key strings follow
        // them, for example "pot2.pot_2_1".
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot2 = CameraControls.registerElement("pot2");
        pot_2_1 = CameraControls.registerElement("pot2.pot_2_1");
        pot_2_2 = CameraControls.registerElement("pot2.pot_2_2");
        pot_2_3 = CameraControls.registerElement("pot2.pot_2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot_3_1 = CameraControls.registerElement("pot3.pot_3_1");
        pot_3_2 = CameraControls.registerElement("pot3.pot_3_2");
        pot_3_3 = CameraControls.registerElement("pot3.pot_3_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        // pot5, pot6, pot8 and pot10 have four parts each; the other seven pots have three.
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot5_4 = CameraControls.registerElement("pot5.pot5_4");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot10_4 = CameraControls.registerElement("pot10.pot10_4");
        // No pot11 or pot12 is registered; pot13 comes straight after pot10 here and in potList.
        pot13 = CameraControls.registerElement("pot13");
        pot13_1 = CameraControls.registerElement("pot13.pot13_1");
        pot13_2 = CameraControls.registerElement("pot13.pot13_2");
        pot13_3 = CameraControls.registerElement("pot13.pot13_3");

        // From here on only the fields set above are read, and nothing else is registered.
        // pot9_List holds pot9's three parts at indices 0 to 2.
        pot9_List = new Element[] {
                pot9_1,
                pot9_2,
                pot9_3
        };
        // camHandList, empHandList and handList are indexed alike: index i belongs to number i+1
        // in all three, so index 2 selects camHand3, empHand3 and hand3.
        camHandList = new Element[] {
                camHand1,
                camHand2,
                camHand3
        };
        empHandList = new Element[] {
                empHand1,
                empHand2,
                empHand3
        };
        pot7_List = new Element[] {
                pot7_1,
                pot7_2,
                pot7_3
        };
        pot_3_List = new Element[] {
                pot_3_1,
                pot_3_2,
                pot_3_3
        };
        pot1_List = new Element[] {
                pot1_1,
                pot1_2,
                pot1_3
        };
        // pot8 has four parts, so index 3 is valid here but out of range in three-part lists such
        // as pot1_List.
        pot8_List = new Element[] {
                pot8_1,
                pot8_2,
                pot8_3,
                pot8_4
        };
        // A single-entry list: item_bp4 sits at index 0, not 3, so the number in a field name does
        // not give its index.
        item_bpList = new Element[] {
                item_bp4
        };
        // Holds the eleven pot parents, not their parts. Indices 0 to 9 are pot1 to pot10, and
        // index 10 is pot13. Nothing in this method links a pot to its part list other than the
        // naming.
        potList = new Element[] {
                pot1,
                pot2,
                pot3,
                pot4,
                pot5,
                pot6,
                pot7,
                pot8,
                pot9,
                pot10,
                pot13
        };
        pot4_List = new Element[] {
                pot4_1,
                pot4_2,
                pot4_3
        };
        pot13_List = new Element[] {
                pot13_1,
                pot13_2,
                pot13_3
        };
        pot6_List = new Element[] {
                pot6_1,
                pot6_2,
                pot6_3,
                pot6_4
        };
        pot10_List = new Element[] {
                pot10_1,
                pot10_2,
                pot10_3,
                pot10_4
        };
        // Ascending order, so symList[0] is sym1, which was registered last.
        symList = new Element[] {
                sym1,
                sym2,
                sym3,
                sym4,
                sym5,
                sym6
        };
        handList = new Element[] {
                hand1,
                hand2,
                hand3
        };
        pot5_List = new Element[] {
                pot5_1,
                pot5_2,
                pot5_3,
                pot5_4
        };
        pot_2_List = new Element[] {
                pot_2_1,
                pot_2_2,
                pot_2_3
        };
        // Seven entries where upSList[i] is upS(i+1), for example upSList[3] is upS4.
        upSList = new Element[] {
                upS1,
                upS2,
                upS3,
                upS4,
                upS5,
                upS6,
                upS7
        };
        // Two entries only: p1 at index 0 and p4 at index 1.
        pList = new Element[] {
                p1,
                p4
        };
        // A single entry, so floorInnerList[0] is floorInner11.
        floorInnerList = new Element[] {
                floorInner11
        };
        // A single entry holding hole2; the separately registered holes field is not included.
        holeList = new Element[] {
                hole2
        };
        // Six entries where slotList[i] is slot(i+1), unlike the registration order 3, 4, 5, 6, 1,
        // 2.
        slotList = new Element[] {
                slot1,
                slot2,
                slot3,
                slot4,
                slot5,
                slot6
        };
        // Three entries where noteList[i] is note(i+1); note2Rock is not included.
        noteList = new Element[] {
                note1,
                note2,
                note3
        };
        // item_symbolList[i] is item_symbol(i+1). The other item_ fields (item_portalKey,
        // item_bp4, item_raiserPickup, item_ringKeyPickup) are not in this list.
        item_symbolList = new Element[] {
                item_symbol1,
                item_symbol2,
                item_symbol3,
                item_symbol4,
                item_symbol5,
                item_symbol6
        };
    }
}
