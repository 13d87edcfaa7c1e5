// The engine stand-in's player: plays the finger and keys on a loaded scene and prints what the game shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Runs commands on a scene, each followed by the printed state:
/// tap NAME [FACE], drag NAME DX DY (NAME "-": nothing under the finger), press NAME [FACE],
/// move DX DY [S], over NAME, release, slot N, back, help, note, key K, pause, wait S, look NAME,
/// state; in the secret scene: toggle N, back. NAME is a registered element name (or a scene object
/// path); the object goes under the pointer (Physics.pointerTarget, or the UI's EventSystem target)
/// and the pointer to the object's screen point (Scene.screenPoint). FACE (up, down, left, right,
/// forward, back: the object's own axes) is the face the pointer meets.
/// </summary>
public class Player
{
	/// <summary>The fixed frame step in seconds.</summary>
	public const float step = 1f / 30f;
	/// <summary>Seconds of frames run after a tap, drag or button press.</summary>
	public const float settle = 1f;
	/// <summary>Frames a drag or move takes to move the pointer, unless a move says its seconds.</summary>
	public const int dragFrames = 10;

	static readonly Dictionary<string, Vector3> faces = new Dictionary<string, Vector3> {
		{ "up", Vector3.up }, { "down", Vector3.down }, { "left", Vector3.left },
		{ "right", Vector3.right }, { "forward", Vector3.forward }, { "back", Vector3.back },
	};

	public Scene scene;

	public Player(Scene scene)
	{
		this.scene = scene;
	}

	/// <summary>Runs one command line and returns the state printed after it (or the error and the state).</summary>
	public string Run(string command)
	{
		string[] args = command.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		string error = args.Length == 0 ? null : execute(args);
		return error != null ? error + "\n" + State() : State();
	}

	string execute(string[] args)
	{
		switch (args[0]) {
			case "tap":
				string error = press(args);
				if (error != null) return error;
				release(null);
				wait(settle);
				return null;
			case "drag":
				if (args.Length < 4) return "usage: drag NAME DX DY";
				return drag(join(args, 1, args.Length - 2), number(args[args.Length - 2]), number(args[args.Length - 1]));
			case "press":
				return press(args);
			case "move":
				if (args.Length < 3) return "usage: move DX DY [S]";
				move(number(args[1]), number(args[2]), args.Length > 3 ? Mathf.Max(1, Mathf.RoundToInt(number(args[3]) / step)) : dragFrames);
				return null;
			case "over":
				if (args.Length < 2) return "usage: over NAME";
				return over(join(args, 1, args.Length));
			case "release":
				release(null);
				return null;
			case "look":
				if (args.Length < 2) return "usage: look NAME";
				return look(join(args, 1, args.Length));
			case "slot":
				if (args.Length < 2) return "usage: slot N";
				return slot(int.Parse(args[1]));
			case "back":
				return click(scene.secretPuzzle != null ? scene.secretBackButton : InGameUI.backButton);
			case "help":
				return click(InGameUI.helpButton);
			case "note":
				return click(InGameUI.noteButton);
			case "toggle":
				if (scene.secretPuzzle == null) return "toggle: only in the secret scene";
				return toggle(int.Parse(args[1]));
			case "key":
				KeyCode key;
				if (args.Length < 2 || !Enum.TryParse(args[1], true, out key)) return "unknown key";
				Input.keysDown.Add(key);
				scene.frame();
				return null;
			case "pause":
				// The game goes to the background and comes back.
				PlayerLoop.ApplicationPause(true);
				PlayerLoop.ApplicationPause(false);
				scene.frame();
				return null;
			case "wait":
				wait(args.Length > 1 ? number(args[1]) : 1f);
				return null;
			case "state":
				return null;
			default:
				return args[0].StartsWith("#") ? null : "unknown command: " + args[0];
		}
	}

	static string join(string[] args, int from, int to)
	{
		return string.Join(" ", args, from, to - from);
	}

	static float number(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>Runs frames for the given seconds of the fixed step.</summary>
	public void wait(float seconds)
	{
		int frames = Mathf.RoundToInt(seconds / step);
		for (int i = 0; i < frames; i++) {
			scene.frame();
		}
	}

	/// <summary>The object of the element registered as name, else the scene object of that path.</summary>
	GameObject find(string name)
	{
		for (int i = 0; i < CameraControls.elementCount; i++) {
			Element element = CameraControls.elements[i];
			if (element != null && element.name == name) {
				return element.gameObject;
			}
		}
		GameObject go;
		return scene.objects.TryGetValue(name, out go) ? go : null;
	}

	/// <summary>Puts the objects under the pointer at the screen point (the scene object for the physics rays, the UI object for the UI's raycast).</summary>
	static void point(GameObject sceneTarget, GameObject uiTarget, Vector3 position)
	{
		Physics.pointerTarget = sceneTarget;
		Physics.pointerNormal = Vector3.zero;
		EventSystem.current.pointerTarget = uiTarget;
		Input.mousePosition = position;
	}

	void press()
	{
		Input.mouseHeld = true;
		scene.frame();
	}

	/// <summary>press NAME [FACE] (NAME "-" or none: nothing under the finger): puts the finger down on it, and it stays down.</summary>
	string press(string[] args)
	{
		Vector3 face = Vector3.zero;
		int end = args.Length;
		if (end > 2 && faces.TryGetValue(args[end - 1], out face)) {
			end--;
		}
		GameObject target = null;
		if (end > 1 && args[1] != "-") {
			target = find(join(args, 1, end));
			if (target == null) return "no element " + join(args, 1, end);
		}
		point(target, null, scene.screenPoint(target));
		if (target != null && face != Vector3.zero) {
			Physics.pointerNormal = target.transform.rotation * face;
		}
		press();
		return null;
	}

	/// <summary>
	/// Lifts the finger; a UI object pressed and released on gets its click first in that frame, as
	/// the event system sends it before the scripts' Update.
	/// </summary>
	void release(GameObject clicked)
	{
		Input.mouseHeld = false;
		if (clicked != null && !scene.unloaded) {
			PointerEventData data = new PointerEventData(EventSystem.current);
			data.position = Input.mousePosition;
			ExecuteEvents.Execute(clicked, data, ExecuteEvents.pointerClickHandler);
		}
		scene.frame();
		point(null, null, Input.mousePosition);
	}

	/// <summary>Moves the pointer by dx, dy pixels over the given frames, the finger staying as it is.</summary>
	void move(float dx, float dy, int frames = dragFrames)
	{
		for (int i = 0; i < frames; i++) {
			Input.mousePosition += new Vector3(dx / frames, dy / frames, 0f);
			scene.frame();
		}
	}

	/// <summary>The pointer moves onto the object's screen point, leaving what was under it halfway.</summary>
	string over(string name)
	{
		GameObject target = find(name);
		if (target == null) return "no element " + name;
		Vector3 way = scene.screenPoint(target) - Input.mousePosition;
		move(way.x / 2f, way.y / 2f, dragFrames / 2);
		Physics.pointerTarget = target;
		Physics.pointerNormal = Vector3.zero;
		move(way.x / 2f, way.y / 2f, dragFrames / 2);
		return null;
	}

	/// <summary>What the screen shows of the element: its value, whether it is visible and usable, its position and rotation.</summary>
	string look(string name)
	{
		for (int i = 0; i < CameraControls.elementCount; i++) {
			Element e = CameraControls.elements[i];
			if (e != null && e.name == name) {
				Transform t = e.gameObject.transform;
				return string.Format(CultureInfo.InvariantCulture, "{0}: current {1:0.###} visible {2} usable {3} position {4} rotation {5}",
					name, e.current, e.visible, e.usable, t.position, t.rotation.eulerAngles);
			}
		}
		return "no element " + name;
	}

	string drag(string name, float dx, float dy)
	{
		GameObject target = null;
		if (name != "-") {
			target = find(name);
			if (target == null) return "no element " + name;
		}
		point(target, null, scene.screenPoint(target));
		press();
		move(dx, dy);
		release(null);
		wait(settle);
		return null;
	}

	/// <summary>Presses inventory slot n and releases on it.</summary>
	string slot(int n)
	{
		if (InGameUI.slots == null || n < 0 || n >= InGameUI.slots.Length) return "no slot " + n;
		return click(InGameUI.slots[n]);
	}

	/// <summary>Presses and releases on a UI button, which clicks it when it is active.</summary>
	string click(GameObject button)
	{
		if (button == null) return "no such button";
		point(null, button, scene.screenPoint(button));
		press();
		release(button);
		wait(settle);
		return null;
	}

	/// <summary>Clicks toggle n; the scene's toggles report each change to the puzzle's ButtonClicked.</summary>
	string toggle(int n)
	{
		if (n < 0 || n >= scene.secretPuzzle.buttons.Length) return "no toggle " + n;
		GameObject button = scene.secretPuzzle.buttons[n];
		point(null, button, scene.screenPoint(button));
		press();
		release(button);
		scene.secretPuzzle.ButtonClicked();
		wait(settle);
		return null;
	}

	/// <summary>
	/// What the game shows: the current camera element, the inventory (slot=item), the open quests,
	/// the level's notes collected, the levels finished, the open note panel (date | text | footer)
	/// and the scene the game asked to load.
	/// </summary>
	public string State()
	{
		StringBuilder s = new StringBuilder();
		if (scene.secretPuzzle != null) {
			List<string> on = new List<string>();
			for (int i = 0; i < scene.secretPuzzle.buttons.Length; i++) {
				if (scene.secretPuzzle.buttons[i].GetComponent<Toggle>().isOn) on.Add(i.ToString());
			}
			s.Append("toggles on: ").Append(on.Count > 0 ? string.Join(" ", on) : "-").Append('\n');
		} else {
			s.Append("camera: ").Append(CameraControls.cameraStack.Count > 0 ? CameraControls.getCurrentCamera().name : "-").Append('\n');
			List<string> items = new List<string>();
			if (CameraControls.inventory != null) {
				for (int i = 0; i < CameraControls.inventory.Length; i++) {
					Item item = CameraControls.inventory[i];
					if (item != null) items.Add(i + "=" + itemName(item));
				}
			}
			s.Append("inventory: ").Append(items.Count > 0 ? string.Join(" ", items) : "-").Append('\n');
			s.Append("quests: ").Append(LevelBase.openQuests != null && LevelBase.openQuests.Count > 0 ? string.Join(", ", LevelBase.openQuests) : "-").Append('\n');
			List<string> notes = new List<string>();
			List<string> finished = new List<string>();
			if (PlayerSave.current != null) {
				int bits = PlayerSave.current.notesCollected[scene.levelId - 1];
				for (int i = 0; i < 3; i++) {
					if ((bits & (1 << i)) != 0) notes.Add((i + 1).ToString());
				}
				for (int i = 0; i < PlayerSave.current.levelFinished.Length; i++) {
					if (PlayerSave.current.levelFinished[i] != 0) finished.Add((i + 1).ToString());
				}
			}
			s.Append("notes: ").Append(notes.Count > 0 ? string.Join(" ", notes) : "-").Append('\n');
			s.Append("finished: ").Append(finished.Count > 0 ? string.Join(" ", finished) : "-").Append('\n');
			if (InGameUI.note != null && InGameUI.note.gameObject.activeSelf) {
				s.Append("note: ").Append(InGameUI.note.date.text).Append(" | ").Append(InGameUI.note.text.text).Append(" | ").Append(InGameUI.note.footer.text).Append('\n');
			}
		}
		string load = scene.requestedScene ?? "-";
		if (scene.requestedScene == "Ads") {
			load += " (then Level" + ShowAdAndLoadLevel.levelToLoad + ")";
		}
		s.Append("load: ").Append(load);
		return s.ToString();
	}

	/// <summary>The item's name in the level's item list, else its scene element's name.</summary>
	static string itemName(Item item)
	{
		if (LevelBase.items != null && item.itemId >= 0 && item.itemId < LevelBase.items.Length) {
			return LevelBase.items[item.itemId];
		}
		return item.sceneItem != null ? item.sceneItem.name : item.itemId.ToString();
	}

	/// <summary>
	/// Player &lt;levelId | secret&gt; [commands file] [--record FILE | --replay FILE] [--walkrec]:
	/// loads the scene, prints its state, then runs each command line (from the file, else standard
	/// input) and prints the state after it.
	/// </summary>
	public static int Main(string[] args)
	{
		string commandsFile = null, recorderPath = null;
		bool playback = false, walkthroughRecording = false;
		List<string> positional = new List<string>();
		for (int i = 0; i < args.Length; i++) {
			if (args[i] == "--record" || args[i] == "--replay") {
				playback = args[i] == "--replay";
				recorderPath = args[++i];
			} else if (args[i] == "--walkrec") {
				walkthroughRecording = true;
			} else {
				positional.Add(args[i]);
			}
		}
		if (positional.Count < 1) {
			Console.Error.WriteLine("usage: Player <levelId | secret> [commands file] [--record FILE | --replay FILE] [--walkrec]");
			return 2;
		}
		if (positional.Count > 1) {
			commandsFile = positional[1];
		}

		WalkthroughSystem.recording = walkthroughRecording;
		Scene scene = positional[0] == "secret" ? Scene.LoadSecret() : Scene.Load(int.Parse(positional[0]), recorderPath, playback);
		Player player = new Player(scene);
		if (scene.secretPuzzle == null) {
			Console.WriteLine("level: " + InGameUI.levelName.text);
		}
		Console.WriteLine(player.State());

		TextReader input = commandsFile != null ? new StreamReader(commandsFile) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null) {
			if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) {
				continue;
			}
			Console.WriteLine("> " + line.Trim());
			Console.WriteLine(player.Run(line));
		}
		return 0;
	}
}
