/*
 * Each test checks that the static level state survives or follows its rules through a real run of
 * level 11, started by Play.Start so it begins from an empty save folder. save and load round-trip
 * the level save through memory, so no file is touched. The save test changes state, saves, undoes
 * every change, and expects load to bring each one back. The quest test drives LevelBase directly
 * without starting a level.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on: the level save, the camera stack, quests, stamps and timers.</summary>
public class RuleTests
{
	static byte[] save()
	{
		MemoryStream stream = new MemoryStream();
		// Disposing the writer flushes it. ToArray still reads a closed MemoryStream.
		using (BinaryWriter writer = new BinaryWriter(stream)) {
			CameraControls.writeLevelSave(writer, 11);
		}
		return stream.ToArray();
	}

	/// <summary>
	/// Reads with the same level id the save was written with. The result is treated as whether the
	/// save was accepted.
	/// </summary>
	static bool load(byte[] bytes)
	{
		using (BinaryReader reader = new BinaryReader(new MemoryStream(bytes))) {
			return CameraControls.readLevelSave(reader, 11);
		}
	}

	[Fact]
	public void ALevelSaveRestoresElementsCamerasAndQuestsAndRefusesAnotherFormat()
	{
		Player player = Play.Start(11);
		player.Run("tap item_chestKeyFloor", "tap buildingOneZoom");
		Element door = LevelBase11.p1Door;
		LevelBase.boundsSet(door, 0f, 2f);
		LevelBase.stateSet(door, 1.5f);
		LevelBase.stampNow(door, -0.5f, 0.25f);
		door.usable = false;
		int cameras = CameraControls.cameraStack.Count;
		byte[] bytes = save();

		// Each change after the save is undone here, so only load can bring the values back.
		LevelBase.boundsSet(door, 0f, 1f);
		LevelBase.stateSet(door, 0f);
		LevelBase.unstamp(door);
		door.usable = true;
		LevelBase.openQuests.Insert(0, "GetKey");
		CameraControls.cameraStack.RemoveAt(cameras - 1);
		Assert.True(load(bytes));
		Assert.Equal(1.5f, door.commited);
		Assert.Equal(2f, door.max);
		Assert.Equal(-0.5f, door.direction);
		Assert.Equal(0.25f, door.delay);
		Assert.False(door.usable);
		Assert.DoesNotContain("GetKey", LevelBase.openQuests);
		Assert.Equal(cameras, CameraControls.cameraStack.Count);
		Assert.Same(LevelBase11.camBuildingOne, CameraControls.getCurrentCamera());

		// A save whose first byte is changed must be refused and leave the door as it stands.
		bytes[0] = 2;
		LevelBase.stateSet(door, 0f);
		Assert.False(load(bytes));
		Assert.Equal(0f, door.commited);
	}

	[Fact]
	public void BackPopsOnlyAboveTheLockedIndexUntilTheLockIsLifted()
	{
		Player player = Play.Start(11);
		player.Run("tap buildingOneZoom");
		Assert.Equal(2, CameraControls.cameraStack.Count);
		// Locks the stack at its current top, so back cannot go below camBuildingOne.
		CameraControls.limitCameraStackFromHere();
		Assert.Contains("camera: camBuildingOne", player.Run("back"));
		Assert.False(CameraControls.isBackButtonActive());
		CameraControls.unlockCameraStackLimit();
		Assert.Contains("camera: camMiddle", player.Run("back"));
		Assert.Single(CameraControls.cameraStack);
		// The first camera stays: back at the bottom of the stack does nothing.
		Assert.Contains("camera: camMiddle", player.Run("back"));
	}

	[Fact]
	public void QuestsOpenInTheirOrderThenTheRestAndTheNextQuestIsTheFirstOpenOne()
	{
		// Worked example: C and A open first, then B and D in list order, giving C, A, B, D.
		LevelBase.initQuests(new[] { "A", "B", "C", "D" }, "C", "A");
		Assert.Equal(new[] { "C", "A", "B", "D" }, LevelBase.openQuests);
		Assert.Equal("C", CameraControls.getNextQuest());
		LevelBase.solveQuest("C", "B");
		Assert.Equal(new[] { "A", "D" }, LevelBase.openQuests);
		LevelBase.solveQuest("A", "D");
		Assert.Equal(string.Empty, CameraControls.getNextQuest());
	}

	[Fact]
	public void AStampRunsOnceToItsEndAfterItsDelayAndATimerFiresOnceItsTimeHasPassed()
	{
		Player player = Play.Start(11);
		Element door = LevelBase11.p2Door;
		// A second stamp on an element that is already stamped is refused.
		Assert.True(LevelBase.stampNow(door, 2f, 0.5f));
		Assert.False(LevelBase.stampNow(door, 2f, 0.5f));
		player.Run("wait 0.4");
		Assert.Equal(0f, door.current);
		Assert.True(LevelBase.isAnimating(door));
		player.Run("wait 0.35");
		Assert.InRange(door.current, 0.2f, 0.9f);
		player.Run("wait 1");
		Assert.Equal(1f, door.current);
		Assert.False(LevelBase.isAnimating(door));
		Assert.True(LevelBase.wasStamped(door));
		// A stamp the other way runs back down.
		Assert.True(LevelBase.stampNow(door, -1f));
		player.Run("wait 1.5");
		Assert.Equal(0f, door.current);

		// A timer of -1 has not started, so waiting on it never fires. After stampTimer it fires
		// once 1 s has passed, then reads as inactive.
		float timer = -1f;
		Assert.False(LevelBase.waitForTimer(ref timer, 1f));
		LevelBase.stampTimer(ref timer);
		player.Run("wait 0.5");
		Assert.False(LevelBase.waitForTimer(ref timer, 1f));
		Assert.True(LevelBase.timerActive(timer));
		player.Run("wait 0.6");
		Assert.True(LevelBase.waitForTimer(ref timer, 1f));
		Assert.False(LevelBase.timerActive(timer));
	}
}
