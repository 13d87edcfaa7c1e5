/*
 * Drives whole levels through Player step scripts, then checks the shared static game state they
 * leave behind: the camera stack, inventory, quest list, reported achievements and the data
 * written by PlayerSave. Every test opens a level with Play.Start. Runs passed keepSave: true
 * start from the save left by earlier steps, which lets the note, finish and resume tests chain
 * several runs. Saved fields are checked after PlayerSave.init, once the game has flushed them.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>What every level shares (start, views, inventory, notes, breakables, finish, save), level 102 and the secret puzzle, played through the player.</summary>
public class JobTests
{
	/// <summary>
	/// The last element of cameraStack is the view the player sees now: zoom spots push onto it and
	/// back pops it.
	/// </summary>
	static CameraControls.EscapeCamera top()
	{
		return CameraControls.cameraStack[CameraControls.cameraStack.Count - 1];
	}

	[Fact]
	public void StartingALevelBindsItsSceneFliesInAndSetsTheNoteTexts()
	{
		Player player = Play.Start(2);
		player.Run("wait 2");
		// Two seconds let the level's opening flight settle on its main camera.
		Assert.Equal("camMain", CameraControls.getCurrentCamera().name);
		Assert.Same(LevelBase2.note1, CameraControls.notes[0]);
		// Level id 2 shows its name as "1." and reads its note texts from the level1 keys.
		Assert.Equal("1.", InGameUI.levelName.text);
		Assert.Equal(Localization.lookupInDictionary("level1Note2"), InGameUI.notesMenu[1].text.text);
		Assert.Equal("2/3", InGameUI.notesMenu[1].count.text);
		Assert.Equal("OpenDoors", LevelBase.openQuests[3]);
	}

	[Fact]
	public void ZoomSpotsPushTheirCameraBackPopsItAndDragTurnsALookCameraWithinItsLimit()
	{
		Player player = Play.Start(2);
		// A zoom spot pushes one camera, so the stack grows from one to two; back pops it again
		// because the stack is above its lock index.
		Assert.Contains("camera: camTable", player.Run("tap tableZoom"));
		Assert.Equal(2, CameraControls.cameraStack.Count);
		Assert.Contains("camera: camMain", player.Run("back"));
		Assert.Single(CameraControls.cameraStack);

		// Level 7 starts on a LookX100 camera: it turns at most 50 degrees either way.
		player = Play.Start(7);
		player.Run("drag - 40 0");
		// The drag ends inside Run, and DragEnd copies axisX into commitedAxisX, so the two must
		// match.
		float turned = top().axisX;
		Assert.NotEqual(0f, turned);
		Assert.Equal(turned, top().commitedAxisX);
		// A LookX100 camera clamps axisX to -50..50, so a 4000 pixel drag stops at exactly 50, on
		// the same side as the short drag.
		player.Run("drag - 4000 0");
		Assert.Equal(50f, Mathf.Abs(top().axisX));
		Assert.Equal(System.Math.Sign(turned), System.Math.Sign(top().axisX));
	}

	[Fact]
	public void AnItemIsTakenUsedFromTheSelectedSlotAndRemovedAndAFullInventoryRefusesAndShakes()
	{
		Player player = Play.Start(11);
		// Slot 0 now holds the key, and taking it closes the GetKey quest.
		Assert.Contains("inventory: 0=Key", player.Run("tap item_chestKeyFloor"));
		Assert.DoesNotContain("GetKey", player.Quests());
		string state = player.Run("slot 0", "tap placeKey", "wait 2");
		Assert.Contains("inventory: -", state);
		Assert.DoesNotContain("UseKey", player.Quests());
		Assert.True(LevelBase11.portal.usable);

		player = Play.Start(11);
		// Each of the six takes must succeed; afterwards no slot is free, so tapping the key
		// leaves it on the floor and starts the item shake.
		for (int i = 0; i < 6; i++) Assert.True(CameraControls.takeItem(LevelBase11.symHint, 0, false, false));
		// The shake lasts a second: look before it ends.
		player.Run("press item_chestKeyFloor", "release");
		Assert.True(LevelBase11.item_chestKeyFloor.visible);
		Assert.True(LevelBase.timerActive(CameraControls.shakeItemsTimestamp));
	}

	[Fact]
	public void ANoteFliesToTheScreenShowsItsTextsIsSavedAndTheLastOfAllNotesReportsTheAchievement()
	{
		Player player = Play.Start(8);
		string state = player.Run("tap note3");
		// Level 8 is the campaign's seventh level; the third note has the footer.
		Assert.Equal("3/3", InGameUI.note.count.text);
		// The shown note line joins the date, note and coordinate texts with " | " and ends in a
		// newline.
		Assert.Contains("note: " + Localization.lookupInDictionary("level7NoteDate") + " | " + Localization.lookupInDictionary("level7Note3")
			+ " | " + Localization.lookupInDictionary("level7Coord$") + "\n", state);
		Assert.Contains("YOUR_ACHIEVEMENT_ID_2", Social.reported);
		Assert.False(LevelBase8.note3.visible);
		Assert.DoesNotContain("note:", player.Run("note"));
		player.Run("key U");
		PlayerSave.init();
		// Index 7 holds level id 8.
		Assert.Equal(4, PlayerSave.current.notesCollected[7]);

		// Every other note of the campaign taken already: the last one reports all notes.
		foreach (int levelId in Menu.levelMapping[0]) PlayerSave.current.notesCollected[levelId - 1] = 7;
		PlayerSave.current.notesCollected[7] = 3;
		PlayerSave.flush();
		// Removing the level's save file makes the next run start the level fresh while keeping
		// the player save just flushed.
		File.Delete(Path.Combine(Application.persistentDataPath, "Faraway-LevelId8.save"));
		player = Play.Start(8, keepSave: true);
		// Starting the level must not report it; only taking the last missing note does.
		Assert.DoesNotContain("YOUR_ACHIEVEMENT_ID_3", Social.reported);
		player.Run("tap note3");
		Assert.Contains("YOUR_ACHIEVEMENT_ID_3", Social.reported);
	}

	[Fact]
	public void BreakingEveryPotOfALevelStampsItsPiecesCountsItAndReportsTheAchievement()
	{
		Player player = Play.Start(8);
		player.Run("tap pot3");
		// Breaking a pot stamps each child that carries an ElementReference, so the piece pot3_1
		// is stamped and the pot stops being usable.
		Assert.True(LevelBase.wasStamped(LevelBase8.pot3_1));
		Assert.False(LevelBase8.pot3.usable);
		Assert.Empty(Social.reported.FindAll(id => id.StartsWith("ACHIEVEMENT_ID_ALL_BREAKABLES")));
		player.Run("tap pot4", "tap pot5", "tap pot6", "tap pot10");
		// These taps bring the broken count up to the level's breakable count, which reports the
		// per-level achievement and saves the flag.
		Assert.Contains("ACHIEVEMENT_ID_ALL_BREAKABLES_ON_LEVEL", Social.reported);
		PlayerSave.init();
		Assert.Equal(1, PlayerSave.current.allBreakablesOnLevel[7]);
	}

	[Fact]
	public void ThePortalFinishesTheLevelAndLoadsTheNextCampaignLevelOnlyWhenTheGameIsBought()
	{
		Player player = Play.Start(11);
		player.Run("tap item_chestKeyFloor", "slot 0", "tap placeKey", "wait 2");
		string state = player.Run("tap portal");
		Assert.Contains("finished: 11", state);
		Assert.Contains("camera: camThroughPortal", state);
		PlayerSave.init();
		// Index 10 is level id 11.
		Assert.Equal(1, PlayerSave.current.levelFinished[10]);
		// The store answers unpaid: level 11 is past the free levels, so the menu comes next.
		Assert.Contains("load: MainMenu", player.Run("wait 3"));

		// Bought, with eight campaign levels finished before: the ninth reports its achievement and
		// the next campaign level follows.
		foreach (int levelId in new[] { 2, 3, 4, 5, 6, 7, 8, 9 }) PlayerSave.current.levelFinished[levelId - 1] = 1;
		// Level 11 is cleared again so that this run counts it as the ninth finished campaign
		// level, the exact count that reports the achievement.
		PlayerSave.current.levelFinished[10] = 0;
		PlayerSave.flush();
		player = Play.Start(11, keepSave: true);
		Store.purchased.Add(Products.fullGame);
		player = Play.Start(11, keepSave: true);
		player.Run("tap item_chestKeyFloor", "slot 0", "tap placeKey", "wait 2", "tap portal");
		Assert.Contains("ACHIEVEMENT_ID_NINE_LEVELS", Social.reported);
		Assert.Contains("load: Ads (then Level12)", player.Run("wait 3"));
	}

	[Fact]
	public void APausedLevelIsSavedAndResumedAndASaveOfAnotherVersionIsRefused()
	{
		Player player = Play.Start(11);
		// Pausing writes the level's own save file.
		player.Run("tap item_chestKeyFloor", "pause");
		string saved = Path.Combine(Application.persistentDataPath, "Faraway-LevelId11.save");
		Assert.True(File.Exists(saved));

		player = Play.Start(11, keepSave: true);
		string state = player.Run("wait 1");
		Assert.Contains("inventory: 0=Key", state);
		Assert.DoesNotContain("GetKey", player.Quests());
		Assert.False(LevelBase11.item_chestKeyFloor.visible);

		// The second int of a level save is the level's save version.
		byte[] bytes = File.ReadAllBytes(saved);
		// With that version changed, the resume refuses the file: the key lies on the floor again
		// and GetKey is open.
		bytes[4]++;
		File.WriteAllBytes(saved, bytes);
		player = Play.Start(11, keepSave: true);
		state = player.Run("wait 1");
		Assert.Contains("inventory: -", state);
		Assert.Contains("GetKey", player.Quests());
	}

	[Fact]
	public void Level102TurnsItsAutoCameraAllTheWayRound()
	{
		Player player = Play.Start(102);
		Assert.Contains("camera: autoCamera", player.Run("wait 2"));
		Assert.Equal(CameraType.LookX360, LevelBase102.autoCamera.cameraType);
		player.Run("drag - 40 0");
		float turned = top().commitedAxisX;
		// The first drag lands strictly inside the turn, not on the 0/360 wrap point.
		Assert.InRange(turned, 0.001f, 359.999f);
		player.Run("drag - 4000 0");
		// LookX360 wraps with Repeat instead of clamping, so even a huge drag stays within 0 to
		// 360 and ends at a new angle.
		Assert.InRange(top().commitedAxisX, 0f, 360f);
		Assert.NotEqual(turned, top().commitedAxisX);
	}

	[Fact]
	public void TheSecretTogglesLoadLevel20WhenAllAreRightAndBackLoadsTheMenu()
	{
		Player player = new Player(Scene.LoadSecret());
		int[] right = { 7, 10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 25 };
		foreach (int i in right) player.Run("toggle " + i);
		// These toggles alone load nothing; adding toggle 28 loads Level20.
		Assert.Contains("load: -", player.Run("wait 1"));
		Assert.Contains("load: Level20", player.Run("toggle 28", "wait 1"));

		player = new Player(Scene.LoadSecret());
		// One toggle and then back load the main menu, whatever state the puzzle is in.
		Assert.Contains("load: MainMenu", player.Run("toggle 7", "back", "wait 1"));
	}
}
