using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class Levels8To14Tests
{
	/// <summary>Taps the element until the condition holds (a player turning a ring to a mark), at most max times.</summary>
	static void tapUntil(Player player, string name, Func<bool> done, int max = 8)
	{
		for (int i = 0; i < max && !done(); i++) {
			player.Run("tap " + name);
		}
		Assert.True(done(), name);
	}

	[Fact]
	public void Level8TurnsTheFirstRingAndTheLeftPiecesThenKeysOpenThePortal()
	{
		Player player = Play.Start(8);
		player.Run("wait 3");
		// Each tap turns a piece a sixth; the pieces start 3, 4, 3, 2, 1, 2 and 4 taps from home.
		int[] taps = { 3, 4, 3, 2, 1, 2, 4 };
		for (int i = 0; i < taps.Length; i++) {
			for (int t = 0; t < taps[i]; t++) {
				player.Run("tap gateFirstRot_" + (i + 1));
			}
		}
		Assert.DoesNotContain("SolvePipes1", player.Quests());
		Assert.Contains("SolvePipes2", player.Quests());

		// The four left pieces meet at two thirds of a turn.
		player.Run("wait 5", "tap Empty.p1c1", "tap Empty.p1c2", "tap Empty.p1c2", "tap Empty.p1c3", "wait 2");
		Assert.DoesNotContain("LeftRotationLaser", player.Quests());
		Assert.True(LevelBase8.smallBallLaserLeft.visible);

		// The screw key opens the shelf, whose key opens the portal.
		string state = player.Run("wait 4", "tap item_shelfKey", "slot 0", "tap shelfKeyhole", "tap item_chestKeyFloor");
		Assert.Contains("inventory: 0=Key", state);
		state = player.Run("slot 0", "tap portalGate.placeKey");
		Assert.Contains("inventory: -", state);
		Assert.DoesNotContain("PlaceKey", player.Quests());
		state = player.Run("tap portalGate.portal", "wait 5");
		Assert.Equal(1, PlayerSave.current.levelFinished[7]);
		Assert.Contains("camera: portalGate.camThroughPortal", state);
	}

	[Fact]
	public void Level9SetsTheBoxRingsTurnsTheDoorRingsHomeAndUsesTheKeysToThePortal()
	{
		Player player = Play.Start(9);
		player.Run("wait 3");
		// The box rings turn a quarter a tap to the marks 0.25, 0.5, 0.75, 0.5, 0.75, 0.
		string[] box = { "das.rotationPuzzleOne", "da.rotationPuzzleTwo", "rw3.rotationPuzzleThree", "rw2.rotationPuzzleFour", "ddd2.rotationPuzzleFive" };
		int[] taps = { 1, 2, 3, 2, 3 };
		for (int i = 0; i < box.Length; i++) {
			for (int t = 0; t < taps[i]; t++) {
				player.Run("tap boxPuzzleDoor." + box[i]);
			}
		}
		Assert.DoesNotContain("OpenBoxDoor", player.Quests());

		player.Run("tap item_doorKey", "slot 0", "tap doorWithKey.keyPlacement1");
		Assert.DoesNotContain("UseScrew", player.Quests());

		// The four door rings start at random eighths; each tap turns one an eighth towards home.
		foreach (Element ring in new[] { LevelBase9.firstPuzzleSmallRotation, LevelBase9.firstPuzzleBigRotation, LevelBase9.secondPuzzleSmallRotation, LevelBase9.secondPuzzleBigRotation }) {
			tapUntil(player, ring.name, () => ring.current == 0);
		}
		player.Run("wait 5");
		Assert.DoesNotContain("SolveRings", player.Quests());

		// The lever door's locks (a half and two five sixths) open it whatever the decimal separator.
		CultureInfo culture = CultureInfo.CurrentCulture;
		try {
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			foreach ((string lockName, int turns) in new[] { ("parenttwo.lockSecondDoorTwo", 3), ("parent.lockSecondDoorOne", 5), ("weirdUncle.lockSecondDoorThree", 5) }) {
				for (int t = 0; t < turns; t++) {
					player.Run("tap " + lockName, "wait 1");
				}
			}
			player.Run("wait 3");
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
		Assert.DoesNotContain("OpenLeverDoor", player.Quests());

		player.Run("tap item_chestKeyPickup", "slot 0", "tap portalGate.placeKey");
		Assert.DoesNotContain("UseKey", player.Quests());
		string state = player.Run("tap portalGate.portal", "wait 5");
		Assert.Contains("finished: 9", state);
	}

	[Fact]
	public void Level11TurnsTheFirstRingsHomeLiftsTheLaserAndAimsThePillarsThenTheKeyOpensThePortal()
	{
		Player player = Play.Start(11);
		player.Run("wait 3");
		// The rings start at random sixths; each tap turns one a sixth on.
		foreach (Element ring in LevelBase11.p1cList) {
			tapUntil(player, ring.name, () => ring.current == 0);
		}
		Assert.DoesNotContain("OpenDoor1", player.Quests());
		Assert.Contains("OpenDoor2", player.Quests());

		// The laser origin is dragged up from a fixed view; the pillars then pass the beam on once each rests at 0.
		player.Run("tap midRightDownZoom", "wait 2", "drag laserOrigin 0 300", "wait 2");
		Assert.DoesNotContain("SetLaserPillar1", player.Quests());
		Assert.Contains("SetLaserPillar2", player.Quests());
		foreach (Element pillar in new[] { LevelBase11.r3, LevelBase11.r4, LevelBase11.r2 }) {
			tapUntil(player, pillar.name, () => pillar.current == 0, 4);
		}
		player.Run("wait 3");
		Assert.DoesNotContain("SetLaserPillar4", player.Quests());
		Assert.True(LevelBase11.laser4.visible);

		player.Run("tap item_chestKeyFloor", "slot 0", "tap placeKey");
		Assert.DoesNotContain("UseKey", player.Quests());
		Assert.Contains("finished: 11", player.Run("tap portal", "wait 5"));
	}

	[Fact]
	public void Level12SlidesTheStampsSetsTheHandsLowersTheChestAndTurnsTheSpinners()
	{
		Player player = Play.Start(12);
		player.Run("wait 3", "tap item_symbol4", "tap blockPuzzleZoom", "wait 2");
		Assert.DoesNotContain("GetSymbol4", player.Quests());
		// Each slide of the tip stamp up and back down pushes the ring's pillar up a little.
		for (int i = 0; i < 3; i++) {
			player.Run("drag p1 0 100", "drag p1 0 -100");
		}
		string state = player.Run("tap p4.item_ringKeyPickup");
		Assert.Contains("1=Ring", state);
		player.Run("slot 1", "tap frontDoor.screw");
		Assert.DoesNotContain("OpenDoor", player.Quests());

		// With the raiser on the left stamp, each slide lifts the rock; then the rock pushes the lift activator.
		player.Run("tap item_raiserPickup", "slot 1", "tap placeRaiser");
		for (int i = 0; i < 7; i++) {
			player.Run("drag leftRaiserP 0 100", "drag leftRaiserP 0 -100");
		}
		player.Run("drag Empty.liftActivator 100 0", "wait 3");
		Assert.DoesNotContain("OpenElevatorCover", player.Quests());

		// The hands rest on their marks (0.7, 0.3, 1) and the puzzle cover lowers.
		player.Run("drag empHand1.hand1 45 0", "drag empHand2.hand2 19 0", "drag empHand3.hand3 100 0", "wait 3");
		Assert.DoesNotContain("SolveThirdHand", player.Quests());
		Assert.StartsWith("GetSymbol6, GetSymbol3, LowerChest, GetSymbol1, GetSymbol5,", player.Quests());
		Assert.True(LevelBase12.item_symbol5.usable);

		// The raiser goes to the top stamp. Above 0.74 it sinks back, so the stamp's strokes and the
		// lever's (each pushes the holder while the raiser is up) come with no settle between;
		// past 0.5 the holder locks and the chest sinks with the raiser.
		player.Run("tap raiserLeft", "slot 1", "tap placeRaiserTop");
		for (int i = 0; i < 9; i++) {
			player.Run("press empTopP.topP", "move 0 100 0.033", "release", "press empTopP.topP", "move 0 -100 0.033", "release");
		}
		for (int i = 0; i < 16; i++) {
			player.Run("press empTopLever.topLever", "move 0 -100 0.033", "release");
		}
		player.Run("wait 3");
		Assert.DoesNotContain("LowerChest", player.Quests());

		// Spinners 3 and 5 settle on 1, a whole turn, which must read as hotspot 0.
		player.Run("drag upS2 -25 0", "drag upS3 20 0", "drag upS5 10 0", "drag upS6 38 0", "drag upS7 -13 0", "wait 5");
		Assert.Equal("GetSymbol6, GetSymbol3, GetSymbol1, GetSymbol5, GetSymbol2, GetChestKey, GetKey, UseKey", player.Quests());
	}

	[Fact]
	public void Level13DragsTheDoorDialsAndThePillarsHomeThenTheKeyOpensThePortal()
	{
		Player player = Play.Start(13);
		player.Run("wait 3", "tap frontDoorZoom", "wait 2");
		// A drag turns a dial through the level's Drag/DragEnd events; the dials settle on the combination 0, 0.75, 0.25, 0.5.
		player.Run("drag frontDoor1.fd2 80 0", "drag EmptyDoor2.frontDoor2.fd3 27 0", "drag EmptyDoor2.frontDoor2.fd4 53 0", "wait 3");
		Assert.DoesNotContain("OpenFirstDoor", player.Quests());
		Assert.True(LevelBase13.frontInZoom.usable);

		// The pillars start a quarter or a half turn out; each drag to the left turns one back a little under a quarter.
		player.Run("tap LRotationZoom", "wait 2");
		foreach (Element pillar in new[] { LevelBase13.LRotation1, LevelBase13.LRotation2, LevelBase13.LRotation3, LevelBase13.LRotation4, LevelBase13.LRotation5, LevelBase13.LRotation6 }) {
			for (int i = 0; i < 3 && pillar.current != 0; i++) {
				player.Run("drag " + pillar.name + " -20 0", "wait 1");
			}
		}
		player.Run("wait 3");
		Assert.DoesNotContain("OpenLiftButton", player.Quests());
		Assert.True(LevelBase13.buttonLift.usable);

		player.Run("tap item_portalKeyPickup", "slot 0", "tap portalGate.placeKey");
		Assert.DoesNotContain("UseKey", player.Quests());
		Assert.Contains("finished: 13", player.Run("tap portalGate.portal", "wait 5"));
	}

	[Fact]
	public void Level14BreaksTheWallsPullsTheLeverAndPressesTheKeyPatternToThePortal()
	{
		Player player = Play.Start(14);
		player.Run("wait 3", "tap item_pick", "slot 0", "tap downCrackedWall", "tap topCrackedWall", "tap crackedPillar");
		Assert.DoesNotContain("BreakWall", player.Quests());
		Assert.DoesNotContain("BreakPillars", player.Quests());
		Assert.True(LevelBase14.topZoom.visible);

		// With the lower wall broken, the lever pulled down from the steps opens the first lid.
		player.Run("tap downRightSteps", "wait 2", "drag empBrakeBridge.leverSteps 0 -100", "wait 3");
		Assert.DoesNotContain("OpenLid1", player.Quests());

		// The key chest opens on the pattern 1010 0001 0110 0100.
		player.Run("tap empPushPuzzle.k1b1", "tap empPushPuzzle.k1b3", "tap empPushPuzzle.k2b4", "tap empPushPuzzle.k3b2", "tap empPushPuzzle.k3b3", "tap empPushPuzzle.k4b2", "wait 2");
		string state = player.Run("tap empPushPuzzle.keyLid.item_chestKeyPickUp");
		Assert.Contains("1=Key", state);
		player.Run("slot 1", "tap Empty.portalPlacement");
		Assert.DoesNotContain("UseKey", player.Quests());
		state = player.Run("tap Empty.portal", "wait 5");
		Assert.Contains("finished: 14", state);
		Assert.Contains("camera: Empty.camThroughPortal", state);
	}

	[Fact]
	public void Level9RingsStartAlikeUnderTheSeedSettingAndTurnHomeByTheLookedAtValues()
	{
		// The door rings start at random eighths; GAME_RANDOM_SEED makes two starts show the same.
		string[] rings = { "firstPuzzleSmallRotation", "firstPuzzleBigRotation", "secondPuzzleSmallRotation", "secondPuzzleBigRotation" };
		string seed = Environment.GetEnvironmentVariable("GAME_RANDOM_SEED");
		try {
			Environment.SetEnvironmentVariable("GAME_RANDOM_SEED", "2");
			Player first = Play.Start(9);
			string[] firstLooks = new string[rings.Length];
			for (int i = 0; i < rings.Length; i++) {
				firstLooks[i] = first.Run("look " + rings[i]).Split('\n')[0];
			}
			Player player = Play.Start(9);
			player.Run("wait 3");
			for (int i = 0; i < rings.Length; i++) {
				string look = player.Run("look " + rings[i]).Split('\n')[0];
				Assert.Equal(firstLooks[i], look);
				// "NAME: current V ...": each tap turns the ring an eighth on, home is a full turn.
				float current = float.Parse(look.Split(' ')[2], System.Globalization.CultureInfo.InvariantCulture);
				for (int t = (int)Math.Round((1f - current) * 8f); t > 0; t--) {
					player.Run("tap " + rings[i]);
				}
			}
			player.Run("wait 5");
			Assert.DoesNotContain("SolveRings", player.Quests());
		} finally {
			Environment.SetEnvironmentVariable("GAME_RANDOM_SEED", seed);
		}
	}
}
