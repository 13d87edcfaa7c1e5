using System;
using Xunit;

public class Levels2To7Tests
{
	[Fact]
	public void Level2BlocksRaiseCoversAndDoorsThenTheKeyOpensThePortal()
	{
		Player player = Play.Start(2);
		// The seated block of slot 1 opens the left cover, which frees the next block.
		string state = player.Run("wait 3", "tap cb1", "slot 0", "tap cb6", "wait 3", "tap item_bp5", "tap item_bp6", "tap item_bp4");
		Assert.Contains("inventory: 0=Weight5 1=Weight6 2=Weight4", state);
		Assert.Equal("CollectSecondBlock, OpenDoors, OpenBox, CrossToTheGate", player.Quests());

		// Two blocks in slots 8 and 9 open the door.
		state = player.Run("slot 0", "tap cb7", "wait 3", "tap item_bp3", "slot 0", "tap cb8", "slot 1", "tap cb9", "wait 3", "tap goInside");
		Assert.Contains("camera: camInside", state);
		Assert.Equal("OpenBox, CrossToTheGate", player.Quests());

		// All six blocks on the key door's slots free the key.
		player.Run("tap cb6", "tap cb7", "tap cb8", "tap cb9", "tap cb18");
		player.Run("slot 0", "tap cb2", "slot 1", "tap cb3", "slot 2", "tap cb4", "slot 3", "tap cb5", "slot 4", "tap cb10", "slot 5", "tap cb1", "wait 3");
		state = player.Run("tap keyContainer.keyDoor.itemKey");
		Assert.Contains("inventory: 0=Key", state);

		state = player.Run("slot 0", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 5");
		Assert.Equal("", player.Quests());
		Assert.Equal(1, PlayerSave.current.levelFinished[1]);
		Assert.Contains("load: Ads (then Level3)", state);
	}

	[Fact]
	public void Level3LeversOpenTheDoorTheKeypadOpensTheSecondAndTheKeyOpensThePortal()
	{
		Player player = Play.Start(3);
		// Levers to 0.5, 0.75 and 0.75 (the first starts on 0.25).
		player.Run("wait 3", "drag rightOneHandle 0 -43", "drag empright.rightTwoHandle 0 -59", "drag empleft.leftTwoHandle 0 -54", "wait 3");
		Assert.Equal("GetKey, UseKey", player.Quests());

		// Each press flips its button and its left neighbour: 3, 1, 0 light 1 to 3 of a row.
		foreach (int row in new[] { 0, 5, 15, 20 }) {
			player.Run("tap stand.d1s" + (row + 4), "tap stand.d1s" + (row + 2), "tap stand.d1s" + (row + 1));
		}
		player.Run("wait 3");
		Assert.Equal("UseKey", player.Quests());

		string state = player.Run("tap item_Key", "slot 0", "tap portalGate.portalPlacement", "wait 3", "tap portalGate.portal", "wait 5");
		Assert.Equal("", player.Quests());
		Assert.Contains("finished: 3", state);
		Assert.Contains("load: Ads (then Level4)", state);
	}

	[Fact]
	public void Level4DraggedCoverAndLeversOpenTheBoxAndFourPiecesFreeTheKey()
	{
		Player player = Play.Start(4);
		// The big ball's crane camera turns the ball on each Drag frame, up to its limit.
		string state = player.Run("wait 3", "tap bigBallSelectZoom", "wait 2", "drag - 0 18");
		Assert.Contains("camera: bigBall.camBigBall", state);
		Assert.Equal(333.5f, LevelBase4.bigBall.gameObject.transform.eulerAngles.x, 2);
		player.Run("drag - 0 90", "back");
		Assert.Equal(345f, LevelBase4.bigBall.gameObject.transform.eulerAngles.x, 2);

		state = player.Run("tap item_puzzlePieceTwo", "tap item_puzzlePieceOne", "tap item_puzzlePieceFour");
		Assert.Contains("inventory: 0=PuzzlePieceTwo 1=PuzzlePieceOne 2=PuzzlePieceFour", state);

		// Dragging the cover open frees the levers; levers to 1, 0, 1, 1, 0 open the box.
		state = player.Run("drag leversCover 0 -90", "wait 2", "drag leverOne 0 -40", "drag leverThree 0 -40", "drag leverFour 0 -40", "wait 4", "tap item_puzzlePieceThree");
		Assert.Contains("3=PuzzlePieceThree", state);
		Assert.DoesNotContain("SolveLevers", player.Quests());

		player.Run("slot 0", "tap puzzlePieceTwoPlacement", "slot 1", "tap puzzlePieceOnePlacement", "slot 2", "tap puzzlePieceFourPlacement", "slot 3", "tap puzzlePieceThreePlacement", "wait 3");
		state = player.Run("tap item_chestKeyWall");
		Assert.Contains("inventory: 0=Key", state);

		// The bridges wait for the lasers, whose aim needs the scene's geometry.
		state = player.Run("slot 0", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 5");
		Assert.Equal("OpenBridge, OpenUpBridge", player.Quests());
		Assert.Contains("finished: 4", state);
	}

	[Fact]
	public void Level5ButtonsSequenceSliderAndWeightCombosOpenThePortal()
	{
		Player player = Play.Start(5);
		// One layout of the 5x5 buttons meets both the door's and the bridge's masks.
		player.Run("wait 3");
		foreach (int g in new[] { 2, 3, 4, 7, 9, 10, 12, 14, 15, 16, 17, 18, 19, 20, 21, 23, 25 }) {
			player.Run("tap g" + g);
		}
		Assert.DoesNotContain("Open", player.Quests());

		// Each press shows the next button; the last one raises the rotating pillar.
		player.Run("wait 2", "tap b1", "wait 4", "tap b2", "wait 4", "tap b3", "wait 4", "tap b4", "wait 16");
		// Pillars to 0.75, 0.5 and 0.25.
		player.Run("tap leverOne", "tap leverOne", "tap leverOne", "tap leverTwo", "tap leverTwo", "tap leverThree", "wait 3");
		Assert.DoesNotContain("PressKey", player.Quests());
		Assert.DoesNotContain("SolveSlider", player.Quests());

		// Weights on slots 1, 4, 6, 7, 9 raise the bridge; moved to 1, 2, 3, 8, 11 they open the key's lid.
		player.Run("tap item_bp1", "tap item_bp2", "tap item_bp3", "tap item_bp4", "tap item_bp5");
		player.Run("slot 0", "tap bpPlacement1", "slot 1", "tap bpPlacement4", "slot 2", "tap bpPlacement6", "slot 3", "tap bpPlacement7", "slot 4", "tap bpPlacement9", "wait 3");
		Assert.Equal("ComboKey, PlaceKey", player.Quests());
		player.Run("tap item_bp2", "tap item_bp3", "tap item_bp4", "tap item_bp5");
		player.Run("slot 0", "tap bpPlacement2", "slot 1", "tap bpPlacement3", "slot 2", "tap bpPlacement8", "slot 3", "tap bpPlacement11", "wait 4");
		string state = player.Run("tap item_chestKeyPickup");
		Assert.Contains("inventory: 0=Key", state);

		state = player.Run("slot 0", "tap placeKey", "wait 3", "tap portal", "wait 5");
		Assert.Equal("", player.Quests());
		Assert.Contains("finished: 5", state);
	}

	[Fact]
	public void Level6MachinesSpinnersStamperClampsConduitAndLeverCloseTheirQuests()
	{
		Player player = Play.Start(6);
		// Machine 3 at 3 opens the hint flap; the puller then opens machine 2.
		string state = player.Run("wait 3", "drag newMachine3_l1 0 60", "drag newMachine3_r1 -30 0", "wait 3", "drag puller1 0 -60", "wait 3");
		Assert.Contains("camera: camMachine2", state);
		// Machine 4 at 2 with machine 3 at 3 frees the weight; machines 2 and 3 at 1 open the slots.
		player.Run("drag newMachine4_l1 0 18", "drag newMachine4_r2 -30 0", "wait 3", "tap item_weightPickup", "slot 0", "tap placeMachine1");
		player.Run("drag newMachine2_r3 -30 0", "drag newMachine3_l1 0 -60", "wait 3");
		// Every spinner on a quarter turn opens the front door.
		player.Run("drag spinnerTop 90 0", "drag spinnerBottom 90 0", "drag spinnerLeft 0 -90", "wait 3");
		Assert.Equal("OpenStamper, GetLens, StampLens, OpenRightDoor, EnableLaser, SetLaserHeight, OpenLeftDoor, SetLens, OpenKeyContainer, GetKey, PlaceKey", player.Quests());

		// Machines 1 and 2 at 2 open the stamper, which stamps the material into a lens.
		player.Run("drag newMachine1_l1 0 18", "drag newMachine1_r2 -30 0", "drag newMachine2_l1 0 18", "drag newMachine2_r2 -30 0", "wait 3");
		state = player.Run("tap item_lensMaterialPickup", "slot 0", "tap placeMaterial", "tap button", "wait 2", "tap item_lensPickup");
		Assert.Contains("inventory: 0=Lens", state);

		// The clamps open the right tower; the conduit's four elements set exactly let the laser out.
		player.Run("drag clamp1 -30 0", "drag clamp2 30 0", "wait 3");
		player.Run("tap conduitZoom", "drag element1 0 60", "drag element2 0 11.19", "drag element3 0 -14.01", "drag element4 0 -12.02", "wait 3");
		state = player.Run("tap leftTowerDoors", "slot 0", "tap leftTop");
		Assert.Contains("inventory: -", state);
		// The lever raises the laser's pyramid only while it is held; let go, it springs back.
		player.Run("press lever", "move 60 0", "wait 3", "release");
		// The key's container waits for the laser's bounce, which needs the scene's geometry.
		Assert.Equal("OpenKeyContainer, GetKey, PlaceKey", player.Quests());
	}

	[Fact]
	public void Level7BridgePillarsPickaxeAndKeyOpenThePortal()
	{
		Player player = Play.Start(7);
		player.Run("wait 3", "drag PillarParentForRotation.pillarThree.bridgeButton 0 -30", "wait 3");
		// The pieces start a random quarter turn or two away from 0; each tap turns one a quarter.
		Element[] pieces = { LevelBase7.pillarFourPieceOne, LevelBase7.pillarFourPieceTwo, LevelBase7.pillarFourPieceThree, LevelBase7.pillarFourPieceFour };
		foreach (Element piece in pieces) {
			for (int turns = (int)Math.Round((1f - piece.current) * 4f); turns > 0; turns--) {
				player.Run("tap " + piece.name);
			}
		}
		player.Run("wait 3");
		for (int i = 1; i <= 10; i++) {
			player.Run("tap pillarSixButton" + i);
		}
		player.Run("wait 3");
		for (int i = 1; i <= 10; i++) {
			player.Run("tap pillarFiveButton" + i);
		}
		player.Run("wait 3");
		Assert.Equal("GetPickaxe, UsePickaxe, OpenLadder, GetKey, UseKey", player.Quests());

		// The pickaxe breaks both pillars and both rocks that hold the key.
		player.Run("tap item_pickaxeArea", "slot 0", "tap islandThreePillarOneWhole", "tap islandThreePillarTwoWhole", "tap falling1", "tap falling2", "slot 0", "wait 2");
		// Pillars two, seven and eight to 0.5, 0.75 and 0.25 open the stairs.
		player.Run("tap empPillar2.pillarTwo", "tap empPillar2.pillarTwo", "tap pillar7Parent.pillarSeven", "tap pillar7Parent.pillarSeven", "tap pillar7Parent.pillarSeven", "tap pillar8Parent.pillarEight", "wait 3");
		string state = player.Run("tap item_chestKeyWall");
		Assert.Contains("1=Key", state);
		Assert.Equal("UseKey", player.Quests());

		state = player.Run("slot 1", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 5");
		Assert.Equal("", player.Quests());
		Assert.Contains("finished: 7", state);
	}
}
