using System.IO;
using UnityEngine;
using Xunit;

public class RecordingTests
{
	[Fact]
	public void HelpPlaysTheWalkthroughRecordedForTheNextQuestAndClosingStopsIt()
	{
		// Level 2's first quest, CollectZeroBlock, closes by taking the block from cb1; the
		// recording starts with the first camera flying in.
		WalkthroughSystem.recording = true;
		Player player = Play.Start(2);
		player.wait(Player.settle);
		Vector3 flyingIn = player.scene.mainCamera.transform.position;
		player.Run("wait 2", "tap rightPanel", "tap cb1");
		WalkthroughSystem.recording = false;
		Assert.DoesNotContain("CollectZeroBlock", player.Quests());

		// A new session with the save folder kept: the quest is open again, the camera at rest.
		player = Play.Start(2, keepSave: true);
		player.Run("wait 3");
		Transform camera = player.scene.mainCamera.transform;
		Assert.True(Vector3.Distance(flyingIn, camera.position) > 1f);

		// Help replays the recording from its start: a settle's time in, the camera is where the
		// recorded session had it then, and the walkthrough's item row shows instead of the game's.
		player.Run("help");
		Assert.True(WalkthroughSystem.isPlaying());
		Assert.True(Vector3.Distance(flyingIn, camera.position) < 0.01f);
		Assert.True(player.scene.mainCamera.transform.Find("ItemCamera/ItemsWalkthrough").gameObject.activeSelf);

		// The pointer shows, on the UI camera's screen, where the recorded finger tapped.
		Vector2 tapped = player.scene.screenPoint(LevelBase2.rightPanel.gameObject);
		bool shown = false;
		for (int i = 0; i < 60 && !shown; i++) {
			player.Run("wait 0.1");
			shown = (tapped - (Vector2)InGameUI.uiCamera.WorldToScreenPoint(InGameUI.pointer.transform.position)).sqrMagnitude < 1f;
		}
		Assert.True(shown);

		player.Run("help");
		Assert.False(WalkthroughSystem.isPlaying());
		Assert.Contains("CollectZeroBlock", player.Quests());
	}

	[Fact]
	public void HelpPlaysNothingWithoutARecordingForTheQuest()
	{
		Player player = Play.Start(2);
		player.Run("wait 2");
		Assert.True(InGameUI.helpButton.activeSelf);
		player.Run("help");
		Assert.False(WalkthroughSystem.isPlaying());
	}

	[Fact]
	public void ARecordedSessionPlayedBackReachesTheSameState()
	{
		Play.Start(2);
		string path = Path.Combine(Application.persistentDataPath, "session.bytes");
		Player player = new Player(Scene.Load(2, path));
		string recorded = player.Run("wait 2", "tap rightPanel", "back", "tap leftPanel", "tap cb1");
		Assert.Contains("camera: camLeftPanel", recorded);
		Assert.Contains("inventory: 0=Weight2", recorded);

		player = new Player(Scene.Load(2, path, playback: true));
		Assert.Contains("camera: camMain", player.State());
		Assert.Equal(recorded, player.Run("wait 8"));
		Assert.False(TestRecorder.isPlayback);
	}
}
