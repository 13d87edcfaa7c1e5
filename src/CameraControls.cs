using UnityEngine;
using System.Collections.Generic;
using System.Text;

public partial class CameraControls : MonoBehaviour {

	public static FirstCameraMode firstCameraMode = FirstCameraMode.Default;
	
	/// <summary>
	/// Reused three-entry buffer, which avoids allocating a new array on each call.
	/// </summary>
	static float[] viaPercentBuffer = new float[3];

	/// <summary>
	/// Version tag for level save data; when the saved layout changes, bump this so older data can
	/// be told apart from the current layout.
	/// </summary>
	const int LEVEL_SAVE_VERSION = 3;

	public static int inventoryMode = 0;

	public static PlayerSave save = new PlayerSave();

	/// <summary>
	/// Indexed by level number, so entry order must match level numbering; inserting or removing an
	/// entry shifts every later level onto another level's hooks. Each entry bundles that level's
	/// init, event, load and save hooks, and an entry may reuse hooks from another level.
	/// </summary>
	static LevelDelegates[] levelDelegates = {
		new LevelDelegates(LevelInitContent.Init0, LevelEventHandler.ProcessEvent0,
				LevelContentDescriptor.Load0, LevelContentDescriptor.Save0),
		new LevelDelegates(LevelInitContent.Init1, LevelEventHandler.ProcessEvent1,
				LevelContentDescriptor.Load1, LevelContentDescriptor.Save1),
		new LevelDelegates(LevelInitContent.Init2, LevelEventHandler.ProcessEvent2,
				LevelContentDescriptor.Load2, LevelContentDescriptor.Save2),
		new LevelDelegates(LevelInitContent.Init3, LevelEventHandler.ProcessEvent3,
				LevelContentDescriptor.Load3, LevelContentDescriptor.Save3),
		new LevelDelegates(LevelInitContent.Init4, LevelEventHandler.ProcessEvent4,
				LevelContentDescriptor.Load4, LevelContentDescriptor.Save4),
		new LevelDelegates(LevelInitContent.Init5, LevelEventHandler.ProcessEvent5,
				LevelContentDescriptor.Load5, LevelContentDescriptor.Save5),
		new LevelDelegates(LevelInitContent.Init6, LevelEventHandler.ProcessEvent6,
				LevelContentDescriptor.Load6, LevelContentDescriptor.Save6),
		new LevelDelegates(LevelInitContent.Init7, LevelEventHandler.ProcessEvent7,
				LevelContentDescriptor.Load7, LevelContentDescriptor.Save7),
		new LevelDelegates(LevelInitContent.Init8, LevelEventHandler.ProcessEvent8,
				LevelContentDescriptor.Load8, LevelContentDescriptor.Save8),
		new LevelDelegates(LevelInitContent.Init9, LevelEventHandler.ProcessEvent9,
				LevelContentDescriptor.Load9, LevelContentDescriptor.Save9),
		new LevelDelegates(LevelInitContent.Init10, LevelEventHandler.ProcessEvent10,
				LevelContentDescriptor.Load10, LevelContentDescriptor.Save10),
		new LevelDelegates(LevelInitContent.Init11, LevelEventHandler.ProcessEvent11,
				LevelContentDescriptor.Load11, LevelContentDescriptor.Save11),
		new LevelDelegates(LevelInitContent.Init12, LevelEventHandler.ProcessEvent12,
				LevelContentDescriptor.Load12, LevelContentDescriptor.Save12),
		new LevelDelegates(LevelInitContent.Init13, LevelEventHandler.ProcessEvent13,
				LevelContentDescriptor.Load13, LevelContentDescriptor.Save13),
		new LevelDelegates(LevelInitContent.Init14, LevelEventHandler.ProcessEvent14,
				LevelContentDescriptor.Load14, LevelContentDescriptor.Save14),
		new LevelDelegates(LevelInitContent.Init15, LevelEventHandler.ProcessEvent15,
				LevelContentDescriptor.Load15, LevelContentDescriptor.Save15),
		new LevelDelegates(LevelInitContent.Init16, LevelEventHandler.ProcessEvent16,
				LevelContentDescriptor.Load16, LevelContentDescriptor.Save16),
		new LevelDelegates(LevelInitContent.Init17, LevelEventHandler.ProcessEvent17,
				LevelContentDescriptor.Load17, LevelContentDescriptor.Save17),
		new LevelDelegates(LevelInitContent.Init18, LevelEventHandler.ProcessEvent18,
				LevelContentDescriptor.Load18, LevelContentDescriptor.Save18),
		new LevelDelegates(LevelInitContent.Init19, LevelEventHandler.ProcessEvent19,
				LevelContentDescriptor.Load19, LevelContentDescriptor.Save19),
		new LevelDelegates(LevelInitContent.Init20, LevelEventHandler.ProcessEvent20,
				LevelContentDescriptor.Load20, LevelContentDescriptor.Save20),
		new LevelDelegates(LevelInitContent.Init20, LevelEventHandler.ProcessEvent21,
				LevelContentDescriptor.Load20, LevelContentDescriptor.Save20),
		new LevelDelegates(LevelInitContent.Init22, LevelEventHandler.ProcessEvent22,
				LevelContentDescriptor.Load22, LevelContentDescriptor.Save22),
		new LevelDelegates(LevelInitContent.Init23, LevelEventHandler.ProcessEvent23,
				LevelContentDescriptor.Load23, LevelContentDescriptor.Save23),
		new LevelDelegates(LevelInitContent.Init24, LevelEventHandler.ProcessEvent24,
				LevelContentDescriptor.Load24, LevelContentDescriptor.Save24),
		new LevelDelegates(LevelInitContent.Init25, LevelEventHandler.ProcessEvent25,
				LevelContentDescriptor.Load25, LevelContentDescriptor.Save25),
		new LevelDelegates(LevelInitContent.Init26, LevelEventHandler.ProcessEvent26,
				LevelContentDescriptor.Load26, LevelContentDescriptor.Save26),
		new LevelDelegates(LevelInitContent.Init27, LevelEventHandler.ProcessEvent27,
				LevelContentDescriptor.Load27, LevelContentDescriptor.Save27),
		new LevelDelegates(LevelInitContent.Init28, LevelEventHandler.ProcessEvent28,
				LevelContentDescriptor.Load28, LevelContentDescriptor.Save28),
		new LevelDelegates(LevelInitContent.Init29, LevelEventHandler.ProcessEvent29,
				LevelContentDescriptor.Load29, LevelContentDescriptor.Save29),
		new LevelDelegates(LevelInitContent.Init30, LevelEventHandler.ProcessEvent30,
				LevelContentDescriptor.Load30, LevelContentDescriptor.Save30),
		new LevelDelegates(LevelInitContent.Init31, LevelEventHandler.ProcessEvent31,
				LevelContentDescriptor.Load31, LevelContentDescriptor.Save31),
		new LevelDelegates(LevelInitContent.Init32, LevelEventHandler.ProcessEvent32,
				LevelContentDescriptor.Load32, LevelContentDescriptor.Save32),
		new LevelDelegates(LevelInitContent.Init33, LevelEventHandler.ProcessEvent33,
				LevelContentDescriptor.Load33, LevelContentDescriptor.Save33),
		new LevelDelegates(LevelInitContent.Init34, LevelEventHandler.ProcessEvent34,
				LevelContentDescriptor.Load34, LevelContentDescriptor.Save34),
		new LevelDelegates(LevelInitContent.Init35, LevelEventHandler.ProcessEvent35,
				LevelContentDescriptor.Load35, LevelContentDescriptor.Save35),
		new LevelDelegates(LevelInitContent.Init36, LevelEventHandler.ProcessEvent36,
				LevelContentDescriptor.Load36, LevelContentDescriptor.Save36),
		new LevelDelegates(LevelInitContent.Init37, LevelEventHandler.ProcessEvent37,
				LevelContentDescriptor.Load37, LevelContentDescriptor.Save37),
		new LevelDelegates(LevelInitContent.Init38, LevelEventHandler.ProcessEvent38,
				LevelContentDescriptor.Load38, LevelContentDescriptor.Save38),
		new LevelDelegates(LevelInitContent.Init39, LevelEventHandler.ProcessEvent39,
				LevelContentDescriptor.Load39, LevelContentDescriptor.Save39),
		new LevelDelegates(LevelInitContent.Init40, LevelEventHandler.ProcessEvent40,
				LevelContentDescriptor.Load40, LevelContentDescriptor.Save40),
		new LevelDelegates(LevelInitContent.Init41, LevelEventHandler.ProcessEvent41,
				LevelContentDescriptor.Load41, LevelContentDescriptor.Save41),
		new LevelDelegates(LevelInitContent.Init42, LevelEventHandler.ProcessEvent42,
				LevelContentDescriptor.Load42, LevelContentDescriptor.Save42),
		new LevelDelegates(LevelInitContent.Init43, LevelEventHandler.ProcessEvent43,
				LevelContentDescriptor.Load43, LevelContentDescriptor.Save43),
		new LevelDelegates(LevelInitContent.Init44, LevelEventHandler.ProcessEvent44,
				LevelContentDescriptor.Load44, LevelContentDescriptor.Save44),
		new LevelDelegates(LevelInitContent.Init45, LevelEventHandler.ProcessEvent45,
				LevelContentDescriptor.Load45, LevelContentDescriptor.Save45),
		new LevelDelegates(LevelInitContent.Init46, LevelEventHandler.ProcessEvent46,
				LevelContentDescriptor.Load46, LevelContentDescriptor.Save46),
		new LevelDelegates(LevelInitContent.Init47, LevelEventHandler.ProcessEvent47,
				LevelContentDescriptor.Load47, LevelContentDescriptor.Save47),
		new LevelDelegates(LevelInitContent.Init48, LevelEventHandler.ProcessEvent48,
				LevelContentDescriptor.Load48, LevelContentDescriptor.Save48),
		new LevelDelegates(LevelInitContent.Init49, LevelEventHandler.ProcessEvent49,
				LevelContentDescriptor.Load49, LevelContentDescriptor.Save49),
		new LevelDelegates(LevelInitContent.Init50, LevelEventHandler.ProcessEvent50,
				LevelContentDescriptor.Load50, LevelContentDescriptor.Save50),
		new LevelDelegates(LevelInitContent.Init51, LevelEventHandler.ProcessEvent51,
				LevelContentDescriptor.Load51, LevelContentDescriptor.Save51),
		new LevelDelegates(LevelInitContent.Init52, LevelEventHandler.ProcessEvent52,
				LevelContentDescriptor.Load52, LevelContentDescriptor.Save52),
		new LevelDelegates(LevelInitContent.Init53, LevelEventHandler.ProcessEvent53,
				LevelContentDescriptor.Load53, LevelContentDescriptor.Save53),
		new LevelDelegates(LevelInitContent.Init54, LevelEventHandler.ProcessEvent54,
				LevelContentDescriptor.Load54, LevelContentDescriptor.Save54),
		new LevelDelegates(LevelInitContent.Init55, LevelEventHandler.ProcessEvent55,
				LevelContentDescriptor.Load55, LevelContentDescriptor.Save55),
		new LevelDelegates(LevelInitContent.Init56, LevelEventHandler.ProcessEvent56,
				LevelContentDescriptor.Load56, LevelContentDescriptor.Save56),
		new LevelDelegates(LevelInitContent.Init57, LevelEventHandler.ProcessEvent57,
				LevelContentDescriptor.Load57, LevelContentDescriptor.Save57),
		new LevelDelegates(LevelInitContent.Init58, LevelEventHandler.ProcessEvent58,
				LevelContentDescriptor.Load58, LevelContentDescriptor.Save58),
		new LevelDelegates(LevelInitContent.Init9, LevelEventHandler.ProcessEvent59,
				LevelContentDescriptor.Load9, LevelContentDescriptor.Save9),
		new LevelDelegates(LevelInitContent.Init60, LevelEventHandler.ProcessEvent60,
				LevelContentDescriptor.Load60, LevelContentDescriptor.Save60),
		new LevelDelegates(LevelInitContent.Init61, LevelEventHandler.ProcessEvent61,
				LevelContentDescriptor.Load61, LevelContentDescriptor.Save61),
		new LevelDelegates(LevelInitContent.Init62, LevelEventHandler.ProcessEvent62,
				LevelContentDescriptor.Load62, LevelContentDescriptor.Save62),
		new LevelDelegates(LevelInitContent.Init63, LevelEventHandler.ProcessEvent63,
				LevelContentDescriptor.Load63, LevelContentDescriptor.Save63),
		new LevelDelegates(LevelInitContent.Init64, LevelEventHandler.ProcessEvent64,
				LevelContentDescriptor.Load64, LevelContentDescriptor.Save64),
		new LevelDelegates(LevelInitContent.Init65, LevelEventHandler.ProcessEvent65,
				LevelContentDescriptor.Load65, LevelContentDescriptor.Save65)
	};

	/// <summary>
	/// Each Inspector-assigned connector field is paired with a static copy below it, so static
	/// code can reach the object without an instance.
	/// </summary>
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

	/// <summary>
	/// Holds the inventory slots; the drag and select indices below refer to positions in this
	/// array.
	/// </summary>
	public static Item[] inventory;

	/// <summary>
	/// Index into inventory of the item being dragged.
	/// </summary>
	public static int draggingItemIndex;
	/// <summary>
	/// Index into inventory of the selected item.
	/// </summary>
	public static int selectedItemIndex;

	public static int walkthroughSelectedItem;

	/// <summary>
	/// Starts far in the past so the first elapsed-time comparison treats the hint as long expired.
	/// </summary>
	static float rotationHintTimestamp = -999999;

	static Element fakeGuiElement;

	static EscapeCamera escapeCamera = null;
	/// <summary>
	/// Camera history, with the most recently entered view usually on top; it is shared static
	/// state across instances.
	/// </summary>
	public static List<EscapeCamera> cameraStack = new List<EscapeCamera>();
	static EscapeCamera actionCamera = null;
	static EscapeCamera actionCameraTarget = null;
	static EscapeCamera actionCameraSignal = null;
	/// <summary>
	/// Cameras waiting to be pushed are processed first in, first out.
	/// </summary>
	static Queue<EscapeCamera> cameraSignalPush = new Queue<EscapeCamera>();
	/// <summary>
	/// -1 marks that no pop signal is pending.
	/// </summary>
	static int cameraSignalPop = -1;
	static CameraPairSound movementSound = new CameraPairSound();
	/// <summary>
	/// Fixed capacity of 4096 elements, with elementCount marking how many slots are in use; code
	/// that adds elements must stay below this bound.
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

	/// <summary>
	/// Camera pose stored to return to.
	/// </summary>
	static Vector3 originalPosition2;
	static Quaternion originalRotation2;
	/// <summary>
	/// Current camera pose during a move; currentVia indexes the path point being passed through.
	/// </summary>
	static Vector3 currentPosition;
	static Quaternion currentRotation;
	static int currentVia;
	/// <summary>
	/// Set while the camera moves between views.
	/// </summary>
	static bool cameraInTransition;

	/// <summary>
	/// Positions keyed by an int id, kept so lookups are not repeated.
	/// </summary>
	static Dictionary<int, Vector3> elementCache = new Dictionary<int, Vector3>();

	/// <summary>
	/// Cached so the main camera is not looked up again on each use.
	/// </summary>
	static Camera mainCamera = null; //cache the main camera object

	//Note variables
	static Element activeNote = null;
	/// <summary>
	/// Transform of the active note, saved so it can be restored.
	/// </summary>
	static Vector3 activeNotePosition;
	static Quaternion activeNoteRotation;
	static Vector3 activeNoteScale;
	/// <summary>
	/// Scale the active note animates toward.
	/// </summary>
	static Vector3 activeNoteScaleTarget;
	static float activeNoteTimestamp = 0;

	/// <summary>
	/// Starts far in the past so no shake is in progress at startup.
	/// </summary>
	static float shakeTimestamp = -9999;
	static Element[] notes;

	public static float hintHintTimestamp;
	
	
	/// <summary>
	/// Walkthrough step state; the substep number and timer advance through a multi-part step.
	/// </summary>
	private bool            isDragStep = false;
	private int             currentSubstepNum = 0;
    private float           timeSinceLastStep = 0;
	
	
	
	/// <summary>
	/// Assigned in the Inspector; the static fakeFocusMaterial below holds the shared copy.
	/// </summary>
	[SerializeField] private Material                   fakeFocusMaterialRef = null;
	
	/// <summary>
	/// Clones made for fake focus mode; kept in this list so they can be found and removed later.
	/// </summary>
	static List<GameObject> clonedObjects = new List<GameObject>();
	
	static Material fakeFocusMaterial = null;
	
	public static bool      isFakeFocusMode = false;

	public static float timeToRecord = 0.0f;

	/// <summary>
	/// Starts far in the past so no item shake is in progress at startup.
	/// </summary>
	static float shakeItemsTimestamp = -9999;
	/// <summary>
	/// Broken count compared against the level's breakable total.
	/// </summary>
	static int numBreakablesBroken = 0;
	static int numBreakablesOnLevel = 0;
	public static float faraway3endingOverlay = 0.0f;

	/// <summary>
	/// -1 marks that no level is loaded; valid levels index levelDelegates.
	/// </summary>
	public static int levelNumber = -1;

	/// <summary>
	/// Ordered camera path pieces, played back in list order.
	/// </summary>
	static List<CameraSegment> cameraAnimationSegments = new List<CameraSegment>();

	/// <summary>
	/// Single shared comparer, so sorting hits allocates none.
	/// </summary>
	static RaycastHitComparer raycastHitComparer = new RaycastHitComparer();
	/// <summary>
	/// Reused list for filtered hits; it is shared static state, so contents from one use must not
	/// be relied on in another.
	/// </summary>
	static List<RaycastHit> staticFilteredList = new List<RaycastHit>();
	/// <summary>
	/// Shared hit buffer of 256 entries, reused between queries instead of allocating a new array
	/// each time; a query can only hold as many hits as this capacity.
	/// </summary>
	static RaycastHit[] sharedHits = new RaycastHit[256];


	/// <summary>
	/// Distance below which camera movement counts as arrived.
	/// </summary>
	public static float cameraDistanceThreshold = 1.0f;
	bool cameraMovementActive = false;

	bool drawDebugLevelSelect = false;
	bool drawDebugItems = false;

	bool debugFlyMode = false;
	bool debugHideUI = false;

	Vector3 flyGoalPosition;
	Vector2 flyLookVelocity;
	Vector3 flyMoveVelocity;

	/// <summary>
	/// Tracks progress of the first camera push.
	/// </summary>
	FirstCameraPushState firstCameraPush = FirstCameraPushState.None;

	/// <summary>
	/// Last screen rect and field of view, compared against current values to detect a change.
	/// </summary>
	Rect lastSize;
	float lastFov;

	float currentVelocity = 0;
	float currentTime = 0;

	// For dragging...
	private Vector3 dragCenter;
	/// <summary>
	/// Id of the current drag, so events from a stale drag can be ignored.
	/// </summary>
	private int currentDragId = 0;

	float touchDistance = 0;
	/// <summary>
	/// Guards against sending a drag end more than once.
	/// </summary>
	bool dispatchedDragEnd;

	static bool backButtonActiveCurrent = false;
	/// <summary>
	/// Id of the current click, so repeated clicks can be told apart.
	/// </summary>
	int currentClickId = 0;

	/// <summary>
	/// Idle save interval; it is longer than SAVE_PUSH_TRESHOLD so that a pushed save comes sooner
	/// than an idle one.
	/// </summary>
	const float SAVE_IDLE_TRESHOLD = 60.0f;
	const float SAVE_PUSH_TRESHOLD = 20.0f;
	/// <summary>
	/// Starts at the idle threshold; lower values are used when saving is pushed sooner.
	/// </summary>
	static float performSave = SAVE_IDLE_TRESHOLD;

	/// <summary>
	/// Hint delay range: at least hintDurationMin and at most hintDurationMax, so Min must stay at
	/// or below Max.
	/// </summary>
	public const float hintDurationMin = 60f;
	public const float hintDurationMax = 90f;
	public float currentCameraTime = 0.0f;
	public float currentCameraSpeed = 1.0f;

	/// <summary>
	/// Debug-only camera views, each paired with the element at the same index.
	/// </summary>
	GameObject debugCameraContainer;
	Camera[]  debugCameras;
	Element[] debugCameraElements;

	int debugScrollOffset = 0;

	/// <summary>
	/// Capacity of 512 characters; the buffer starts with a fixed prefix.
	/// </summary>
	static StringBuilder labelBuffer = new StringBuilder("DEBUGINFO/Click: ", 512);

	/// <summary>
	/// Small non-zero starting value.
	/// </summary>
	static float showMenuTimestamp = 0.000001f;
}
