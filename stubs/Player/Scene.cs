// The engine stand-in's player: lays out a scene (a level from stubs/Scenes, or the secret toggle puzzle) as the engine would load it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using LoadSceneMode = UnityEngine.SceneManagement.LoadSceneMode;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

/// <summary>
/// One loaded scene. Load resets the engine, builds the scene's objects (scripts set up before
/// their Awake, as the engine deserializes them) and runs its first frame.
/// </summary>
public class Scene
{
	/// <summary>The scene loaded last; SceneManager's requests go to it.</summary>
	public static Scene current;

	/// <summary>The level's id (0 for the secret puzzle).</summary>
	public int levelId;
	/// <summary>The object tagged "Level" with the LevelContainer.</summary>
	public GameObject level;
	/// <summary>The main camera object with Camera and CameraControls.</summary>
	public GameObject mainCamera;
	public CameraControls cameraControls;
	/// <summary>The level's objects by path ("parent.child") as the scene file names them.</summary>
	public Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	/// <summary>The secret toggle puzzle (secret scene only).</summary>
	public Faraway2SecretPuzzle secretPuzzle;
	public GameObject secretBackButton;
	/// <summary>The last scene the game asked to load besides "GameUI" (null: none).</summary>
	public string requestedScene;
	/// <summary>Set once the game asked for a single-mode load: the scene is gone, frames stop.</summary>
	public bool unloaded;

	static Material defaultMaterial;

	// The stand-in scene has no geometry (every object sits at the origin), so each object the
	// pointer can be put on gets a screen point of its own, and what is at a point is looked up here.
	readonly Dictionary<GameObject, Vector3> points = new Dictionary<GameObject, Vector3>();
	readonly Dictionary<(int, int), GameObject> sceneAt = new Dictionary<(int, int), GameObject>();
	readonly Dictionary<(int, int), GameObject> uiAt = new Dictionary<(int, int), GameObject>();

	static Scene()
	{
		SceneManager.sceneRequested += (name, mode) => { if (current != null) current.sceneRequested(name, mode); };
	}

	/// <summary>Folder of the scene files: Scenes/ beside the program.</summary>
	public static string scenesPath = Path.Combine(AppContext.BaseDirectory, "Scenes");

	/// <summary>Lays out level levelId from Scenes/LevelN.txt. A recorderPath adds the TestRecorder (playing that file back when playback is set, else recording to it).</summary>
	public static Scene Load(int levelId, string recorderPath = null, bool playback = false)
	{
		Scene scene = begin();
		scene.levelId = levelId;
		scene.layOutLevel(Path.Combine(scenesPath, "Level" + levelId + ".txt"));
		if (recorderPath != null) {
			GameObject recorderObject = new GameObject("TestRecorder");
			recorderObject.SetActive(false);
			TestRecorder recorder = recorderObject.AddComponent<TestRecorder>();
			recorder.path = recorderPath;
			recorder.playback = playback;
			recorderObject.SetActive(true);
		}
		scene.layOutCamera();
		int n = 0;
		foreach (GameObject go in scene.objects.Values) {
			scene.place(go, new Vector3(40 + n % 40 * 30, 60 + n / 40 * 30, 0f), false);
			n++;
		}
		for (int i = 0; i < InGameUI.slots.Length; i++) {
			scene.place(InGameUI.slots[i], new Vector3(40 + i * 60, 680f, 0f), true);
		}
		scene.place(InGameUI.backButton, new Vector3(1240f, 680f, 0f), true);
		scene.place(InGameUI.helpButton, new Vector3(1180f, 680f, 0f), true);
		scene.place(InGameUI.noteButton, new Vector3(640f, 30f, 0f), true);
		scene.frame();
		return scene;
	}

	/// <summary>Lays out the secret toggle puzzle's scene: 36 toggles, a back button, the overlay and loading objects.</summary>
	public static Scene LoadSecret()
	{
		Scene scene = begin();
		GameObject canvas = new GameObject("Canvas", typeof(RectTransform));
		canvas.AddComponent<Canvas>();
		GameObject puzzleObject = new GameObject("SecretPuzzle");
		puzzleObject.SetActive(false);
		Faraway2SecretPuzzle puzzle = scene.secretPuzzle = puzzleObject.AddComponent<Faraway2SecretPuzzle>();
		puzzle.buttons = new GameObject[36];
		for (int i = 0; i < puzzle.buttons.Length; i++) {
			puzzle.buttons[i] = uiObject("Toggle" + i, canvas.transform);
			puzzle.buttons[i].AddComponent<Image>();
			puzzle.buttons[i].AddComponent<Toggle>();
		}
		scene.secretBackButton = uiObject("BackButton", canvas.transform);
		scene.secretBackButton.AddComponent<Image>();
		scene.secretBackButton.AddComponent<Button>().onClick.AddListener(puzzle.Back);
		puzzle.screenOverlay = uiObject("ScreenOverlay", canvas.transform);
		puzzle.screenOverlay.AddComponent<Image>();
		puzzle.screenLoading = uiObject("ScreenLoading", canvas.transform);
		puzzle.screenLoading.AddComponent<Image>();
		puzzle.screenLoading.SetActive(false);
		puzzleObject.SetActive(true);
		for (int i = 0; i < puzzle.buttons.Length; i++) {
			scene.place(puzzle.buttons[i], new Vector3(100 + i % 12 * 90, 500 - i / 12 * 90, 0f), true);
		}
		scene.place(scene.secretBackButton, new Vector3(1240f, 680f, 0f), true);
		scene.frame();
		return scene;
	}

	static Scene begin()
	{
		// Resetting the engine destroys the last scene's objects; their scripts get OnDestroy.
		PlayerLoop.Reset();
		defaultMaterial = Resources.Load<Material>("Default");
		RenderSettings.skybox = Resources.Load<Material>("Skybox");
		current = new Scene();
		return current;
	}

	/// <summary>Runs one frame of the fixed step, unless the scene was unloaded.</summary>
	public void frame()
	{
		if (!unloaded) {
			followPlayback();
			PlayerLoop.Frame(Player.step);
		}
	}

	void place(GameObject go, Vector3 point, bool ui)
	{
		points[go] = point;
		(ui ? uiAt : sceneAt)[key(point)] = go;
	}

	static (int, int) key(Vector3 point)
	{
		return (Mathf.RoundToInt(point.x), Mathf.RoundToInt(point.y));
	}

	/// <summary>The screen point (pixels) of a scene or UI object; the screen's centre for others.</summary>
	public Vector3 screenPoint(GameObject go)
	{
		Vector3 point;
		return go != null && points.TryGetValue(go, out point) ? point : new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
	}

	/// <summary>The scene object (ui false) or UI object (ui true) at a screen point, or null.</summary>
	public GameObject objectAt(Vector3 point, bool ui)
	{
		GameObject go;
		return (ui ? uiAt : sceneAt).TryGetValue(key(point), out go) ? go : null;
	}

	/// <summary>
	/// While the test recorder plays back, the game takes the pointer from the recorded step: the
	/// objects under the step's points go under the pointer (the UI object at its press, the scene
	/// object at its release, else at its press).
	/// </summary>
	void followPlayback()
	{
		if (!TestRecorder.isPlayback || TestRecorder.currentStep == null || mainCamera == null) {
			return;
		}
		Vector3[] locations = TestRecorder.currentStep.stepClickLocations;
		Camera camera = mainCamera.GetComponent<Camera>();
		Vector3 first = camera.ViewportToScreenPoint(locations[0]);
		Vector3 last = camera.ViewportToScreenPoint(locations[locations.Length - 1]);
		Physics.pointerTarget = objectAt(last, false) ?? objectAt(first, false);
		UnityEngine.EventSystems.EventSystem.current.pointerTarget = objectAt(first, true);
	}

	void sceneRequested(string name, LoadSceneMode mode)
	{
		if (name == "GameUI") {
			// The game UI scene holds the InGameUI component, which builds the UI in its Awake.
			new GameObject("GameUI").AddComponent<InGameUI>();
			return;
		}
		requestedScene = name;
		if (mode == LoadSceneMode.Single) {
			unloaded = true;
		}
	}

	static GameObject uiObject(string name, Transform parent)
	{
		GameObject go = new GameObject(name, typeof(RectTransform));
		go.transform.SetParent(parent, false);
		return go;
	}

	/// <summary>A scene object: placeholder mesh, renderer (shared default material) and box collider.</summary>
	static GameObject meshObject(string name, Transform parent)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent, false);
		go.AddComponent<MeshFilter>();
		go.AddComponent<MeshRenderer>().sharedMaterial = defaultMaterial;
		go.AddComponent<BoxCollider>();
		return go;
	}

	/// <summary>
	/// The object tagged "Level" with LevelContainer, and under it the file's objects, roots first so
	/// a name lookup finds a root before a child of the same name. Every instance shares camera group 0.
	/// </summary>
	void layOutLevel(string file)
	{
		level = new GameObject("Level");
		level.tag = "Level";
		LevelContainer container = level.AddComponent<LevelContainer>();
		container.levelId = levelId;
		container.levelData = new LevelData();

		List<string> paths = new List<string>();
		Dictionary<string, string[]> attributes = new Dictionary<string, string[]>();
		foreach (string raw in File.ReadAllLines(file)) {
			string line = raw.Trim();
			if (line.Length == 0 || line.StartsWith("#")) {
				continue;
			}
			string[] split = line.Split('|');
			string path = split[0].Trim();
			paths.Add(path);
			attributes[path] = split.Length > 1 ? split[1].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
		}

		List<Instance> instances = new List<Instance>();
		for (int depth = 1; instances.Count < paths.Count; depth++) {
			foreach (string path in paths) {
				string[] parts = path.Split('.');
				if (parts.Length != depth) {
					continue;
				}
				string parentPath = string.Join(".", parts, 0, parts.Length - 1);
				GameObject go = meshObject(parts[parts.Length - 1], depth == 1 ? level.transform : objects[parentPath].transform);
				objects[path] = go;

				Instance instance = new Instance();
				instance.parent = parentPath;
				instance.identifier = parts[parts.Length - 1];
				instance.groups = new int[] { 0 };
				List<Tag> tags = new List<Tag>();
				foreach (string attribute in attributes[path]) {
					if (attribute.StartsWith("tag:")) {
						tags.Add(new Tag { name = attribute.Substring(4) });
					} else if (attribute.StartsWith("add:")) {
						go.AddComponent(typeof(ParticleSystem).Assembly.GetType("UnityEngine." + attribute.Substring(4), true));
					}
				}
				instance.tags = tags.ToArray();
				instances.Add(instance);
			}
		}
		container.levelData.instances = instances.ToArray();
	}

	/// <summary>
	/// The main camera and what the scene hands CameraControls: the screen quad in front of it, the
	/// item camera with the game and walkthrough item rows and their six slot anchors each, and the
	/// fake-focus material. The fields are set before Awake, as the engine deserializes them.
	/// </summary>
	void layOutCamera()
	{
		mainCamera = new GameObject("Main Camera");
		mainCamera.tag = "MainCamera";
		mainCamera.SetActive(false);
		Camera camera = mainCamera.AddComponent<Camera>();
		camera.fieldOfView = 76f;

		// A quad filling the view 5 units ahead; its local units run from -0.5 to 0.5 across the screen.
		GameObject screenQuad = meshObject("ScreenQuad", mainCamera.transform);
		screenQuad.layer = LayerMask.NameToLayer("ScreenQuad");
		screenQuad.transform.localPosition = new Vector3(0f, 0f, 5f);
		float height = 2f * 5f * (float)Math.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
		screenQuad.transform.localScale = new Vector3(height * Screen.width / Screen.height, height, 1f);

		GameObject itemCamera = new GameObject("ItemCamera");
		itemCamera.transform.SetParent(mainCamera.transform, false);
		itemCamera.AddComponent<Camera>().fieldOfView = camera.fieldOfView;
		GameObject itemsGame = new GameObject("ItemsGame");
		itemsGame.transform.SetParent(itemCamera.transform, false);
		GameObject itemsWalkthrough = new GameObject("ItemsWalkthrough");
		itemsWalkthrough.transform.SetParent(itemCamera.transform, false);
		GameObject[] slots = new GameObject[6];
		GameObject[] slotsWalkthrough = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			slots[i] = new GameObject("ItemSlot" + i);
			slots[i].transform.SetParent(itemsGame.transform, false);
			slotsWalkthrough[i] = new GameObject("ItemSlotWalkthrough" + i);
			slotsWalkthrough[i].transform.SetParent(itemsWalkthrough.transform, false);
		}

		cameraControls = mainCamera.AddComponent<CameraControls>();
		setField(cameraControls, "inventorySlotsConnector", slots);
		setField(cameraControls, "inventorySlotsConnectorWalkthrough", slotsWalkthrough);
		setField(cameraControls, "screenQuadConnector", screenQuad);
		setField(cameraControls, "itemsGameConnector", itemsGame);
		setField(cameraControls, "itemsWalkthroughConnector", itemsWalkthrough);
		setField(cameraControls, "itemCameraConnector", itemCamera);
		setField(cameraControls, "fakeFocusMaterialRef", Resources.Load<Material>("FakeFocus"));
		mainCamera.SetActive(true);
	}

	/// <summary>Sets a serialized field of a script (public or [SerializeField] private) by name.</summary>
	static void setField(object target, string name, object value)
	{
		target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
	}
}
