/// <summary>
/// Gives one level a static Element handle for each of its named scene parts, and groups of those
/// handles as arrays. initLevel passes a dotted path string for each field to
/// CameraControls.registerElement and stores the returned Element. Each dot marks a child under the
/// name before it, so "towerLeft.p5TetrisHolder.p5Line1" sits two levels below towerLeft. Only
/// after all those assignments does initLevel build the arrays from the fields, so each array holds
/// the references the fields had at that moment. No field or array has an initializer, so each is
/// null until initLevel runs, and code that reads one earlier gets null.
/// </summary>
public class LevelBase48:LevelBase{

	/// <summary>
	/// Every handle is a public static field, all declared in this one statement with no
	/// initializer, so each stays null until its own assignment in initLevel. The indentation
	/// follows the dotted registration paths: a name indented under another is usually registered
	/// as its child. It is the path string in initLevel, though, that reaches registerElement. For
	/// instance, snow1, snow2 and snow3 are indented under snowMove here, yet they are registered
	/// with plain top-level paths.
	/// </summary>
	public static Element camActionUp
		,note1
		,empGearRight
			,gearRight
		,pot11
			,pot11_3
			,pot11_2
			,pot11_1
		,pot16
			,pot16_4
			,pot16_3
			,pot16_2
			,pot16_1
		,pot13
			,pot13_3
			,pot13_2
			,pot13_1
		,pot14
			,pot14_4
			,pot14_3
			,pot14_2
			,pot14_1
		,pot15
			,pot15_3
			,pot15_2
			,pot15_1
		,pot10
			,pot10_3
			,pot10_2
			,pot10_1
		,zoomMain
		,camPuz5Action
		,newP5Holder
			,p6show3_Right6
			,p6show3_Left6
			,p6show3_Left2
			,p6show3_Right1
			,p6show3_Right2
			,p6show3_Right5
			,p6show3_Right4
			,p6show3_Right3
			,p6show3_Left3
			,p6show3_Left4
			,p6show3_Left5
			,p6show3_Left7
			,p6show3_Bot7
			,p6show3_Bot6
			,p6show3_Bot5
			,p6show3_Bot4
			,p6show3_Top6
			,p6show3_Top5
			,p6show3_Top4
			,p6show3_Bot1
			,p6show3_Bot2
			,p6show3_Bot3
			,p6show3_Top3
			,p6show3_Top2
			,p6show3_Top1
			,p6show3_Right7
			,p4show3_3
			,newP5_20
			,newP5_19
			,newP5_18
			,newP5_17
			,newP5_16
			,newP5_21
			,newP5_22
			,newP5_23
			,newP5_24
			,newP5_25
			,newP5_15
			,newP5_14
			,newP5_13
			,newP5_12
			,newP5_11
			,newP5_6
			,newP5_7
			,newP5_8
			,newP5_9
			,newP5_10
			,newP5_5
			,newP5_4
			,newP5_3
			,newP5_2
			,p6show3_Top7
			,newP5_1
			,p6show3_Left1
		,newP4Holder
			,p4show3_Right6
			,p4show3_Right5
			,p4show3_Left5
			,p4show3_Left6
			,p4show3_Left4
			,p4show3_Left3
			,p4show3_Left2
			,p4show3_Right4
			,p4show3_Right3
			,p4show3_Right2
			,p4show3_Right1
			,p4show3_Top6
			,p4show3_Bot5
			,p4show3_Bot4
			,p4show3_Bot3
			,p4show3_Bot2
			,p4show3_Bot1
			,p4show3_Top3
			,p4show3_Top2
			,p4show3_Top1
			,p4show3_Top5
			,p4show3_Top4
			,p4show2_1
			,p4show3_Left1
			,p4show3_2
			,p4show3_1
			,newP4_21
			,newP4_22
			,newP4_23
			,newP4_24
			,newP4_25
			,newP4_11
			,newP4_12
			,newP4_13
			,newP4_14
			,newP4_15
			,newP4_20
			,newP4_19
			,newP4_18
			,newP4_17
			,newP4_16
			,newP4_6
			,newP4_7
			,newP4_8
			,newP4_9
			,newP4_10
			,newP4_5
			,newP4_4
			,newP4_3
			,newP4_2
			,newP4_1
			,p4show3_Bot6
		,camViaLever
		,doorLift
			,leftTopPlacement
			,keyPlaced
		,item_Key
		,Cube
		,bottomHider
		,camRightVia0
		,rightHelpZoom
		,letHelpZoom
		,camTowersAction
		,camGateAction
		,camDoorRightVia12
		,camThroughPortal
		,rotatorKey1
		,rotatorKey2
		,rightRiser
			,empHelp4
				,rotatorKeyHint4
			,empHelp3
				,rotatorKeyHint3
			,empHelp2
				,rotatorKeyHint2
			,empHelp1
				,rotatorKeyHint1
			,item_PortalKeyPickup
		,keyLockerRightZoom
		,camRightbasement
		,keyLockerZoom
		,camLeftbasement
		,towerUpZoom
		,goLiftZoom
		,camMiddleBasement
		,camRightViaUp2
		,camRightViaUp1
		,camRightViaUp3
		,camLeftVia3
		,camLeftVia2
		,camLeftVia1
		,doorRight
		,doorLeft
		,camPortal
		,portalZoom
		,towerLeftZoom
		,towerRightZoom
		,basemenMiddletZoom
		,badementMiddleZoom
		,camBasementMid
		,basementRightZoom
		,basementLeftZoom
		,camViaBasement
		,basementZoom
		,towerLeft
			,p5HintBasement
			,p5TetrisHolder
				,p5Line1
					,lastBlocker1
				,empP5_1
				,p5Line2
					,lastBlocker2
				,p5T1
					,lastBlockerT1
					,lastBlockerT2
				,empP5_2
				,empP5_3
				,empP5_4
				,empP5_5
				,empP5_10
				,empP5_9
				,empP5_8
				,empP5_7
				,empP5_6
				,empP5_21
				,empP5_22
				,empP5_23
				,empP5_24
				,empP5_25
				,empP5_20
				,empP5_19
				,empP5_18
				,empP5_17
				,empP5_16
				,empP5_15
				,empP5_14
				,empP5_13
				,empP5_12
				,empP5_11
				,p5Square1
					,p5sqr1Click
				,p5Square2
					,p5sqr2Click
				,p5Square3
					,p5sqr3Click
			,camLeftLever
			,camRightlever
			,p4TetrisHolder
				,p4Square3
					,p4sqr3Click
				,p4Square2
					,p4sqr2Click
				,p4Square1
					,p4sqr1Click
				,empP4_11
				,empP4_12
				,empP4_13
				,empP4_14
				,empP4_15
				,empP4_16
				,empP4_17
				,empP4_18
				,empP4_19
				,empP4_20
				,empP4_25
				,empP4_24
				,empP4_23
				,empP4_22
				,empP4_21
				,empP4_6
				,empP4_7
				,empP4_8
				,empP4_9
				,empP4_10
				,empP4_5
				,empP4_4
				,empP4_3
				,empP4_2
				,p4T2
					,r8blocker1
					,r8blocker2
				,p4Line
					,r6blocker1
				,p4T1
					,r7blocker2
					,r7blocker1
				,empP4_1
			,p4HintBasement
		,leverBottom
		,item_GearPickup
		,gearPlace
		,gearMiddlePlaced
		,gearLeft
		,camDoorRightVia2
		,camDoorRightVia1
		,camDoorRight
		,camRightVia2
		,elevator
			,camElevator
			,leverElevatorHolder
				,note3Hider
				,note3
				,leverElevator
					,leverLiftZoom
		,doorRight1
			,p1TetrisHolder
				,Cylinder
				,empP1_9
				,empP1_8
				,empP1_7
				,empP1_4
				,empP1_5
				,empP1_6
				,empP1_3
				,empP1_2
				,empP1_1
				,p1Square
					,sliderClick1
				,p1L
					,r1blocker2
					,r1blocker1
		,upMiddleZoom
		,upRightZoom
		,upLeftZoom
		,camTop
		,camIceVia3
		,camIceVia2
		,camIceVia1
		,snowMove
			,snow1
			,snow2
			,snow3
		,plankZoom
		,camPlank
		,doorTower2
			,newP3Holder
				,p3Show1_Bot4
				,p3Show1_Top4
				,p3Show1_Right4
				,p3Show1_Right3
				,p3Show1_Left4
				,p3Show1_Left3
				,p3Show1_Right2
				,p3Show1_Right1
				,p3Show1_Left2
				,p3Show1_Left1
				,p3Show1_Top1
				,p3Show1_Top2
				,p3Show1_Top3
				,p3Show2_2
				,p3Show2_1
				,p3Show1_Bot1
				,p3Show1_Bot2
				,p3Show1_Bot3
				,newP3_13
				,newP3_14
				,newP3_15
				,newP3_16
				,newP3_12
				,newP3_11
				,newP3_10
				,newP3_9
				,newP3_5
				,newP3_6
				,newP3_7
				,newP3_8
				,newP3_4
				,newP3_3
				,newP3_2
				,newP3_1
		,camPuzzle3
		,camDoor2InsideVia2
		,camDoor2InsideVia1
		,item_Plank
		,afterPlankZoom
		,camStairsBrokenVia
		,plankPlace
		,plankPlaced
		,camStairsBroken
		,floor1Zoom
		,camTowerDoor1Via
		,leftTowerDoorZoom
		,doorLeft1
			,newP1Holder
				,p1Show1_2
				,p1Show1_1
				,newP1_9
				,newP1_3
				,newP1_6
				,newP1_5
				,newP1_2
				,newP1_8
				,newP1_7
				,newP1_1
				,newP1_4
		,camPuzzle1
		,p3TetrisHolder
			,camActionBottom2
			,p3Line
				,r4blocker1
			,p3T
				,r5blocker1
				,r5blocker2
			,p3Square1
				,sliderClick4
			,empP3_1
			,p3Square2
				,sliderClick5
			,empP3_2
			,empP3_3
			,empP3_4
			,empP3_8
			,empP3_7
			,empP3_6
			,empP3_5
			,empP3_13
			,empP3_14
			,empP3_15
			,empP3_16
			,empP3_12
			,empP3_11
			,empP3_10
			,empP3_9
			,camTetris3
			,p3TetrisHint
		,p2TetrisHolder
			,camActionBottom1
			,empP2_9
			,empP2_10
			,empP2_11
			,empP2_12
			,empP2_16
			,empP2_15
			,empP2_14
			,empP2_13
			,empP2_5
			,empP2_6
			,empP2_7
			,empP2_8
			,empP2_4
			,empP2_3
			,empP2_2
			,p2L1
				,r2blocker1
				,r2blocker2
			,p2L2
				,r3blocker2
				,r3blocker1
			,p2Square2
				,sliderClick3
			,empP2_1
			,p2Square1
				,sliderClick2
			,p2TetrisHint
			,camTetris2
		,leverHolder
		,camBasement
		,doorPuzzleTop
		,camPuzzle5
		,camGear
		,camPuzzle2
		,camPuzzle4
		,Plane
		,camStart
		,camStartVia2
		,camMain
		,camRightVia1
		,goUpRightZoom
		,goUpLeftZoom
		,camUp3
		,camUp2
		,camUp1
		,doorTower1
			,newP2Holder
				,p1Show1_Left1
				,p1Show1_Right1
				,p1Show1_Right2
				,p2Show2_Bot2
				,p2Show2_Bot1
				,p2Show2_Top1
				,p2Show2_Top2
				,p2Show2_1
				,newP2_4
				,newP2_1
				,newP2_7
				,newP2_8
				,newP2_2
				,newP2_5
				,newP2_6
				,newP2_3
				,newP2_9
				,p1Show1_Left2
		,empHandle2Holder
			,handle2Base
				,handle2door1
				,handle2door2
		,portalKeyPlace
		,pot6
			,pot6_1
			,pot6_2
			,pot6_3
			,pot6_4
		,portalGate
			,portalKeyPlaced
			,zadnji
		,note2;

	/// <summary>
	/// These arrays group related handles. Each one is assigned once near the end of initLevel with
	/// an array initializer, which fixes its length there, from one entry for lists such as p5TList
	/// up to 25 for lists such as newP4_List. The order of these declarations has no link to the
	/// order in which the arrays are built, or to the order of their entries.
	/// </summary>
	public static Element[] pot16_List;
	public static Element[] r5blockerList;
	public static Element[] pot15_List;
	public static Element[] newP4_List;
	public static Element[] p4show3_LeftList;
	public static Element[] camActionBottomList;
	public static Element[] p6show3_RightList;
	public static Element[] pot10_List;
	public static Element[] camTetrisList;
	public static Element[] p3Show1_TopList;
	public static Element[] lastBlockerTList;
	public static Element[] camDoorRightViaList;
	public static Element[] p2Show2_BotList;
	public static Element[] r8blockerList;
	public static Element[] p5TList;
	public static Element[] p5SquareList;
	public static Element[] p3Show1_RightList;
	public static Element[] empP5_List;
	public static Element[] empHelpList;
	public static Element[] r1blockerList;
	public static Element[] r3blockerList;
	public static Element[] p4show3_BotList;
	public static Element[] doorTowerList;
	public static Element[] p6show3_BotList;
	public static Element[] empP3_List;
	public static Element[] p1Show1_List;
	public static Element[] p3Show1_BotList;
	public static Element[] p2Show2_List;
	public static Element[] camUpList;
	public static Element[] empP4_List;
	public static Element[] p6show3_LeftList;
	public static Element[] newP3_List;
	public static Element[] p4TList;
	public static Element[] p4SquareList;
	public static Element[] doorLeftList;
	public static Element[] p1Show1_RightList;
	public static Element[] r7blockerList;
	public static Element[] newP5_List;
	public static Element[] p4show3_RightList;
	public static Element[] p2Show2_TopList;
	public static Element[] empP2_List;
	public static Element[] doorRightList;
	public static Element[] r2blockerList;
	public static Element[] r6blockerList;
	public static Element[] newP1_List;
	public static Element[] p3SquareList;
	public static Element[] empP1_List;
	public static Element[] p5LineList;
	public static Element[] p2LList;
	public static Element[] lastBlockerList;
	public static Element[] p4show3_TopList;
	public static Element[] pot14_List;
	/// <summary>
	/// Holds the parent pot handles only; their numbered children are kept in the matching per-pot
	/// arrays such as pot14_List.
	/// </summary>
	public static Element[] potList;
	public static Element[] pot11_List;
	public static Element[] camPuzzleList;
	public static Element[] camRightViaUpList;
	public static Element[] p6show3_TopList;
	public static Element[] p4show3_List;
	public static Element[] rotatorKeyList;
	public static Element[] pot6_List;
	public static Element[] newP2_List;
	public static Element[] p2SquareList;
	public static Element[] snowList;
	public static Element[] camRightViaList;
	public static Element[] camStartViaList;
	public static Element[] p3Show2_List;
	public static Element[] p4show2_List;
	public static Element[] noteList;
	public static Element[] r4blockerList;
	public static Element[] pot13_List;
	public static Element[] p1Show1_LeftList;
	public static Element[] sliderClickList;
	public static Element[] camIceViaList;
	public static Element[] camLeftViaList;
	public static Element[] handle2doorList;
	public static Element[] camDoor2InsideViaList;
	public static Element[] p3Show1_LeftList;
	public static Element[] rotatorKeyHintList;


	/// <summary>
	/// Assigns every handle field first and builds the arrays second. An array initializer copies
	/// the field values at the moment it runs, so moving an array line above the registration of
	/// one of its members would store null in that slot. Calling initLevel again reassigns each
	/// field from a fresh registerElement call and creates new arrays. Any array that other code
	/// kept from an earlier call still holds the earlier references. The method takes no arguments
	/// and returns nothing, so its results reach callers only through these static fields.
	/// </summary>
	public static void initLevel(){		
	// Each line hands registerElement a path and keeps the result in a field named after the last
	// segment of that path. Renaming a field does not change the string passed, so a field name
	// and its path can drift apart if only one of them is edited.
	camActionUp=CameraControls.registerElement("camActionUp");
	note1=CameraControls.registerElement("note1");
	empGearRight=CameraControls.registerElement("empGearRight");
	// A dotted path names a child: gearRight is registered as "empGearRight.gearRight", one level
	// under the empGearRight registered on the line before, and it is the only child of
	// empGearRight in this method.
	gearRight=CameraControls.registerElement("empGearRight.gearRight");
	// The pot groups follow one pattern: the parent pot comes first, then its numbered children
	// with the parent's name as the path prefix. In this block the children are registered from
	// the highest number down. pot11, pot13, pot15 and pot10 have three children each, while pot16
	// and pot14 have four.
	pot11=CameraControls.registerElement("pot11");
	pot11_3=CameraControls.registerElement("pot11.pot11_3");
	pot11_2=CameraControls.registerElement("pot11.pot11_2");
	pot11_1=CameraControls.registerElement("pot11.pot11_1");
	pot16=CameraControls.registerElement("pot16");
	pot16_4=CameraControls.registerElement("pot16.pot16_4");
	pot16_3=CameraControls.registerElement("pot16.pot16_3");
	pot16_2=CameraControls.registerElement("pot16.pot16_2");
	pot16_1=CameraControls.registerElement("pot16.pot16_1");
	pot13=CameraControls.registerElement("pot13");
	pot13_3=CameraControls.registerElement("pot13.pot13_3");
	pot13_2=CameraControls.registerElement("pot13.pot13_2");
	pot13_1=CameraControls.registerElement("pot13.pot13_1");
	pot14=CameraControls.registerElement("pot14");
	pot14_4=CameraControls.registerElement("pot14.pot14_4");
	pot14_3=CameraControls.registerElement("pot14.pot14_3");
	pot14_2=CameraControls.registerElement("pot14.pot14_2");
	pot14_1=CameraControls.registerElement("pot14.pot14_1");
	pot15=CameraControls.registerElement("pot15");
	pot15_3=CameraControls.registerElement("pot15.pot15_3");
	pot15_2=CameraControls.registerElement("pot15.pot15_2");
	pot15_1=CameraControls.registerElement("pot15.pot15_1");
	pot10=CameraControls.registerElement("pot10");
	pot10_3=CameraControls.registerElement("pot10.pot10_3");
	pot10_2=CameraControls.registerElement("pot10.pot10_2");
	pot10_1=CameraControls.registerElement("pot10.pot10_1");
	zoomMain=CameraControls.registerElement("zoomMain");
	camPuz5Action=CameraControls.registerElement("camPuz5Action");
	// Everything registered with the "newP5Holder." prefix follows: the p6show3 Top, Bot, Left and
	// Right handles, each group numbered 1 to 7; newP5_1 to newP5_25; and p4show3_3. They appear
	// in an order that does not follow their numbers.
	newP5Holder=CameraControls.registerElement("newP5Holder");
	p6show3_Right6=CameraControls.registerElement("newP5Holder.p6show3_Right6");
	p6show3_Left6=CameraControls.registerElement("newP5Holder.p6show3_Left6");
	p6show3_Left2=CameraControls.registerElement("newP5Holder.p6show3_Left2");
	p6show3_Right1=CameraControls.registerElement("newP5Holder.p6show3_Right1");
	p6show3_Right2=CameraControls.registerElement("newP5Holder.p6show3_Right2");
	p6show3_Right5=CameraControls.registerElement("newP5Holder.p6show3_Right5");
	p6show3_Right4=CameraControls.registerElement("newP5Holder.p6show3_Right4");
	p6show3_Right3=CameraControls.registerElement("newP5Holder.p6show3_Right3");
	p6show3_Left3=CameraControls.registerElement("newP5Holder.p6show3_Left3");
	p6show3_Left4=CameraControls.registerElement("newP5Holder.p6show3_Left4");
	p6show3_Left5=CameraControls.registerElement("newP5Holder.p6show3_Left5");
	p6show3_Left7=CameraControls.registerElement("newP5Holder.p6show3_Left7");
	p6show3_Bot7=CameraControls.registerElement("newP5Holder.p6show3_Bot7");
	p6show3_Bot6=CameraControls.registerElement("newP5Holder.p6show3_Bot6");
	p6show3_Bot5=CameraControls.registerElement("newP5Holder.p6show3_Bot5");
	p6show3_Bot4=CameraControls.registerElement("newP5Holder.p6show3_Bot4");
	p6show3_Top6=CameraControls.registerElement("newP5Holder.p6show3_Top6");
	p6show3_Top5=CameraControls.registerElement("newP5Holder.p6show3_Top5");
	p6show3_Top4=CameraControls.registerElement("newP5Holder.p6show3_Top4");
	p6show3_Bot1=CameraControls.registerElement("newP5Holder.p6show3_Bot1");
	p6show3_Bot2=CameraControls.registerElement("newP5Holder.p6show3_Bot2");
	p6show3_Bot3=CameraControls.registerElement("newP5Holder.p6show3_Bot3");
	p6show3_Top3=CameraControls.registerElement("newP5Holder.p6show3_Top3");
	p6show3_Top2=CameraControls.registerElement("newP5Holder.p6show3_Top2");
	p6show3_Top1=CameraControls.registerElement("newP5Holder.p6show3_Top1");
	p6show3_Right7=CameraControls.registerElement("newP5Holder.p6show3_Right7");
	// p4show3_3 is registered under newP5Holder, while p4show3_1 and p4show3_2 further down are
	// registered under newP4Holder. All three still end up together in p4show3_List.
	p4show3_3=CameraControls.registerElement("newP5Holder.p4show3_3");
	newP5_20=CameraControls.registerElement("newP5Holder.newP5_20");
	newP5_19=CameraControls.registerElement("newP5Holder.newP5_19");
	newP5_18=CameraControls.registerElement("newP5Holder.newP5_18");
	newP5_17=CameraControls.registerElement("newP5Holder.newP5_17");
	newP5_16=CameraControls.registerElement("newP5Holder.newP5_16");
	newP5_21=CameraControls.registerElement("newP5Holder.newP5_21");
	newP5_22=CameraControls.registerElement("newP5Holder.newP5_22");
	newP5_23=CameraControls.registerElement("newP5Holder.newP5_23");
	newP5_24=CameraControls.registerElement("newP5Holder.newP5_24");
	newP5_25=CameraControls.registerElement("newP5Holder.newP5_25");
	newP5_15=CameraControls.registerElement("newP5Holder.newP5_15");
	newP5_14=CameraControls.registerElement("newP5Holder.newP5_14");
	newP5_13=CameraControls.registerElement("newP5Holder.newP5_13");
	newP5_12=CameraControls.registerElement("newP5Holder.newP5_12");
	newP5_11=CameraControls.registerElement("newP5Holder.newP5_11");
	newP5_6=CameraControls.registerElement("newP5Holder.newP5_6");
	newP5_7=CameraControls.registerElement("newP5Holder.newP5_7");
	newP5_8=CameraControls.registerElement("newP5Holder.newP5_8");
	newP5_9=CameraControls.registerElement("newP5Holder.newP5_9");
	newP5_10=CameraControls.registerElement("newP5Holder.newP5_10");
	newP5_5=CameraControls.registerElement("newP5Holder.newP5_5");
	newP5_4=CameraControls.registerElement("newP5Holder.newP5_4");
	newP5_3=CameraControls.registerElement("newP5Holder.newP5_3");
	newP5_2=CameraControls.registerElement("newP5Holder.newP5_2");
	p6show3_Top7=CameraControls.registerElement("newP5Holder.p6show3_Top7");
	newP5_1=CameraControls.registerElement("newP5Holder.newP5_1");
	p6show3_Left1=CameraControls.registerElement("newP5Holder.p6show3_Left1");
	// newP4Holder's children use six-entry groups: the p4show3 Top, Bot, Left and Right handles
	// numbered 1 to 6. They are joined by newP4_1 to newP4_25, p4show2_1, p4show3_1 and p4show3_2.
	// p4show3_Bot6 is registered last, after the newP4 handles.
	newP4Holder=CameraControls.registerElement("newP4Holder");
	p4show3_Right6=CameraControls.registerElement("newP4Holder.p4show3_Right6");
	p4show3_Right5=CameraControls.registerElement("newP4Holder.p4show3_Right5");
	p4show3_Left5=CameraControls.registerElement("newP4Holder.p4show3_Left5");
	p4show3_Left6=CameraControls.registerElement("newP4Holder.p4show3_Left6");
	p4show3_Left4=CameraControls.registerElement("newP4Holder.p4show3_Left4");
	p4show3_Left3=CameraControls.registerElement("newP4Holder.p4show3_Left3");
	p4show3_Left2=CameraControls.registerElement("newP4Holder.p4show3_Left2");
	p4show3_Right4=CameraControls.registerElement("newP4Holder.p4show3_Right4");
	p4show3_Right3=CameraControls.registerElement("newP4Holder.p4show3_Right3");
	p4show3_Right2=CameraControls.registerElement("newP4Holder.p4show3_Right2");
	p4show3_Right1=CameraControls.registerElement("newP4Holder.p4show3_Right1");
	p4show3_Top6=CameraControls.registerElement("newP4Holder.p4show3_Top6");
	p4show3_Bot5=CameraControls.registerElement("newP4Holder.p4show3_Bot5");
	p4show3_Bot4=CameraControls.registerElement("newP4Holder.p4show3_Bot4");
	p4show3_Bot3=CameraControls.registerElement("newP4Holder.p4show3_Bot3");
	p4show3_Bot2=CameraControls.registerElement("newP4Holder.p4show3_Bot2");
	p4show3_Bot1=CameraControls.registerElement("newP4Holder.p4show3_Bot1");
	p4show3_Top3=CameraControls.registerElement("newP4Holder.p4show3_Top3");
	p4show3_Top2=CameraControls.registerElement("newP4Holder.p4show3_Top2");
	p4show3_Top1=CameraControls.registerElement("newP4Holder.p4show3_Top1");
	p4show3_Top5=CameraControls.registerElement("newP4Holder.p4show3_Top5");
	p4show3_Top4=CameraControls.registerElement("newP4Holder.p4show3_Top4");
	p4show2_1=CameraControls.registerElement("newP4Holder.p4show2_1");
	p4show3_Left1=CameraControls.registerElement("newP4Holder.p4show3_Left1");
	p4show3_2=CameraControls.registerElement("newP4Holder.p4show3_2");
	p4show3_1=CameraControls.registerElement("newP4Holder.p4show3_1");
	newP4_21=CameraControls.registerElement("newP4Holder.newP4_21");
	newP4_22=CameraControls.registerElement("newP4Holder.newP4_22");
	newP4_23=CameraControls.registerElement("newP4Holder.newP4_23");
	newP4_24=CameraControls.registerElement("newP4Holder.newP4_24");
	newP4_25=CameraControls.registerElement("newP4Holder.newP4_25");
	newP4_11=CameraControls.registerElement("newP4Holder.newP4_11");
	newP4_12=CameraControls.registerElement("newP4Holder.newP4_12");
	newP4_13=CameraControls.registerElement("newP4Holder.newP4_13");
	newP4_14=CameraControls.registerElement("newP4Holder.newP4_14");
	newP4_15=CameraControls.registerElement("newP4Holder.newP4_15");
	newP4_20=CameraControls.registerElement("newP4Holder.newP4_20");
	newP4_19=CameraControls.registerElement("newP4Holder.newP4_19");
	newP4_18=CameraControls.registerElement("newP4Holder.newP4_18");
	newP4_17=CameraControls.registerElement("newP4Holder.newP4_17");
	newP4_16=CameraControls.registerElement("newP4Holder.newP4_16");
	newP4_6=CameraControls.registerElement("newP4Holder.newP4_6");
	newP4_7=CameraControls.registerElement("newP4Holder.newP4_7");
	newP4_8=CameraControls.registerElement("newP4Holder.newP4_8");
	newP4_9=CameraControls.registerElement("newP4Holder.newP4_9");
	newP4_10=CameraControls.registerElement("newP4Holder.newP4_10");
	newP4_5=CameraControls.registerElement("newP4Holder.newP4_5");
	newP4_4=CameraControls.registerElement("newP4Holder.newP4_4");
	newP4_3=CameraControls.registerElement("newP4Holder.newP4_3");
	newP4_2=CameraControls.registerElement("newP4Holder.newP4_2");
	newP4_1=CameraControls.registerElement("newP4Holder.newP4_1");
	p4show3_Bot6=CameraControls.registerElement("newP4Holder.p4show3_Bot6");
	camViaLever=CameraControls.registerElement("camViaLever");
	doorLift=CameraControls.registerElement("doorLift");
	// leftTopPlacement and keyPlaced are both registered as children of doorLift, while item_Key
	// on the next line has a top-level path of its own.
	leftTopPlacement=CameraControls.registerElement("doorLift.leftTopPlacement");
	keyPlaced=CameraControls.registerElement("doorLift.keyPlaced");
	item_Key=CameraControls.registerElement("item_Key");
	Cube=CameraControls.registerElement("Cube");
	bottomHider=CameraControls.registerElement("bottomHider");
	camRightVia0=CameraControls.registerElement("camRightVia0");
	rightHelpZoom=CameraControls.registerElement("rightHelpZoom");
	letHelpZoom=CameraControls.registerElement("letHelpZoom");
	camTowersAction=CameraControls.registerElement("camTowersAction");
	camGateAction=CameraControls.registerElement("camGateAction");
	camDoorRightVia12=CameraControls.registerElement("camDoorRightVia12");
	camThroughPortal=CameraControls.registerElement("camThroughPortal");
	rotatorKey1=CameraControls.registerElement("rotatorKey1");
	rotatorKey2=CameraControls.registerElement("rotatorKey2");
	// rightRiser holds four empHelp children, and each of those holds one rotatorKeyHint with the
	// same number. This gives three-segment paths such as "rightRiser.empHelp4.rotatorKeyHint4".
	// item_PortalKeyPickup is also a direct child of rightRiser, not of any empHelp.
	rightRiser=CameraControls.registerElement("rightRiser");
	empHelp4=CameraControls.registerElement("rightRiser.empHelp4");
	rotatorKeyHint4=CameraControls.registerElement("rightRiser.empHelp4.rotatorKeyHint4");
	empHelp3=CameraControls.registerElement("rightRiser.empHelp3");
	rotatorKeyHint3=CameraControls.registerElement("rightRiser.empHelp3.rotatorKeyHint3");
	empHelp2=CameraControls.registerElement("rightRiser.empHelp2");
	rotatorKeyHint2=CameraControls.registerElement("rightRiser.empHelp2.rotatorKeyHint2");
	empHelp1=CameraControls.registerElement("rightRiser.empHelp1");
	rotatorKeyHint1=CameraControls.registerElement("rightRiser.empHelp1.rotatorKeyHint1");
	item_PortalKeyPickup=CameraControls.registerElement("rightRiser.item_PortalKeyPickup");
	keyLockerRightZoom=CameraControls.registerElement("keyLockerRightZoom");
	camRightbasement=CameraControls.registerElement("camRightbasement");
	keyLockerZoom=CameraControls.registerElement("keyLockerZoom");
	camLeftbasement=CameraControls.registerElement("camLeftbasement");
	towerUpZoom=CameraControls.registerElement("towerUpZoom");
	goLiftZoom=CameraControls.registerElement("goLiftZoom");
	camMiddleBasement=CameraControls.registerElement("camMiddleBasement");
	camRightViaUp2=CameraControls.registerElement("camRightViaUp2");
	camRightViaUp1=CameraControls.registerElement("camRightViaUp1");
	camRightViaUp3=CameraControls.registerElement("camRightViaUp3");
	camLeftVia3=CameraControls.registerElement("camLeftVia3");
	camLeftVia2=CameraControls.registerElement("camLeftVia2");
	camLeftVia1=CameraControls.registerElement("camLeftVia1");
	doorRight=CameraControls.registerElement("doorRight");
	doorLeft=CameraControls.registerElement("doorLeft");
	camPortal=CameraControls.registerElement("camPortal");
	portalZoom=CameraControls.registerElement("portalZoom");
	towerLeftZoom=CameraControls.registerElement("towerLeftZoom");
	towerRightZoom=CameraControls.registerElement("towerRightZoom");
	// basemenMiddletZoom and badementMiddleZoom are two separate fields, each registered with its
	// own path string spelled exactly as it stands. Neither field is assigned from the other in
	// this code.
	basemenMiddletZoom=CameraControls.registerElement("basemenMiddletZoom");
	badementMiddleZoom=CameraControls.registerElement("badementMiddleZoom");
	camBasementMid=CameraControls.registerElement("camBasementMid");
	basementRightZoom=CameraControls.registerElement("basementRightZoom");
	basementLeftZoom=CameraControls.registerElement("basementLeftZoom");
	camViaBasement=CameraControls.registerElement("camViaBasement");
	basementZoom=CameraControls.registerElement("basementZoom");
	// towerLeft holds p5HintBasement, camLeftLever, camRightlever and p4HintBasement, as well as
	// both p5TetrisHolder and p4TetrisHolder. The pieces inside those holders carry four-segment
	// paths, such as "towerLeft.p5TetrisHolder.p5Line1.lastBlocker1".
	towerLeft=CameraControls.registerElement("towerLeft");
	p5HintBasement=CameraControls.registerElement("towerLeft.p5HintBasement");
	p5TetrisHolder=CameraControls.registerElement("towerLeft.p5TetrisHolder");
	p5Line1=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Line1");
	// lastBlocker1 sits under p5Line1 and lastBlocker2 under p5Line2, so index i of
	// lastBlockerList is the child of index i of p5LineList. The two blockers of p5T1,
	// lastBlockerT1 and lastBlockerT2, go to lastBlockerTList instead.
	lastBlocker1=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Line1.lastBlocker1");
	empP5_1=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_1");
	p5Line2=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Line2");
	lastBlocker2=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Line2.lastBlocker2");
	p5T1=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5T1");
	lastBlockerT1=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5T1.lastBlockerT1");
	lastBlockerT2=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5T1.lastBlockerT2");
	// The 25 empP5 slots are registered in the order 1 to 5, 10 down to 6, 21 to 25, 20 down to
	// 16, and 15 down to 11. empP5_List later puts them back in number order, so empP5_List[9] is
	// empP5_10, for example.
	empP5_2=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_2");
	empP5_3=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_3");
	empP5_4=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_4");
	empP5_5=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_5");
	empP5_10=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_10");
	empP5_9=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_9");
	empP5_8=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_8");
	empP5_7=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_7");
	empP5_6=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_6");
	empP5_21=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_21");
	empP5_22=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_22");
	empP5_23=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_23");
	empP5_24=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_24");
	empP5_25=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_25");
	empP5_20=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_20");
	empP5_19=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_19");
	empP5_18=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_18");
	empP5_17=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_17");
	empP5_16=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_16");
	empP5_15=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_15");
	empP5_14=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_14");
	empP5_13=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_13");
	empP5_12=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_12");
	empP5_11=CameraControls.registerElement("towerLeft.p5TetrisHolder.empP5_11");
	// Each p5Square carries one click child with a matching number, for example p5sqr1Click under
	// p5Square1. These click children are not gathered into sliderClickList, which holds only
	// sliderClick1 to sliderClick5.
	p5Square1=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square1");
	p5sqr1Click=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square1.p5sqr1Click");
	p5Square2=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square2");
	p5sqr2Click=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square2.p5sqr2Click");
	p5Square3=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square3");
	p5sqr3Click=CameraControls.registerElement("towerLeft.p5TetrisHolder.p5Square3.p5sqr3Click");
	camLeftLever=CameraControls.registerElement("towerLeft.camLeftLever");
	camRightlever=CameraControls.registerElement("towerLeft.camRightlever");
	// p4TetrisHolder is a sibling of p5TetrisHolder under towerLeft. Its three squares are
	// registered from 3 down to 1, and p4SquareList later lists them as 1, 2, 3, so
	// p4SquareList[2] is p4Square3.
	p4TetrisHolder=CameraControls.registerElement("towerLeft.p4TetrisHolder");
	p4Square3=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square3");
	p4sqr3Click=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square3.p4sqr3Click");
	p4Square2=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square2");
	p4sqr2Click=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square2.p4sqr2Click");
	p4Square1=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square1");
	p4sqr1Click=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Square1.p4sqr1Click");
	// The empP4 slots are registered as 11 to 20, 25 down to 21, 6 to 10, 5 down to 2, and finally
	// empP4_1 after the pieces. empP4_List reorders them to 1 through 25.
	empP4_11=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_11");
	empP4_12=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_12");
	empP4_13=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_13");
	empP4_14=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_14");
	empP4_15=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_15");
	empP4_16=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_16");
	empP4_17=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_17");
	empP4_18=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_18");
	empP4_19=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_19");
	empP4_20=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_20");
	empP4_25=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_25");
	empP4_24=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_24");
	empP4_23=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_23");
	empP4_22=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_22");
	empP4_21=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_21");
	empP4_6=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_6");
	empP4_7=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_7");
	empP4_8=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_8");
	empP4_9=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_9");
	empP4_10=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_10");
	empP4_5=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_5");
	empP4_4=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_4");
	empP4_3=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_3");
	empP4_2=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_2");
	// The blocker numbers do not follow the piece names. p4T2 holds r8blocker1 and r8blocker2,
	// p4Line holds r6blocker1, and p4T1 holds r7blocker2 and r7blocker1. Each of r6blockerList,
	// r7blockerList and r8blockerList therefore contains children of one piece only.
	p4T2=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T2");
	r8blocker1=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T2.r8blocker1");
	r8blocker2=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T2.r8blocker2");
	p4Line=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Line");
	r6blocker1=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4Line.r6blocker1");
	p4T1=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T1");
	r7blocker2=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T1.r7blocker2");
	r7blocker1=CameraControls.registerElement("towerLeft.p4TetrisHolder.p4T1.r7blocker1");
	empP4_1=CameraControls.registerElement("towerLeft.p4TetrisHolder.empP4_1");
	p4HintBasement=CameraControls.registerElement("towerLeft.p4HintBasement");
	// leverBottom, item_GearPickup, gearPlace, gearMiddlePlaced and gearLeft all have top-level
	// paths, unlike gearRight, which is nested under empGearRight.
	leverBottom=CameraControls.registerElement("leverBottom");
	item_GearPickup=CameraControls.registerElement("item_GearPickup");
	gearPlace=CameraControls.registerElement("gearPlace");
	gearMiddlePlaced=CameraControls.registerElement("gearMiddlePlaced");
	gearLeft=CameraControls.registerElement("gearLeft");
	camDoorRightVia2=CameraControls.registerElement("camDoorRightVia2");
	camDoorRightVia1=CameraControls.registerElement("camDoorRightVia1");
	camDoorRight=CameraControls.registerElement("camDoorRight");
	camRightVia2=CameraControls.registerElement("camRightVia2");
	// elevator holds camElevator and leverElevatorHolder. Under the holder sit note3Hider, note3
	// and leverElevator, and leverLiftZoom is one level lower, under leverElevator, giving a
	// four-segment path.
	elevator=CameraControls.registerElement("elevator");
	camElevator=CameraControls.registerElement("elevator.camElevator");
	leverElevatorHolder=CameraControls.registerElement("elevator.leverElevatorHolder");
	note3Hider=CameraControls.registerElement("elevator.leverElevatorHolder.note3Hider");
	note3=CameraControls.registerElement("elevator.leverElevatorHolder.note3");
	leverElevator=CameraControls.registerElement("elevator.leverElevatorHolder.leverElevator");
	leverLiftZoom=CameraControls.registerElement("elevator.leverElevatorHolder.leverElevator.leverLiftZoom");
	// doorRight1 holds p1TetrisHolder, which contains Cylinder, nine empP1 slots, p1Square with
	// its child sliderClick1, and p1L with its children r1blocker2 and r1blocker1.
	doorRight1=CameraControls.registerElement("doorRight1");
	p1TetrisHolder=CameraControls.registerElement("doorRight1.p1TetrisHolder");
	Cylinder=CameraControls.registerElement("doorRight1.p1TetrisHolder.Cylinder");
	empP1_9=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_9");
	empP1_8=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_8");
	empP1_7=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_7");
	empP1_4=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_4");
	empP1_5=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_5");
	empP1_6=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_6");
	empP1_3=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_3");
	empP1_2=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_2");
	empP1_1=CameraControls.registerElement("doorRight1.p1TetrisHolder.empP1_1");
	p1Square=CameraControls.registerElement("doorRight1.p1TetrisHolder.p1Square");
	sliderClick1=CameraControls.registerElement("doorRight1.p1TetrisHolder.p1Square.sliderClick1");
	p1L=CameraControls.registerElement("doorRight1.p1TetrisHolder.p1L");
	r1blocker2=CameraControls.registerElement("doorRight1.p1TetrisHolder.p1L.r1blocker2");
	r1blocker1=CameraControls.registerElement("doorRight1.p1TetrisHolder.p1L.r1blocker1");
	upMiddleZoom=CameraControls.registerElement("upMiddleZoom");
	upRightZoom=CameraControls.registerElement("upRightZoom");
	upLeftZoom=CameraControls.registerElement("upLeftZoom");
	camTop=CameraControls.registerElement("camTop");
	camIceVia3=CameraControls.registerElement("camIceVia3");
	camIceVia2=CameraControls.registerElement("camIceVia2");
	camIceVia1=CameraControls.registerElement("camIceVia1");
	// snowMove is registered on its own. Only snow1, snow2 and snow3 are collected later, in
	// snowList, so snowMove is reachable only through its own field.
	snowMove=CameraControls.registerElement("snowMove");
	snow1=CameraControls.registerElement("snow1");
	snow2=CameraControls.registerElement("snow2");
	snow3=CameraControls.registerElement("snow3");
	plankZoom=CameraControls.registerElement("plankZoom");
	camPlank=CameraControls.registerElement("camPlank");
	// doorTower2 holds newP3Holder. Its p3Show1 Top, Bot, Left and Right groups have four entries
	// each, it has two p3Show2 handles, and newP3_1 to newP3_16 are registered out of number
	// order, starting at 13.
	doorTower2=CameraControls.registerElement("doorTower2");
	newP3Holder=CameraControls.registerElement("doorTower2.newP3Holder");
	p3Show1_Bot4=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Bot4");
	p3Show1_Top4=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Top4");
	p3Show1_Right4=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Right4");
	p3Show1_Right3=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Right3");
	p3Show1_Left4=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Left4");
	p3Show1_Left3=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Left3");
	p3Show1_Right2=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Right2");
	p3Show1_Right1=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Right1");
	p3Show1_Left2=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Left2");
	p3Show1_Left1=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Left1");
	p3Show1_Top1=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Top1");
	p3Show1_Top2=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Top2");
	p3Show1_Top3=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Top3");
	p3Show2_2=CameraControls.registerElement("doorTower2.newP3Holder.p3Show2_2");
	p3Show2_1=CameraControls.registerElement("doorTower2.newP3Holder.p3Show2_1");
	p3Show1_Bot1=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Bot1");
	p3Show1_Bot2=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Bot2");
	p3Show1_Bot3=CameraControls.registerElement("doorTower2.newP3Holder.p3Show1_Bot3");
	newP3_13=CameraControls.registerElement("doorTower2.newP3Holder.newP3_13");
	newP3_14=CameraControls.registerElement("doorTower2.newP3Holder.newP3_14");
	newP3_15=CameraControls.registerElement("doorTower2.newP3Holder.newP3_15");
	newP3_16=CameraControls.registerElement("doorTower2.newP3Holder.newP3_16");
	newP3_12=CameraControls.registerElement("doorTower2.newP3Holder.newP3_12");
	newP3_11=CameraControls.registerElement("doorTower2.newP3Holder.newP3_11");
	newP3_10=CameraControls.registerElement("doorTower2.newP3Holder.newP3_10");
	newP3_9=CameraControls.registerElement("doorTower2.newP3Holder.newP3_9");
	newP3_5=CameraControls.registerElement("doorTower2.newP3Holder.newP3_5");
	newP3_6=CameraControls.registerElement("doorTower2.newP3Holder.newP3_6");
	newP3_7=CameraControls.registerElement("doorTower2.newP3Holder.newP3_7");
	newP3_8=CameraControls.registerElement("doorTower2.newP3Holder.newP3_8");
	newP3_4=CameraControls.registerElement("doorTower2.newP3Holder.newP3_4");
	newP3_3=CameraControls.registerElement("doorTower2.newP3Holder.newP3_3");
	newP3_2=CameraControls.registerElement("doorTower2.newP3Holder.newP3_2");
	newP3_1=CameraControls.registerElement("doorTower2.newP3Holder.newP3_1");
	// camPuzzle3, the two camDoor2InsideVia handles and the plank-related handles below are
	// top-level paths. camPuzzle3 later takes index 2 of camPuzzleList, and camDoor2InsideVia1 and
	// camDoor2InsideVia2 take indices 0 and 1 of their own list.
	camPuzzle3=CameraControls.registerElement("camPuzzle3");
	camDoor2InsideVia2=CameraControls.registerElement("camDoor2InsideVia2");
	camDoor2InsideVia1=CameraControls.registerElement("camDoor2InsideVia1");
	item_Plank=CameraControls.registerElement("item_Plank");
	afterPlankZoom=CameraControls.registerElement("afterPlankZoom");
	camStairsBrokenVia=CameraControls.registerElement("camStairsBrokenVia");
	// plankPlace and plankPlaced are two separate top-level registrations, and neither is placed
	// in any array in this method.
	plankPlace=CameraControls.registerElement("plankPlace");
	plankPlaced=CameraControls.registerElement("plankPlaced");
	camStairsBroken=CameraControls.registerElement("camStairsBroken");
	floor1Zoom=CameraControls.registerElement("floor1Zoom");
	camTowerDoor1Via=CameraControls.registerElement("camTowerDoor1Via");
	leftTowerDoorZoom=CameraControls.registerElement("leftTowerDoorZoom");
	// doorLeft1 holds newP1Holder, which contains p1Show1_1, p1Show1_2 and newP1_1 to newP1_9. The
	// separate doorLeft registered earlier has no children here and is not in doorLeftList.
	doorLeft1=CameraControls.registerElement("doorLeft1");
	newP1Holder=CameraControls.registerElement("doorLeft1.newP1Holder");
	p1Show1_2=CameraControls.registerElement("doorLeft1.newP1Holder.p1Show1_2");
	p1Show1_1=CameraControls.registerElement("doorLeft1.newP1Holder.p1Show1_1");
	newP1_9=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_9");
	newP1_3=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_3");
	newP1_6=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_6");
	newP1_5=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_5");
	newP1_2=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_2");
	newP1_8=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_8");
	newP1_7=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_7");
	newP1_1=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_1");
	newP1_4=CameraControls.registerElement("doorLeft1.newP1Holder.newP1_4");
	camPuzzle1=CameraControls.registerElement("camPuzzle1");
	// Unlike p4TetrisHolder and p5TetrisHolder, p3TetrisHolder and p2TetrisHolder are registered
	// at top level. Each contains its own camActionBottom and camTetris handles as children, along
	// with a hint handle.
	p3TetrisHolder=CameraControls.registerElement("p3TetrisHolder");
	// camActionBottom2 here and camActionBottom1 under p2TetrisHolder become
	// camActionBottomList[1] and camActionBottomList[0]. camTetris3 and camTetris2 follow the same
	// split in camTetrisList, so index 0 of both lists belongs to p2TetrisHolder and index 1 to
	// p3TetrisHolder.
	camActionBottom2=CameraControls.registerElement("p3TetrisHolder.camActionBottom2");
	p3Line=CameraControls.registerElement("p3TetrisHolder.p3Line");
	r4blocker1=CameraControls.registerElement("p3TetrisHolder.p3Line.r4blocker1");
	// p3Line's only child is r4blocker1, and p3T holds r5blocker1 and r5blocker2. Across the
	// boards, r1 to r3 sit in the p1 and p2 pieces, r4 and r5 here, and r6 to r8 in the p4 pieces.
	p3T=CameraControls.registerElement("p3TetrisHolder.p3T");
	r5blocker1=CameraControls.registerElement("p3TetrisHolder.p3T.r5blocker1");
	r5blocker2=CameraControls.registerElement("p3TetrisHolder.p3T.r5blocker2");
	// p3Square1 carries sliderClick4 and p3Square2 carries sliderClick5. The slider numbers do not
	// restart per board: sliderClick1 is in p1Square, and sliderClick2 and sliderClick3 are in
	// p2Square1 and p2Square2.
	p3Square1=CameraControls.registerElement("p3TetrisHolder.p3Square1");
	sliderClick4=CameraControls.registerElement("p3TetrisHolder.p3Square1.sliderClick4");
	empP3_1=CameraControls.registerElement("p3TetrisHolder.empP3_1");
	p3Square2=CameraControls.registerElement("p3TetrisHolder.p3Square2");
	sliderClick5=CameraControls.registerElement("p3TetrisHolder.p3Square2.sliderClick5");
	empP3_2=CameraControls.registerElement("p3TetrisHolder.empP3_2");
	empP3_3=CameraControls.registerElement("p3TetrisHolder.empP3_3");
	empP3_4=CameraControls.registerElement("p3TetrisHolder.empP3_4");
	// The empP3 slots are registered as 1 to 4, 8 down to 5, 13 to 16, and 12 down to 9.
	// empP3_List lists them from 1 to 16, so its index is always the number minus one.
	empP3_8=CameraControls.registerElement("p3TetrisHolder.empP3_8");
	empP3_7=CameraControls.registerElement("p3TetrisHolder.empP3_7");
	empP3_6=CameraControls.registerElement("p3TetrisHolder.empP3_6");
	empP3_5=CameraControls.registerElement("p3TetrisHolder.empP3_5");
	empP3_13=CameraControls.registerElement("p3TetrisHolder.empP3_13");
	empP3_14=CameraControls.registerElement("p3TetrisHolder.empP3_14");
	empP3_15=CameraControls.registerElement("p3TetrisHolder.empP3_15");
	empP3_16=CameraControls.registerElement("p3TetrisHolder.empP3_16");
	empP3_12=CameraControls.registerElement("p3TetrisHolder.empP3_12");
	empP3_11=CameraControls.registerElement("p3TetrisHolder.empP3_11");
	empP3_10=CameraControls.registerElement("p3TetrisHolder.empP3_10");
	empP3_9=CameraControls.registerElement("p3TetrisHolder.empP3_9");
	camTetris3=CameraControls.registerElement("p3TetrisHolder.camTetris3");
	p3TetrisHint=CameraControls.registerElement("p3TetrisHolder.p3TetrisHint");
	// p2TetrisHolder holds two L pieces: p2L1 with r2blocker1 and r2blocker2, and p2L2 with
	// r3blocker2 and r3blocker1. It also holds two squares, sixteen empP2 slots, p2TetrisHint and
	// camTetris2.
	p2TetrisHolder=CameraControls.registerElement("p2TetrisHolder");
	camActionBottom1=CameraControls.registerElement("p2TetrisHolder.camActionBottom1");
	// The empP2 slots are registered as 9 to 12, 16 down to 13, 5 to 8, 4 down to 2, and then
	// empP2_1 after the pieces. empP2_List restores the order 1 to 16.
	empP2_9=CameraControls.registerElement("p2TetrisHolder.empP2_9");
	empP2_10=CameraControls.registerElement("p2TetrisHolder.empP2_10");
	empP2_11=CameraControls.registerElement("p2TetrisHolder.empP2_11");
	empP2_12=CameraControls.registerElement("p2TetrisHolder.empP2_12");
	empP2_16=CameraControls.registerElement("p2TetrisHolder.empP2_16");
	empP2_15=CameraControls.registerElement("p2TetrisHolder.empP2_15");
	empP2_14=CameraControls.registerElement("p2TetrisHolder.empP2_14");
	empP2_13=CameraControls.registerElement("p2TetrisHolder.empP2_13");
	empP2_5=CameraControls.registerElement("p2TetrisHolder.empP2_5");
	empP2_6=CameraControls.registerElement("p2TetrisHolder.empP2_6");
	empP2_7=CameraControls.registerElement("p2TetrisHolder.empP2_7");
	empP2_8=CameraControls.registerElement("p2TetrisHolder.empP2_8");
	empP2_4=CameraControls.registerElement("p2TetrisHolder.empP2_4");
	empP2_3=CameraControls.registerElement("p2TetrisHolder.empP2_3");
	empP2_2=CameraControls.registerElement("p2TetrisHolder.empP2_2");
	p2L1=CameraControls.registerElement("p2TetrisHolder.p2L1");
	r2blocker1=CameraControls.registerElement("p2TetrisHolder.p2L1.r2blocker1");
	r2blocker2=CameraControls.registerElement("p2TetrisHolder.p2L1.r2blocker2");
	p2L2=CameraControls.registerElement("p2TetrisHolder.p2L2");
	r3blocker2=CameraControls.registerElement("p2TetrisHolder.p2L2.r3blocker2");
	r3blocker1=CameraControls.registerElement("p2TetrisHolder.p2L2.r3blocker1");
	p2Square2=CameraControls.registerElement("p2TetrisHolder.p2Square2");
	sliderClick3=CameraControls.registerElement("p2TetrisHolder.p2Square2.sliderClick3");
	empP2_1=CameraControls.registerElement("p2TetrisHolder.empP2_1");
	p2Square1=CameraControls.registerElement("p2TetrisHolder.p2Square1");
	sliderClick2=CameraControls.registerElement("p2TetrisHolder.p2Square1.sliderClick2");
	p2TetrisHint=CameraControls.registerElement("p2TetrisHolder.p2TetrisHint");
	camTetris2=CameraControls.registerElement("p2TetrisHolder.camTetris2");
	leverHolder=CameraControls.registerElement("leverHolder");
	camBasement=CameraControls.registerElement("camBasement");
	doorPuzzleTop=CameraControls.registerElement("doorPuzzleTop");
	camPuzzle5=CameraControls.registerElement("camPuzzle5");
	camGear=CameraControls.registerElement("camGear");
	camPuzzle2=CameraControls.registerElement("camPuzzle2");
	camPuzzle4=CameraControls.registerElement("camPuzzle4");
	Plane=CameraControls.registerElement("Plane");
	// camStartVia2 is the only one of these start and main camera handles collected into an array,
	// as the single entry of camStartViaList. camStart and camMain are reached only through their
	// own fields.
	camStart=CameraControls.registerElement("camStart");
	camStartVia2=CameraControls.registerElement("camStartVia2");
	camMain=CameraControls.registerElement("camMain");
	camRightVia1=CameraControls.registerElement("camRightVia1");
	goUpRightZoom=CameraControls.registerElement("goUpRightZoom");
	goUpLeftZoom=CameraControls.registerElement("goUpLeftZoom");
	// camUp3, camUp2 and camUp1 are registered in descending order, and camUpList later holds them
	// ascending, with camUp1 at index 0.
	camUp3=CameraControls.registerElement("camUp3");
	camUp2=CameraControls.registerElement("camUp2");
	camUp1=CameraControls.registerElement("camUp1");
	// doorTower1 holds newP2Holder. Despite their p1 prefix, p1Show1_Left1, p1Show1_Left2,
	// p1Show1_Right1 and p1Show1_Right2 are children of newP2Holder. The plain p1Show1_1 and
	// p1Show1_2 belong to newP1Holder under doorLeft1 instead.
	doorTower1=CameraControls.registerElement("doorTower1");
	newP2Holder=CameraControls.registerElement("doorTower1.newP2Holder");
	p1Show1_Left1=CameraControls.registerElement("doorTower1.newP2Holder.p1Show1_Left1");
	p1Show1_Right1=CameraControls.registerElement("doorTower1.newP2Holder.p1Show1_Right1");
	p1Show1_Right2=CameraControls.registerElement("doorTower1.newP2Holder.p1Show1_Right2");
	p2Show2_Bot2=CameraControls.registerElement("doorTower1.newP2Holder.p2Show2_Bot2");
	p2Show2_Bot1=CameraControls.registerElement("doorTower1.newP2Holder.p2Show2_Bot1");
	p2Show2_Top1=CameraControls.registerElement("doorTower1.newP2Holder.p2Show2_Top1");
	p2Show2_Top2=CameraControls.registerElement("doorTower1.newP2Holder.p2Show2_Top2");
	p2Show2_1=CameraControls.registerElement("doorTower1.newP2Holder.p2Show2_1");
	newP2_4=CameraControls.registerElement("doorTower1.newP2Holder.newP2_4");
	newP2_1=CameraControls.registerElement("doorTower1.newP2Holder.newP2_1");
	newP2_7=CameraControls.registerElement("doorTower1.newP2Holder.newP2_7");
	newP2_8=CameraControls.registerElement("doorTower1.newP2Holder.newP2_8");
	newP2_2=CameraControls.registerElement("doorTower1.newP2Holder.newP2_2");
	newP2_5=CameraControls.registerElement("doorTower1.newP2Holder.newP2_5");
	newP2_6=CameraControls.registerElement("doorTower1.newP2Holder.newP2_6");
	newP2_3=CameraControls.registerElement("doorTower1.newP2Holder.newP2_3");
	newP2_9=CameraControls.registerElement("doorTower1.newP2Holder.newP2_9");
	p1Show1_Left2=CameraControls.registerElement("doorTower1.newP2Holder.p1Show1_Left2");
	// empHandle2Holder, handle2Base and the two handle2door handles form a three-level chain. Only
	// the two doors are later collected, in handle2doorList.
	empHandle2Holder=CameraControls.registerElement("empHandle2Holder");
	handle2Base=CameraControls.registerElement("empHandle2Holder.handle2Base");
	handle2door1=CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");
	handle2door2=CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");
	portalKeyPlace=CameraControls.registerElement("portalKeyPlace");
	// pot6's children are registered in ascending order, unlike the other pot groups. pot6 is the
	// last pot registered, but it becomes the first entry of potList.
	pot6=CameraControls.registerElement("pot6");
	pot6_1=CameraControls.registerElement("pot6.pot6_1");
	pot6_2=CameraControls.registerElement("pot6.pot6_2");
	pot6_3=CameraControls.registerElement("pot6.pot6_3");
	pot6_4=CameraControls.registerElement("pot6.pot6_4");
	// portalGate holds portalKeyPlaced and zadnji. portalKeyPlace, registered just before pot6, is
	// a separate top-level handle and not the same as portalKeyPlaced.
	portalGate=CameraControls.registerElement("portalGate");
	portalKeyPlaced=CameraControls.registerElement("portalGate.portalKeyPlaced");
	zadnji=CameraControls.registerElement("portalGate.zadnji");
	// note2 is the final registration. Every array assignment below reads fields that must already
	// be assigned by this point.
	note2=CameraControls.registerElement("note2");
	// The lists store their members in ascending number order even where registration ran from
	// high to low. So pot16_List[0] is pot16_1 and pot16_List[3] is pot16_4, and for these
	// numbered lists item n sits at index n-1.
	pot16_List=new Element[]{pot16_1,
			pot16_2,
			pot16_3,
			pot16_4};
	// r5blockerList holds both blockers of p3T. Like the other r-blocker lists, it has at most two
	// entries, all children of a single piece.
	r5blockerList=new Element[]{r5blocker1,
			r5blocker2};
	pot15_List=new Element[]{pot15_1,
			pot15_2,
			pot15_3};
	// This list has 25 entries: newP4_List[0] is newP4_1 and newP4_List[24] is newP4_25.
	// empP4_List, newP5_List and empP5_List have the same length and the same n-1 indexing.
	newP4_List=new Element[]{newP4_1,
			newP4_2,
			newP4_3,
			newP4_4,
			newP4_5,
			newP4_6,
			newP4_7,
			newP4_8,
			newP4_9,
			newP4_10,
			newP4_11,
			newP4_12,
			newP4_13,
			newP4_14,
			newP4_15,
			newP4_16,
			newP4_17,
			newP4_18,
			newP4_19,
			newP4_20,
			newP4_21,
			newP4_22,
			newP4_23,
			newP4_24,
			newP4_25};
	// The four p4show3 side lists (Left, Right, Top and Bot) each hold six entries, all registered
	// under newP4Holder, so their valid indices are 0 to 5.
	p4show3_LeftList=new Element[]{p4show3_Left1,
			p4show3_Left2,
			p4show3_Left3,
			p4show3_Left4,
			p4show3_Left5,
			p4show3_Left6};
	camActionBottomList=new Element[]{camActionBottom1,
			camActionBottom2};
	// The four p6show3 side lists hold seven entries each, all under newP5Holder. Index 6 exists
	// here but not in the six-entry p4show3 side lists.
	p6show3_RightList=new Element[]{p6show3_Right1,
			p6show3_Right2,
			p6show3_Right3,
			p6show3_Right4,
			p6show3_Right5,
			p6show3_Right6,
			p6show3_Right7};
	pot10_List=new Element[]{pot10_1,
			pot10_2,
			pot10_3};
	// camTetrisList starts at camTetris2, so the index is the number minus two: camTetrisList[0]
	// is camTetris2 under p2TetrisHolder, and camTetrisList[1] is camTetris3 under p3TetrisHolder.
	camTetrisList=new Element[]{camTetris2,
			camTetris3};
	p3Show1_TopList=new Element[]{p3Show1_Top1,
			p3Show1_Top2,
			p3Show1_Top3,
			p3Show1_Top4};
	lastBlockerTList=new Element[]{lastBlockerT1,
			lastBlockerT2};
	// camDoorRightViaList holds camDoorRightVia1, camDoorRightVia2 and camDoorRightVia12 at
	// indices 0, 1 and 2. For the last entry, the number in the name does not give the index.
	camDoorRightViaList=new Element[]{camDoorRightVia1,
			camDoorRightVia2,
			camDoorRightVia12};
	p2Show2_BotList=new Element[]{p2Show2_Bot1,
			p2Show2_Bot2};
	r8blockerList=new Element[]{r8blocker1,
			r8blocker2};
	// p5TList holds p5T1 alone, so its only valid index is 0.
	p5TList=new Element[]{p5T1};
	p5SquareList=new Element[]{p5Square1,
			p5Square2,
			p5Square3};
	p3Show1_RightList=new Element[]{p3Show1_Right1,
			p3Show1_Right2,
			p3Show1_Right3,
			p3Show1_Right4};
	// empP5_List gathers the 25 slots under towerLeft.p5TetrisHolder. This is the same count as
	// newP5_List, whose members sit under newP5Holder instead.
	empP5_List=new Element[]{empP5_1,
			empP5_2,
			empP5_3,
			empP5_4,
			empP5_5,
			empP5_6,
			empP5_7,
			empP5_8,
			empP5_9,
			empP5_10,
			empP5_11,
			empP5_12,
			empP5_13,
			empP5_14,
			empP5_15,
			empP5_16,
			empP5_17,
			empP5_18,
			empP5_19,
			empP5_20,
			empP5_21,
			empP5_22,
			empP5_23,
			empP5_24,
			empP5_25};
	// empHelpList and rotatorKeyHintList, built at the end, match index by index:
	// rotatorKeyHintList[i] is registered as the child of empHelpList[i]. For example, index 3
	// holds empHelp4 in one list and its child rotatorKeyHint4 in the other.
	empHelpList=new Element[]{empHelp1,
			empHelp2,
			empHelp3,
			empHelp4};
	r1blockerList=new Element[]{r1blocker1,
			r1blocker2};
	r3blockerList=new Element[]{r3blocker1,
			r3blocker2};
	p4show3_BotList=new Element[]{p4show3_Bot1,
			p4show3_Bot2,
			p4show3_Bot3,
			p4show3_Bot4,
			p4show3_Bot5,
			p4show3_Bot6};
	// doorTowerList[0] is doorTower1, the parent of newP2Holder, and doorTowerList[1] is
	// doorTower2, the parent of newP3Holder.
	doorTowerList=new Element[]{doorTower1,
			doorTower2};
	p6show3_BotList=new Element[]{p6show3_Bot1,
			p6show3_Bot2,
			p6show3_Bot3,
			p6show3_Bot4,
			p6show3_Bot5,
			p6show3_Bot6,
			p6show3_Bot7};
	empP3_List=new Element[]{empP3_1,
			empP3_2,
			empP3_3,
			empP3_4,
			empP3_5,
			empP3_6,
			empP3_7,
			empP3_8,
			empP3_9,
			empP3_10,
			empP3_11,
			empP3_12,
			empP3_13,
			empP3_14,
			empP3_15,
			empP3_16};
	// p1Show1_List holds only p1Show1_1 and p1Show1_2 from newP1Holder. The Left and Right p1Show1
	// handles under newP2Holder go to p1Show1_LeftList and p1Show1_RightList.
	p1Show1_List=new Element[]{p1Show1_1,
			p1Show1_2};
	p3Show1_BotList=new Element[]{p3Show1_Bot1,
			p3Show1_Bot2,
			p3Show1_Bot3,
			p3Show1_Bot4};
	// p2Show2_List has a single entry, p2Show2_1. The Top and Bot p2Show2 handles are kept in
	// their own two-entry lists.
	p2Show2_List=new Element[]{p2Show2_1};
	camUpList=new Element[]{camUp1,
			camUp2,
			camUp3};
	empP4_List=new Element[]{empP4_1,
			empP4_2,
			empP4_3,
			empP4_4,
			empP4_5,
			empP4_6,
			empP4_7,
			empP4_8,
			empP4_9,
			empP4_10,
			empP4_11,
			empP4_12,
			empP4_13,
			empP4_14,
			empP4_15,
			empP4_16,
			empP4_17,
			empP4_18,
			empP4_19,
			empP4_20,
			empP4_21,
			empP4_22,
			empP4_23,
			empP4_24,
			empP4_25};
	p6show3_LeftList=new Element[]{p6show3_Left1,
			p6show3_Left2,
			p6show3_Left3,
			p6show3_Left4,
			p6show3_Left5,
			p6show3_Left6,
			p6show3_Left7};
	newP3_List=new Element[]{newP3_1,
			newP3_2,
			newP3_3,
			newP3_4,
			newP3_5,
			newP3_6,
			newP3_7,
			newP3_8,
			newP3_9,
			newP3_10,
			newP3_11,
			newP3_12,
			newP3_13,
			newP3_14,
			newP3_15,
			newP3_16};
	p4TList=new Element[]{p4T1,
			p4T2};
	p4SquareList=new Element[]{p4Square1,
			p4Square2,
			p4Square3};
	// doorLeftList holds doorLeft1 only, not doorLeft. So doorLeftList[0] is the door whose child
	// is newP1Holder.
	doorLeftList=new Element[]{doorLeft1};
	p1Show1_RightList=new Element[]{p1Show1_Right1,
			p1Show1_Right2};
	r7blockerList=new Element[]{r7blocker1,
			r7blocker2};
	newP5_List=new Element[]{newP5_1,
			newP5_2,
			newP5_3,
			newP5_4,
			newP5_5,
			newP5_6,
			newP5_7,
			newP5_8,
			newP5_9,
			newP5_10,
			newP5_11,
			newP5_12,
			newP5_13,
			newP5_14,
			newP5_15,
			newP5_16,
			newP5_17,
			newP5_18,
			newP5_19,
			newP5_20,
			newP5_21,
			newP5_22,
			newP5_23,
			newP5_24,
			newP5_25};
	p4show3_RightList=new Element[]{p4show3_Right1,
			p4show3_Right2,
			p4show3_Right3,
			p4show3_Right4,
			p4show3_Right5,
			p4show3_Right6};
	p2Show2_TopList=new Element[]{p2Show2_Top1,
			p2Show2_Top2};
	empP2_List=new Element[]{empP2_1,
			empP2_2,
			empP2_3,
			empP2_4,
			empP2_5,
			empP2_6,
			empP2_7,
			empP2_8,
			empP2_9,
			empP2_10,
			empP2_11,
			empP2_12,
			empP2_13,
			empP2_14,
			empP2_15,
			empP2_16};
	// doorRightList holds doorRight1 only, the parent of p1TetrisHolder. The separate doorRight
	// handle is not placed in this array.
	doorRightList=new Element[]{doorRight1};
	r2blockerList=new Element[]{r2blocker1,
			r2blocker2};
	// r6blockerList, like r4blockerList, has one entry, because p4Line and p3Line each carry a
	// single blocker.
	r6blockerList=new Element[]{r6blocker1};
	// newP1_List has nine entries, newP1_1 to newP1_9 from newP1Holder. empP1_List below also has
	// nine, while newP2_List has nine against sixteen in empP2_List.
	newP1_List=new Element[]{newP1_1,
			newP1_2,
			newP1_3,
			newP1_4,
			newP1_5,
			newP1_6,
			newP1_7,
			newP1_8,
			newP1_9};
	p3SquareList=new Element[]{p3Square1,
			p3Square2};
	empP1_List=new Element[]{empP1_1,
			empP1_2,
			empP1_3,
			empP1_4,
			empP1_5,
			empP1_6,
			empP1_7,
			empP1_8,
			empP1_9};
	// p5LineList[0] is p5Line1 and p5LineList[1] is p5Line2, the parents of lastBlocker1 and
	// lastBlocker2 at the same indices of lastBlockerList.
	p5LineList=new Element[]{p5Line1,
			p5Line2};
	p2LList=new Element[]{p2L1,
			p2L2};
	lastBlockerList=new Element[]{lastBlocker1,
			lastBlocker2};
	p4show3_TopList=new Element[]{p4show3_Top1,
			p4show3_Top2,
			p4show3_Top3,
			p4show3_Top4,
			p4show3_Top5,
			p4show3_Top6};
	pot14_List=new Element[]{pot14_1,
			pot14_2,
			pot14_3,
			pot14_4};
	// potList holds seven parent pots in ascending number order, so the index is not the pot
	// number. potList[0] is pot6; potList[4] is pot14, whose four children are in pot14_List; and
	// potList[6] is pot16.
	potList=new Element[]{pot6,
			pot10,
			pot11,
			pot13,
			pot14,
			pot15,
			pot16};
	pot11_List=new Element[]{pot11_1,
			pot11_2,
			pot11_3};
	// camPuzzleList holds camPuzzle1 to camPuzzle5, so camPuzzleList[n-1] is camPuzzle n.
	camPuzzleList=new Element[]{camPuzzle1,
			camPuzzle2,
			camPuzzle3,
			camPuzzle4,
			camPuzzle5};
	camRightViaUpList=new Element[]{camRightViaUp1,
			camRightViaUp2,
			camRightViaUp3};
	p6show3_TopList=new Element[]{p6show3_Top1,
			p6show3_Top2,
			p6show3_Top3,
			p6show3_Top4,
			p6show3_Top5,
			p6show3_Top6,
			p6show3_Top7};
	// p4show3_List mixes parents: p4show3_1 and p4show3_2 are registered under newP4Holder, while
	// p4show3_3 at index 2 is registered under newP5Holder.
	p4show3_List=new Element[]{p4show3_1,
			p4show3_2,
			p4show3_3};
	rotatorKeyList=new Element[]{rotatorKey1,
			rotatorKey2};
	pot6_List=new Element[]{pot6_1,
			pot6_2,
			pot6_3,
			pot6_4};
	newP2_List=new Element[]{newP2_1,
			newP2_2,
			newP2_3,
			newP2_4,
			newP2_5,
			newP2_6,
			newP2_7,
			newP2_8,
			newP2_9};
	p2SquareList=new Element[]{p2Square1,
			p2Square2};
	snowList=new Element[]{snow1,
			snow2,
			snow3};
	// camRightViaList starts at camRightVia0, so here the index equals the number, with
	// camRightViaList[2] being camRightVia2. The camRightViaUp handles use their own list, where
	// the index is the number minus one.
	camRightViaList=new Element[]{camRightVia0,
			camRightVia1,
			camRightVia2};
	// camStartViaList has one entry, camStartVia2, at index 0.
	camStartViaList=new Element[]{camStartVia2};
	p3Show2_List=new Element[]{p3Show2_1,
			p3Show2_2};
	p4show2_List=new Element[]{p4show2_1};
	// note1 and note2 are top-level handles, while note3 is nested under
	// elevator.leverElevatorHolder. noteList still places them at indices 0, 1 and 2 by number.
	noteList=new Element[]{note1,
			note2,
			note3};
	r4blockerList=new Element[]{r4blocker1};
	pot13_List=new Element[]{pot13_1,
			pot13_2,
			pot13_3};
	p1Show1_LeftList=new Element[]{p1Show1_Left1,
			p1Show1_Left2};
	// sliderClickList spans three boards: [0] is in p1Square, [1] in p2Square1, [2] in p2Square2,
	// [3] in p3Square1, and [4] in p3Square2. The p4 and p5 square click handles are not included.
	sliderClickList=new Element[]{sliderClick1,
			sliderClick2,
			sliderClick3,
			sliderClick4,
			sliderClick5};
	camIceViaList=new Element[]{camIceVia1,
			camIceVia2,
			camIceVia3};
	camLeftViaList=new Element[]{camLeftVia1,
			camLeftVia2,
			camLeftVia3};
	// handle2doorList holds the two door handles that share the parent handle2Base, with
	// handle2door1 at index 0.
	handle2doorList=new Element[]{handle2door1,
			handle2door2};
	camDoor2InsideViaList=new Element[]{camDoor2InsideVia1,
			camDoor2InsideVia2};
	p3Show1_LeftList=new Element[]{p3Show1_Left1,
			p3Show1_Left2,
			p3Show1_Left3,
			p3Show1_Left4};
	// This is the last array built. Its order matches empHelpList, as each rotatorKeyHint is
	// registered under the empHelp with the same number. The top-level rotatorKey1 and rotatorKey2
	// are kept separately in rotatorKeyList.
	rotatorKeyHintList=new Element[]{rotatorKeyHint1,
			rotatorKeyHint2,
			rotatorKeyHint3,
			rotatorKeyHint4};
	}
}
