using System.IO;
using UnityEngine;

/// <summary>
/// The player's progress over all levels. The per-level arrays are indexed by levelId - 1.
/// </summary>
public class PlayerSave
{
	const int levelCount = 102;
	const string fileName = "PlayerSave.save";

	public static PlayerSave current;

	public float playTime;
	/// <summary>
	/// One bit per note of the level (1, 2, 4).
	/// </summary>
	public byte[] notesCollected = new byte[levelCount];
	/// <summary>
	/// 1 once the level was finished.
	/// </summary>
	public byte[] levelFinished = new byte[levelCount];
	/// <summary>
	/// 1 once every breakable of the level was broken.
	/// </summary>
	public byte[] allBreakablesOnLevel = new byte[levelCount];
	/// <summary>
	/// Whether the full game is bought. Not saved: Products.init() sets it from the store's answer.
	/// </summary>
	public bool gameUnlocked;

	/// <summary>
	/// The sources hold no separate unlock of campaign levels 6 to 9: they come with the full game.
	/// </summary>
	public bool areLevels6to9Unlocked()
	{
		return gameUnlocked;
	}

	static string path()
	{
		return Path.Combine(Application.persistentDataPath, fileName);
	}

	/// <summary>
	/// Loads the save file, or starts a new save when there is none.
	/// </summary>
	public static void init()
	{
		current = new PlayerSave();
		if (!File.Exists(path()))
		{
			return;
		}
		using (BinaryReader r = new BinaryReader(File.Open(path(), FileMode.Open)))
		{
			current.playTime = r.ReadSingle();
			current.notesCollected = r.ReadBytes(levelCount);
			current.levelFinished = r.ReadBytes(levelCount);
			current.allBreakablesOnLevel = r.ReadBytes(levelCount);
		}
	}

	/// <summary>
	/// Writes the current save to its file.
	/// </summary>
	public static void flush()
	{
		using (BinaryWriter w = new BinaryWriter(File.Open(path(), FileMode.Create)))
		{
			w.Write(current.playTime);
			w.Write(current.notesCollected);
			w.Write(current.levelFinished);
			w.Write(current.allBreakablesOnLevel);
		}
	}
}
