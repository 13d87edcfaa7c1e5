using UnityEngine;
using Xunit;

public class Levels56To72Tests
{
	[Fact]
	public void Level60SolvesBothSlidePuzzlesAndSetsTheCartTrack()
	{
		Player player = Play.Start(60);
		player.Run("wait 3", "tap puzzle1Zoom", "wait 2");
		// Slide 1: the three blocks leave the slider's row up, down and up; the slider runs right to its goal.
		player.Run("drag puzzle1Holder.puzzle1Mover1 0 200", "drag puzzle1Holder.puzzle1Mover2 0 -200", "drag puzzle1Holder.puzzle1Mover3 0 200",
			"drag puzzle1Holder.puzzle1GoalMover 400 0", "wait 2");
		Assert.DoesNotContain("SolveSlide1", player.Quests());

		// Slide 2: the slider climbs halfway, the blocks shift round behind it, and it climbs on to its goal.
		player.Run("back", "tap puzzle2Zoom", "wait 2", "drag puzzle2Holder.puzzle2GoalMover 0 200",
			"drag puzzle2Holder.puzzle2Mover4 200 0", "drag puzzle2Holder.puzzle2Mover4 0 -200", "drag puzzle2Holder.puzzle2Mover3 0 -200",
			"drag puzzle2Holder.puzzle2Mover2 0 -200", "drag puzzle2Holder.puzzle2Mover1 -200 0", "drag puzzle2Holder.puzzle2GoalMover 0 200", "wait 3");
		Assert.DoesNotContain("SolveSlide2", player.Quests());

		// The opened door lets the player to the cart; holding the start lever up turns the track under the cart.
		player.Run("back", "tap firstRoomZoom", "wait 2", "tap cartRightZoom", "wait 2");
		player.Run("press startHolder2.leverStartRotator2", "move 0 300", "wait 1", "release", "wait 2");
		Assert.DoesNotContain("OpenCartDoorAndSetCart", player.Quests());

		// From the cart to each riser: a handle held pulled down raises its track, which locks at 0.8.
		player.Run("back", "tap cartEnterZoom", "wait 2", "tap firstRiserZoom", "wait 2");
		Assert.Same(LevelBase60.camRisingTrack1, CameraControls.getCurrentCamera());
		player.Run("press platform2Holder.riserTrackHandle1", "move 0 -100", "wait 1", "release", "wait 2");
		Assert.DoesNotContain("RiseTrack1", player.Quests());
		player.Run("back", "tap secondRiserZoom", "wait 2", "press platform2Holder2.riserTrackHandle2", "move 0 -100", "wait 1", "release", "wait 2");
		Assert.DoesNotContain("RiseTrack2", player.Quests());
	}

	/// <summary>
	/// The stand-in scene has no geometry (every object at the origin), so puzzle 1's door board gets
	/// the layout its scene has: the nine cells on a 2-unit grid and the four cubes on the corner cells.
	/// </summary>
	static void layOutDoorBoard()
	{
		Element[] cells = { LevelBase56.empP1S1, LevelBase56.empP1S2, LevelBase56.empP1S3, LevelBase56.empP1S4, LevelBase56.empP1S5,
			LevelBase56.empP1S6, LevelBase56.empP1S7, LevelBase56.empP1S8, LevelBase56.empP1S9 };
		for (int i = 0; i < cells.Length; i++) {
			cells[i].gameObject.transform.position = new Vector3(i % 3 * 2f, -(i / 3) * 2f, 0f);
		}
		LevelBase56.p1MovableBase1.gameObject.transform.position = cells[0].gameObject.transform.position;
		LevelBase56.p1MovableBase2.gameObject.transform.position = cells[2].gameObject.transform.position;
		LevelBase56.p1MovableBase3.gameObject.transform.position = cells[6].gameObject.transform.position;
		LevelBase56.p1MovableBase4.gameObject.transform.position = cells[8].gameObject.transform.position;
	}

	[Fact]
	public void Level56RowsToTheShipAndGroupsTheDoorCubesInPairs()
	{
		Player player = Play.Start(56);
		layOutDoorBoard();
		player.Run("wait 3");
		player.Run("press empBoat.boat.oarsMove", "move 0 100", "wait 16", "release", "wait 2");
		player.Run("tap boardsZoom", "wait 2", "tap goInShipZoom", "wait 3", "tap afterBarrelZoom", "wait 3", "tap beforeDoor1Zoom", "wait 3", "tap door1Zoom", "wait 3");
		Assert.Same(LevelBase56.camDoor1Puzzle, CameraControls.getCurrentCamera());

		// A cube set down beside another makes one pair; the other corner cubes stand alone: still shut.
		player.Run("tap empPuzzles.door.p1Board.p1S3Select", "tap empPuzzles.door.p1Board.p1S2Select", "wait 3");
		Assert.Contains("SolvePuzzle1", player.Quests());
		// The second pair: the door opens and the way to the deck.
		player.Run("tap empPuzzles.door.p1Board.p1S9Select", "tap empPuzzles.door.p1Board.p1S8Select", "wait 4");
		Assert.DoesNotContain("SolvePuzzle1", player.Quests());
		player.Run("tap empPuzzles.shipDeckZoom", "wait 4");
		Assert.Same(LevelBase56.camShipDeck, CameraControls.getCurrentCamera());
	}

	[Fact]
	public void SlidePuzzleIsNotSolvedWhileBlockedOrWithABlockOnTheGoal()
	{
		Player player = Play.Start(60);
		player.Run("wait 3", "tap puzzle1Zoom", "wait 2", "drag puzzle1Holder.puzzle1GoalMover 400 0", "wait 2");
		Assert.Contains("SolveSlide1", player.Quests());
		// Block 3 slides onto the goal cell: only the slider counts there.
		player.Run("drag puzzle1Holder.puzzle1Mover3 400 0", "wait 2");
		Assert.Contains("SolveSlide1", player.Quests());
		Assert.False(LevelBase.wasStamped(LevelBase60.puzzle2Hider));
	}

	[Fact]
	public void JoinedRotationPuzzleTurnsColumnsAndRowsAndOpensTheDoorOnTheTargetTurns()
	{
		Player player = Play.Start(60);
		player.Run("wait 3", "tap cartEnterZoom", "wait 2", "tap bigDoor1Zoom", "wait 2");
		Assert.Same(LevelBase60.camPuzzleDoor1, CameraControls.getCurrentCamera());
		// The top button turns column 0 a quarter forward, the bottom one back: still unsolved.
		player.Run("tap puzzleDoor1.pDoorBase.p1bTop1", "wait 1");
		Assert.Equal(0.25f, LevelBase60.p1rot3.current);
		player.Run("tap puzzleDoor1.pDoorBase.p1bBot1", "wait 1");
		Assert.Equal(0f, LevelBase60.p1rot3.current);
		Assert.Contains("SolveRotation1", player.Quests());
		// Row 0 forward and row 1 back give the target turns (0.25, 0.75).
		player.Run("tap puzzleDoor1.pDoorBase.p1bRight1", "tap puzzleDoor1.pDoorBase.p1bLeft2", "wait 2");
		Assert.DoesNotContain("SolveRotation1", player.Quests());
		Assert.Same(LevelBase60.camCart, CameraControls.getCurrentCamera());
	}

	[Fact]
	public void Level59GrowsTheStairsClosesTheDoorsAndLaunchesTheShipOnTheRightSwitches()
	{
		Player player = Play.Start(59);
		player.Run("wait 3", "tap go1Zoom", "tap go2Zoom", "tap go3Zoom", "tap go4Zoom", "wait 2", "tap goClickZoom", "wait 2");
		player.Run("tap goShipZoom");
		Assert.Same(LevelBase59.camPanel, CameraControls.getCurrentCamera());
		player.Run("tap world.buttonPath", "wait 2", "tap goShipZoom", "wait 3");
		Assert.Same(LevelBase59.camShip, CameraControls.getCurrentCamera());

		// Buttons 1 and 8 alone close the doors.
		player.Run("tap spaceShit.empButtons.btn1", "tap spaceShit.empButtons.btn8", "wait 2");
		Assert.Equal(1f, LevelBase59.door1.current);

		// Launch wants switches 1, 2, 4 and 6 on and 3 and 5 off; the first press with switch 1 off does nothing.
		player.Run("tap spaceShit.empStart.startB2", "tap spaceShit.empStart.startB4", "tap spaceShit.empStart.startB6", "tap spaceShit.empStart.buttonFly", "wait 2");
		Assert.Equal(0f, LevelBase59.world.current);
		player.Run("tap spaceShit.empStart.startB1", "tap spaceShit.empStart.buttonFly", "wait 5");
		Assert.True(LevelBase59.world.current > 0f);
	}

	[Fact]
	public void Level72LightsTheButtonPathsTakesAndPlacesTheKeyAndOpensTheGates()
	{
		Player player = Play.Start(72);
		player.Run("wait 3", "tap bottomInt1Zoom", "wait 2");
		Assert.Equal("camInt1", CameraControls.getCurrentCamera().name);
		player.Run("press int1_1", "over dontLeave1", "over int1_2", "over dontLeave2", "over int1_3", "over dontLeave3", "over int1_4", "release", "wait 2");
		Assert.Contains("Key1", player.Run("tap item_1"));
		Assert.DoesNotContain("Puzzle1,", player.Quests() + ",");

		player.Run("back", "tap rightHintBottomZoom", "slot 0", "tap doorBig1.placeKeyDoor", "wait 3", "tap goEntranceZoom", "wait 2");
		Assert.DoesNotContain("PlaceKey1", player.Quests());
		Assert.Equal("camInt2", CameraControls.getCurrentCamera().name);
		player.Run("press doorBig2.int2_1");
		for (int i = 1; i < 5; i++) {
			player.Run("over doorBig2.dontLeave2_" + i, "over doorBig2.int2_" + (i + 1));
		}
		player.Run("release", "wait 2");
		Assert.DoesNotContain("Puzzle2", player.Quests());
		player.Run("wait 2", "tap yardEntranceZoom", "wait 2");
		Assert.Equal("camInt2_2", CameraControls.getCurrentCamera().name);

		// The portal room door: eight buttons and their connectors in one press.
		player.Run("tap yardMidZoom", "wait 3", "press doorMid.int3_1");
		for (int i = 1; i < 8; i++) {
			player.Run("over doorMid.dontLeave3_" + i, "over doorMid.int3_" + (i + 1));
		}
		player.Run("release", "wait 2");
		Assert.DoesNotContain("PortalRoomDoor", player.Quests());
		player.Run("tap goWheelZoom", "wait 3");
		Assert.Same(LevelBase72.camWheel, CameraControls.getCurrentCamera());
	}
}
