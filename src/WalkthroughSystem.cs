using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Records, per level and quest, what the player did to solve the quest (camera pose, inventory,
/// selected slot, pointer and finger, one entry per frame) and plays it back as the quest's
/// walkthrough when help is pressed.
/// A recording is stored as persistentDataPath/Walkthrough-Level{levelId}-{quest}.bytes.
/// </summary>
public static class WalkthroughSystem
{
	/// <summary>While set, the frames of the next open quest are recorded and stored when it is solved.</summary>
	public static bool recording;

	private class Frame
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>Item id per inventory slot, -1 for an empty slot.</summary>
		public int[] items;
		public int selectedItem;
		/// <summary>Where the pointer meets the screen quad, in world space.</summary>
		public Vector3 pointer;
		public FingerState fingerState;
	}

	private static List<Frame> recordedFrames = new List<Frame>();
	private static string recordedQuest = string.Empty;
	private static int recordedLevel = -1;

	private static List<Frame> walkthrough;
	private static int frameIndex;
	private static bool playing;

	private static string filePath(int levelId, string quest) {
		return Path.Combine(Application.persistentDataPath, "Walkthrough-Level" + levelId + "-" + quest + ".bytes");
	}

	/// <summary>
	/// Loads the recording of the quest; with none, play() plays nothing.
	/// </summary>
	public static void loadWalkthrough(int levelId, string quest) {
		stop();
		string path = filePath(levelId, quest);
		walkthrough = File.Exists(path) ? read(File.ReadAllBytes(path)) : null;
	}

	public static void play() {
		frameIndex = 0;
		playing = walkthrough != null && walkthrough.Count > 0;
	}

	public static void stop() {
		playing = false;
	}

	public static bool isPlaying() {
		return playing;
	}

	/// <summary>
	/// Called at the end of every CameraControls frame. Playing, it shows the next frame of the
	/// walkthrough (and stops after the last); otherwise, with recording on, it adds this frame to
	/// the recording of the next open quest and stores that recording once the quest is solved.
	/// didHit (the pointer is on the UI within the current click) is not needed for either.
	/// </summary>
	public static void update(Transform transform, Item[] inventory, int selectedItemIndex, FingerState fingerState, Vector3 pointer, bool didHit) {
		if (playing) {
			Frame frame = walkthrough[frameIndex];
			transform.position = frame.position;
			transform.rotation = frame.rotation;
			// The slots are rebuilt only when the items or the selection change.
			Frame previous = frameIndex > 0 ? walkthrough[frameIndex - 1] : null;
			if (previous == null || previous.selectedItem != frame.selectedItem || !previous.items.SequenceEqual(frame.items)) {
				CameraControls.syncWalkthroughItems(frame.items, frame.selectedItem);
			}
			CameraControls.syncWalkthroughPointer(frame.pointer, frame.fingerState);
			frameIndex++;
			if (frameIndex >= walkthrough.Count) {
				stop();
			}
			return;
		}
		if (!recording) {
			return;
		}

		int levelId = CameraControls.levelContainer.levelId;
		if (levelId != recordedLevel) {
			recordedLevel = levelId;
			recordedQuest = string.Empty;
			recordedFrames.Clear();
		}
		storeIfSolved();

		string quest = CameraControls.getNextQuest();
		if (quest == string.Empty) {
			return;
		}
		if (recordedQuest == string.Empty) {
			recordedQuest = quest;
		}

		Frame current = new Frame();
		current.position = transform.position;
		current.rotation = transform.rotation;
		current.items = new int[inventory.Length];
		for (int i = 0; i < inventory.Length; i++) {
			current.items[i] = inventory[i] != null ? inventory[i].itemId : -1;
		}
		current.selectedItem = selectedItemIndex;
		current.pointer = pointer;
		current.fingerState = fingerState;
		recordedFrames.Add(current);
	}

	/// <summary>Shows, while recording, which quest is being recorded.</summary>
	public static void gui() {
		if (recording && !playing && recordedQuest != string.Empty) {
			GUI.Label(new Rect(10f, 10f, 400f, 20f), "Recording walkthrough " + recordedQuest + ": " + recordedFrames.Count + " frames");
		}
	}

	/// <summary>Ends the walkthrough and the recording with the level, storing a quest solved this frame.</summary>
	public static void destroy() {
		stop();
		walkthrough = null;
		if (recording && recordedLevel == CameraControls.levelContainer.levelId) {
			storeIfSolved();
		}
		recordedFrames.Clear();
		recordedQuest = string.Empty;
		recordedLevel = -1;
	}

	private static void storeIfSolved() {
		if (recordedQuest == string.Empty || LevelBase.openQuests.Contains(recordedQuest)) {
			return;
		}
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllBytes(filePath(recordedLevel, recordedQuest), write(recordedFrames));
		recordedFrames.Clear();
		recordedQuest = string.Empty;
	}

	// Format: int frame count, then per frame: position (3 floats), rotation (4 floats), selected
	// slot (int), finger state (byte), pointer (3 floats), slot count (int) and the item ids (ints).
	private static byte[] write(List<Frame> frames) {
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		writer.Write(frames.Count);
		foreach (Frame frame in frames) {
			UnityUtils.writeVector3(writer, frame.position);
			UnityUtils.writeQuaternion(writer, frame.rotation);
			writer.Write(frame.selectedItem);
			writer.Write((byte)frame.fingerState);
			UnityUtils.writeVector3(writer, frame.pointer);
			writer.Write(frame.items.Length);
			foreach (int item in frame.items) {
				writer.Write(item);
			}
		}
		writer.Flush();
		return stream.ToArray();
	}

	private static List<Frame> read(byte[] bytes) {
		BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
		int count = reader.ReadInt32();
		List<Frame> frames = new List<Frame>(count);
		for (int i = 0; i < count; i++) {
			Frame frame = new Frame();
			frame.position = UnityUtils.readVector3(reader);
			frame.rotation = UnityUtils.readQuaternion(reader);
			frame.selectedItem = reader.ReadInt32();
			frame.fingerState = (FingerState)reader.ReadByte();
			frame.pointer = UnityUtils.readVector3(reader);
			frame.items = new int[reader.ReadInt32()];
			for (int j = 0; j < frame.items.Length; j++) {
				frame.items[j] = reader.ReadInt32();
			}
			frames.Add(frame);
		}
		return frames;
	}
}
