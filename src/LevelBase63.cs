/*
 * Registers the scene objects this level's code refers to with CameraControls, keeps the Element
 * returned for each in a public static field, and then groups numbered families of those fields
 * into public static arrays. initLevel does all of this in two phases. First it makes one
 * registerElement call per field, passing either a bare name or a dot-separated path. Then it
 * builds the arrays. The arrays read the fields, so they must be built after every registration.
 * Until initLevel has run, every field and array holds its language default value.
 */
using UnityEngine;

/// <summary>
/// Only static members are shown here, so this class's data is reached through the class name
/// rather than an instance, and initLevel is its single entry point.
/// </summary>
public class LevelBase63 :LevelBase
{
	/// <summary>
	/// Every field below is assigned exactly once in initLevel by a registerElement call.
	/// Declaration order does not matter, because static fields with no initializer start at their
	/// default value whatever order they are declared in.
	/// </summary>
	public static Element note5;
	public static Element noeGuy;
	public static Element camSafe1Via;
	public static Element camSafe3Via;
	public static Element camSafe2Via;
	/// <summary>
	/// The seven mountain fields that follow are registered with paths that start with
	/// "empMountShaker.", the name registered just before them. mountainList later gathers them in
	/// numeric order.
	/// </summary>
	public static Element empMountShaker;
	public static Element mountain7;
	public static Element mountain6;
	public static Element mountain5;
	public static Element mountain4;
	public static Element mountain2;
	public static Element mountain1;
	public static Element mountain3;
	public static Element columns11;
	public static Element columns10;
	public static Element columns9;
	public static Element columns8;
	public static Element columns6;
	public static Element columns7;
	public static Element columns3;
	public static Element columns5;
	public static Element columns4;
	/// <summary>
	/// Fields from here come in pairs: each empB field's registered name is the leading part of the
	/// dotted path used for the bor field after it. For example, "empB11" is followed by
	/// "empB11.bor6". The pairing is not by number, so empB11 goes with bor6 and empB9 with bor7.
	/// </summary>
	public static Element empB11;
	public static Element bor6;
	public static Element empB10;
	public static Element bor5;
	public static Element empB9;
	public static Element bor7;
	public static Element empB8;
	public static Element bor8;
	public static Element empB7;
	public static Element bor9;
	public static Element object2;
	public static Element object8;
	public static Element object3;
	public static Element object9;
	public static Element object7;
	public static Element object4;
	public static Element object6;
	public static Element object1;
	public static Element object5;
	/// <summary>
	/// The wallRack fields are all registered under the "empRacks2." path prefix, and the iceRack
	/// fields further down use "empRacks.". The two rack families therefore come from two
	/// differently named registrations.
	/// </summary>
	public static Element empRacks2;
	public static Element wallRack7;
	public static Element wallRack1;
	public static Element wallRack2;
	public static Element wallRack3;
	public static Element wallRack6;
	public static Element wallRack13;
	public static Element wallRack10;
	public static Element wallRack14;
	public static Element wallRack15;
	public static Element wallRack16;
	public static Element wallRack9;
	public static Element wallRack8;
	public static Element wallRack5;
	public static Element wallRack12;
	public static Element wallRack11;
	public static Element wallRack4;
	public static Element empRacks;
	public static Element iceRack4;
	public static Element iceRack11;
	public static Element iceRack12;
	public static Element iceRack5;
	public static Element iceRack8;
	public static Element iceRack9;
	public static Element iceRack16;
	public static Element iceRack15;
	public static Element iceRack14;
	public static Element iceRack10;
	public static Element iceRack13;
	public static Element iceRack6;
	public static Element iceRack3;
	public static Element iceRack2;
	public static Element iceRack1;
	public static Element iceRack7;
	/// <summary>
	/// These five fields form one dotted chain. Each registration path extends the previous one by
	/// one segment, ending at camConstant2, which is five segments deep.
	/// </summary>
	public static Element bigShaker2;
	public static Element bigShaker;
	public static Element empShaker;
	public static Element empAnimationCamera;
	public static Element camConstant2;
	public static Element wood17;
	public static Element wood16;
	public static Element wood15;
	public static Element wood14;
	public static Element wood13;
	public static Element wood11;
	public static Element wood12;
	public static Element wood10;
	public static Element wood2;
	public static Element wood3;
	public static Element wood4;
	public static Element wood8;
	public static Element wood7;
	public static Element wood1;
	public static Element wood9;
	public static Element wood5;
	public static Element wood6;
	public static Element rock5;
	public static Element columns2;
	public static Element columns1;
	public static Element laserP2;
	public static Element laserP1;
	public static Element iceFloor;
	public static Element empColumn1;
	public static Element column1;
	/// <summary>
	/// camConstant is registered as a bare name. camConstantList holds camConstant2 instead, so
	/// code that walks that array never sees this field.
	/// </summary>
	public static Element camConstant;
	public static Element crack13;
	public static Element crack10;
	public static Element crack4;
	public static Element crack1;
	public static Element crack6;
	public static Element crack3;
	public static Element crack2;
	public static Element crack5;
	public static Element crack7;
	public static Element crack8;
	public static Element crack12;
	public static Element crack11;
	public static Element crack9;
	public static Element empB5;
	/// <summary>
	/// camStartAnimation is kept only as a field and is not placed in any of the arrays.
	/// </summary>
	public static Element camStartAnimation;
	public static Element empBobo;
	public static Element bobo27;
	public static Element bobo26;
	public static Element bobo20;
	public static Element bobo19;
	public static Element bobo18;
	public static Element bobo17;
	public static Element bobo25;
	public static Element bobo24;
	public static Element bobo22;
	public static Element bobo15;
	public static Element bobo16;
	public static Element bobo21;
	public static Element bobo12;
	public static Element bobo13;
	public static Element bobo14;
	public static Element bobo23;
	public static Element bobo9;
	public static Element bobo8;
	public static Element bobo6;
	public static Element bobo5;
	public static Element bobo4;
	public static Element bobo7;
	public static Element bobo11;
	public static Element bobo3;
	public static Element bobo10;
	public static Element bobo1;
	public static Element bobo2;
	/// <summary>
	/// note3 is registered as a bare name, like note1, note4 and note5. note2 is registered under
	/// "object12.", yet noteList still gathers all five notes in numeric order.
	/// </summary>
	public static Element note3;
	public static Element camYouAliveVia;
	public static Element youAlive5Zoom;
	public static Element youAlive4Zoom;
	public static Element youAlive3Zoom;
	public static Element youAlive2Zoom;
	public static Element youAlive1Zoom;
	public static Element camSafe4;
	public static Element camSafe3;
	public static Element camSafe2;
	public static Element camSafe1;
	public static Element bor11;
	public static Element bor10;
	public static Element rock8;
	public static Element rock6;
	public static Element rock12;
	public static Element rock9;
	public static Element rock7;
	public static Element rock13;
	public static Element columns13;
	public static Element columns12;
	public static Element rock11;
	public static Element rock10;
	public static Element rock4;
	public static Element bigRock2;
	public static Element bigRock1;
	public static Element empB3;
	public static Element bor3;
	public static Element empB4;
	public static Element bor4;
	public static Element empB2;
	public static Element bor2;
	public static Element empB1;
	public static Element bor1;
	public static Element empHelp1;
	public static Element planeBig;
	public static Element breakGuy;
	public static Element youAliveZoom;
	public static Element camYouAlive;
	public static Element empB6;
	public static Element camSurvives;
	public static Element up2Zoom;
	public static Element up1Zoom;
	public static Element dieZoom;
	public static Element surviveZoom;
	public static Element startZoom;
	public static Element camLook;
	public static Element camFork;
	public static Element camStart;
	public static Element Cube;
	public static Element Plane;
	public static Element Cylinder;
	public static Element camLaser;
	public static Element object12;
	public static Element note2;
	public static Element laserRightSphere;
	public static Element laser;
	public static Element note1;
	public static Element laserHiter3;
	public static Element doorReciver;
	public static Element doorEntrance;
	public static Element rock1;
	public static Element rock2;
	public static Element rock3;
	public static Element note4;
	public static Element object11;
	public static Element object10;


	/// <summary>
	/// Each array is filled at the end of initLevel from the single fields, sorted by their numeric
	/// suffix, so index i holds the item numbered i + 1. Several arrays hold just one element, and
	/// some fields belong to no array at all.
	/// </summary>
	public static Element[] columnsList;
	public static Element[] laserHiterList;
	public static Element[] borList;
	public static Element[] camConstantList;
	public static Element[] crackList;
	public static Element[] mountainList;
	public static Element[] bigRockList;
	public static Element[] empBList;
	public static Element[] objectList;
	public static Element[] boboList;
	public static Element[] laserPList;
	public static Element[] empRacksList;
	public static Element[] camSafeList;
	public static Element[] columnList;
	public static Element[] noteList;
	public static Element[] bigShakerList;
	public static Element[] rockList;
	public static Element[] wallRackList;
	public static Element[] empHelpList;
	public static Element[] iceRackList;
	public static Element[] woodList;
	public static Element[] empColumnList;
	
/// <summary>
/// Assigns every field from CameraControls.registerElement and then builds the arrays. Calling it
/// again replaces every field with the result of a fresh registerElement call and every array with
/// a new array instance. References taken from an earlier call keep pointing at the old values.
/// </summary>
public static void initLevel()
{
	// The string passed to registerElement is the only link between a field and the object it
	// stands for. Renaming the field alone leaves the registration unchanged, but changing the
	// string changes what is registered.
	note5 = CameraControls.registerElement("note5");
	noeGuy = CameraControls.registerElement("noeGuy");
	camSafe1Via = CameraControls.registerElement("camSafe1Via");
	camSafe3Via = CameraControls.registerElement("camSafe3Via");
	camSafe2Via = CameraControls.registerElement("camSafe2Via");
	empMountShaker = CameraControls.registerElement("empMountShaker");
	// A dotted string such as "empMountShaker.mountain7" is passed whole to registerElement. Its
	// first segment matches the name registered on the line above, and this parent-before-child
	// order is kept throughout the method.
	mountain7 = CameraControls.registerElement("empMountShaker.mountain7");
	mountain6 = CameraControls.registerElement("empMountShaker.mountain6");
	mountain5 = CameraControls.registerElement("empMountShaker.mountain5");
	mountain4 = CameraControls.registerElement("empMountShaker.mountain4");
	mountain2 = CameraControls.registerElement("empMountShaker.mountain2");
	mountain1 = CameraControls.registerElement("empMountShaker.mountain1");
	mountain3 = CameraControls.registerElement("empMountShaker.mountain3");
	columns11 = CameraControls.registerElement("columns11");
	columns10 = CameraControls.registerElement("columns10");
	columns9 = CameraControls.registerElement("columns9");
	columns8 = CameraControls.registerElement("columns8");
	columns6 = CameraControls.registerElement("columns6");
	columns7 = CameraControls.registerElement("columns7");
	columns3 = CameraControls.registerElement("columns3");
	columns5 = CameraControls.registerElement("columns5");
	columns4 = CameraControls.registerElement("columns4");
	empB11 = CameraControls.registerElement("empB11");
	// Each bor registration follows the registration of the empB name that forms its path prefix.
	// Reordering a pair would make the child's path prefix refer to a name not yet registered at
	// that point.
	bor6 = CameraControls.registerElement("empB11.bor6");
	empB10 = CameraControls.registerElement("empB10");
	bor5 = CameraControls.registerElement("empB10.bor5");
	empB9 = CameraControls.registerElement("empB9");
	bor7 = CameraControls.registerElement("empB9.bor7");
	empB8 = CameraControls.registerElement("empB8");
	bor8 = CameraControls.registerElement("empB8.bor8");
	empB7 = CameraControls.registerElement("empB7");
	bor9 = CameraControls.registerElement("empB7.bor9");
	object2 = CameraControls.registerElement("object2");
	object8 = CameraControls.registerElement("object8");
	object3 = CameraControls.registerElement("object3");
	object9 = CameraControls.registerElement("object9");
	object7 = CameraControls.registerElement("object7");
	object4 = CameraControls.registerElement("object4");
	object6 = CameraControls.registerElement("object6");
	object1 = CameraControls.registerElement("object1");
	object5 = CameraControls.registerElement("object5");
	empRacks2 = CameraControls.registerElement("empRacks2");
	// The sixteen wallRack registrations are not in numeric order. wallRackList below puts them in
	// order 1 to 16, so wallRackList[6] is wallRack7.
	wallRack7 = CameraControls.registerElement("empRacks2.wallRack7");
	wallRack1 = CameraControls.registerElement("empRacks2.wallRack1");
	wallRack2 = CameraControls.registerElement("empRacks2.wallRack2");
	wallRack3 = CameraControls.registerElement("empRacks2.wallRack3");
	wallRack6 = CameraControls.registerElement("empRacks2.wallRack6");
	wallRack13 = CameraControls.registerElement("empRacks2.wallRack13");
	wallRack10 = CameraControls.registerElement("empRacks2.wallRack10");
	wallRack14 = CameraControls.registerElement("empRacks2.wallRack14");
	wallRack15 = CameraControls.registerElement("empRacks2.wallRack15");
	wallRack16 = CameraControls.registerElement("empRacks2.wallRack16");
	wallRack9 = CameraControls.registerElement("empRacks2.wallRack9");
	wallRack8 = CameraControls.registerElement("empRacks2.wallRack8");
	wallRack5 = CameraControls.registerElement("empRacks2.wallRack5");
	wallRack12 = CameraControls.registerElement("empRacks2.wallRack12");
	wallRack11 = CameraControls.registerElement("empRacks2.wallRack11");
	wallRack4 = CameraControls.registerElement("empRacks2.wallRack4");
	empRacks = CameraControls.registerElement("empRacks");
	// The sixteen iceRack registrations share the "empRacks." prefix. iceRackList orders them 1 to
	// 16, so iceRackList[0] is iceRack1 even though iceRack4 is registered first.
	iceRack4 = CameraControls.registerElement("empRacks.iceRack4");
	iceRack11 = CameraControls.registerElement("empRacks.iceRack11");
	iceRack12 = CameraControls.registerElement("empRacks.iceRack12");
	iceRack5 = CameraControls.registerElement("empRacks.iceRack5");
	iceRack8 = CameraControls.registerElement("empRacks.iceRack8");
	iceRack9 = CameraControls.registerElement("empRacks.iceRack9");
	iceRack16 = CameraControls.registerElement("empRacks.iceRack16");
	iceRack15 = CameraControls.registerElement("empRacks.iceRack15");
	iceRack14 = CameraControls.registerElement("empRacks.iceRack14");
	iceRack10 = CameraControls.registerElement("empRacks.iceRack10");
	iceRack13 = CameraControls.registerElement("empRacks.iceRack13");
	iceRack6 = CameraControls.registerElement("empRacks.iceRack6");
	iceRack3 = CameraControls.registerElement("empRacks.iceRack3");
	iceRack2 = CameraControls.registerElement("empRacks.iceRack2");
	iceRack1 = CameraControls.registerElement("empRacks.iceRack1");
	iceRack7 = CameraControls.registerElement("empRacks.iceRack7");
	bigShaker2 = CameraControls.registerElement("bigShaker2");
	// The registration strings grow one segment at a time: "bigShaker2", then
	// "bigShaker2.bigShaker", and so on. Each step adds a single name to the path registered on
	// the previous line.
	bigShaker = CameraControls.registerElement("bigShaker2.bigShaker");
	empShaker = CameraControls.registerElement("bigShaker2.bigShaker.empShaker");
	empAnimationCamera = CameraControls.registerElement("bigShaker2.bigShaker.empShaker.empAnimationCamera");
	// This is the deepest path in the method. Its value is the one that camConstantList holds.
	camConstant2 = CameraControls.registerElement("bigShaker2.bigShaker.empShaker.empAnimationCamera.camConstant2");
	wood17 = CameraControls.registerElement("wood17");
	wood16 = CameraControls.registerElement("wood16");
	wood15 = CameraControls.registerElement("wood15");
	wood14 = CameraControls.registerElement("wood14");
	wood13 = CameraControls.registerElement("wood13");
	wood11 = CameraControls.registerElement("wood11");
	wood12 = CameraControls.registerElement("wood12");
	wood10 = CameraControls.registerElement("wood10");
	wood2 = CameraControls.registerElement("wood2");
	wood3 = CameraControls.registerElement("wood3");
	wood4 = CameraControls.registerElement("wood4");
	wood8 = CameraControls.registerElement("wood8");
	wood7 = CameraControls.registerElement("wood7");
	wood1 = CameraControls.registerElement("wood1");
	wood9 = CameraControls.registerElement("wood9");
	wood5 = CameraControls.registerElement("wood5");
	wood6 = CameraControls.registerElement("wood6");
	rock5 = CameraControls.registerElement("rock5");
	columns2 = CameraControls.registerElement("columns2");
	columns1 = CameraControls.registerElement("columns1");
	laserP2 = CameraControls.registerElement("laserP2");
	laserP1 = CameraControls.registerElement("laserP1");
	iceFloor = CameraControls.registerElement("iceFloor");
	empColumn1 = CameraControls.registerElement("empColumn1");
	// column1 goes into columnList, and its prefix empColumn1 goes into empColumnList. Each of
	// those arrays has exactly one element.
	column1 = CameraControls.registerElement("empColumn1.column1");
	camConstant = CameraControls.registerElement("camConstant");
	crack13 = CameraControls.registerElement("crack13");
	crack10 = CameraControls.registerElement("crack10");
	crack4 = CameraControls.registerElement("crack4");
	crack1 = CameraControls.registerElement("crack1");
	crack6 = CameraControls.registerElement("crack6");
	crack3 = CameraControls.registerElement("crack3");
	crack2 = CameraControls.registerElement("crack2");
	crack5 = CameraControls.registerElement("crack5");
	crack7 = CameraControls.registerElement("crack7");
	crack8 = CameraControls.registerElement("crack8");
	crack12 = CameraControls.registerElement("crack12");
	crack11 = CameraControls.registerElement("crack11");
	crack9 = CameraControls.registerElement("crack9");
	empB5 = CameraControls.registerElement("empB5");
	camStartAnimation = CameraControls.registerElement("camStartAnimation");
	empBobo = CameraControls.registerElement("empBobo");
	// The twenty-seven bobo registrations share the "empBobo." prefix and arrive in mixed order.
	// boboList reorders them so that boboList[0] is bobo1 and boboList[26] is bobo27.
	bobo27 = CameraControls.registerElement("empBobo.bobo27");
	bobo26 = CameraControls.registerElement("empBobo.bobo26");
	bobo20 = CameraControls.registerElement("empBobo.bobo20");
	bobo19 = CameraControls.registerElement("empBobo.bobo19");
	bobo18 = CameraControls.registerElement("empBobo.bobo18");
	bobo17 = CameraControls.registerElement("empBobo.bobo17");
	bobo25 = CameraControls.registerElement("empBobo.bobo25");
	bobo24 = CameraControls.registerElement("empBobo.bobo24");
	bobo22 = CameraControls.registerElement("empBobo.bobo22");
	bobo15 = CameraControls.registerElement("empBobo.bobo15");
	bobo16 = CameraControls.registerElement("empBobo.bobo16");
	bobo21 = CameraControls.registerElement("empBobo.bobo21");
	bobo12 = CameraControls.registerElement("empBobo.bobo12");
	bobo13 = CameraControls.registerElement("empBobo.bobo13");
	bobo14 = CameraControls.registerElement("empBobo.bobo14");
	bobo23 = CameraControls.registerElement("empBobo.bobo23");
	bobo9 = CameraControls.registerElement("empBobo.bobo9");
	bobo8 = CameraControls.registerElement("empBobo.bobo8");
	bobo6 = CameraControls.registerElement("empBobo.bobo6");
	bobo5 = CameraControls.registerElement("empBobo.bobo5");
	bobo4 = CameraControls.registerElement("empBobo.bobo4");
	bobo7 = CameraControls.registerElement("empBobo.bobo7");
	bobo11 = CameraControls.registerElement("empBobo.bobo11");
	bobo3 = CameraControls.registerElement("empBobo.bobo3");
	bobo10 = CameraControls.registerElement("empBobo.bobo10");
	bobo1 = CameraControls.registerElement("empBobo.bobo1");
	bobo2 = CameraControls.registerElement("empBobo.bobo2");
	note3 = CameraControls.registerElement("note3");
	camYouAliveVia = CameraControls.registerElement("camYouAliveVia");
	// The five numbered youAlive zoom fields, plus youAliveZoom and the other zoom fields, are
	// registered as bare names and are not gathered into any array.
	youAlive5Zoom = CameraControls.registerElement("youAlive5Zoom");
	youAlive4Zoom = CameraControls.registerElement("youAlive4Zoom");
	youAlive3Zoom = CameraControls.registerElement("youAlive3Zoom");
	youAlive2Zoom = CameraControls.registerElement("youAlive2Zoom");
	youAlive1Zoom = CameraControls.registerElement("youAlive1Zoom");
	camSafe4 = CameraControls.registerElement("camSafe4");
	camSafe3 = CameraControls.registerElement("camSafe3");
	camSafe2 = CameraControls.registerElement("camSafe2");
	camSafe1 = CameraControls.registerElement("camSafe1");
	// bor10 and bor11 are registered as bare names with no empB prefix, unlike bor1 to bor9.
	// borList still places them at indexes 9 and 10.
	bor11 = CameraControls.registerElement("bor11");
	bor10 = CameraControls.registerElement("bor10");
	rock8 = CameraControls.registerElement("rock8");
	rock6 = CameraControls.registerElement("rock6");
	rock12 = CameraControls.registerElement("rock12");
	rock9 = CameraControls.registerElement("rock9");
	rock7 = CameraControls.registerElement("rock7");
	rock13 = CameraControls.registerElement("rock13");
	columns13 = CameraControls.registerElement("columns13");
	columns12 = CameraControls.registerElement("columns12");
	rock11 = CameraControls.registerElement("rock11");
	rock10 = CameraControls.registerElement("rock10");
	rock4 = CameraControls.registerElement("rock4");
	// bigRock1 and bigRock2 are bare-name registrations. bigRockList orders them by number, even
	// though bigRock2 is registered first here.
	bigRock2 = CameraControls.registerElement("bigRock2");
	bigRock1 = CameraControls.registerElement("bigRock1");
	empB3 = CameraControls.registerElement("empB3");
	bor3 = CameraControls.registerElement("empB3.bor3");
	empB4 = CameraControls.registerElement("empB4");
	bor4 = CameraControls.registerElement("empB4.bor4");
	empB2 = CameraControls.registerElement("empB2");
	bor2 = CameraControls.registerElement("empB2.bor2");
	empB1 = CameraControls.registerElement("empB1");
	bor1 = CameraControls.registerElement("empB1.bor1");
	empHelp1 = CameraControls.registerElement("empHelp1");
	planeBig = CameraControls.registerElement("planeBig");
	breakGuy = CameraControls.registerElement("breakGuy");
	youAliveZoom = CameraControls.registerElement("youAliveZoom");
	camYouAlive = CameraControls.registerElement("camYouAlive");
	empB6 = CameraControls.registerElement("empB6");
	camSurvives = CameraControls.registerElement("camSurvives");
	up2Zoom = CameraControls.registerElement("up2Zoom");
	up1Zoom = CameraControls.registerElement("up1Zoom");
	dieZoom = CameraControls.registerElement("dieZoom");
	surviveZoom = CameraControls.registerElement("surviveZoom");
	startZoom = CameraControls.registerElement("startZoom");
	camLook = CameraControls.registerElement("camLook");
	camFork = CameraControls.registerElement("camFork");
	camStart = CameraControls.registerElement("camStart");
	Cube = CameraControls.registerElement("Cube");
	Plane = CameraControls.registerElement("Plane");
	Cylinder = CameraControls.registerElement("Cylinder");
	camLaser = CameraControls.registerElement("camLaser");
	object12 = CameraControls.registerElement("object12");
	// note2 and laserRightSphere share the "object12." prefix. laser extends laserRightSphere's
	// path by one more segment, so object12 must be registered before note2 and laserRightSphere,
	// and laserRightSphere before laser.
	note2 = CameraControls.registerElement("object12.note2");
	laserRightSphere = CameraControls.registerElement("object12.laserRightSphere");
	laser = CameraControls.registerElement("object12.laserRightSphere.laser");
	note1 = CameraControls.registerElement("note1");
	laserHiter3 = CameraControls.registerElement("laserHiter3");
	// doorReciver's path begins with "laserHiter3", which is registered on the preceding line and
	// is the sole member of laserHiterList.
	doorReciver = CameraControls.registerElement("laserHiter3.doorReciver");
	doorEntrance = CameraControls.registerElement("doorEntrance");
	rock1 = CameraControls.registerElement("rock1");
	rock2 = CameraControls.registerElement("rock2");
	rock3 = CameraControls.registerElement("rock3");
	note4 = CameraControls.registerElement("note4");
	object11 = CameraControls.registerElement("object11");
	object10 = CameraControls.registerElement("object10");


	// Array construction has to come after every registerElement call above. Each array slot takes
	// the field's value at the moment the array is built, and a slot filled earlier would hold the
	// field's default value. columnsList has 13 elements, columns1 to columns13 at indexes 0 to
	// 12.
	columnsList = new Element[]{columns1, columns2, columns3, columns4, columns5, columns6, columns7, columns8, columns9, columns10, columns11, columns12, columns13};
	// The array has one element, laserHiter3, so index 0 is its only valid index.
	laserHiterList = new Element[]{laserHiter3};
	// The array has 11 elements, bor1 to bor11 at indexes 0 to 10, and mixes prefixed and
	// bare-name registrations.
	borList = new Element[]{bor1, bor2, bor3, bor4, bor5, bor6, bor7, bor8, bor9, bor10, bor11};
	// The array holds only camConstant2, the end of the bigShaker2 chain. The bare-name
	// camConstant field is not included.
	camConstantList = new Element[]{camConstant2};
	// The array has 13 elements, crack1 to crack13 in numeric order, unlike their registration
	// order.
	crackList = new Element[]{crack1, crack2, crack3, crack4, crack5, crack6, crack7, crack8, crack9, crack10, crack11, crack12, crack13};
	// The array has 7 elements, mountain1 to mountain7, all registered under empMountShaker.
	mountainList = new Element[]{mountain1, mountain2, mountain3, mountain4, mountain5, mountain6, mountain7};
	bigRockList = new Element[]{bigRock1, bigRock2};
	// The array has 11 elements, empB1 to empB11. Only some of these are path prefixes for bor
	// fields: empB5 and empB6 have no bor child.
	empBList = new Element[]{empB1, empB2, empB3, empB4, empB5, empB6, empB7, empB8, empB9, empB10, empB11};
	// The array has 12 elements, object1 to object12. object12 at index 11 is the prefix for
	// note2, laserRightSphere and laser.
	objectList = new Element[]{object1, object2, object3, object4, object5, object6, object7, object8, object9, object10, object11, object12};
	// The array has 27 elements. An Element's index is its number minus one, so bobo14 sits at
	// index 13.
	boboList = new Element[]{bobo1, bobo2, bobo3, bobo4, bobo5, bobo6, bobo7, bobo8, bobo9, bobo10, bobo11, bobo12, bobo13, bobo14, bobo15, bobo16, bobo17, bobo18, bobo19, bobo20, bobo21, bobo22, bobo23, bobo24, bobo25, bobo26, bobo27};
	// The array has 2 elements, laserP1 at index 0 and laserP2 at index 1.
	laserPList = new Element[]{laserP1, laserP2};
	// The array holds only empRacks2, the prefix of the wallRack paths. empRacks, the prefix of
	// the iceRack paths, is not in any array.
	empRacksList = new Element[]{empRacks2};
	// The array has 4 elements, camSafe1 to camSafe4. The camSafe1Via to camSafe3Via fields are
	// kept separately and are not included.
	camSafeList = new Element[]{camSafe1, camSafe2, camSafe3, camSafe4};
	columnList = new Element[]{column1};
	// The array has 5 elements, note1 to note5, regardless of which path each note was registered
	// under.
	noteList = new Element[]{note1, note2, note3, note4, note5};
	// The array holds only bigShaker2, the top of the five-step chain. The deeper bigShaker,
	// empShaker and empAnimationCamera are reachable only through their own fields.
	bigShakerList = new Element[]{bigShaker2};
	// The array has 13 elements, rock1 to rock13 at indexes 0 to 12.
	rockList = new Element[]{rock1, rock2, rock3, rock4, rock5, rock6, rock7, rock8, rock9, rock10, rock11, rock12, rock13};
	// The array has 16 elements, wallRack1 to wallRack16, in numeric order.
	wallRackList = new Element[]{wallRack1, wallRack2, wallRack3, wallRack4, wallRack5, wallRack6, wallRack7, wallRack8, wallRack9, wallRack10, wallRack11, wallRack12, wallRack13, wallRack14, wallRack15, wallRack16};
	// The array has one element, empHelp1.
	empHelpList = new Element[]{empHelp1};
	// The array has 16 elements, iceRack1 to iceRack16, matching wallRackList in length.
	iceRackList = new Element[]{iceRack1, iceRack2, iceRack3, iceRack4, iceRack5, iceRack6, iceRack7, iceRack8, iceRack9, iceRack10, iceRack11, iceRack12, iceRack13, iceRack14, iceRack15, iceRack16};
	// The array has 17 elements, wood1 to wood17, so wood17 is at index 16.
	woodList = new Element[]{wood1, wood2, wood3, wood4, wood5, wood6, wood7, wood8, wood9, wood10, wood11, wood12, wood13, wood14, wood15, wood16, wood17};
	// The array has one element, empColumn1, the path prefix of column1.
	empColumnList = new Element[]{empColumn1};
}

}
