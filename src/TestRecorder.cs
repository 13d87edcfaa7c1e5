using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Records a session's input as steps and plays a recording back as input. CameraControls hands
/// it each press, the drag positions and the release of one step; in playback it takes its clicks
/// and drags from currentStep. Added to the scene with path set: with playback set it plays that
/// file from Start, otherwise it records to it (rewritten after every step).
/// File: int step count, then per step: delay (float), isDragStart (bool), uiElement (int),
/// location count (int) and the locations (3 floats each).
/// </summary>
public class TestRecorder : MonoBehaviour
{
	public class Step
	{
		/// <summary>Seconds from the previous step's press to this step's press.</summary>
		public float delay;
		public bool isDragStart;
		/// <summary>The UI button the step presses (Back), or Note for dismissing the note.</summary>
		public UiElements uiElement;
		/// <summary>The press, the drag positions and the release, in viewport units.</summary>
		public Vector3[] stepClickLocations;
	}

	public static TestRecorder instance;
	public static bool isRecording;
	public static bool isPlayback;
	public static Step currentStep;

	// The step being recorded, in viewport units.
	public static Vector3 mouseStartPosition;
	public static List<Vector3> mouseDragPosition = new List<Vector3>();
	public static Vector3 mouseEndPosition;
	public static UiElements uiElement;

	/// <summary>The recording's file.</summary>
	public string path;
	/// <summary>Plays the file back instead of recording.</summary>
	public bool playback;

	private static List<Step> steps = new List<Step>();
	private static int stepIndex;
	private bool noteWasOpen;
	// Start of the last step (its press, or the note's closing), the last press, and the time
	// taken by note steps since that step's press.
	private static float lastStepTime;
	private static float pressTime;
	private static float noteDelays;

	void Awake() {
		instance = this;
	}

	void Start() {
		mouseDragPosition.Clear();
		uiElement = UiElements.None;
		isRecording = !playback;
		isPlayback = false;
		if (playback) {
			steps = read(File.ReadAllBytes(path));
			stepIndex = -1;
			isPlayback = true;
			PrepareNextStep();
		} else {
			steps = new List<Step>();
			lastStepTime = Time.time;
			noteDelays = 0f;
		}
	}

	void Update() {
		if (!isRecording) {
			return;
		}
		if (Input.GetMouseButtonDown(0)) {
			pressTime = Time.time;
		}
		// CameraControls ignores presses while the note is shown, and in playback dismisses the
		// note with the current step, so closing the note is recorded as a step of its own.
		bool noteOpen = InGameUI.note != null && InGameUI.note.isActiveAndEnabled;
		if (noteWasOpen && !noteOpen) {
			Step step = new Step();
			// Playback dismisses the note this long after the previous step, and restarts the
			// wait for the next one from there.
			step.delay = Time.time - lastStepTime;
			noteDelays += step.delay;
			lastStepTime = Time.time;
			step.uiElement = UiElements.Note;
			step.stepClickLocations = new Vector3[] { mouseEndPosition };
			steps.Add(step);
			save();
		}
		noteWasOpen = noteOpen;
	}

	void OnDestroy() {
		if (instance == this) {
			instance = null;
			isRecording = false;
			isPlayback = false;
			currentStep = null;
		}
	}

	/// <summary>Adds the press, drag positions and release just made as a step, time after the previous press.</summary>
	public static void RecordStep(float time) {
		Step step = new Step();
		step.delay = time - noteDelays;
		noteDelays = 0f;
		lastStepTime = pressTime;
		step.isDragStart = mouseDragPosition.Count > 0;
		step.uiElement = uiElement;
		List<Vector3> locations = new List<Vector3>();
		locations.Add(mouseStartPosition);
		locations.AddRange(mouseDragPosition);
		locations.Add(mouseEndPosition);
		step.stepClickLocations = locations.ToArray();
		steps.Add(step);

		mouseDragPosition.Clear();
		uiElement = UiElements.None;
		save();
	}

	/// <summary>Moves to the next step; after the last one playback ends.</summary>
	public static void PrepareNextStep() {
		stepIndex++;
		if (stepIndex < steps.Count) {
			currentStep = steps[stepIndex];
		} else {
			isPlayback = false;
		}
	}

	private static void save() {
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		writer.Write(steps.Count);
		foreach (Step step in steps) {
			writer.Write(step.delay);
			writer.Write(step.isDragStart);
			writer.Write((int)step.uiElement);
			writer.Write(step.stepClickLocations.Length);
			foreach (Vector3 location in step.stepClickLocations) {
				UnityUtils.writeVector3(writer, location);
			}
		}
		writer.Flush();
		File.WriteAllBytes(instance.path, stream.ToArray());
	}

	private static List<Step> read(byte[] bytes) {
		BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
		int count = reader.ReadInt32();
		List<Step> result = new List<Step>(count);
		for (int i = 0; i < count; i++) {
			Step step = new Step();
			step.delay = reader.ReadSingle();
			step.isDragStart = reader.ReadBoolean();
			step.uiElement = (UiElements)reader.ReadInt32();
			step.stepClickLocations = new Vector3[reader.ReadInt32()];
			for (int j = 0; j < step.stepClickLocations.Length; j++) {
				step.stepClickLocations[j] = UnityUtils.readVector3(reader);
			}
			result.Add(step);
		}
		return result;
	}
}
