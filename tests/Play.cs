using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game's state is static, as in the engine: one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a level the way the player does; each test starts as a new player (an empty save folder,
/// nothing bought, no achievements reported) unless it asks to keep the save.
/// </summary>
static class Play
{
	public static Player Start(int levelId, bool keepSave = false)
	{
		if (!keepSave) {
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
			UnityEngine.Purchasing.Store.purchased.Clear();
			Social.reported.Clear();
		}
		return new Player(Scene.Load(levelId));
	}

	/// <summary>Runs the commands in order; returns the state printed after the last one.</summary>
	public static string Run(this Player player, params string[] commands)
	{
		string state = player.State();
		foreach (string command in commands) {
			state = player.Run(command);
			Assert.DoesNotContain("no element", state);
		}
		Assert.Empty(PlayerLoop.errors);
		return state;
	}

	/// <summary>The open quests as the player prints them.</summary>
	public static string Quests(this Player player)
	{
		return string.Join(", ", LevelBase.openQuests);
	}
}
