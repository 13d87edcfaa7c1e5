/*
 * Gives level code one static handle per named scene element, plus numbered groups of those
 * handles. initLevel fills each field by passing a name string to CameraControls.registerElement.
 * A dotted string such as "empGo3.go3.button3" repeats the names of the enclosing elements, which
 * are registered just before it. After every single field is set, the same method copies the
 * fields into arrays ordered by the number in each name, so index 0 holds element 1. Nothing here
 * has a value until initLevel runs, so every reader of these fields or arrays depends on that call
 * having happened first.
 */
using UnityEngine;

/// <summary>
/// All members are static, so the handles are shared by every user of the class rather than held
/// per instance.
/// </summary>
public class LevelBase15 : LevelBase {
    /// <summary>
    /// Each single-element field stays null until initLevel assigns it. The declaration order here
    /// matches neither the registration order nor the array order, so find a field's partners by
    /// the number in its name, not by its position.
    /// </summary>
    public static Element note3;
    public static Element noteRock;
    public static Element note2;
    public static Element deviceDCrane;
    public static Element camDeviceD;
    public static Element camActionLaserPuzzle;
    public static Element camActionBoard5;
    public static Element camActionBoard4;
    public static Element camActionBoard3;
    public static Element camActionBoard2;
    public static Element camActionBoard1;
    public static Element blinkShort4;
    public static Element blinkLong4;
    public static Element blinkLong2;
    public static Element blinkShort2;
    public static Element blinkLong1;
    public static Element blinkShort1;
    public static Element down7;
    public static Element down6;
    public static Element down5;
    public static Element down4;
    public static Element go1;
    public static Element button1;
    public static Element rotatorHint1;
    public static Element Cube;
    public static Element empMachine;
    /// <summary>
    /// blockerE is reached through its parent, so it is registered as "empMachine.blockerE" rather
    /// than by its bare name.
    /// </summary>
    public static Element blockerE;
    public static Element snakeCenter;
    public static Element keyDoorR;
    public static Element keyDoorL;
    public static Element empBoard1;
    public static Element board1;
    /// <summary>
    /// lblOne hangs directly under empBoard1, while lblTwo to lblFour each hang under a lock; board
    /// 5 has no label field at all.
    /// </summary>
    public static Element lblOne;
    public static Element ss3;
    public static Element ss2;
    public static Element ss1;
    public static Element empBoard2;
    /// <summary>
    /// lock1 pairs with empBoard2, not empBoard1: the lock numbers run one behind the board
    /// numbers, and board 1 has no lock.
    /// </summary>
    public static Element lock1;
    public static Element lblTwo;
    public static Element board2;
    public static Element ss6;
    public static Element ss7;
    public static Element ss5;
    public static Element ss4;
    public static Element empBoard3;
    public static Element lock2;
    public static Element lblThree;
    public static Element board3;
    public static Element ss10;
    public static Element ss9;
    public static Element ss8;
    public static Element empBoard4;
    public static Element lock3;
    public static Element lblFour;
    public static Element board4;
    public static Element ss14;
    public static Element ss13;
    public static Element ss11;
    public static Element ss12;
    public static Element empBoard5;
    public static Element lock4;
    public static Element board5;
    public static Element ss18;
    public static Element ss16;
    public static Element ss17;
    public static Element ss15;
    public static Element empGo3;
    public static Element pillarC;
    public static Element blockerC;
    public static Element go3;
    public static Element button3;
    public static Element rotatorHint3;
    public static Element item_pie1;
    public static Element empGo4;
    public static Element pillarD;
    public static Element blockerD;
    public static Element go4;
    public static Element button4;
    public static Element rotatorHint4;
    public static Element item_pie2;
    public static Element empGo2;
    public static Element pillarB;
    public static Element flap;
    public static Element blockerB;
    public static Element item_pie3;
    public static Element empGo1;
    public static Element item_pie4;
    public static Element camBoard5;
    public static Element camBoard4;
    public static Element camBoard3;
    public static Element camDown3;
    public static Element camBoard1;
    public static Element camChest;
    public static Element laserPuzzle;
    public static Element down8;
    public static Element down3;
    public static Element down1;
    public static Element down2;
    public static Element camDown8;
    public static Element camDown7;
    public static Element camDown6;
    public static Element camDown5;
    public static Element camDown4;
    public static Element camBoard2;
    public static Element camDown2;
    public static Element camTablePuzzle;
    public static Element item_pie5;
    public static Element table;
    public static Element backRight;
    public static Element backLeft;
    public static Element front;
    public static Element right;
    public static Element left;
    public static Element camActionDoorOpen;
    public static Element camDown1;
    public static Element camDeviceC;
    public static Element camDeviceB;
    public static Element camDeviceA;
    public static Element camFront;
    /// <summary>
    /// Fields r, b and rs share the numbers 1 to 9, one triple per number, and each kind later gets
    /// its own nine-entry array.
    /// </summary>
    public static Element rs9;
    public static Element b9;
    public static Element r9;
    public static Element r8;
    public static Element b8;
    public static Element rs8;
    public static Element rs7;
    public static Element b7;
    public static Element r7;
    public static Element r4;
    public static Element b4;
    public static Element rs4;
    public static Element rs5;
    public static Element b5;
    public static Element r5;
    public static Element r6;
    public static Element b6;
    public static Element rs6;
    public static Element rs3;
    public static Element b3;
    public static Element r3;
    public static Element r2;
    public static Element b2;
    public static Element rs2;
    public static Element camLaserPuzzle;
    public static Element rs1;
    public static Element b1;
    public static Element r1;
    public static Element c1;
    public static Element c4;
    public static Element c2;
    public static Element c5;
    public static Element c3;
    public static Element closed2;
    public static Element closed1;
    public static Element camMain;
    public static Element camMenu;
    public static Element chestZoom;
    /// <summary>
    /// portalGate is the parent name for five registered children: camThroughPortal, chestKey,
    /// placeKey, portal and portalEnergy.
    /// </summary>
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKey;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element item_chestKeyPickup;
    public static Element go2;
    public static Element rotatorHint2;
    public static Element button2;
    public static Element goLongBlinkInactive;
    public static Element goShortBlinkInactive;
    public static Element doorOne;
    public static Element blinkLong3;
    public static Element blinkShort3;
    public static Element note1;
    /// <summary>
    /// Each pot has a parent field plus numbered children; pot4 and pot5 children use the pot_N_k
    /// spelling while the others use potN_k, and the registration strings repeat those spellings
    /// exactly.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot7_4;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot4;
    public static Element pot_4_1;
    public static Element pot_4_2;
    public static Element pot_4_3;
    public static Element pot_4_4;
    public static Element pot5;
    public static Element pot_5_1;
    public static Element pot_5_2;
    public static Element pot_5_3;

    /// <summary>
    /// Each array is a fixed-length snapshot built at the end of initLevel: it holds the values the
    /// fields had at that moment, so reassigning a field afterwards leaves the array slot
    /// unchanged. Every array stays null until the first call.
    /// </summary>
    public static Element[] camActionBoardList;
    public static Element[] goList;
    public static Element[] pot7_List;
    public static Element[] ssList;
    public static Element[] camDownList;
    public static Element[] empGoList;
    public static Element[] rotatorHintList;
    public static Element[] empBoardList;
    public static Element[] cList;
    public static Element[] pot1_List;
    public static Element[] pot_5_List;
    public static Element[] bList;
    public static Element[] pot12_List;
    public static Element[] blinkLongList;
    public static Element[] downList;
    public static Element[] noteList;
    public static Element[] potList;
    public static Element[] rsList;
    public static Element[] blinkShortList;
    public static Element[] rList;
    public static Element[] pot_4_List;
    public static Element[] pot2_List;
    public static Element[] boardList;
    public static Element[] lockList;
    public static Element[] camBoardList;
    public static Element[] closedList;
    public static Element[] buttonList;
    public static Element[] item_pieList;
    
    /// <summary>
    /// Must run before anything reads the fields or arrays. It does all registration first and
    /// builds the arrays last, because building them earlier would store null for every element not
    /// yet registered. A further call stores fresh results from registerElement and replaces every
    /// array.
    /// </summary>
    public static void initLevel()
    {
        // Each call passes the element's name and stores the Element that registerElement returns
        // into the matching static field.
        note3 = CameraControls.registerElement("note3");
        noteRock = CameraControls.registerElement("noteRock");
        note2 = CameraControls.registerElement("note2");
        deviceDCrane = CameraControls.registerElement("deviceDCrane");
        // A dotted name lists the enclosing names from outermost to innermost, so camDeviceD is
        // registered as a child of deviceDCrane, the element registered just before.
        camDeviceD = CameraControls.registerElement("deviceDCrane.camDeviceD");
        camActionLaserPuzzle = CameraControls.registerElement("camActionLaserPuzzle");
        camActionBoard5 = CameraControls.registerElement("camActionBoard5");
        camActionBoard4 = CameraControls.registerElement("camActionBoard4");
        camActionBoard3 = CameraControls.registerElement("camActionBoard3");
        camActionBoard2 = CameraControls.registerElement("camActionBoard2");
        camActionBoard1 = CameraControls.registerElement("camActionBoard1");
        blinkShort4 = CameraControls.registerElement("blinkShort4");
        blinkLong4 = CameraControls.registerElement("blinkLong4");
        blinkLong2 = CameraControls.registerElement("blinkLong2");
        blinkShort2 = CameraControls.registerElement("blinkShort2");
        blinkLong1 = CameraControls.registerElement("blinkLong1");
        blinkShort1 = CameraControls.registerElement("blinkShort1");
        down7 = CameraControls.registerElement("down7");
        down6 = CameraControls.registerElement("down6");
        down5 = CameraControls.registerElement("down5");
        down4 = CameraControls.registerElement("down4");
        go1 = CameraControls.registerElement("go1");
        // button1 and rotatorHint1 sit under go1, which is itself registered by bare name; go3 and
        // go4 instead sit one level deeper, under empGo3 and empGo4.
        button1 = CameraControls.registerElement("go1.button1");
        rotatorHint1 = CameraControls.registerElement("go1.rotatorHint1");
        Cube = CameraControls.registerElement("Cube");
        empMachine = CameraControls.registerElement("empMachine");
        blockerE = CameraControls.registerElement("empMachine.blockerE");
        snakeCenter = CameraControls.registerElement("snakeCenter");
        keyDoorR = CameraControls.registerElement("keyDoorR");
        keyDoorL = CameraControls.registerElement("keyDoorL");
        empBoard1 = CameraControls.registerElement("empBoard1");
        // Board 1 has no lock, so board1 and lblOne are both direct children of empBoard1.
        board1 = CameraControls.registerElement("empBoard1.board1");
        lblOne = CameraControls.registerElement("empBoard1.lblOne");
        // The ss elements of each board group are registered in mixed order here, for example 3,
        // 2, 1; ssList later puts them back in numeric order.
        ss3 = CameraControls.registerElement("ss3");
        ss2 = CameraControls.registerElement("ss2");
        ss1 = CameraControls.registerElement("ss1");
        empBoard2 = CameraControls.registerElement("empBoard2");
        lock1 = CameraControls.registerElement("empBoard2.lock1");
        // Three levels deep: lblTwo sits under lock1, which sits under empBoard2; the same pattern
        // repeats for lblThree and lblFour.
        lblTwo = CameraControls.registerElement("empBoard2.lock1.lblTwo");
        board2 = CameraControls.registerElement("empBoard2.board2");
        ss6 = CameraControls.registerElement("ss6");
        ss7 = CameraControls.registerElement("ss7");
        ss5 = CameraControls.registerElement("ss5");
        ss4 = CameraControls.registerElement("ss4");
        empBoard3 = CameraControls.registerElement("empBoard3");
        lock2 = CameraControls.registerElement("empBoard3.lock2");
        lblThree = CameraControls.registerElement("empBoard3.lock2.lblThree");
        board3 = CameraControls.registerElement("empBoard3.board3");
        ss10 = CameraControls.registerElement("ss10");
        ss9 = CameraControls.registerElement("ss9");
        ss8 = CameraControls.registerElement("ss8");
        empBoard4 = CameraControls.registerElement("empBoard4");
        lock3 = CameraControls.registerElement("empBoard4.lock3");
        lblFour = CameraControls.registerElement("empBoard4.lock3.lblFour");
        board4 = CameraControls.registerElement("empBoard4.board4");
        ss14 = CameraControls.registerElement("ss14");
        ss13 = CameraControls.registerElement("ss13");
        ss11 = CameraControls.registerElement("ss11");
        ss12 = CameraControls.registerElement("ss12");
        empBoard5 = CameraControls.registerElement("empBoard5");
        lock4 = CameraControls.registerElement("empBoard5.lock4");
        // Board 5 registers a lock and a board but no label.
        board5 = CameraControls.registerElement("empBoard5.board5");
        ss18 = CameraControls.registerElement("ss18");
        ss16 = CameraControls.registerElement("ss16");
        ss17 = CameraControls.registerElement("ss17");
        ss15 = CameraControls.registerElement("ss15");
        empGo3 = CameraControls.registerElement("empGo3");
        pillarC = CameraControls.registerElement("empGo3.pillarC");
        // blockerC is three levels down, inside pillarC inside empGo3; blockerD below mirrors it
        // under empGo4.
        blockerC = CameraControls.registerElement("empGo3.pillarC.blockerC");
        go3 = CameraControls.registerElement("empGo3.go3");
        button3 = CameraControls.registerElement("empGo3.go3.button3");
        rotatorHint3 = CameraControls.registerElement("empGo3.go3.rotatorHint3");
        item_pie1 = CameraControls.registerElement("item_pie1");
        empGo4 = CameraControls.registerElement("empGo4");
        pillarD = CameraControls.registerElement("empGo4.pillarD");
        blockerD = CameraControls.registerElement("empGo4.pillarD.blockerD");
        go4 = CameraControls.registerElement("empGo4.go4");
        button4 = CameraControls.registerElement("empGo4.go4.button4");
        rotatorHint4 = CameraControls.registerElement("empGo4.go4.rotatorHint4");
        item_pie2 = CameraControls.registerElement("item_pie2");
        empGo2 = CameraControls.registerElement("empGo2");
        pillarB = CameraControls.registerElement("empGo2.pillarB");
        flap = CameraControls.registerElement("empGo2.flap");
        // Unlike blockerC and blockerD, which sit under their pillar, blockerB is registered by
        // its bare name, not under empGo2.pillarB.
        blockerB = CameraControls.registerElement("blockerB");
        item_pie3 = CameraControls.registerElement("item_pie3");
        // empGo1 has no registered children here, and go1 is not registered under it.
        empGo1 = CameraControls.registerElement("empGo1");
        item_pie4 = CameraControls.registerElement("item_pie4");
        camBoard5 = CameraControls.registerElement("camBoard5");
        camBoard4 = CameraControls.registerElement("camBoard4");
        camBoard3 = CameraControls.registerElement("camBoard3");
        camDown3 = CameraControls.registerElement("camDown3");
        camBoard1 = CameraControls.registerElement("camBoard1");
        camChest = CameraControls.registerElement("camChest");
        laserPuzzle = CameraControls.registerElement("laserPuzzle");
        down8 = CameraControls.registerElement("down8");
        down3 = CameraControls.registerElement("down3");
        down1 = CameraControls.registerElement("down1");
        down2 = CameraControls.registerElement("down2");
        camDown8 = CameraControls.registerElement("camDown8");
        camDown7 = CameraControls.registerElement("camDown7");
        camDown6 = CameraControls.registerElement("camDown6");
        camDown5 = CameraControls.registerElement("camDown5");
        camDown4 = CameraControls.registerElement("camDown4");
        camBoard2 = CameraControls.registerElement("camBoard2");
        camDown2 = CameraControls.registerElement("camDown2");
        camTablePuzzle = CameraControls.registerElement("camTablePuzzle");
        item_pie5 = CameraControls.registerElement("item_pie5");
        table = CameraControls.registerElement("table");
        backRight = CameraControls.registerElement("backRight");
        backLeft = CameraControls.registerElement("backLeft");
        front = CameraControls.registerElement("front");
        right = CameraControls.registerElement("right");
        left = CameraControls.registerElement("left");
        camActionDoorOpen = CameraControls.registerElement("camActionDoorOpen");
        camDown1 = CameraControls.registerElement("camDown1");
        camDeviceC = CameraControls.registerElement("camDeviceC");
        camDeviceB = CameraControls.registerElement("camDeviceB");
        camDeviceA = CameraControls.registerElement("camDeviceA");
        camFront = CameraControls.registerElement("camFront");
        // The r, b and rs triples are registered from 9 down in a mixed order; only the arrays at
        // the end impose numeric order.
        rs9 = CameraControls.registerElement("rs9");
        b9 = CameraControls.registerElement("b9");
        r9 = CameraControls.registerElement("r9");
        r8 = CameraControls.registerElement("r8");
        b8 = CameraControls.registerElement("b8");
        rs8 = CameraControls.registerElement("rs8");
        rs7 = CameraControls.registerElement("rs7");
        b7 = CameraControls.registerElement("b7");
        r7 = CameraControls.registerElement("r7");
        r4 = CameraControls.registerElement("r4");
        b4 = CameraControls.registerElement("b4");
        rs4 = CameraControls.registerElement("rs4");
        rs5 = CameraControls.registerElement("rs5");
        b5 = CameraControls.registerElement("b5");
        r5 = CameraControls.registerElement("r5");
        r6 = CameraControls.registerElement("r6");
        b6 = CameraControls.registerElement("b6");
        rs6 = CameraControls.registerElement("rs6");
        rs3 = CameraControls.registerElement("rs3");
        b3 = CameraControls.registerElement("b3");
        r3 = CameraControls.registerElement("r3");
        r2 = CameraControls.registerElement("r2");
        b2 = CameraControls.registerElement("b2");
        rs2 = CameraControls.registerElement("rs2");
        camLaserPuzzle = CameraControls.registerElement("camLaserPuzzle");
        rs1 = CameraControls.registerElement("rs1");
        b1 = CameraControls.registerElement("b1");
        r1 = CameraControls.registerElement("r1");
        c1 = CameraControls.registerElement("c1");
        c4 = CameraControls.registerElement("c4");
        c2 = CameraControls.registerElement("c2");
        c5 = CameraControls.registerElement("c5");
        c3 = CameraControls.registerElement("c3");
        closed2 = CameraControls.registerElement("closed2");
        closed1 = CameraControls.registerElement("closed1");
        camMain = CameraControls.registerElement("camMain");
        camMenu = CameraControls.registerElement("camMenu");
        chestZoom = CameraControls.registerElement("chestZoom");
        portalGate = CameraControls.registerElement("portalGate");
        // The five portalGate children are registered by full dotted name right after portalGate
        // itself.
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKey = CameraControls.registerElement("portalGate.chestKey");
        placeKey = CameraControls.registerElement("portalGate.placeKey");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
        go2 = CameraControls.registerElement("go2");
        // go2's children are registered hint first, then button, the reverse of go1's order; the
        // arrays still pair them by number.
        rotatorHint2 = CameraControls.registerElement("go2.rotatorHint2");
        button2 = CameraControls.registerElement("go2.button2");
        goLongBlinkInactive = CameraControls.registerElement("goLongBlinkInactive");
        goShortBlinkInactive = CameraControls.registerElement("goShortBlinkInactive");
        doorOne = CameraControls.registerElement("doorOne");
        blinkLong3 = CameraControls.registerElement("blinkLong3");
        blinkShort3 = CameraControls.registerElement("blinkShort3");
        note1 = CameraControls.registerElement("note1");
        pot1 = CameraControls.registerElement("pot1");
        // Pot children repeat the parent name before the dot. For pot4 and pot5, the part after
        // the dot is spelled pot_4_k and pot_5_k rather than pot4_k and pot5_k.
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot7_4 = CameraControls.registerElement("pot7.pot7_4");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot4 = CameraControls.registerElement("pot4");
        pot_4_1 = CameraControls.registerElement("pot4.pot_4_1");
        pot_4_2 = CameraControls.registerElement("pot4.pot_4_2");
        pot_4_3 = CameraControls.registerElement("pot4.pot_4_3");
        pot_4_4 = CameraControls.registerElement("pot4.pot_4_4");
        pot5 = CameraControls.registerElement("pot5");
        pot_5_1 = CameraControls.registerElement("pot5.pot_5_1");
        pot_5_2 = CameraControls.registerElement("pot5.pot_5_2");
        pot_5_3 = CameraControls.registerElement("pot5.pot_5_3");
        // camActionBoardList, camBoardList, empBoardList and boardList each have five entries,
        // with indices 0 to 4 standing for boards 1 to 5, so one index selects the same board
        // number in all four.
        camActionBoardList = new Element[] {camActionBoard1, camActionBoard2, camActionBoard3, camActionBoard4, camActionBoard5};
        // goList, buttonList, rotatorHintList and empGoList have four entries each. For example,
        // index 2 gives go3, button3, rotatorHint3 and empGo3, and go3 is the one registered under
        // empGo3.
        goList = new Element[] {go1, go2, go3, go4};
        pot7_List = new Element[] {pot7_1, pot7_2, pot7_3, pot7_4};
        // ssList joins all 18 ss elements into one flat array, with ss1 at index 0 and ss18 at
        // index 17. Nothing in the array marks where one board's group ends.
        ssList = new Element[] {ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9, ss10, ss11, ss12, ss13, ss14, ss15, ss16, ss17, ss18};
        // camDownList and downList both run 1 to 8, so camDownList[i] and downList[i] share the
        // number i + 1.
        camDownList = new Element[] {camDown1, camDown2, camDown3, camDown4, camDown5, camDown6, camDown7, camDown8};
        empGoList = new Element[] {empGo1, empGo2, empGo3, empGo4};
        rotatorHintList = new Element[] {rotatorHint1, rotatorHint2, rotatorHint3, rotatorHint4};
        empBoardList = new Element[] {empBoard1, empBoard2, empBoard3, empBoard4, empBoard5};
        // cList restores numeric order c1 to c5, though the registration order was c1, c4, c2, c5,
        // c3.
        cList = new Element[] {c1, c2, c3, c4, c5};
        pot1_List = new Element[] {pot1_1, pot1_2, pot1_3};
        pot_5_List = new Element[] {pot_5_1, pot_5_2, pot_5_3};
        // bList, rsList and rList are parallel nine-entry arrays; index 8 holds b9, rs9 and r9.
        bList = new Element[] {b1, b2, b3, b4, b5, b6, b7, b8, b9};
        pot12_List = new Element[] {pot12_1, pot12_2, pot12_3};
        // blinkLongList and blinkShortList are parallel four-entry arrays. blinkLong3 and
        // blinkShort3, registered apart from the others near the end, still land at index 2.
        blinkLongList = new Element[] {blinkLong1, blinkLong2, blinkLong3, blinkLong4};
        downList = new Element[] {down1, down2, down3, down4, down5, down6, down7, down8};
        // noteList holds note1 to note3 only; noteRock stays a separate field.
        noteList = new Element[] { note1, note2, note3};
        // potList holds the six parent pots in the order 1, 2, 4, 5, 7, 12, so an index is not a
        // pot number: potList[4] is pot7 and potList[5] is pot12. The child arrays differ in
        // length, with three entries for pots 1, 2, 5 and 12 and four for pots 4 and 7.
        potList = new Element[] {pot1, pot2, pot4, pot5, pot7, pot12};
        rsList = new Element[] {rs1, rs2, rs3, rs4, rs5, rs6, rs7, rs8, rs9};
        blinkShortList = new Element[] {blinkShort1, blinkShort2, blinkShort3, blinkShort4};
        rList = new Element[] {r1, r2, r3, r4, r5, r6, r7, r8, r9};
        pot_4_List = new Element[] {pot_4_1, pot_4_2, pot_4_3, pot_4_4};
        pot2_List = new Element[] {pot2_1, pot2_2, pot2_3};
        boardList = new Element[] {board1, board2, board3, board4, board5};
        // lockList has four entries against five boards, so lockList[i] belongs to empBoardList[i
        // + 1]. For example, lockList[0] is lock1 under empBoard2, and board 1 has no lock entry.
        lockList = new Element[] {lock1, lock2, lock3, lock4};
        camBoardList = new Element[] {camBoard1, camBoard2, camBoard3, camBoard4, camBoard5};
        // closedList holds closed1 then closed2, the reverse of their registration order.
        closedList = new Element[] {closed1, closed2};
        buttonList = new Element[] {button1, button2, button3, button4};
        // item_pieList gathers the five pies; item_chestKeyPickup, the other item element, is kept
        // out of it.
        item_pieList = new Element[] {item_pie1, item_pie2, item_pie3, item_pie4, item_pie5};
    }
    }
