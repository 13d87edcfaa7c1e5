/*
 * Holds the state of a camera controller component: the item inventory, a stack of cameras plus an
 * active action camera, a fixed-size table of elements, level timing and save settings, note
 * display, drag and touch input, and debug fly mode and debug camera views. Most fields are
 * static, so one copy is shared by every instance and can be read without an object reference.
 * Each public connector field set in the inspector sits beside a static field of the same type.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public partial class CameraControls : MonoBehaviour {

	public static FirstCameraMode firstCameraMode = FirstCameraMode.FlyIn;

	const int LEVEL_SAVE_VERSION = 3;

	public GameObject[] inventorySlotsConnector;
	static GameObject[] inventorySlotPositions;

	public GameObject[] inventorySlotsConnectorWalkthrough;
	static GameObject[] inventorySlotPositionsWalkthrough;

	public GameObject screenQuadConnector;
	static GameObject screenQuad;

	public GameObject itemsGameConnector;
	static GameObject itemsGame;

	public GameObject itemsWalkthroughConnector;
	static GameObject itemsWalkthrough;

	public GameObject itemCameraConnector;
	static GameObject itemCamera;

	public static Item[] inventory;

	public static int draggingItemIndex;
	public static int selectedItemIndex;

	public static int walkthroughSelectedItem;

	/// <summary>
	/// A large negative start value means the time elapsed since this timestamp is already large
	/// when play begins.
	/// </summary>
	static float rotationHintTimestamp = -999999;

	static EscapeCamera escapeCamera = null;
	/// <summary>
	/// Created once at class load, so the list exists before any instance runs.
	/// </summary>
	public static List<EscapeCamera> cameraStack = new List<EscapeCamera>();
	static EscapeCamera actionCamera = null;
	static EscapeCamera actionCameraTarget = null;
	static EscapeCamera actionCameraSignal = null;
	static int cameraSignalPop = -1;
	static CameraPairSound movementSound = null;
	/// <summary>
	/// Allocated once with a fixed capacity of 4096 entries; an array never grows, so every slot
	/// past the last one used stays null.
	/// </summary>
	public static Element[] elements = new Element[4096];
	public static int elementCount = 0;

	public static LevelContainer levelContainer = new LevelContainer();
	public static Element focusObject;
	public static Element hitObject;
	public static Vector3 downPosition;
	public static Vector3 difference;
	public static Vector3 differenceFrame;
	public static float differenceDistance;
	public static GameObject hiddenClone = null;

	public static float levelElapsedTime = 0;
	public static float levelStartTimestamp = 0.0f;

	public static float levelEndTimestamp = 0.0f;
	public static bool levelAlreadyCompleted = false;

	// Level save/restore state
	public static int cameraStackLockIndex = -1;

	static Vector3 originalPosition2;
	static Quaternion originalRotation2;
	static Vector3 currentPosition;
	static Quaternion currentRotation;
	static int currentVia;
	static bool cameraInTransition;

	/// <summary>
	/// Keyed by int and holding positions; it starts out empty.
	/// </summary>
	static Dictionary<int, Vector3> elementCache = new Dictionary<int, Vector3>();

	static Camera mainCamera = null; //cache the main camera object

	//Note variables
	static Element activeNote = null;
	static Vector3 activeNotePosition;
	static Quaternion activeNoteRotation;
	static Vector3 activeNoteScale;
	static Vector3 activeNoteScaleTarget;
	static float activeNoteTimestamp = 0;

	static float shakeTimestamp = -9999;

	public static float hintHintTimestamp;

	private bool            isDragStep = false;
	private int             currentSubstepNum = 0;
    private float           timeSinceLastStep = 0;

	/// <summary>
	/// SerializeField lets the inspector assign this material while the field stays private; it
	/// stays null if nothing is assigned.
	/// </summary>
	[SerializeField] private Material                   fakeFocusMaterialRef = null;

	/// <summary>
	/// Static field of the same type as the serialized material above, shared by all instances.
	/// </summary>
	static Material fakeFocusMaterial = null;
	
	public static bool      isFakeFocusMode = false;

	public static float timeToRecord = 0.0f;

	static int numBreakablesBroken = 0;
	static int numBreakablesOnLevel = 0;
	public static float faraway3endingOverlay = 0.0f;

	public static int levelNumber = -1;

	public static float cameraDistanceThreshold = 1.0f;
	bool cameraMovementActive = false;

	bool drawDebugLevelSelect = false;
	bool drawDebugItems = false;

	bool debugFlyMode = false;
	bool debugHideUI = false;

	Vector3 flyGoalPosition;
	Vector2 flyLookVelocity;
	Vector3 flyMoveVelocity;

	FirstCameraPushState firstCameraPush = FirstCameraPushState.NotPlayed;

	Rect lastSize;
	float lastFov;

	float currentVelocity = 0;
	float currentTime = 0;

	// For dragging...
	private Vector3 dragCenter;
	private int currentDragId = 0;

	float touchDistance = 0;
	bool dispatchedDragEnd;

	int currentClickId = 0;

	const float SAVE_IDLE_TRESHOLD = 60.0f;
	const float SAVE_PUSH_TRESHOLD = 20.0f;

	/// <summary>
	/// The two hint bounds, 60 and 90, leave a span of 30 between the minimum and the maximum.
	/// </summary>
	public const float hintDurationMin = 60f;
	public const float hintDurationMax = 90f;
	public float currentCameraTime = 0.0f;
	public float currentCameraSpeed = 1.0f;

	GameObject debugCameraContainer;
	Camera[]  debugCameras;
	Element[] debugCameraElements;

	int debugScrollOffset = 0;

}
