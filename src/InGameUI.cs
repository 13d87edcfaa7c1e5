using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game UI of a level (the "GameUI" scene). It builds its objects in Awake and hands them
/// out as static handles; each object is named after its handle ("BackButton", "Slot0", ...).
/// </summary>
public class InGameUI : MonoBehaviour
{
	public static Camera uiCamera;
	public static GameObject canvas;
	/// <summary>
	/// The gameplay UI (buttons, slots, hints), faded out by its CanvasGroup while a note is shown.
	/// </summary>
	public static GameObject gameplay;
	public static GameObject backButton;
	public static GameObject helpButton;
	public static GameObject hintGlow;
	public static Image hintForHints;
	public static Text levelName;
	public static GameObject[] slots;
	public static GameObject[] slotsWalkthrough;
	public static Image rotationHintXImage;
	public static Image rotationHintYImage;
	public static Image tutorialDragDown;
	public static Image tutorialDragLeft;
	public static Image tutorialDragRight;
	public static Image tutorialItem;
	public static Image tutorialPlaceKey;
	/// <summary>
	/// The walkthrough's finger.
	/// </summary>
	public static Image pointer;
	public static GameObject actionCameraFrame;
	/// <summary>
	/// Full-screen fade of the level's start and end.
	/// </summary>
	public static Image screenOverlay;
	public static Image loadingEllipses;
	/// <summary>
	/// The note panel shown when a note is taken; its button closes it.
	/// </summary>
	public static Note note;
	public static GameObject noteButton;
	/// <summary>
	/// The level's three notes as the menu lists them.
	/// </summary>
	public static Note[] notesMenu;
	/// <summary>
	/// Whether the in-game menu is open; the sources hold no such menu, so it stays false.
	/// </summary>
	public static bool menuActive;
	/// <summary>
	/// How often help was asked for in this level.
	/// </summary>
	public static int helpClicked;

	void Awake()
	{
		helpClicked = 0;

		uiCamera = new GameObject("UICamera").AddComponent<Camera>();
		canvas = new GameObject("Canvas", typeof(RectTransform));
		canvas.AddComponent<Canvas>().worldCamera = uiCamera;
		// In front of the UI camera, so a screen point maps onto the canvas plane.
		canvas.transform.position = uiCamera.transform.position + uiCamera.transform.forward * 100f;
		Transform root = canvas.transform;

		gameplay = create("Gameplay", root);
		gameplay.AddComponent<CanvasGroup>();
		Transform play = gameplay.transform;

		backButton = button("BackButton", play, CameraControls.back);
		helpButton = button("HelpButton", play, help);
		hintGlow = image("HintGlow", play).gameObject;
		hintGlow.SetActive(false);
		hintForHints = image("HintForHints", play);
		hintForHints.gameObject.SetActive(false);
		levelName = text("LevelName", play);

		slots = new GameObject[6];
		slotsWalkthrough = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			slots[i] = image("Slot" + i, play).gameObject;
			slotsWalkthrough[i] = image("SlotWalkthrough" + i, play).gameObject;
		}

		rotationHintXImage = image("RotationHintX", play);
		rotationHintYImage = image("RotationHintY", play);
		tutorialDragDown = hidden(image("TutorialDragDown", play));
		tutorialDragLeft = hidden(image("TutorialDragLeft", play));
		tutorialDragRight = hidden(image("TutorialDragRight", play));
		tutorialItem = hidden(image("TutorialItem", play));
		tutorialPlaceKey = hidden(image("TutorialPlaceKey", play));

		pointer = image("Pointer", root);
		pointer.color = new Color(1f, 1f, 1f, 0f);

		actionCameraFrame = create("ActionCameraFrame", root);
		actionCameraFrame.AddComponent<ActionCameraFrame>();
		actionCameraFrame.AddComponent<CanvasGroup>();
		actionCameraFrame.SetActive(false);

		notesMenu = new Note[3];
		for (int i = 0; i < 3; i++)
		{
			notesMenu[i] = notePanel("NotesMenu" + i, root);
			notesMenu[i].gameObject.SetActive(false);
		}
		note = notePanel("Note", root);
		noteButton = button("NoteButton", note.transform, closeNote);
		note.gameObject.SetActive(false);

		screenOverlay = image("ScreenOverlay", root);
		loadingEllipses = hidden(image("LoadingEllipses", root));
	}

	public static void noteOpen()
	{
		note.gameObject.SetActive(true);
	}

	static void closeNote()
	{
		note.gameObject.SetActive(false);
	}

	/// <summary>
	/// Plays the walkthrough of the next open quest, or stops the one playing.
	/// </summary>
	static void help()
	{
		if (WalkthroughSystem.isPlaying())
		{
			CameraControls.closeWalkthrough();
		}
		else
		{
			helpClicked++;
			CameraControls.playWalkthrough();
		}
	}

	static GameObject create(string name, Transform parent)
	{
		GameObject go = new GameObject(name, typeof(RectTransform));
		go.transform.SetParent(parent, false);
		return go;
	}

	static Image image(string name, Transform parent)
	{
		return create(name, parent).AddComponent<Image>();
	}

	static Image hidden(Image image)
	{
		image.gameObject.SetActive(false);
		return image;
	}

	static Text text(string name, Transform parent)
	{
		return create(name, parent).AddComponent<Text>();
	}

	static GameObject button(string name, Transform parent, UnityEngine.Events.UnityAction onClick)
	{
		Image image = InGameUI.image(name, parent);
		image.gameObject.AddComponent<Button>().onClick.AddListener(onClick);
		return image.gameObject;
	}

	static Note notePanel(string name, Transform parent)
	{
		Note panel = create(name, parent).AddComponent<Note>();
		panel.count = text("Count", panel.transform);
		panel.date = text("Date", panel.transform);
		panel.text = text("Text", panel.transform);
		panel.footer = text("Footer", panel.transform);
		return panel;
	}
}
