/*
 * Holds this level's named scene objects as static Element references and groups them into arrays.
 * initLevel looks each object up by calling CameraControls.registerElement with a path string,
 * where dots separate a parent name from a child name, and stores the result in the matching
 * field. Only after every lookup does it build the arrays from those fields. Every field starts as
 * null, so any reader depends on initLevel having run first. Each array lists its members in
 * ascending order of their numbers, which sometimes differs from the order in which they were
 * registered.
 */
using UnityEngine;





/// <summary>
/// Every member added here is static, so no instance of LevelBase53 is needed to reach these
/// fields. All code that reads them shares the one set that initLevel fills.
/// </summary>
public class LevelBase53 : LevelBase
{
    /// <summary>
    /// Each Element field below stays null until initLevel assigns it, so reading one before that
    /// call gives null rather than a scene object.
    /// </summary>
    public static Element snowRov2 = null;
    public static Element snowRov1 = null;

    /// <summary>
    /// The fields are declared in the order 2, 3, 1, but explodeList holds them as explode1,
    /// explode2, explode3, so explodeList[0] is explode1.
    /// </summary>
    public static Element explode2 = null;
    public static Element explode3 = null;
    public static Element explode1 = null;

    /// <summary>
    /// note3Hider is registered but not put into noteList, so code that walks noteList only reaches
    /// note3.
    /// </summary>
    public static Element note3Hider = null;
    public static Element note3 = null;

    public static Element camTempleDoorAction = null;
    public static Element camTempleDoor = null;

    public static Element column3MoveZoom = null;
    
    public static Element column3MidZoom = null;

    public static Element camMover3 = null;
    public static Element camMover2 = null;
    public static Element column2MidZoom = null;

    public static Element column2MoveZoom = null;

    public static Element camMover1 = null;
    public static Element column1MoveZoom = null;

    public static Element camBone2 = null;
    public static Element camBone1 = null;

    public static Element column1 = null;
    public static Element column2 = null;
    public static Element column3 = null;
    public static Element Cube = null;

    public static Element portalZoom = null;

    public static Element camTempleInside = null;

    public static Element templeInsideZoom = null;
    
    public static Element bonePuzzleZoom = null;

    public static Element camP1Via1 = null;
    public static Element camMawVia1 = null;
    public static Element camP3Action = null;

    /// <summary>
    /// The paths in initLevel nest each bone under its empBone, and each empBone under its group.
    /// For example, bone12 sits under empBone12, which sits under empBonesP1.
    /// </summary>
    public static Element empBonesP1 = null;
    public static Element empBone12 = null;
    public static Element bone12 = null;

    public static Element empBone11 = null;
    public static Element bone11 = null;

    public static Element empBonesP2 = null;
    public static Element empBone22 = null;
    public static Element bone22 = null;

    public static Element empBone21 = null;
    public static Element bone21 = null;

    /// <summary>
    /// empBones3 goes into empBonesList on its own, while the first two groups, empBonesP1 and
    /// empBonesP2, go together into empBonesPList.
    /// </summary>
    public static Element empBones3 = null;
    public static Element empBone32 = null;
    public static Element bone32 = null;

    public static Element empBone31 = null;
    public static Element bone31 = null;

    /// <summary>
    /// These four form one chain of paths: item_portalKey sits under boneWithKey, and both
    /// explodeBones and keyPickup sit under item_portalKey.
    /// </summary>
    public static Element boneWithKey = null;
    public static Element item_portalKey = null;
    public static Element explodeBones = null;
    public static Element keyPickup = null;
    
    /// <summary>
    /// In this group p1 sits under empP1, and the reset, buttons, hint door and handle all sit
    /// under p1. Each button sits under its own slot, and only the buttons, not the slots, are put
    /// into p1bList.
    /// </summary>
    public static Element empP1 = null;
    public static Element p1 = null;
    public static Element empP1Reset = null;
    public static Element p1Reset = null;
    public static Element empP1Buttons = null;
    public static Element p1b4slot = null;
    public static Element p1b4 = null;
    public static Element p1b3slot = null;
    public static Element p1b3 = null;
    public static Element p1b2slot = null;
    public static Element p1b2 = null;
    public static Element p1b1slot = null;
    public static Element p1b1 = null;
    public static Element p1hintDoor = null;
    public static Element p1handle = null;

    /// <summary>
    /// The third group has eleven buttons, declared starting from p3b11, p3b10 and p3b9. p3bList
    /// puts them back into 1 to 11 order.
    /// </summary>
    public static Element empP3 = null;
    public static Element p3 = null;
    public static Element p3handle = null;
    public static Element p3hintDoor = null;
    
    public static Element empP3Buttons = null;
    public static Element p3b11slot = null;
    public static Element p3b11 = null;
    public static Element p3b10slot = null;
    public static Element p3b10 = null;
    public static Element p3b9slot = null;
    public static Element p3b9 = null;
    public static Element p3b1slot = null;
    public static Element p3b1 = null;
    public static Element p3b2slot = null;
    public static Element p3b2 = null;
    public static Element p3b3slot = null;
    public static Element p3b3 = null;
    public static Element p3b4slot = null;
    public static Element p3b4 = null;
    public static Element p3b6slot = null;
    public static Element p3b6 = null;
    public static Element p3b7slot = null;
    public static Element p3b7 = null;
    public static Element p3b8slot = null;
    public static Element p3b8 = null;
    public static Element p3b5slot = null;
    public static Element p3b5 = null;

    public static Element empP3Reset = null;
    public static Element p3Reset = null;

    /// <summary>
    /// The second group has eight buttons, with p3's layout of handle, hint door, button slots and
    /// reset but without p3's buttons 9 to 11.
    /// </summary>
    public static Element empP2 = null;
    public static Element p2 = null;
    public static Element p2handle = null;
    public static Element p2hintDoor = null;
    
    public static Element empP2Buttons = null;
    public static Element p2b1slot = null;
    public static Element p2b1 = null;
    public static Element p2b2slot = null;
    public static Element p2b2 = null;
    public static Element p2b3slot = null;
    public static Element p2b3 = null;
    public static Element p2b4slot = null;
    public static Element p2b4 = null;
    public static Element p2b6slot = null;
    public static Element p2b6 = null;
    public static Element p2b7slot = null;
    public static Element p2b7 = null;
    public static Element p2b8slot = null;
    public static Element p2b8 = null;
    public static Element p2b5slot = null;
    public static Element p2b5 = null;

    public static Element empP2Reset = null;
    public static Element p2Reset = null;

    /// <summary>
    /// These camera and zoom objects are registered at top level. Apart from the via, camP and
    /// camObstacle lists, none of them is reachable through an array, only through its own field.
    /// </summary>
    public static Element camPortal = null;
    public static Element column1MidZoom = null;
    public static Element camP2Action = null;
    public static Element camP1Action = null;
    public static Element camTempleOutsideVia1 = null;
    public static Element camTempleOutside = null;
    public static Element camObstacle2Via1 = null;
    public static Element camObstacle2Via2 = null;

    public static Element camP1 = null;
    public static Element p1Zoom = null;

    public static Element camP2 = null;
    public static Element p2Zoom = null;

    public static Element p3Zoom = null;
    public static Element camP3 = null;
    public static Element templeOutsideZoom = null;
    public static Element obstacle3Zoom = null;
    public static Element obstacle2Zoom = null;
    public static Element camBonePuzzle = null;
    public static Element camObstacle3 = null;
    public static Element camObstacle2 = null;
    public static Element camMaw = null;
    public static Element mawZoom = null;
    public static Element camMain = null;
    /// <summary>
    /// templeDoor is registered as a child of empTempleDoor.
    /// </summary>
    public static Element empTempleDoor = null;
    public static Element templeDoor = null;

    public static Element placeKey = null;

    /// <summary>
    /// Both portalKeyPlaced and zadnji are registered under portalGate. gate and camPortalFinish
    /// are separate top-level objects.
    /// </summary>
    public static Element camPortalFinish = null;
    public static Element gate = null;
    public static Element portalGate = null;
    public static Element portalKeyPlaced = null;
    public static Element zadnji = null;
    
    /// <summary>
    /// Each pot is a parent with numbered children. pot2, pot3 and pot5 have three children each,
    /// and pot6 has four.
    /// </summary>
    public static Element pot2 = null;

    public static Element pot2_1 = null;
    public static Element pot2_2 = null;
    public static Element pot2_3 = null;

    public static Element pot3 = null;

    public static Element pot3_1 = null;
    public static Element pot3_2 = null;
    public static Element pot3_3 = null;

    public static Element pot5 = null;
    
    public static Element pot5_1 = null;
    public static Element pot5_2 = null;
    public static Element pot5_3 = null;

    public static Element pot6 = null;
    
    public static Element pot6_1 = null;
    public static Element pot6_2 = null;
    /// <summary>
    /// note2 is declared among the pot6 fields because its path puts it under pot6_2. note1 below
    /// is registered at top level even though it is declared here.
    /// </summary>
    public static Element note2 = null;
    
    public static Element pot6_3 = null;
    public static Element pot6_4 = null;
    public static Element note1 = null;
    
    
    /// <summary>
    /// These arrays stay null until the end of initLevel. Each one is filled from the single
    /// Element fields above, not by separate lookups.
    /// </summary>
    public static Element[] camBoneList = null;
    public static Element[] pot2_List = null;
    public static Element[] camMoverList = null;
    public static Element[] p1bList = null;
    public static Element[] noteList = null;
    public static Element[] camP1ViaList = null;
    public static Element[] camMawViaList = null;
    public static Element[] camTempleOutsideViaList = null;
    public static Element[] pot5_List = null;
    public static Element[] empBonesList = null;
    public static Element[] empBoneList = null;
    public static Element[] camObstacle2ViaList = null;
    public static Element[] potList = null;
    public static Element[] pList = null;
    public static Element[] pot3_List = null;
    public static Element[] snowRovList = null;
    public static Element[] empBonesPList = null;
    public static Element[] columnList = null;
    public static Element[] pot6_List = null;
    public static Element[] p2bList = null;
    public static Element[] camObstacleList = null;
    public static Element[] boneList = null;
    public static Element[] empPList = null;
    public static Element[] explodeList = null;
    public static Element[] p3bList = null;
    public static Element[] camPList = null;
    
    /// <summary>
    /// Runs in two phases: first every single field is assigned from a path lookup, then every
    /// array is built from those fields. Calling it again repeats the lookups and replaces each
    /// array with a new one, so references to the old arrays stay as they were.
    /// </summary>
    public static void initLevel()
    {
        // The lookups are made in an order where every parent path is registered before any path
        // nested under it. For example, pot6 comes before pot6.pot6_2, which comes before
        // pot6.pot6_2.note2.
        snowRov2 = CameraControls.registerElement("snowRov2");
        snowRov1 = CameraControls.registerElement("snowRov1");
        
        explode2 = CameraControls.registerElement("explode2");
        explode3 = CameraControls.registerElement("explode3");
        explode1 = CameraControls.registerElement("explode1");
        
        note3Hider = CameraControls.registerElement("note3Hider");
        note3 = CameraControls.registerElement("note3");

        camTempleDoorAction = CameraControls.registerElement("camTempleDoorAction");
        camTempleDoor = CameraControls.registerElement("camTempleDoor");
        
        column3MoveZoom = CameraControls.registerElement("column3MoveZoom");
        column3MidZoom = CameraControls.registerElement("column3MidZoom");

        camMover3 = CameraControls.registerElement("camMover3");
        camMover2 = CameraControls.registerElement("camMover2");
        column2MidZoom = CameraControls.registerElement("column2MidZoom");
        
        column2MoveZoom = CameraControls.registerElement("column2MoveZoom");

        camMover1 = CameraControls.registerElement("camMover1");
        column1MoveZoom = CameraControls.registerElement("column1MoveZoom");

        camBone2 = CameraControls.registerElement("camBone2");
        camBone1 = CameraControls.registerElement("camBone1");

        column1 = CameraControls.registerElement("column1");
        column2 = CameraControls.registerElement("column2");
        column3 = CameraControls.registerElement("column3");
        Cube = CameraControls.registerElement("Cube");

        portalZoom = CameraControls.registerElement("portalZoom");

        camTempleInside = CameraControls.registerElement("camTempleInside");
        templeInsideZoom = CameraControls.registerElement("templeInsideZoom");
        bonePuzzleZoom = CameraControls.registerElement("bonePuzzleZoom");

        camP1Via1 = CameraControls.registerElement("camP1Via1");
        camMawVia1 = CameraControls.registerElement("camMawVia1");
        camP3Action = CameraControls.registerElement("camP3Action");

        // A nested path spells out every ancestor from the top-level name down.
        // "empBonesP1.empBone12.bone12" has three dot-separated parts, so bone12 is two levels
        // below empBonesP1.
        empBonesP1 = CameraControls.registerElement("empBonesP1");
        empBone12 = CameraControls.registerElement("empBonesP1.empBone12");
        bone12 = CameraControls.registerElement("empBonesP1.empBone12.bone12");
        // empBone11 is registered after empBone12, but empBoneList and boneList both list the 11
        // entries first.
        empBone11 = CameraControls.registerElement("empBonesP1.empBone11");
        bone11 = CameraControls.registerElement("empBonesP1.empBone11.bone11");

        empBonesP2 = CameraControls.registerElement("empBonesP2");
        empBone22 = CameraControls.registerElement("empBonesP2.empBone22");
        bone22 = CameraControls.registerElement("empBonesP2.empBone22.bone22");
        empBone21 = CameraControls.registerElement("empBonesP2.empBone21");
        bone21 = CameraControls.registerElement("empBonesP2.empBone21.bone21");

        empBones3 = CameraControls.registerElement("empBones3");
        empBone32 = CameraControls.registerElement("empBones3.empBone32");
        bone32 = CameraControls.registerElement("empBones3.empBone32.bone32");
        empBone31 = CameraControls.registerElement("empBones3.empBone31");
        bone31 = CameraControls.registerElement("empBones3.empBone31.bone31");

        // The key chain is looked up under boneWithKey, so keyPickup's path has four parts:
        // boneWithKey, item_portalKey, keyPickup and the separators between them.
        boneWithKey = CameraControls.registerElement("boneWithKey");
        item_portalKey = CameraControls.registerElement("boneWithKey.item_portalKey");
        explodeBones = CameraControls.registerElement("boneWithKey.item_portalKey.explodeBones");
        keyPickup = CameraControls.registerElement("boneWithKey.item_portalKey.keyPickup");

        empP1 = CameraControls.registerElement("empP1");
        p1 = CameraControls.registerElement("empP1.p1");
        // p1Reset's path has four parts. It sits under empP1Reset, which sits under p1 and then
        // empP1.
        empP1Reset = CameraControls.registerElement("empP1.p1.empP1Reset");
        p1Reset = CameraControls.registerElement("empP1.p1.empP1Reset.p1Reset");
        empP1Buttons = CameraControls.registerElement("empP1.p1.empP1Buttons");
        // The p1 buttons are registered from 4 down to 1. p1bList reverses that, so p1bList[0] is
        // p1b1 and p1bList[3] is p1b4.
        p1b4slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b4slot");
        p1b4 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b4slot.p1b4");
        p1b3slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b3slot");
        p1b3 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b3slot.p1b3");
        p1b2slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b2slot");
        p1b2 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b2slot.p1b2");
        p1b1slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b1slot");
        p1b1 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b1slot.p1b1");
        p1hintDoor = CameraControls.registerElement("empP1.p1.p1hintDoor");
        p1handle = CameraControls.registerElement("empP1.p1.p1handle");

        empP3 = CameraControls.registerElement("empP3");
        p3 = CameraControls.registerElement("empP3.p3");
        p3handle = CameraControls.registerElement("empP3.p3.p3handle");
        p3hintDoor = CameraControls.registerElement("empP3.p3.p3hintDoor");

        empP3Buttons = CameraControls.registerElement("empP3.p3.empP3Buttons");
        // The p3 buttons are registered in the order 11, 10, 9, 1, 2, 3, 4, 6, 7, 8, 5. Because
        // p3bList is built in ascending order, p3bList[4] is p3b5 and p3bList[10] is p3b11.
        p3b11slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b11slot");
        p3b11 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b11slot.p3b11");
        p3b10slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b10slot");
        p3b10 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b10slot.p3b10");
        p3b9slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b9slot");
        p3b9 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b9slot.p3b9");
        p3b1slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b1slot");
        p3b1 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b1slot.p3b1");
        p3b2slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b2slot");
        p3b2 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b2slot.p3b2");
        p3b3slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b3slot");
        p3b3 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b3slot.p3b3");
        p3b4slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b4slot");
        p3b4 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b4slot.p3b4");
        p3b6slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b6slot");
        p3b6 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b6slot.p3b6");
        p3b7slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b7slot");
        p3b7 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b7slot.p3b7");
        p3b8slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b8slot");
        p3b8 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b8slot.p3b8");
        p3b5slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b5slot");
        p3b5 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b5slot.p3b5");

        empP3Reset = CameraControls.registerElement("empP3.p3.empP3Reset");
        p3Reset = CameraControls.registerElement("empP3.p3.empP3Reset.p3Reset");

        empP2 = CameraControls.registerElement("empP2");
        p2 = CameraControls.registerElement("empP2.p2");
        p2handle = CameraControls.registerElement("empP2.p2.p2handle");
        p2hintDoor = CameraControls.registerElement("empP2.p2.p2hintDoor");

        empP2Buttons = CameraControls.registerElement("empP2.p2.empP2Buttons");
        // The p2 buttons are registered in the order 1, 2, 3, 4, 6, 7, 8, 5. p2bList lists them
        // ascending, so p2bList[4] is p2b5 rather than p2b6.
        p2b1slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b1slot");
        p2b1 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b1slot.p2b1");
        p2b2slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b2slot");
        p2b2 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b2slot.p2b2");
        p2b3slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b3slot");
        p2b3 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b3slot.p2b3");
        p2b4slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b4slot");
        p2b4 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b4slot.p2b4");
        p2b6slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b6slot");
        p2b6 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b6slot.p2b6");
        p2b7slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b7slot");
        p2b7 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b7slot.p2b7");
        p2b8slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b8slot");
        p2b8 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b8slot.p2b8");
        p2b5slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b5slot");
        p2b5 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b5slot.p2b5");
        
        empP2Reset = CameraControls.registerElement("empP2.p2.empP2Reset");
        p2Reset = CameraControls.registerElement("empP2.p2.empP2Reset.p2Reset");

        camPortal = CameraControls.registerElement("camPortal");
        column1MidZoom = CameraControls.registerElement("column1MidZoom");
        camP2Action = CameraControls.registerElement("camP2Action");
        camP1Action = CameraControls.registerElement("camP1Action");
        camTempleOutsideVia1 = CameraControls.registerElement("camTempleOutsideVia1");
        camTempleOutside = CameraControls.registerElement("camTempleOutside");
        camObstacle2Via1 = CameraControls.registerElement("camObstacle2Via1");
        camObstacle2Via2 = CameraControls.registerElement("camObstacle2Via2");

        camP1 = CameraControls.registerElement("camP1");
        p1Zoom = CameraControls.registerElement("p1Zoom");

        camP2 = CameraControls.registerElement("camP2");
        p2Zoom = CameraControls.registerElement("p2Zoom");

        p3Zoom = CameraControls.registerElement("p3Zoom");
        camP3 = CameraControls.registerElement("camP3");
        templeOutsideZoom = CameraControls.registerElement("templeOutsideZoom");
        obstacle3Zoom = CameraControls.registerElement("obstacle3Zoom");
        obstacle2Zoom = CameraControls.registerElement("obstacle2Zoom");
        camBonePuzzle = CameraControls.registerElement("camBonePuzzle");
        camObstacle3 = CameraControls.registerElement("camObstacle3");
        camObstacle2 = CameraControls.registerElement("camObstacle2");
        camMaw = CameraControls.registerElement("camMaw");
        mawZoom = CameraControls.registerElement("mawZoom");
        camMain = CameraControls.registerElement("camMain");
        empTempleDoor = CameraControls.registerElement("empTempleDoor");
        // templeDoor is looked up by its full path, so it resolves to the child of empTempleDoor
        // rather than to any top-level object with the same name.
        templeDoor = CameraControls.registerElement("empTempleDoor.templeDoor");

        placeKey = CameraControls.registerElement("placeKey");

        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        gate = CameraControls.registerElement("gate");
        portalGate = CameraControls.registerElement("portalGate");
        // portalKeyPlaced and zadnji are looked up under portalGate, after portalGate itself.
        portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
        zadnji = CameraControls.registerElement("portalGate.zadnji");

        pot2 = CameraControls.registerElement("pot2");

        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");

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
        // note2 is the only note with a nested path, two levels under pot6. note1 and note3 are
        // registered at top level.
        note2 = CameraControls.registerElement("pot6.pot6_2.note2");
        
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        note1 = CameraControls.registerElement("note1");
        
        
        // The arrays are built only after every registerElement call because an array initializer
        // copies the references the fields hold at that moment. Built earlier, the arrays would
        // hold nulls, and a field that is reassigned later does not change an array already made.
        camBoneList = new Element[]{camBone1,
            camBone2}
        ;
        pot2_List = new Element[]{pot2_1,
            pot2_2,
            pot2_3}
        ;
        camMoverList = new Element[]{camMover1,
            camMover2,
            camMover3}
        ;
        p1bList = new Element[]{p1b1,
            p1b2,
            p1b3,
            p1b4}
        ;
        noteList = new Element[]{note1,
            note2,
            note3}
        ;
        // The three via arrays built here have length 1, so only index 0 is valid.
        // camObstacle2ViaList, built below, has two entries.
        camP1ViaList = new Element[]{camP1Via1}
        ;
        camMawViaList = new Element[]{camMawVia1}
        ;
        camTempleOutsideViaList = new Element[]{camTempleOutsideVia1}
        ;
        pot5_List = new Element[]{pot5_1,
            pot5_2,
            pot5_3}
        ;
        // This array has a single entry, empBones3. The other two bone groups are in empBonesPList
        // instead.
        empBonesList = new Element[]{empBones3}
        ;
        // empBoneList runs in step with boneList: the entry at each index is the parent of
        // boneList's entry at the same index. For example, index 3 is empBone22 in this array and
        // bone22 in boneList.
        empBoneList = new Element[]{empBone11,
            empBone12,
            empBone21,
            empBone22,
            empBone31,
            empBone32}
        ;
        camObstacle2ViaList = new Element[]{camObstacle2Via1,
            camObstacle2Via2}
        ;
        // potList has four entries numbered 2, 3, 5 and 6, so an index does not map to a pot
        // number. potList[2] is pot5 and potList[3] is pot6.
        potList = new Element[]{pot2,
            pot3,
            pot5,
            pot6}
        ;
        // pList runs in step with empPList: pList[i] is the child of empPList[i], so index 1 pairs
        // p2 with empP2.
        pList = new Element[]{p1,
            p2,
            p3}
        ;
        // pot3_List follows the same three-entry layout as pot2_List and pot5_List, holding the
        // children of pot3 in order 1 to 3.
        pot3_List = new Element[]{pot3_1,
            pot3_2,
            pot3_3}
        ;
        snowRovList = new Element[]{snowRov1,
            snowRov2}
        ;
        // empBonesPList holds the first two bone groups. Their bones are boneList entries 0 to 3,
        // and the third group's bones are entries 4 and 5.
        empBonesPList = new Element[]{empBonesP1,
            empBonesP2}
        ;
        columnList = new Element[]{column1,
            column2,
            column3}
        ;
        // pot6_List has four entries while the other child lists of pots have three. note2,
        // although it sits under pot6_2, is not in this list.
        pot6_List = new Element[]{pot6_1,
            pot6_2,
            pot6_3,
            pot6_4}
        ;
        // p2bList holds eight buttons in ascending order. Its slots and p2Reset are left out.
        p2bList = new Element[]{p2b1,
            p2b2,
            p2b3,
            p2b4,
            p2b5,
            p2b6,
            p2b7,
            p2b8}
        ;
        // camObstacleList starts at camObstacle2, so camObstacleList[0] is camObstacle2 and
        // camObstacleList[1] is camObstacle3.
        camObstacleList = new Element[]{camObstacle2,
            camObstacle3}
        ;
        // boneList holds only the leaf bones. Each entry's parent is at the same index in
        // empBoneList.
        boneList = new Element[]{bone11,
            bone12,
            bone21,
            bone22,
            bone31,
            bone32}
        ;
        empPList = new Element[]{empP1,
            empP2,
            empP3}
        ;
        // explodeList puts the three explode objects in order 1 to 3, so explodeList[i] is
        // explode(i+1).
        explodeList = new Element[]{explode1,
            explode2,
            explode3}
        ;
        // p3bList holds eleven buttons in ascending order, so p3bList[i] is the button numbered
        // i+1. For example, index 8 is p3b9.
        p3bList = new Element[]{p3b1,
            p3b2,
            p3b3,
            p3b4,
            p3b5,
            p3b6,
            p3b7,
            p3b8,
            p3b9,
            p3b10,
            p3b11}
        ;
        // camPList follows the same numbering as pList and empPList, so index 0 holds camP1
        // alongside p1 and empP1 at index 0 of those arrays.
        camPList = new Element[]{camP1,
            camP2,
            camP3}
        ;

    }
}
