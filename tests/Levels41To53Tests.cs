/*
 * Plays levels 41, 43, 44, 49, 52 and 53 through Player step scripts and checks their quest lists,
 * active cameras, stamped elements and finished flags. Further tests pin down the rules of the
 * puzzle kinds used there: a grid keypad that needs its exact pattern, a swap and rotator puzzle
 * gated by a lever, and a button connect puzzle whose links toggle. Steps are tap, drag with pixel
 * offsets, press and release, slot and wait in seconds, and element paths join parent names with
 * dots. Most checks follow a wait so that the animations they trigger have run before quests and
 * stamps are read.
 */
using UnityEngine;
using Xunit;

public class Levels41To53Tests
{
	/// <summary>
	/// Button path prefixes of the two connect puzzles on level 53; link reads the puzzle tag out
	/// of them.
	/// </summary>
	const string p1Buttons = "empP1.p1.empP1Buttons.";
	const string p2Buttons = "empP2.p2.empP2Buttons.";

	/// <summary>The finished flag of the level in the save.</summary>
	static bool finished(int levelId)
	{
		// A finished level holds 1 at index levelId - 1, the same slot finishLevel writes.
		return PlayerSave.current.levelFinished[levelId - 1] == 1;
	}

	/// <summary>Taps two buttons of a ButtonConnectPuzzle, toggling the link between them.</summary>
	static string[] link(string buttons, int a, int b)
	{
		// "empP1." is six characters, so Substring(6, 2) gives "p1"; link(p1Buttons, 1, 2) then
		// taps "empP1.p1.empP1Buttons.p1b1slot.p1b1" and "empP1.p1.empP1Buttons.p1b2slot.p1b2".
		string p = buttons.Substring(6, 2);
		return new[] {
			"tap " + buttons + p + "b" + a + "slot." + p + "b" + a,
			"tap " + buttons + p + "b" + b + "slot." + p + "b" + b
		};
	}

	/// <summary>
	/// Runs each step group with its own Run call, in the given order, so sequences built from
	/// several link arrays can be passed at once.
	/// </summary>
	static void run(Player player, params string[][] steps)
	{
		foreach (string[] step in steps) {
			player.Run(step);
		}
	}

	[Fact]
	public void Level41GateLeversKeypadAndKeyOpenThePortal()
	{
		Player player = Play.Start(41);
		// Dragging the entrance door 300 pixels down lowers the gate.
		player.Run("drag Empty.doorEntrance 0 -300", "wait 2");
		Assert.DoesNotContain("LowerTheGate", player.Quests());

		player.Run("tap bridgeZoom");
		Assert.Equal("camBeforeBridge", CameraControls.getCurrentCamera().name);
		// The two bridge handles are dragged in opposite directions, left handle to the left and
		// right handle to the right, and the bridge rises after the wait.
		player.Run("drag handleLeft.handleLeftZoom -300 0", "drag handleRight.handleRightZoom 300 0", "wait 3");
		Assert.DoesNotContain("RaiseBridge", player.Quests());

		player.Run("tap templeZoom");
		Assert.Equal("camFinalDoor", CameraControls.getCurrentCamera().name);
		// The keypad pattern 1001 1001.
		player.Run("tap pillarRotator.columnRight.holderRight.p1", "tap pillarRotator.columnRight.holderRight.p4",
			"tap pillarRotator.columnRight.holderRight.p5", "tap pillarRotator.columnRight.holderRight.p8", "wait 4");
		Assert.DoesNotContain("SolveKeypad", player.Quests());

		player.Run("tap templeDoorZoom", "tap chestZoom", "drag Empty12.wheelLid 300 0", "drag Empty12.wheelLid 0 -300", "wait 3");
		string state = player.Run("tap drawer.item_portalKey");
		Assert.Contains("0=PortalKey", state);
		// Picking up the portal key closes the GetKey quest.
		Assert.DoesNotContain("GetKey", player.Quests());

		// The key is selected in slot 0 before its hit spot is tapped, as with every key use in
		// these tests.
		player.Run("tap portalZoom", "slot 0", "tap portalKeyHit");
		// An empty quest list means nothing is left open before the portal gate.
		Assert.Equal("", player.Quests());
		player.Run("tap portalGate");
		Assert.True(finished(41));
	}

	[Fact]
	public void Level43TrianglePlacedLeversDoorAndFirstSokobanPuzzleSolve()
	{
		Player player = Play.Start(43);
		player.Run("wait 3", "tap item_Triangle", "slot 0", "tap triangleHit", "wait 2");
		Assert.DoesNotContain("PlaceTriangle", player.Quests());

		// The lever on the placed triangle is dragged first; only then does the zoom across to the
		// first temple open.
		player.Run("drag triangleHit.leverTriangle 600 0", "wait 3", "tap acrossTemple1Zoom", "wait 3");
		Assert.Equal("camTemple1Door", CameraControls.getCurrentCamera().name);
		player.Run("drag gateTemple1.lever1Gate1 -400 0", "drag gateTemple1.lever2Gate1 400 0", "wait 3", "tap temple1InsideZoom");
		Assert.Equal("camTemple1Inside", CameraControls.getCurrentCamera().name);

		player.Run("tap t1InsideLeftZoom", "drag empDoorT1left.doorT1left 0 -600", "wait 2");
		Assert.DoesNotContain("ReachPuzzle1", player.Quests());

		// Circle right along row 0, triangle left along row 1.
		player.Run("tap t1OpenZoom", "tap p1Base.p1bRight1");
		// One move alone leaves the puzzle open; the second one solves it.
		Assert.Contains("SolvePuzzle1", player.Quests());
		player.Run("tap p1Base.p1bLeft2", "wait 3");
		Assert.DoesNotContain("SolvePuzzle1", player.Quests());
	}

	/// <summary>Drags a laser ring up by as much as turns it from where it rests to the end of its turn.</summary>
	static string turnRingHome(Element ring)
	{
		// A drag of 120 pixels turns a ring by one full state unit.
		return "drag " + ring.name + " 0 " + Mathf.RoundToInt(120f * (1f - ring.current));
	}

	[Fact]
	public void Level44FirstLaserPuzzleLowersTheBridgeAndTheDoorOpensTheTemple()
	{
		Player player = Play.Start(44);
		// With only the first ring at home the quest stays open; the second ring finishes the
		// puzzle.
		player.Run("tap laser1Zoom", turnRingHome(LevelBase44.p1Ring1), "wait 2");
		Assert.Contains("SolveLaserPuzzle1", player.Quests());
		player.Run(turnRingHome(LevelBase44.p1Ring2), "wait 3");
		Assert.DoesNotContain("SolveLaserPuzzle1", player.Quests());

		player.Run("tap bridgeCrossZoom", "wait 3");
		Assert.Equal("camTempleFront", CameraControls.getCurrentCamera().name);
		player.Run("drag doorLeft 0 -100", "wait 2");
		Assert.DoesNotContain("OpenDoor", player.Quests());
		player.Run("tap temple1InsideZoom");
		Assert.Equal("camTempleInside", CameraControls.getCurrentCamera().name);
	}

	/// <summary>
	/// Path prefixes of the start door's button grid and of the first rotator puzzle on level 49.
	/// </summary>
	const string p0Grid = "tap doorStart.ButtonGrid2.";
	const string rotPuzzle1 = "tap rotPuzzle1Holder.";

	[Fact]
	public void Level49KeypadOpensTheStartDoorLeversTheRightTempleAndTheSwapPuzzleSolves()
	{
		Player player = Play.Start(49);
		// Buttons 1, 3, 6 and 7 form the start door's pattern.
		player.Run("wait 3", "tap doorStartZoom", p0Grid + "p0b1", p0Grid + "p0b3", p0Grid + "p0b6", p0Grid + "p0b7", "wait 3");
		Assert.DoesNotContain("OpenFirstDoor", player.Quests());

		player.Run("tap startTopZoom", "wait 3", "tap centerRightZoom", "wait 3");
		Assert.Equal("camRight", CameraControls.getCurrentCamera().name);
		player.Run("drag bigDoorRight1.leveBigDR1 0 -100", "drag bigDoorRight2.leveBigDR2 0 100", "wait 3");
		Assert.DoesNotContain("RightTempleDoor", player.Quests());

		player.Run("tap templeRightUpZoom", "wait 3", "tap tRightInsideLZoom", "wait 3");
		Assert.Equal("camRightInsideP1", CameraControls.getCurrentCamera().name);
		// A tile picked before the pause is still picked when the level resumes.
		player.Run("drag leverPuzzleLeft 0 -100", "wait 2", rotPuzzle1 + "moverRP1_2", "pause");
		// Starting with keepSave resumes the paused level, so the tile picked before the pause is
		// swapped with the next one tapped.
		player = Play.Start(49, keepSave: true);
		player.Run(rotPuzzle1 + "moverRP1_1", "wait 2", rotPuzzle1 + "rotatorRP1_2", "wait 3");
		Assert.DoesNotContain("SolvePuzzle1", player.Quests());
	}

	[Fact]
	public void GridInputPuzzleSolvesOnlyOnTheExactPatternAndASecondPressReleasesAButton()
	{
		Player player = Play.Start(49);
		// One more button, then the pattern.
		player.Run("wait 3", "tap doorStartZoom", p0Grid + "p0b5", p0Grid + "p0b1", p0Grid + "p0b3", p0Grid + "p0b6", p0Grid + "p0b7", "wait 2");
		// The extra pressed button makes the pattern inexact, so the door stays unstamped even
		// though all four pattern buttons are down.
		Assert.False(LevelBase.wasStamped(LevelBase49.doorStart));
		Assert.Contains("OpenFirstDoor", player.Quests());

		// Pressing p0b5 again releases it, which leaves exactly the pattern, and the door opens.
		player.Run(p0Grid + "p0b5", "wait 2");
		Assert.True(LevelBase.wasStamped(LevelBase49.doorStart));
		Assert.DoesNotContain("OpenFirstDoor", player.Quests());
	}

	[Fact]
	public void GridInputPuzzleTakesTheComplementPatternAndIgnoresPressesWhileNotUsable()
	{
		Player player = Play.Start(49);
		// The right temple's keypad is not usable before its lid lever is pulled.
		player.Run("wait 3", "tap buttonPuzzle1Holder.ButtonGrid1.p1b1", "wait 1");
		// The press is ignored, so the button's state stays at 0.
		Assert.Equal(0f, LevelBase49.p1b1.current);

		// Buttons 2, 4, 5, 8 and 9 are the other five of the nine, the complement of 1, 3, 6 and
		// 7, and they open the door as well.
		player.Run("tap doorStartZoom", p0Grid + "p0b2", p0Grid + "p0b4", p0Grid + "p0b5", p0Grid + "p0b8", p0Grid + "p0b9", "wait 2");
		Assert.DoesNotContain("OpenFirstDoor", player.Quests());
	}

	[Fact]
	public void SwapRotatorPuzzleNeedsItsLeverThenBothTheSwapAndTheRotator()
	{
		Player player = Play.Start(49);
		player.Run("wait 3", "tap tRightInsideLZoom", "wait 3");
		// Not usable yet: the tiles stay where they are.
		player.Run(rotPuzzle1 + "moverRP1_2", rotPuzzle1 + "moverRP1_1", "wait 2", rotPuzzle1 + "rotatorRP1_2", "wait 3");
		// Without the lever the taps do nothing, so the quest stays open.
		Assert.Contains("SolvePuzzle1", player.Quests());

		player.Run("drag leverPuzzleLeft 0 -100", "wait 2", rotPuzzle1 + "moverRP1_2", rotPuzzle1 + "moverRP1_1", "wait 2");
		// Swapped, but one rotator shows the wrong colours.
		Assert.Contains("SolvePuzzle1", player.Quests());
		player.Run(rotPuzzle1 + "rotatorRP1_2", "wait 3");
		// Only with both the swap and the right rotator does the quest close.
		Assert.DoesNotContain("SolvePuzzle1", player.Quests());
	}

	[Fact]
	public void Level52BothGatePillarPuzzlesSolveAndOpenTheFrontGate()
	{
		Player player = Play.Start(52);
		player.Run("drag gateStartLeft 0 -60", "wait 2", "tap startLeftInsideZoom", "wait 3");
		// Pulling the left gate down opens the way into its puzzle camera.
		Assert.Equal("camPuzzleStartLeft", CameraControls.getCurrentCamera().name);
		// Tubes turn with horizontal drags, rectangles slide with vertical ones.
		player.Run("drag leftPuzzleRot1.startLefttRotator1 300 0",
			"drag leftPuzzleRot2.startLefttRotator2 300 0", "drag leftPuzzleRot2.startLefttRotator2 0 200",
			"drag leftPuzzleRot3.startLefttRotator3 -300 0", "drag leftPuzzleRot3.startLefttRotator3 0 -200", "wait 2");
		Assert.Contains("SolveFirstDoorLeftPuzzle", player.Quests());
		// One more downward slide of the third rectangle solves the left puzzle, yet the front
		// gate stays unstamped until the right puzzle is solved as well.
		player.Run("drag leftPuzzleRot3.startLefttRotator3 0 -200", "wait 3");
		Assert.DoesNotContain("SolveFirstDoorLeftPuzzle", player.Quests());
		Assert.False(LevelBase.wasStamped(LevelBase52.gateFront));

		player.Run("back", "wait 2", "drag gateStartRight 0 -60", "wait 2", "tap startRightInsideZoom", "wait 3",
			"drag rightPuzzleRot1.startRightRotator1 -300 0",
			"drag rightPuzzleRot2.startRightRotator2 -300 0", "drag rightPuzzleRot2.startRightRotator2 0 200",
			"drag rightPuzzleRot3.startRightRotator3 -300 0", "drag rightPuzzleRot3.startRightRotator3 0 -200", "wait 2",
			"drag rightPuzzleRot3.startRightRotator3 0 -200", "wait 3");
		Assert.DoesNotContain("SolveFirstDoorRightPuzzle", player.Quests());
		// With both pillar puzzles solved, the front gate is stamped.
		Assert.True(LevelBase.wasStamped(LevelBase52.gateFront));

		// The columns (at 0.25, 0, 0.75, 0.5) turn 0.2 a second only while held and settle on the
		// nearest quarter when let go: held 1.2, 2.4 and 3.6 seconds, columns 3, 4 and 1 come round to 0.
		player.Run("back", "wait 2", "tap startMidZoom", "wait 3", "tap templeFrontZoom", "wait 3", "tap columnCenterZoom", "wait 3");
		Assert.Equal("empCamCenter.camColumn", CameraControls.getCurrentCamera().name);
		player.Run("press empBoxes.column3", "wait 1.2", "release", "wait 1", "press empBoxes.column4", "wait 2.4", "release", "wait 1");
		Assert.Contains("SolveRotatingPillar", player.Quests());
		// Column 1 needs the longest hold to come round to 0.
		player.Run("press empBoxes.column1", "wait 3.6", "release", "wait 3");
		Assert.DoesNotContain("SolveRotatingPillar", player.Quests());
	}

	[Fact]
	public void Level53LinkPuzzleHandleColumnsAndKeyOpenThePortal()
	{
		Player player = Play.Start(53);
		player.Run("tap p1Zoom");
		// Links 1-2, 2-3, 3-4 and 4-1 close a loop through all four buttons.
		run(player, link(p1Buttons, 1, 2), link(p1Buttons, 2, 3), link(p1Buttons, 3, 4), link(p1Buttons, 4, 1));
		player.Run("wait 3", "drag empP1.p1.p1handle 200 0", "wait 2");
		Assert.DoesNotContain("FinishPuzzle1AndMoveBones", player.Quests());

		// Columns to their hotspots 4, 2 and 3 of 0..4.
		player.Run("drag column1 0 70", "drag column2 0 30", "drag column3 0 45", "wait 3");
		// The three columns at their hotspots close the portal gate quest.
		Assert.DoesNotContain("OpenPortalGate", player.Quests());

		player.Run("tap templeInsideZoom");
		Assert.Equal("camTempleInside", CameraControls.getCurrentCamera().name);
		// The key sits under the bone and lands in slot 0.
		Assert.Contains("0=PortalKey", player.Run("tap boneWithKey.item_portalKey.keyPickup"));
		player.Run("tap portalZoom", "slot 0", "tap placeKey");
		Assert.DoesNotContain("UseKey", player.Quests());
		player.Run("tap portalGate");
		Assert.True(finished(53));
	}

	[Fact]
	public void ButtonConnectPuzzleSolvesOnlyOnTheExactLinksAndResetClearsThem()
	{
		Player player = Play.Start(53);
		// Three links, reset, then the fourth: one link is not the answer.
		run(player, link(p1Buttons, 1, 2), link(p1Buttons, 2, 3), link(p1Buttons, 3, 4));
		// Reset clears the three links made so far, so after the next step only 4-1 remains.
		player.Run("tap empP1.p1.empP1Reset.p1Reset");
		run(player, link(p1Buttons, 4, 1));
		player.Run("wait 3");
		Assert.False(LevelBase.wasStamped(LevelBase53.p1hintDoor));
		// Adding the other three links on top of 4-1 gives exactly the answer, so the hint door
		// opens.
		run(player, link(p1Buttons, 1, 2), link(p1Buttons, 2, 3), link(p1Buttons, 3, 4));
		player.Run("wait 3");
		Assert.True(LevelBase.wasStamped(LevelBase53.p1hintDoor));

		// The answer plus an extra link, then the extra link toggled off.
		run(player, link(p2Buttons, 1, 2), link(p2Buttons, 2, 3), link(p2Buttons, 3, 4), link(p2Buttons, 5, 6), link(p2Buttons, 4, 1));
		player.Run("wait 3");
		Assert.False(LevelBase.wasStamped(LevelBase53.p2hintDoor));
		// Linking 6 and 5 toggles the same link off, so the order of the two taps does not matter
		// and the answer is left exact.
		run(player, link(p2Buttons, 6, 5));
		player.Run("wait 3");
		Assert.True(LevelBase.wasStamped(LevelBase53.p2hintDoor));
	}
}
