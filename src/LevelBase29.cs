/*
 * Looks up a fixed set of named objects through CameraControls.registerElement and stores each
 * returned Element in a public static field. It then gathers related fields into static arrays.
 * Nothing is set until initLevel runs, so every field and array starts as null and initLevel must
 * be called before other code reads them. Nested path strings are dot-separated, and each one
 * begins with the full path of an entry registered earlier in the same method, so a parent is
 * always registered before its children. Each array is ordered by the number at the end of its
 * members' names, not by registration order, so callers can index them directly.
 */
using UnityEngine;

/// <summary>
/// Adds only static members to LevelBase. All of its state lives in statics, so it is shared by
/// every instance and by any code that reads the fields directly.
/// </summary>
public class LevelBase29 : LevelBase
{
    /// <summary>
    /// noteRock is registered under its own top-level path. It is not one of the three entries
    /// gathered into noteList.
    /// </summary>
    public static Element noteRock;

    public static Element note2;

    /// <summary>
    /// pot89 is the parent path of pot89_1 to pot89_3 and is itself the last entry of potList. Its
    /// children are declared here in descending order, but pot89_List holds them ascending, so
    /// pot89_List[0] is pot89_1.
    /// </summary>
    public static Element pot89;

    public static Element pot89_3;

    public static Element pot89_2;

    public static Element pot89_1;

    /// <summary>
    /// Declared 2 before 1, but waterfallGOList puts waterfallGO1 at index 0 and waterfallGO2 at
    /// index 1.
    /// </summary>
    public static Element waterfallGO2;

    public static Element waterfallGO1;

    public static Element camMiddle;

    public static Element Cube;

    public static Element camRightLogsAction;

    public static Element camLeftLogsAction;

    public static Element camFinishLevel;

    public static Element camPortalAction;

    public static Element sliderRightHit;

    public static Element ziplineHit;

    /// <summary>
    /// Many fields come in pairs like this one. The emp-prefixed field is registered by a top-level
    /// path, and its partner by that path plus one more segment, for example "empDoorPortal" and
    /// "empDoorPortal.doorPortal".
    /// </summary>
    public static Element empDoorPortal;

    public static Element doorPortal;

    public static Element camPortal;

    public static Element camKeyRoom;

    public static Element camHandle;

    public static Element empHandle;

    /// <summary>
    /// handle and handleFw both sit one level under the empHandle path. Neither is placed in any
    /// array.
    /// </summary>
    public static Element handle;

    public static Element handleFw;

    public static Element floor4Zoom;

    public static Element floor3Zoom;

    /// <summary>
    /// empLift heads the deepest chain in the method. Every entry from lift down to note3 has a
    /// path that begins "empLift.lift".
    /// </summary>
    public static Element empLift;

    public static Element lift;

    public static Element empHandleLift;

    public static Element liftHintZoom;

    public static Element liftPuzzleZoom;

    public static Element camliftMain;

    public static Element camLiftHint;

    public static Element camLiftPuzzle;

    /// <summary>
    /// The paths of note3Lid, all twenty-two bl entries and empNote3 begin
    /// "empLift.lift.empButtonsLift". That places them three segments deep.
    /// </summary>
    public static Element empButtonsLift;

    public static Element note3Lid;

    /// <summary>
    /// The bl fields are declared in no numeric order. blList reorders them so that blList[i] is
    /// bl(i+1), for example blList[6] is bl7.
    /// </summary>
    public static Element bl7;

    public static Element bl16;

    public static Element bl12;

    public static Element bl22;

    public static Element bl17;

    public static Element bl13;

    public static Element bl18;

    public static Element bl14;

    public static Element bl9;

    public static Element bl5;

    public static Element bl1;

    public static Element bl19;

    public static Element bl8;

    public static Element bl10;

    public static Element bl6;

    public static Element bl2;

    public static Element bl20;

    public static Element bl15;

    public static Element bl11;

    public static Element bl3;

    public static Element bl21;

    public static Element bl4;

    public static Element empNote3;

    /// <summary>
    /// note3 is registered five segments deep under the lift, while note1 and note2 use top-level
    /// paths. All three are gathered into noteList regardless of depth.
    /// </summary>
    public static Element note3;

    public static Element note1;

    public static Element floor2Zoom;

    public static Element empRightTempleRiser;

    public static Element rightTempleRiser;

    public static Element handleItem;

    /// <summary>
    /// Its path "a" is the parent prefix of all ten rightTemplePuzzle paths.
    /// </summary>
    public static Element a;

    /// <summary>
    /// Declared out of order. rightTemplePuzzleList holds them 1 to 10, so index 9 is
    /// rightTemplePuzzle10.
    /// </summary>
    public static Element rightTemplePuzzle3;

    public static Element rightTemplePuzzle6;

    public static Element rightTemplePuzzle10;

    public static Element rightTemplePuzzle8;

    public static Element rightTemplePuzzle2;

    public static Element rightTemplePuzzle4;

    public static Element rightTemplePuzzle7;

    public static Element rightTemplePuzzle5;

    public static Element rightTemplePuzzle9;

    public static Element rightTemplePuzzle1;

    public static Element camRightTempleInside;

    public static Element rightTempleinsideZoom;

    public static Element thirdLogRZoom;

    public static Element secondLogRZoom;

    public static Element firstLogRZoom;

    /// <summary>
    /// camRightLogsList holds these three in the order 2, 3, 4, so camRightLogsList[0] is
    /// camRightLogs2. The unnumbered camRightLogs is a separate field and is not in the list.
    /// </summary>
    public static Element camRightLogs4;

    public static Element camRightLogs3;

    public static Element camRightLogs2;

    /// <summary>
    /// On the right-side water path, logRight1 sits directly under waterRight. logRight2 and
    /// logRight3 each sit one level lower, under their own emp-prefixed entry.
    /// </summary>
    public static Element empWaterRight;

    public static Element waterRight;

    public static Element empLogRight3;

    public static Element logRight3;

    public static Element empLogRight2;

    public static Element logRight2;

    /// <summary>
    /// Because logRight1 has no emp-prefixed partner, empLogRightList has two entries to
    /// logRightList's three. empLogRightList[0] (empLogRight2) therefore pairs with
    /// logRightList[1], an offset of one.
    /// </summary>
    public static Element logRight1;

    public static Element empLeftTempleRiser;

    public static Element leftTempleRiser;

    /// <summary>
    /// ziplinePickUp's path runs through leftTempleRiser, three segments deep.
    /// </summary>
    public static Element ziplinePickUp;

    public static Element empLeftPuzzleRiser;

    public static Element leftPuzzleRiser;

    public static Element empGearPuzzle;

    public static Element gearPuzzle;

    public static Element empLeftTemplePuzzle;

    public static Element leftTemplePuzzle3;

    public static Element leftTemplePuzzle2;

    public static Element leftTemplePuzzle1;

    public static Element leftTempleInsideZoom;

    public static Element empZiplineSliderPlaceHolder;

    public static Element ziplineSliderPlaceHolder;

    public static Element camZiplineGo;

    public static Element empZiplineLeft;

    public static Element ziplineLeft;

    public static Element empZiplineRight;

    public static Element ziplineRight;

    /// <summary>
    /// These camera-prefixed fields are registered by top-level paths and are not grouped into any
    /// array.
    /// </summary>
    public static Element camLeftTempleInside;

    public static Element camZiplineRightAction;

    public static Element camZiplineLeftAction;

    /// <summary>
    /// The left-side camera log fields differ in letter case. camLeftlogs3 has a lowercase "l", so
    /// it goes into camLeftlogsList alone, while camLeftLogs2 and camLeftLogs4 go into
    /// camLeftLogsList.
    /// </summary>
    public static Element camLeftLogs4;

    public static Element thirdLogZoom;

    public static Element camLeftlogs3;

    public static Element secondLogZoom;

    public static Element camLeftLogs2;

    public static Element firstLogZoom;

    public static Element empWaterLeft;

    public static Element waterLeft;

    /// <summary>
    /// empLogleft3 and empLogLeft2 are spelled with different case. They land in two separate
    /// one-entry arrays, empLogleftList and empLogLeftList.
    /// </summary>
    public static Element empLogleft3;

    public static Element logLeft3;

    public static Element empLogLeft2;

    public static Element logLeft2;

    /// <summary>
    /// logLeft1, like logRight1, sits directly under its water entry without an emp-prefixed
    /// parent. logLeftList still orders the three as 1, 2, 3.
    /// </summary>
    public static Element logLeft1;

    public static Element rightTempleZoom;

    public static Element leftTempleZoom;

    public static Element ziplineMiddleZoom;

    public static Element ziplineRightZoom;

    public static Element ziplineLeftZoom;

    public static Element sliderZoom;

    public static Element camTearPuzzle;

    public static Element tearPuzzleZoom;

    public static Element middleZoom;

    public static Element startUpZoom;

    public static Element startRightZoom;

    public static Element startLeftZoom;

    /// <summary>
    /// The field name and its path string share the spelling "camStartRigt" as written.
    /// </summary>
    public static Element camStartRigt;

    public static Element camStartLeft;

    public static Element camMain;

    public static Element camZiplineRight;

    /// <summary>
    /// Each zipline slider has a HandlePosition child registered three segments deep. None of the
    /// slider entries are in an array.
    /// </summary>
    public static Element emprightZiplineSlider;

    public static Element rightZiplineSlider;

    public static Element rightZiplineSliderHandlePosition;

    public static Element empleftZiplineSlider;

    public static Element leftZiplineSlider;

    public static Element leftZiplineSliderHandlePosition;

    public static Element camZipline;

    public static Element camZiplineLeft;

    public static Element camZiplineOverview;

    public static Element camRightLogs;

    public static Element camLeftLogs;

    public static Element empHintStartLeft;

    public static Element hintStartLeft;

    public static Element empHintStartRight;

    public static Element hintStartRight;

    /// <summary>
    /// empButtonsWheel is the parent path of the twenty-four b entries, which are declared in no
    /// numeric order. bList sorts them so bList[i] is b(i+1), for example bList[23] is b24.
    /// </summary>
    public static Element empButtonsWheel;

    public static Element b5;

    public static Element b23;

    public static Element b3;

    public static Element b12;

    public static Element b17;

    public static Element b22;

    public static Element b2;

    public static Element b7;

    public static Element b11;

    public static Element b16;

    public static Element b9;

    public static Element b21;

    public static Element b1;

    public static Element b6;

    public static Element b10;

    public static Element b15;

    public static Element b20;

    public static Element b14;

    public static Element b19;

    public static Element b24;

    public static Element b4;

    public static Element b8;

    public static Element b13;

    public static Element b18;

    /// <summary>
    /// The portal key entries and Portal use top-level paths and are not grouped.
    /// </summary>
    public static Element portalKeyHit;

    public static Element item_portalKey;

    public static Element item_portalKeyPlaced;

    public static Element Portal;

    /// <summary>
    /// prednji and zadnji are registered by top-level paths under the names as written and are kept
    /// only as single fields.
    /// </summary>
    public static Element prednji;

    public static Element zadnji;

    /// <summary>
    /// Each numbered pot parent has its own child array, and the parents themselves are collected
    /// in potList.
    /// </summary>
    public static Element pot29;

    public static Element pot29_1;

    public static Element pot29_2;

    public static Element pot29_3;

    public static Element pot36;

    /// <summary>
    /// pot35_4 is registered under the pot36 path, yet it is not in pot36_List. It is the only
    /// entry of pot35_List.
    /// </summary>
    public static Element pot35_4;

    public static Element pot36_1;

    public static Element pot36_2;

    public static Element pot36_3;

    public static Element pot88;

    public static Element pot88_1;

    public static Element pot88_2;

    public static Element pot88_3;

    public static Element pot45;

    public static Element pot45_1;

    public static Element pot45_2;

    public static Element pot45_3;

    public static Element pot14;

    public static Element pot14_1;

    public static Element pot14_2;

    public static Element pot14_3;

    /// <summary>
    /// pot14 is the only pot with four children. pot14_List therefore has four entries where the
    /// others have three.
    /// </summary>
    public static Element pot14_4;

    /// <summary>
    /// Each array is created by initLevel after all registrations. An array holds the references
    /// its member fields had at that moment, so reassigning a field later does not change the
    /// array.
    /// </summary>
    public static Element[] camRightLogsList;

    public static Element[] logLeftList;

    public static Element[] pot35_List;

    public static Element[] leftTemplePuzzleList;

    public static Element[] camLeftlogsList;

    public static Element[] potList;

    public static Element[] empNoteList;

    /// <summary>
    /// camLeftLogsList and camLeftlogsList, declared apart, differ only by the case of one letter.
    /// They are separate arrays with different contents.
    /// </summary>
    public static Element[] camLeftLogsList;

    public static Element[] pot29_List;

    public static Element[] empLogRightList;

    /// <summary>
    /// empLogLeftList and empLogleftList are likewise two separate arrays, one entry each.
    /// </summary>
    public static Element[] empLogLeftList;

    public static Element[] noteList;

    public static Element[] blList;

    public static Element[] pot45_List;

    public static Element[] logRightList;

    public static Element[] rightTemplePuzzleList;

    public static Element[] pot36_List;

    public static Element[] bList;

    public static Element[] pot88_List;

    public static Element[] pot89_List;

    public static Element[] empLogleftList;

    public static Element[] waterfallGOList;

    public static Element[] pot14_List;

    /// <summary>
    /// Constructing an instance sets nothing. All fields are static and are filled only by
    /// initLevel.
    /// </summary>
    public LevelBase29()
    {
	}

    /// <summary>
    /// Makes 210 registration calls, one per single field, and then builds 23 arrays from the
    /// stored results. A second call overwrites every field and replaces every array with a new
    /// one. Code still holding an earlier array keeps seeing the earlier references.
    /// </summary>
    public static void initLevel()
    {
        // Each result is stored as returned, with no check before it goes into the field or,
        // later, into an array.
        noteRock = CameraControls.registerElement("noteRock");
        note2 = CameraControls.registerElement("note2");
        pot89 = CameraControls.registerElement("pot89");
        pot89_3 = CameraControls.registerElement("pot89.pot89_3");
        pot89_2 = CameraControls.registerElement("pot89.pot89_2");
        pot89_1 = CameraControls.registerElement("pot89.pot89_1");
        waterfallGO2 = CameraControls.registerElement("waterfallGO2");
        waterfallGO1 = CameraControls.registerElement("waterfallGO1");
        camMiddle = CameraControls.registerElement("camMiddle");
        Cube = CameraControls.registerElement("Cube");
        camRightLogsAction = CameraControls.registerElement("camRightLogsAction");
        camLeftLogsAction = CameraControls.registerElement("camLeftLogsAction");
        camFinishLevel = CameraControls.registerElement("camFinishLevel");
        camPortalAction = CameraControls.registerElement("camPortalAction");
        sliderRightHit = CameraControls.registerElement("sliderRightHit");
        ziplineHit = CameraControls.registerElement("ziplineHit");
        empDoorPortal = CameraControls.registerElement("empDoorPortal");
        // The child path repeats the parent's full path "empDoorPortal". The parent is registered
        // on the line above.
        doorPortal = CameraControls.registerElement("empDoorPortal.doorPortal");
        camPortal = CameraControls.registerElement("camPortal");
        camKeyRoom = CameraControls.registerElement("camKeyRoom");
        camHandle = CameraControls.registerElement("camHandle");
        empHandle = CameraControls.registerElement("empHandle");
        handle = CameraControls.registerElement("empHandle.handle");
        handleFw = CameraControls.registerElement("empHandle.handleFw");
        floor4Zoom = CameraControls.registerElement("floor4Zoom");
        floor3Zoom = CameraControls.registerElement("floor3Zoom");
        empLift = CameraControls.registerElement("empLift");
        lift = CameraControls.registerElement("empLift.lift");
        // Three segments deep. Both "empLift" and "empLift.lift" are registered just before this
        // line.
        empHandleLift = CameraControls.registerElement("empLift.lift.empHandleLift");
        liftHintZoom = CameraControls.registerElement("empLift.lift.liftHintZoom");
        liftPuzzleZoom = CameraControls.registerElement("empLift.lift.liftPuzzleZoom");
        camliftMain = CameraControls.registerElement("empLift.lift.camliftMain");
        camLiftHint = CameraControls.registerElement("empLift.lift.camLiftHint");
        camLiftPuzzle = CameraControls.registerElement("empLift.lift.camLiftPuzzle");
        empButtonsLift = CameraControls.registerElement("empLift.lift.empButtonsLift");
        // Every entry from here to empNote3 extends the "empLift.lift.empButtonsLift" path
        // registered on the line above.
        note3Lid = CameraControls.registerElement("empLift.lift.empButtonsLift.note3Lid");
        bl7 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl7");
        bl16 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl16");
        bl12 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl12");
        bl22 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl22");
        bl17 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl17");
        bl13 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl13");
        bl18 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl18");
        bl14 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl14");
        bl9 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl9");
        bl5 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl5");
        bl1 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl1");
        bl19 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl19");
        bl8 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl8");
        bl10 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl10");
        bl6 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl6");
        bl2 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl2");
        bl20 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl20");
        bl15 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl15");
        bl11 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl11");
        bl3 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl3");
        bl21 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl21");
        bl4 = CameraControls.registerElement("empLift.lift.empButtonsLift.bl4");
        empNote3 = CameraControls.registerElement("empLift.lift.empButtonsLift.empNote3");
        // The deepest path in the method, five segments: empLift, lift, empButtonsLift, empNote3,
        // note3.
        note3 = CameraControls.registerElement("empLift.lift.empButtonsLift.empNote3.note3");
        note1 = CameraControls.registerElement("note1");
        floor2Zoom = CameraControls.registerElement("floor2Zoom");
        empRightTempleRiser = CameraControls.registerElement("empRightTempleRiser");
        rightTempleRiser = CameraControls.registerElement("empRightTempleRiser.rightTempleRiser");
        // handleItem's path runs through rightTempleRiser, three segments deep. Its two parents
        // are registered on the two lines above.
        handleItem = CameraControls.registerElement("empRightTempleRiser.rightTempleRiser.handleItem");
        // Registered before the ten rightTemplePuzzle paths that begin with "a.".
        a = CameraControls.registerElement("a");
        rightTemplePuzzle3 = CameraControls.registerElement("a.rightTemplePuzzle3");
        rightTemplePuzzle6 = CameraControls.registerElement("a.rightTemplePuzzle6");
        rightTemplePuzzle10 = CameraControls.registerElement("a.rightTemplePuzzle10");
        rightTemplePuzzle8 = CameraControls.registerElement("a.rightTemplePuzzle8");
        rightTemplePuzzle2 = CameraControls.registerElement("a.rightTemplePuzzle2");
        rightTemplePuzzle4 = CameraControls.registerElement("a.rightTemplePuzzle4");
        rightTemplePuzzle7 = CameraControls.registerElement("a.rightTemplePuzzle7");
        rightTemplePuzzle5 = CameraControls.registerElement("a.rightTemplePuzzle5");
        rightTemplePuzzle9 = CameraControls.registerElement("a.rightTemplePuzzle9");
        rightTemplePuzzle1 = CameraControls.registerElement("a.rightTemplePuzzle1");
        camRightTempleInside = CameraControls.registerElement("camRightTempleInside");
        rightTempleinsideZoom = CameraControls.registerElement("rightTempleinsideZoom");
        thirdLogRZoom = CameraControls.registerElement("thirdLogRZoom");
        secondLogRZoom = CameraControls.registerElement("secondLogRZoom");
        firstLogRZoom = CameraControls.registerElement("firstLogRZoom");
        camRightLogs4 = CameraControls.registerElement("camRightLogs4");
        camRightLogs3 = CameraControls.registerElement("camRightLogs3");
        camRightLogs2 = CameraControls.registerElement("camRightLogs2");
        empWaterRight = CameraControls.registerElement("empWaterRight");
        // The right water chain registers waterRight, then each emp-prefixed log parent followed
        // by its log. logRight1 comes last, directly under waterRight.
        waterRight = CameraControls.registerElement("empWaterRight.waterRight");
        empLogRight3 = CameraControls.registerElement("empWaterRight.waterRight.empLogRight3");
        logRight3 = CameraControls.registerElement("empWaterRight.waterRight.empLogRight3.logRight3");
        empLogRight2 = CameraControls.registerElement("empWaterRight.waterRight.empLogRight2");
        logRight2 = CameraControls.registerElement("empWaterRight.waterRight.empLogRight2.logRight2");
        logRight1 = CameraControls.registerElement("empWaterRight.waterRight.logRight1");
        empLeftTempleRiser = CameraControls.registerElement("empLeftTempleRiser");
        leftTempleRiser = CameraControls.registerElement("empLeftTempleRiser.leftTempleRiser");
        ziplinePickUp = CameraControls.registerElement("empLeftTempleRiser.leftTempleRiser.ziplinePickUp");
        empLeftPuzzleRiser = CameraControls.registerElement("empLeftPuzzleRiser");
        leftPuzzleRiser = CameraControls.registerElement("empLeftPuzzleRiser.leftPuzzleRiser");
        empGearPuzzle = CameraControls.registerElement("empGearPuzzle");
        gearPuzzle = CameraControls.registerElement("empGearPuzzle.gearPuzzle");
        empLeftTemplePuzzle = CameraControls.registerElement("empLeftTemplePuzzle");
        leftTemplePuzzle3 = CameraControls.registerElement("empLeftTemplePuzzle.leftTemplePuzzle3");
        leftTemplePuzzle2 = CameraControls.registerElement("empLeftTemplePuzzle.leftTemplePuzzle2");
        leftTemplePuzzle1 = CameraControls.registerElement("empLeftTemplePuzzle.leftTemplePuzzle1");
        leftTempleInsideZoom = CameraControls.registerElement("leftTempleInsideZoom");
        empZiplineSliderPlaceHolder = CameraControls.registerElement("empZiplineSliderPlaceHolder");
        ziplineSliderPlaceHolder = CameraControls.registerElement("empZiplineSliderPlaceHolder.ziplineSliderPlaceHolder");
        // camZiplineGo is registered three segments deep under the slider placeholder path, not at
        // top level like the other camera entries.
        camZiplineGo = CameraControls.registerElement("empZiplineSliderPlaceHolder.ziplineSliderPlaceHolder.camZiplineGo");
        empZiplineLeft = CameraControls.registerElement("empZiplineLeft");
        ziplineLeft = CameraControls.registerElement("empZiplineLeft.ziplineLeft");
        empZiplineRight = CameraControls.registerElement("empZiplineRight");
        ziplineRight = CameraControls.registerElement("empZiplineRight.ziplineRight");
        camLeftTempleInside = CameraControls.registerElement("camLeftTempleInside");
        camZiplineRightAction = CameraControls.registerElement("camZiplineRightAction");
        camZiplineLeftAction = CameraControls.registerElement("camZiplineLeftAction");
        camLeftLogs4 = CameraControls.registerElement("camLeftLogs4");
        thirdLogZoom = CameraControls.registerElement("thirdLogZoom");
        camLeftlogs3 = CameraControls.registerElement("camLeftlogs3");
        secondLogZoom = CameraControls.registerElement("secondLogZoom");
        camLeftLogs2 = CameraControls.registerElement("camLeftLogs2");
        firstLogZoom = CameraControls.registerElement("firstLogZoom");
        empWaterLeft = CameraControls.registerElement("empWaterLeft");
        waterLeft = CameraControls.registerElement("empWaterLeft.waterLeft");
        // This path spells "empLogleft3" with a lowercase "l", matching its field, while the next
        // emp entry uses "empLogLeft2".
        empLogleft3 = CameraControls.registerElement("empWaterLeft.waterLeft.empLogleft3");
        logLeft3 = CameraControls.registerElement("empWaterLeft.waterLeft.empLogleft3.logLeft3");
        empLogLeft2 = CameraControls.registerElement("empWaterLeft.waterLeft.empLogLeft2");
        logLeft2 = CameraControls.registerElement("empWaterLeft.waterLeft.empLogLeft2.logLeft2");
        logLeft1 = CameraControls.registerElement("empWaterLeft.waterLeft.logLeft1");
        rightTempleZoom = CameraControls.registerElement("rightTempleZoom");
        leftTempleZoom = CameraControls.registerElement("leftTempleZoom");
        ziplineMiddleZoom = CameraControls.registerElement("ziplineMiddleZoom");
        ziplineRightZoom = CameraControls.registerElement("ziplineRightZoom");
        ziplineLeftZoom = CameraControls.registerElement("ziplineLeftZoom");
        sliderZoom = CameraControls.registerElement("sliderZoom");
        camTearPuzzle = CameraControls.registerElement("camTearPuzzle");
        tearPuzzleZoom = CameraControls.registerElement("tearPuzzleZoom");
        middleZoom = CameraControls.registerElement("middleZoom");
        startUpZoom = CameraControls.registerElement("startUpZoom");
        startRightZoom = CameraControls.registerElement("startRightZoom");
        startLeftZoom = CameraControls.registerElement("startLeftZoom");
        camStartRigt = CameraControls.registerElement("camStartRigt");
        camStartLeft = CameraControls.registerElement("camStartLeft");
        camMain = CameraControls.registerElement("camMain");
        camZiplineRight = CameraControls.registerElement("camZiplineRight");
        emprightZiplineSlider = CameraControls.registerElement("emprightZiplineSlider");
        rightZiplineSlider = CameraControls.registerElement("emprightZiplineSlider.rightZiplineSlider");
        // The handle position is the third segment under emprightZiplineSlider. The left slider on
        // the following lines repeats the same three-level shape.
        rightZiplineSliderHandlePosition = CameraControls.registerElement("emprightZiplineSlider.rightZiplineSlider.rightZiplineSliderHandlePosition");
        empleftZiplineSlider = CameraControls.registerElement("empleftZiplineSlider");
        leftZiplineSlider = CameraControls.registerElement("empleftZiplineSlider.leftZiplineSlider");
        leftZiplineSliderHandlePosition = CameraControls.registerElement("empleftZiplineSlider.leftZiplineSlider.leftZiplineSliderHandlePosition");
        camZipline = CameraControls.registerElement("camZipline");
        camZiplineLeft = CameraControls.registerElement("camZiplineLeft");
        camZiplineOverview = CameraControls.registerElement("camZiplineOverview");
        camRightLogs = CameraControls.registerElement("camRightLogs");
        camLeftLogs = CameraControls.registerElement("camLeftLogs");
        empHintStartLeft = CameraControls.registerElement("empHintStartLeft");
        hintStartLeft = CameraControls.registerElement("empHintStartLeft.hintStartLeft");
        empHintStartRight = CameraControls.registerElement("empHintStartRight");
        hintStartRight = CameraControls.registerElement("empHintStartRight.hintStartRight");
        empButtonsWheel = CameraControls.registerElement("empButtonsWheel");
        // The twenty-four b paths are registered in the same scrambled order as their
        // declarations. Only bList puts them in numeric order.
        b5 = CameraControls.registerElement("empButtonsWheel.b5");
        b23 = CameraControls.registerElement("empButtonsWheel.b23");
        b3 = CameraControls.registerElement("empButtonsWheel.b3");
        b12 = CameraControls.registerElement("empButtonsWheel.b12");
        b17 = CameraControls.registerElement("empButtonsWheel.b17");
        b22 = CameraControls.registerElement("empButtonsWheel.b22");
        b2 = CameraControls.registerElement("empButtonsWheel.b2");
        b7 = CameraControls.registerElement("empButtonsWheel.b7");
        b11 = CameraControls.registerElement("empButtonsWheel.b11");
        b16 = CameraControls.registerElement("empButtonsWheel.b16");
        b9 = CameraControls.registerElement("empButtonsWheel.b9");
        b21 = CameraControls.registerElement("empButtonsWheel.b21");
        b1 = CameraControls.registerElement("empButtonsWheel.b1");
        b6 = CameraControls.registerElement("empButtonsWheel.b6");
        b10 = CameraControls.registerElement("empButtonsWheel.b10");
        b15 = CameraControls.registerElement("empButtonsWheel.b15");
        b20 = CameraControls.registerElement("empButtonsWheel.b20");
        b14 = CameraControls.registerElement("empButtonsWheel.b14");
        b19 = CameraControls.registerElement("empButtonsWheel.b19");
        b24 = CameraControls.registerElement("empButtonsWheel.b24");
        b4 = CameraControls.registerElement("empButtonsWheel.b4");
        b8 = CameraControls.registerElement("empButtonsWheel.b8");
        b13 = CameraControls.registerElement("empButtonsWheel.b13");
        b18 = CameraControls.registerElement("empButtonsWheel.b18");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        Portal = CameraControls.registerElement("Portal");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot36 = CameraControls.registerElement("pot36");
        // Registered under the pot36 parent despite its pot35 name.
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        pot88 = CameraControls.registerElement("pot88");
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        pot45 = CameraControls.registerElement("pot45");
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        pot14 = CameraControls.registerElement("pot14");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        // The arrays are built only after every registerElement call above, because an array
        // initializer copies the fields' current values. Moving any array before its members'
        // registration would fill it with nulls.
        camRightLogsList = new Element[]
            {
                camRightLogs2,
                camRightLogs3,
                camRightLogs4
            };
        logLeftList = new Element[]
            {
                logLeft1,
                logLeft2,
                logLeft3
            };
        // Holds only pot35_4, so pot35_List.Length is 1.
        pot35_List = new Element[]
            {
                pot35_4
            };
        leftTemplePuzzleList = new Element[]
            {
                leftTemplePuzzle1,
                leftTemplePuzzle2,
                leftTemplePuzzle3
            };
        camLeftlogsList = new Element[]
            {
                camLeftlogs3
            };
        // Parents in numeric order of their names, 14, 29, 36, 45, 88, 89: potList[0] is pot14 and
        // potList[5] is pot89.
        potList = new Element[]
            {
                pot14,
                pot29,
                pot36,
                pot45,
                pot88,
                pot89
            };
        // Only empNote3 has an emp-prefixed parent among the notes, so this array has one entry
        // while noteList has three.
        empNoteList = new Element[]
            {
                empNote3
            };
        // Skips 3, so camLeftLogsList[1] is camLeftLogs4, not camLeftLogs3. The 3 entry is in
        // camLeftlogsList.
        camLeftLogsList = new Element[]
            {
                camLeftLogs2,
                camLeftLogs4
            };
        pot29_List = new Element[]
            {
                pot29_1,
                pot29_2,
                pot29_3
            };
        // Starts at 2 because logRight1 has no emp-prefixed parent.
        empLogRightList = new Element[]
            {
                empLogRight2,
                empLogRight3
            };
        empLogLeftList = new Element[]
            {
                empLogLeft2
            };
        // note1 and note2 come from top-level paths and note3 from the deep lift path. Index order
        // still follows the numbers.
        noteList = new Element[]
            {
                note1,
                note2,
                note3
            };
        // 22 entries, index i holding bl(i+1).
        blList = new Element[]
            {
                bl1,
                bl2,
                bl3,
                bl4,
                bl5,
                bl6,
                bl7,
                bl8,
                bl9,
                bl10,
                bl11,
                bl12,
                bl13,
                bl14,
                bl15,
                bl16,
                bl17,
                bl18,
                bl19,
                bl20,
                bl21,
                bl22
            };
        pot45_List = new Element[]
            {
                pot45_1,
                pot45_2,
                pot45_3
            };
        logRightList = new Element[]
            {
                logRight1,
                logRight2,
                logRight3
            };
        // 10 entries, index i holding rightTemplePuzzle(i+1).
        rightTemplePuzzleList = new Element[]
            {
                rightTemplePuzzle1,
                rightTemplePuzzle2,
                rightTemplePuzzle3,
                rightTemplePuzzle4,
                rightTemplePuzzle5,
                rightTemplePuzzle6,
                rightTemplePuzzle7,
                rightTemplePuzzle8,
                rightTemplePuzzle9,
                rightTemplePuzzle10
            };
        pot36_List = new Element[]
            {
                pot36_1,
                pot36_2,
                pot36_3
            };
        // 24 entries, index i holding b(i+1). bList[0] is b1 and bList[23] is b24.
        bList = new Element[]
            {
                b1,
                b2,
                b3,
                b4,
                b5,
                b6,
                b7,
                b8,
                b9,
                b10,
                b11,
                b12,
                b13,
                b14,
                b15,
                b16,
                b17,
                b18,
                b19,
                b20,
                b21,
                b22,
                b23,
                b24
            };
        pot88_List = new Element[]
            {
                pot88_1,
                pot88_2,
                pot88_3
            };
        pot89_List = new Element[]
            {
                pot89_1,
                pot89_2,
                pot89_3
            };
        // Separate from empLogLeftList because of the lowercase spelling of empLogleft3.
        empLogleftList = new Element[]
            {
                empLogleft3
            };
        // Ordered 1 then 2, the reverse of their declaration order.
        waterfallGOList = new Element[]
            {
                waterfallGO1,
                waterfallGO2
            };
        // Four children, the largest pot child array. pot14_List[3] is pot14_4.
        pot14_List = new Element[]
            {
                pot14_1,
                pot14_2,
                pot14_3,
                pot14_4
            };
	}
}
