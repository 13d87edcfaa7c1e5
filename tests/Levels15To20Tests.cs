using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Levels15To20Tests
{
	/// <summary>Waits frame by frame until the player sees the condition hold, then taps the element.</summary>
	static string tapWhen(Player player, string name, System.Func<bool> condition)
	{
		for (int i = 0; i < 300 && !condition(); i++) {
			player.Run("wait 0.04");
		}
		Assert.True(condition());
		return player.Run("tap " + name);
	}

	/// <summary>
	/// The commands of a signal on the button: "." a tap (short), "-" a press held 0.6 s (long is
	/// 0.55 s or more); then 3 s, as the blocker's action camera holds the finger.
	/// </summary>
	static string[] signal(string button, string pattern)
	{
		List<string> commands = new List<string>();
		foreach (char c in pattern) {
			if (c == '.') {
				commands.Add("tap " + button);
			} else {
				commands.AddRange(new string[] { "press " + button, "wait 0.6", "release" });
			}
		}
		commands.Add("wait 3");
		return commands.ToArray();
	}

	/// <summary>Swings each element in quick succession: press, a long move left, release, with no pause between.</summary>
	static string[] swings(params string[] names)
	{
		List<string> commands = new List<string>();
		foreach (string name in names) {
			commands.AddRange(new string[] { "press " + name, "move -400 0", "release" });
		}
		return commands.ToArray();
	}

	/// <summary>Stops each button as it comes round to a full turn (half a turn for the "s" buttons), so it settles on the turn.</summary>
	static void stopOnTurns(Player player, params Element[] buttons)
	{
		foreach (Element button in buttons) {
			float turn = button.name.Split('.')[1].StartsWith("s") ? 0.5f : 1f;
			tapWhen(player, button.name, () => Mathf.Repeat(button.current, turn) > turn - 0.05f);
		}
	}

	static string camera(string state)
	{
		return state.Split('\n')[0];
	}

	[Fact]
	public void Level15SignalButtonsBoardSwingingStonesAndKeyOpenThePortal()
	{
		Player player = Play.Start(15);
		string state = player.Run("wait 3", "tap item_pie4", "tap item_pie3", "tap item_pie1", "tap item_pie2");
		Assert.Contains("inventory: 0=Pie4 1=Pie3 2=Pie1 3=Pie2\n", state);

		// Short, short, short, long on the first signal button moves the blocker from the right device.
		player.Run(signal("go1.button1", "...-"));
		// The other three buttons take their own signals and move the other blockers.
		player.Run(signal("go2.button2", "..-."));
		player.Run(signal("empGo3.go3.button3", ".-..-"));
		player.Run(signal("empGo4.go4.button4", ".-..-."));
		Assert.Equal("camera: camDeviceB", camera(player.Run("tap right")));

		// First board: 3 = 1 + 2.
		state = player.Run("tap empBoard1.board1", "slot 1", "tap ss1", "slot 2", "tap ss2", "slot 3", "tap ss3");
		Assert.Contains("inventory: 0=Pie4\n", state);

		// Stones 3, 5, 7 and 9 swinging at once open the key door.
		player.Run("wait 3", "tap laserPuzzle");
		player.Run(swings("b3", "b5", "b7", "b9"));
		state = player.Run("wait 4", "tap item_chestKeyPickup", "wait 2", "slot 1", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 3");
		Assert.Equal("GetPie5, OpenClosed, SolveBoard2, SolveBoard3, SolveBoard4, SolveBoard5", player.Quests());
		Assert.Equal(1, PlayerSave.current.levelFinished[15 - 1]);
		Assert.Equal("camera: portalGate.camThroughPortal", camera(state));
	}

	[Fact]
	public void Level16BridgeHandlesRotationPuzzlesBridgeKeyAndRightBridgeThenKeyOpensThePortal()
	{
		Player player = Play.Start(16);
		player.Run("wait 3", "tap left1Zoom", "tap left2Zoom", "drag puzzle1BridgeHandle1 0 34", "drag puzzle1BridgeHandle2 0 22", "wait 2");
		Assert.DoesNotContain("OpenBridge1", player.Quests());

		Assert.Equal("camera: camPuzzle1", camera(player.Run("tap puzzle1Zoom", "wait 2")));
		stopOnTurns(player, LevelBase16.sp1b2, LevelBase16.p1b6, LevelBase16.p1b7, LevelBase16.sp1b11, LevelBase16.sp1b16, LevelBase16.sp1b21);
		player.Run("wait 2");
		Assert.DoesNotContain("SolveRot1", player.Quests());

		string state = player.Run("tap item_puzzle2BridgeKeyPickup", "tap frontLeverZoom", "slot 0", "tap puzzle2BridgeKeyPlacement", "drag puzzle2BridgeKeyPlaced 0 -120", "wait 3");
		Assert.StartsWith("SolveRot2, SolveRot4,", player.Quests());
		Assert.Contains("inventory: -", state);

		// The fourth puzzle frees the rot buttons and the handles (its action camera holds the finger 2 s).
		player.Run("tap puzzle4Zoom");
		stopOnTurns(player, LevelBase16.sp4b2, LevelBase16.sp4b3, LevelBase16.p4b4, LevelBase16.sp4b6, LevelBase16.p4b7, LevelBase16.p4b11, LevelBase16.sp4b14,
			LevelBase16.sp4b16, LevelBase16.p4b18, LevelBase16.p4b19, LevelBase16.p4b21, LevelBase16.sp4b22, LevelBase16.p4b23);
		player.Run("wait 3", "tap Empty.item_rotButton1Pickup", "tap Empty.item_rotButton2Pickup");
		Assert.StartsWith("SolveRot2, SolveBridgePuzzle,", player.Quests());

		// The right bridge: handles at 0.5, 1 and 0, the rot buttons placed, and both their buttons stopped on a turn.
		player.Run("tap puzzleBridgeRightZoom", "drag handle1 0 13", "drag handle2 0 13", "drag handle3 0 -26",
			"slot 0", "tap rotButton1Placement", "slot 1", "tap rotButton2Placement");
		stopOnTurns(player, LevelBase16.p9b1, LevelBase16.p9b2);
		player.Run("wait 3");
		Assert.DoesNotContain("SolveBridgePuzzle", player.Quests());

		state = player.Run("tap item_chestKeyPickup", "slot 0", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 3");
		Assert.DoesNotContain("UseKey", player.Quests());
		Assert.Contains("finished: 16", state);
	}

	[Fact]
	public void Level17KnightBoardAndFirstTimerCloseThenKeyOpensThePortal()
	{
		Player player = Play.Start(17);
		player.Run("wait 3", "tap chessPuzzle1Zoom");
		// The knight from square 15 to the targets 3, 2, 18 and 19 in turn, over lit squares.
		foreach (int square in new int[] { 4, 7, 14, 3, 6, 13, 2, 9, 18, 9, 12, 19 }) {
			player.Run("tap k1Glow" + square);
		}
		player.Run("wait 3");
		Assert.StartsWith("SolveKnight4, SolveKnight3, SolveKnight2, SolveTimer1,", player.Quests());

		// The first timer: the lever starts it, then one press per row while that row is lit (a row every 1.5 s).
		player.Run("back", "tap puzzle1Zoom", "drag p1start 0 -40", "tap puzzle1Panel.p1r1b1", "wait 0.5", "tap puzzle1Panel.p1r2b1", "wait 0.5", "tap puzzle1Panel.p1r3b1", "wait 2");
		Assert.StartsWith("SolveKnight4, SolveKnight3, SolveKnight2, SolveTimer2,", player.Quests());

		string state = player.Run("tap item_chestKeyPickup", "slot 0", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 3");
		Assert.DoesNotContain("UseKey", player.Quests());
		Assert.Contains("finished: 17", state);
	}

	[Fact]
	public void Level17MirrorsStepAQuarterATapAndWrapToZeroToCloseBothLaserPaths()
	{
		Player player = Play.Start(17);
		player.Run("wait 3");
		// Each mirror starts at random on 0.25, 0.5 or 0.75; taps bring it round to 0, the last one wrapping from 0.75.
		foreach (Element[] path in new Element[][] { new Element[] { LevelBase17.r1, LevelBase17.r2 }, new Element[] { LevelBase17.b1, LevelBase17.b2, LevelBase17.b3, LevelBase17.b4 } }) {
			foreach (Element mirror in path) {
				for (int taps = Mathf.RoundToInt((1f - mirror.current) * 4f); taps > 0; taps--) {
					player.Run("tap " + mirror.name);
				}
				Assert.Equal(0f, mirror.current);
			}
			// The lit target's action camera holds the finger 2 s.
			player.Run("wait 3");
		}
		Assert.DoesNotContain("SolveRLasers", player.Quests());
		Assert.DoesNotContain("SolveBLasers", player.Quests());
	}

	[Fact]
	public void Level18LightPatternsKeysAndLeverOpenTheChestKeyAndThePortal()
	{
		Player player = Play.Start(18);
		player.Run("wait 3", "tap rightRotLasersMachineZoom");
		player.Run(swings("empLaserBoxB.bl4", "empLaserBoxB.bl5", "empLaserBoxB.bl6", "empLaserBoxC.cl2", "empLaserBoxC.cl5", "empLaserBoxC.cl8"));
		player.Run("wait 4");
		Assert.DoesNotContain("SolveLightBC", player.Quests());

		// The three patterns of the left box, one after the other.
		player.Run("tap laserLeftPuzzleZoom");
		player.Run(swings("empLaserBoxA.al1", "empLaserBoxA.al3", "empLaserBoxA.al4", "empLaserBoxA.al5", "empLaserBoxA.al9"));
		player.Run("wait 4");
		player.Run(swings("empLaserBoxA.al2", "empLaserBoxA.al5", "empLaserBoxA.al8", "empLaserBoxA.al9"));
		player.Run("wait 4");
		player.Run(swings("empLaserBoxA.al3", "empLaserBoxA.al5", "empLaserBoxA.al7", "empLaserBoxA.al9"));
		player.Run("wait 4");
		Assert.Equal("SolveSmallLeft, SolveSmallRight, GetKey1, GetKey2, GetKey, OpenDoor, SolveBigLeft, SolveBigRight, SolveLeftAndRight, SolveDual, UseKey", player.Quests());

		// Both keys half turned open the door; fully turned with the lever, they open the chest key's lid.
		player.Run("tap item_keyPickup1", "tap item_keyPickup2", "tap secondRoomFrontLockZoom", "slot 0", "tap keyPlacedParent.key1PlaceArea", "slot 1", "tap keyPlacedParent.key2PlaceArea",
			"drag keyPlacedParent.keyPlaced1 0 -45", "drag keyPlacedParent.keyPlaced2 0 -45", "wait 3");
		Assert.Equal("SolveSmallLeft, SolveSmallRight, GetKey, SolveBigLeft, SolveBigRight, SolveLeftAndRight, SolveDual, UseKey", player.Quests());
		string state = player.Run("drag keyPlacedParent.keyPlaced1 0 -45", "drag keyPlacedParent.keyPlaced2 0 -45", "drag lever3 -100 0", "wait 3",
			"tap item_chestKeyPickup", "slot 0", "tap portalGate.placeKey", "wait 3", "tap portalGate.portal", "wait 3");
		Assert.Equal("SolveSmallLeft, SolveSmallRight, SolveBigLeft, SolveBigRight, SolveLeftAndRight, SolveDual", player.Quests());
		Assert.Contains("finished: 18", state);
	}

	[Fact]
	public void Level19StaysOnItsMainCameraAndItsObjectsDoNothing()
	{
		Player player = Play.Start(19);
		string state = player.Run("wait 3", "tap door", "tap down.handle", "wait 2");
		Assert.Equal("camera: camMain", camera(state));
		Assert.Contains("inventory: -\n", state);
		Assert.Contains("finished: -\n", state);
	}

	[Fact]
	public void Level20ZoomAreasPushTheLanternAndGraveCameras()
	{
		Player player = Play.Start(20);
		// A drag that starts on a zoom area looks around; only a click zooms.
		Assert.Equal("camera: camMain", camera(player.Run("wait 3", "drag lanternZoom 300 0", "wait 2")));
		Assert.Equal("camera: camLanterns", camera(player.Run("tap lanternZoom", "wait 2")));
		Assert.Equal("camera: camMain", camera(player.Run("back", "wait 2")));
		Assert.Equal("camera: camGrave", camera(player.Run("tap graveZoom", "wait 2")));
		Assert.Equal(2, CameraControls.cameraStack.Count);
	}
}
