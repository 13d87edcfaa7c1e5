using UnityEngine;
using Xunit;

public class Levels24To37Tests
{
	[Fact]
	public void Level24RotatorPuzzlesRaiseTheSnakesAndTheSnakePuzzleGivesThePortalKey()
	{
		const string p1 = "empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.", p2 = "empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.";
		const string p3 = "empSnake4.snake4.empPuzzle3Buttons.", riser = "empRiserPuzzle.Riser.";
		Player player = Play.Start(24);
		player.Run("tap firstPuzzleZoom", "tap " + p1 + "puzzle1Button6", "tap " + p1 + "puzzle1Button5", "tap " + p1 + "puzzle1Button5", "wait 3", "back");
		Assert.DoesNotContain("RotatorPuzzle1", player.Quests());
		player.Run("tap secondPuzzleZoom", "tap " + p2 + "puzzle2Button4", "tap " + p2 + "puzzle2Button3", "tap " + p2 + "puzzle2Button3", "wait 3", "back",
			"tap thirdPuzzleZoom", "tap " + p3 + "puzzle3Button4", "tap " + p3 + "puzzle3Button6", "tap " + p3 + "puzzle3Button9", "wait 3", "back");
		Assert.StartsWith("GetPortalKey", player.Quests());

		// Each snake button shows a 5 s action shot, during which taps are ignored; the locks hold a snake still.
		string state = player.Run("tap fourthPuzzleZoom",
			"tap " + riser + "Empty.lastPuzzleButton8", "wait 5", "tap " + riser + "lock1",
			"tap " + riser + "Empty.lastPuzzleButton3", "wait 5",
			"tap " + riser + "Empty.lastPuzzleButton4", "wait 5", "tap " + riser + "Empty.lastPuzzleButton4", "wait 5",
			"tap " + riser + "Empty.lastPuzzleButton4", "wait 5", "tap " + riser + "lock3",
			"tap " + riser + "Empty.lastPuzzleButton4", "wait 5", "tap " + riser + "item_PortalKey");
		Assert.Contains("inventory: 0=PortalKey", state);
		Assert.StartsWith("TakeCubesInLeftTemple", player.Quests());
	}

	[Fact]
	public void Level24CubesStackedOnTheTappedFacesOpenBothSideDoorsAndTheFinalDoor()
	{
		const string placer = "tap lastPuzzleHolder.lastPuzzlePlacerHolder";
		Player player = Play.Start(24);
		// Four cubes lie loose, cube1 and cube3 stand in the grid; the inventory keeps each cube's slot.
		player.Run("tap templeZoom", "tap templeInsideZoom", "tap item_cube7");
		// A placeholder under a grid cube takes no other: cube3 stands on the first.
		Assert.Contains("inventory: 0=Cube7", player.Run("slot 0", placer + "1"));
		player.Run("slot 0", "tap item_cube8", "tap item_cube6", "tap item_cube2", "tap item_cube3", "tap item_cube1");
		// A held cube goes beside the cube tapped, on the face the finger meets: a cross round the grid's middle.
		player.Run("slot 0", placer + "5", "slot 1", "tap item_cube7 up", "slot 2", "tap item_cube8 left", "slot 3", "tap item_cube8 right",
			"slot 4", "tap item_cube8 up", "wait 3", "tap item_cube5");
		Assert.DoesNotContain("GetCrossPuzzleCube", player.Quests());

		// Only a cube with nothing on it comes off; the left door's shape takes seven.
		player.Run("tap item_cube3", "tap item_cube8", "tap item_cube7", "slot 0", placer + "4", "slot 1", "tap item_cube6 right",
			"slot 2", "tap item_cube6 up", "slot 3", "tap item_cube2 up", "slot 5", "tap item_cube8 back", "wait 3", "tap item_cube4");
		Assert.DoesNotContain("GetWeirdPuzzleCube", player.Quests());

		// After the 4 s shot of the hiders, all eight cubes make the final door's shape.
		player.Run("wait 5", "tap item_cube7", "tap item_cube2", "tap item_cube8", "tap item_cube6", "tap item_cube5",
			"slot 0", placer + "5", "slot 1", placer + "3", "slot 2", placer + "7", "slot 3", placer + "8",
			"slot 4", "tap item_cube2 up", "slot 5", "tap item_cube1 forward");
		Assert.Equal("RotatorPuzzle1, RotatorPuzzle2, RotatorPuzzle3, GetPortalKey, UsePortalKey", player.Quests());
	}

	[Fact]
	public void Level27LeftPuzzleBlockBridgeAndTowerPuzzleGiveTheSecondKeyPiece()
	{
		Player player = Play.Start(27);
		player.Run("tap startPuzzleZoom",
			"drag empPuzzleLeftMovableA1.puzzleLeftMovableA1 9 0", "drag empPuzzleLeftMovableA3.puzzleLeftMovableA3 -9 0",
			"drag empPuzzleLeftMovableB1.puzzleLeftMovableB1 0 9", "drag empPuzzleLeftMovableB4.puzzleLeftMovableB4 0 -9",
			"drag empPuzzleLeftMovableB3.puzzleLeftMovableB3 0 9", "drag empPuzzleLeftMovableB6.puzzleLeftMovableB6 0 -9", "wait 3", "back",
			"tap item_keyPiece1", "tap bridgeZoom", "slot 0", "tap empHolderMain.bridgeSpinner1");
		Assert.StartsWith("Tower1Puzzle", player.Quests());
		// The opened bridge hands its block back after 2.5 s.
		string state = player.Run("wait 4");
		Assert.Contains("inventory: 0=BlockKey", state);

		// upstairs1Zoom climbs through three via cameras.
		player.Run("tap bridgeStartAcrossZoom", "tap upstairs1Zoom", "wait 2");
		Assert.Same(LevelBase27.camUpstairs2, CameraControls.getCurrentCamera());
		state = player.Run("tap tower1OutsideZoom", "tap tower1GoToZoom", "tap tower1InsidePuzzleZoom",
			"drag empPuzzleStartMovable1.puzzleStartMovable1 0 6", "drag empPuzzleStartMovable5.puzzleStartMovable5 0 -18",
			"drag empPuzzleStartMovable2.puzzleStartMovable2 0 18", "drag empPuzzleStartMovable6.puzzleStartMovable6 0 -6",
			"drag empPuzzleStartMovable3.puzzleStartMovable3 0 6", "drag empPuzzleStartMovable8.puzzleStartMovable8 0 -24", "wait 3", "back",
			"tap tower1InsideKeyZoom", "tap empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.item_keyPiece2");
		Assert.Contains("inventory: 0=BlockKey 1=BlockKey", state);
		Assert.StartsWith("OpenBridge3", player.Quests());
	}

	[Fact]
	public void Level28SpinningTheWheelsAgainstEachOtherLetsTheIntroButtonBoardTheShip()
	{
		Player player = Play.Start(28);
		player.Run("tap wheelShipLeftZoom", "drag empPuzzle1.rotPuzz21 100 0", "drag empPuzzle1.rotPuzz22 -100 0",
			"drag empPuzzle1.rotPuzz23 -100 0", "wait 3");
		Assert.Contains("SolveRotationPuzzle2", player.Quests());
		player.Run("drag empPuzzle1.introButton 0 -20");
		Assert.StartsWith("SolveRotationPuzzle1", player.Quests());
		// After the 3 s action shot of the ship setting off, board it through its deck.
		player.Run("wait 3", "back", "tap insideShipZoom", "tap insideShipZoom", "wait 2");
		Assert.Same(LevelBase28.camInsideShip, CameraControls.getCurrentCamera());
	}

	[Fact]
	public void Level30ClockPuzzleFreesTheSecondHandleAndTheTurnedCircleRaisesTheStatue()
	{
		Player player = Play.Start(30);
		// The arrow moves a slot every 6.7 s; each button counts while its slot's laser is off.
		player.Run("tap templeLeftZoom", "tap templeLeft1Zoom", "wait 4.5",
			"tap empLTButton3.lTButton3", "wait 5.6", "tap empLTButton5.lTButton5", "wait 5.6", "tap empLTButton2.lTButton2", "wait 5.6",
			"tap empLTButton1.lTButton1", "wait 5.6", "tap empLTButton4.lTButton4", "wait 5.6", "tap empLTButton6.lTButton6", "wait 3",
			"tap item_rotatingHandle2", "back", "back", "tap item_rotatingHandle1");
		Assert.StartsWith("PlaceHandle1, PlaceHandle2", player.Quests());
		player.Run("tap startZoom", "slot 0", "tap centerPlacer", "slot 1", "tap centerPlacer");
		Assert.StartsWith("RaiseStatue2", player.Quests());
		// Each drag turns the second circle one hotspot on; at hotspot 5 the lever raises the statue.
		player.Run("drag rotator2Placeholder 0 -100", "drag rotator2Placeholder 0 -100", "drag rotator2Placeholder 0 -100",
			"drag rotator2Placeholder 0 -100", "wait 2", "tap handleZoom", "wait 2", "drag empHolderHandle.handle 70 0");
		Assert.StartsWith("GetHandle3", player.Quests());
	}

	[Fact]
	public void Level36LeverHandlesBoardAndWheelOpenThePortal()
	{
		Player player = Play.Start(36);
		player.Run("drag handle 100 0", "tap middleZoom", "tap puzzlePieceOnePickup", "tap camMiddleCircleZoom", "slot 0",
			"tap puzzlePieceOnePlacement", "wait 2", "tap boardZoom");
		Assert.Same(LevelBase36.camBoard, CameraControls.getCurrentCamera());
		player.Run("tap g1", "tap g5", "tap g13", "tap g21", "tap g25", "wait 3");
		Assert.Same(LevelBase36.camMiddleCircle, CameraControls.getCurrentCamera());
		Assert.Equal("UnlockKey, GetKey, LowerWall, UseKey", player.Quests());

		player.Run("back", "tap camLeftCircleZoom", "drag handleOne 0 -10", "drag handleTwo 0 -7", "drag handleThree 0 -14", "wait 4",
			"tap item_portalKey", "back", "tap camMiddleCircleZoom",
			"drag leverWheel -700 0", "drag leverWheel -700 0", "drag leverWheel -700 0", "wait 3", "tap portalZoom");
		Assert.Same(LevelBase36.camPortal, CameraControls.getCurrentCamera());
		string state = player.Run("slot 0", "tap portalKeyHit", "tap prednji", "wait 5");
		Assert.Equal("", player.Quests());
		Assert.Contains("finished: 36", state);
		Assert.Equal(1, PlayerSave.current.levelFinished[35]);
	}

	[Fact]
	public void Level37MoversPushedOutWhileHeldFreeTheLadderOpenTheDoorsAndRaiseThePortalKey()
	{
		Player player = Play.Start(37);
		player.Run("tap pickupLadderHit", "tap GroundZoom", "tap puzzleGroundFloorZoom");
		// All six movers must be out while the rotator is still held: turn it one and a half times in a slow drag.
		player.Run("press puzzle1Rotator", "move -240 0 2", "release");
		string state = player.Run("wait 2", "tap item_ladderPiecePickup1");
		Assert.Contains("inventory: 0=Ladder2 1=Ladder1", state);
		player.Run("back", "tap laddersGroundZoom", "slot 0", "tap laddersFixHit1", "slot 1", "tap laddersFixHit2", "wait 1");
		Assert.StartsWith("GetKey2", player.Quests());
		player.Run("tap laddersGroundFixGoUpZoom", "wait 3");
		Assert.Same(LevelBase37.camFirstFloorMain, CameraControls.getCurrentCamera());

		// Rotator 2 wants movers 1, 5 and 6 out, 2 to 4 in: flick it past mover 4's trigger, then turn slowly through the rest.
		player.Run("tap firstFloorPuzzleZoom", "press puzzle2Rotator", "move -30 0 0.0667", "move -78 0 1", "wait 1", "release");
		Assert.DoesNotContain("SolveSecondRotator", player.Quests());
		// The slider wants movers 4 to 6 out: one flick past movers 1 to 3, then slowly on.
		player.Run("wait 2", "back", "tap camFirstFloorWalkUpstairsZoom", "wait 2", "tap ladderFirstFloorGoUpZoom", "wait 2",
			"tap secondFloorPuzzleZoom", "press puzzle3Interactable", "move 60 0 0.0333", "move 29 0 1", "wait 1", "release");
		Assert.DoesNotContain("SolveSlider", player.Quests());
		// The column spins as far as the finger is off its press point: down to mover 2, back up through the top to
		// mover 6, then still with movers 3 to 5 left in.
		player.Run("wait 2", "back", "tap secondFloorDoorGoUpZoom", "wait 2", "tap secondBranchPuzzleZoom", "press puzzle4Interactable",
			"move -64 0 0.333", "wait 1", "move 128 0 0.667", "wait 1.8", "move -64 0 0.333", "wait 1", "release", "wait 2", "tap item_PortalKey");
		Assert.Equal("GetKey2, GetKey1, GetKey3, AssembleKey, PlaceKey, UsePortalKey", player.Quests());
	}
}
