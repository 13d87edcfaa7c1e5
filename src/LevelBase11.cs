using UnityEngine;

/// <summary>
/// Shared, static handles to level 11's named scene objects, plus ordered groups of them for the
/// puzzle logic. Every field stays null until initLevel runs.
/// </summary>
public class LevelBase11 : LevelBase
{
	public static Element buildingFiveEnterZoom;
	public static Element buildingFiveZoom;
	public static Element buildingFourEnterZoom;
	public static Element buildingFourZoom;
	public static Element buildingOneEnterZoom;
	public static Element buildingOneZoom;
	public static Element buildingThreeEnterZoom;
	public static Element buildingThreeZoom;
	public static Element buildingTwoEnterZoom;
	public static Element buildingTwoZoom;
	public static Element camBuildingFive;
	public static Element camBuildingFiveTop;
	public static Element camBuildingFiveTopVia;
	public static Element camBuildingFour;
	public static Element camBuildingFourTop;
	public static Element camBuildingFourTopVia;
	public static Element camBuildingOne;
	public static Element camBuildingOneTop;
	public static Element camBuildingOneTopVia;
	public static Element camBuildingThree;
	public static Element camBuildingThreeTop;
	public static Element camBuildingThreeTopVia;
	public static Element camBuildingTwo;
	public static Element camBuildingTwoTop;
	public static Element camBuildingTwoTopVia1;
	public static Element camBuildingTwoTopVia2;
	public static Element camLeftMid;
	public static Element camMiddle;
	public static Element camMidRightDownUnder;
	public static Element camRightMid;
	public static Element camThroughPortal;
	public static Element chestKey;
	public static Element flap;
	public static Element item_chestKeyFloor;
	public static Element laser1;
	public static Element laser2;
	public static Element laser3;
	public static Element laser4;
	public static Element laserOrigin;
	public static Element leftMidZoom;
	public static Element middleZoom;
	public static Element midRightDownZoom;
	public static Element note3;
	public static Element p1c1;
	public static Element p1c2;
	public static Element p1c4;
	public static Element p1c5;
	public static Element p1Door;
	public static Element p2c1;
	public static Element p2c2;
	public static Element p2c4;
	public static Element p2c5;
	public static Element p2Door;
	public static Element p3c1;
	public static Element p3c2;
	public static Element p3c4;
	public static Element p3c5;
	public static Element p3Door;
	public static Element p4c1;
	public static Element p4c2;
	public static Element p4c4;
	public static Element p4c5;
	public static Element p4Door;
	public static Element p5Door;
	public static Element placeKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element r2;
	public static Element r3;
	public static Element r4;
	public static Element rightMidZoom;
	public static Element symHint;
	/// <summary>
	/// Built at the end of initLevel from the numbered fields, in numeric order.
	/// </summary>
	public static Element[] laserList;
	public static Element[] rList;
	public static Element[] p1cList;
	public static Element[] p2cList;
	public static Element[] p3cList;
	public static Element[] p4cList;

	/// <summary>
	/// Looks up every named level object, then builds the group arrays. A dotted name addresses a
	/// child under its parent object.
	/// </summary>
	public static void initLevel()
	{
		buildingFiveEnterZoom = CameraControls.registerElement("buildingFiveEnterZoom");
		buildingFiveZoom = CameraControls.registerElement("buildingFiveZoom");
		buildingFourEnterZoom = CameraControls.registerElement("buildingFourEnterZoom");
		buildingFourZoom = CameraControls.registerElement("buildingFourZoom");
		buildingOneEnterZoom = CameraControls.registerElement("buildingOneEnterZoom");
		buildingOneZoom = CameraControls.registerElement("buildingOneZoom");
		buildingThreeEnterZoom = CameraControls.registerElement("buildingThreeEnterZoom");
		buildingThreeZoom = CameraControls.registerElement("buildingThreeZoom");
		buildingTwoEnterZoom = CameraControls.registerElement("buildingTwoEnterZoom");
		buildingTwoZoom = CameraControls.registerElement("buildingTwoZoom");
		camBuildingFive = CameraControls.registerElement("camBuildingFive");
		camBuildingFiveTop = CameraControls.registerElement("camBuildingFiveTop");
		camBuildingFiveTopVia = CameraControls.registerElement("camBuildingFiveTopVia");
		camBuildingFour = CameraControls.registerElement("camBuildingFour");
		camBuildingFourTop = CameraControls.registerElement("camBuildingFourTop");
		camBuildingFourTopVia = CameraControls.registerElement("camBuildingFourTopVia");
		camBuildingOne = CameraControls.registerElement("camBuildingOne");
		camBuildingOneTop = CameraControls.registerElement("camBuildingOneTop");
		camBuildingOneTopVia = CameraControls.registerElement("camBuildingOneTopVia");
		camBuildingThree = CameraControls.registerElement("camBuildingThree");
		camBuildingThreeTop = CameraControls.registerElement("camBuildingThreeTop");
		camBuildingThreeTopVia = CameraControls.registerElement("camBuildingThreeTopVia");
		camBuildingTwo = CameraControls.registerElement("camBuildingTwo");
		camBuildingTwoTop = CameraControls.registerElement("camBuildingTwoTop");
		camBuildingTwoTopVia1 = CameraControls.registerElement("camBuildingTwoTopVia1");
		camBuildingTwoTopVia2 = CameraControls.registerElement("camBuildingTwoTopVia2");
		camLeftMid = CameraControls.registerElement("camLeftMid");
		camMiddle = CameraControls.registerElement("camMiddle");
		camMidRightDownUnder = CameraControls.registerElement("camMidRightDownUnder");
		camRightMid = CameraControls.registerElement("camRightMid");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		chestKey = CameraControls.registerElement("chestKey");
		flap = CameraControls.registerElement("flap");
		item_chestKeyFloor = CameraControls.registerElement("item_chestKeyFloor");
		laser1 = CameraControls.registerElement("laser1");
		laser2 = CameraControls.registerElement("laser2");
		laser3 = CameraControls.registerElement("laser3");
		laser4 = CameraControls.registerElement("laser4");
		laserOrigin = CameraControls.registerElement("laserOrigin");
		leftMidZoom = CameraControls.registerElement("leftMidZoom");
		middleZoom = CameraControls.registerElement("middleZoom");
		midRightDownZoom = CameraControls.registerElement("midRightDownZoom");
		note3 = CameraControls.registerElement("note3");
		p1c1 = CameraControls.registerElement("p1c1");
		p1c2 = CameraControls.registerElement("p1c2");
		p1c4 = CameraControls.registerElement("p1c4");
		p1c5 = CameraControls.registerElement("p1c5");
		p1Door = CameraControls.registerElement("p1Door");
		p2c1 = CameraControls.registerElement("p2c1");
		p2c2 = CameraControls.registerElement("p2c2");
		p2c4 = CameraControls.registerElement("p2c4");
		p2c5 = CameraControls.registerElement("p2c5");
		p2Door = CameraControls.registerElement("p2Door");
		p3c1 = CameraControls.registerElement("p3c1");
		p3c2 = CameraControls.registerElement("p3c2");
		p3c4 = CameraControls.registerElement("p3c4");
		p3c5 = CameraControls.registerElement("p3c5");
		p3Door = CameraControls.registerElement("p3Door");
		p4c1 = CameraControls.registerElement("p4c1");
		p4c2 = CameraControls.registerElement("p4c2");
		p4c4 = CameraControls.registerElement("p4c4");
		p4c5 = CameraControls.registerElement("p4c5");
		p4Door = CameraControls.registerElement("p4Door");
		p5Door = CameraControls.registerElement("p5Door");
		placeKey = CameraControls.registerElement("placeKey");
		portal = CameraControls.registerElement("portal");
		portalEnergy = CameraControls.registerElement("portalEnergy");
		r2 = CameraControls.registerElement("r2");
		r3 = CameraControls.registerElement("r3");
		r4 = CameraControls.registerElement("r4");
		rightMidZoom = CameraControls.registerElement("rightMidZoom");
		symHint = CameraControls.registerElement("symHint");
		// The groups must be built after all the registrations above.
		laserList = new Element[] { laser1, laser2, laser3, laser4 };
		rList = new Element[] { r2, r3, r4 };
		// The c3 rings take no part in the puzzle, so each ring list holds c1, c2, c4 and c5.
		p1cList = new Element[] { p1c1, p1c2, p1c4, p1c5 };
		p2cList = new Element[] { p2c1, p2c2, p2c4, p2c5 };
		p3cList = new Element[] { p3c1, p3c2, p3c4, p3c5 };
		p4cList = new Element[] { p4c1, p4c2, p4c4, p4c5 };
	}
}
