using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.Purchasing;


public partial class CameraControls : MonoBehaviour {

	/// <summary>
	/// Indexed by level number minus one, so entry order is the level numbering: the first entry is
	/// level 1, and the 82 entries cover levels 1 to 82. Removing or inserting an entry shifts
	/// every later level onto the wrong routines, so unused numbers keep an all-null entry with a
	/// count of zero. Load and save may be null while init and processEvent are set, so a caller
	/// must check each delegate before invoking it. The last argument is how many back buttons the
	/// level uses, from zero up to three.
	/// </summary>
	private static LevelDelegates[] levelDelegates = {
		new LevelDelegates(Level1.init, Level1.processEvent, Level1.load, Level1.save, 1),
		new LevelDelegates(Level2.init, Level2.processEvent, Level2.load, Level2.save, 1),
		new LevelDelegates(Level3.init, Level3.processEvent, Level3.load, Level3.save, 1),
		new LevelDelegates(Level4.init, Level4.processEvent, Level4.load, Level4.save, 1),
		new LevelDelegates(Level5.init, Level5.processEvent, Level5.load, Level5.save, 1),
		new LevelDelegates(Level6.init, Level6.processEvent, Level6.load, Level6.save, 2),
		new LevelDelegates(Level7.init, Level7.processEvent, Level7.load, Level7.save, 1),
		new LevelDelegates(Level8.init, Level8.processEvent, Level8.load, Level8.save, 1),
		new LevelDelegates(Level9.init, Level9.processEvent, Level9.load, Level9.save, 1),
		new LevelDelegates(Level10.init, Level10.processEvent, Level10.load, Level10.save, 1),
		new LevelDelegates(Level11.init, Level11.processEvent, Level11.load, Level11.save, 1),
		new LevelDelegates(Level12.init, Level12.processEvent, Level12.load, Level12.save, 1),
		new LevelDelegates(Level13.init, Level13.processEvent, Level13.load, Level13.save, 1),
		new LevelDelegates(Level14.init, Level14.processEvent, Level14.load, Level14.save, 1),
		new LevelDelegates(Level15.init, Level15.processEvent, Level15.load, Level15.save, 1),
		new LevelDelegates(Level16.init, Level16.processEvent, Level16.load, Level16.save, 1),
		new LevelDelegates(Level17.init, Level17.processEvent, Level17.load, Level17.save, 1),
		new LevelDelegates(Level18.init, Level18.processEvent, Level18.load, Level18.save, 1),
		new LevelDelegates(Level19.init, Level19.processEvent, null, null, 0),
		new LevelDelegates(Level20.init, Level20.processEvent, null, null, 0),
		new LevelDelegates(Level21.init, Level21.processEvent, Level21.load, Level21.save, 0),
		new LevelDelegates(Level22.init, Level22.processEvent, Level22.load, Level22.save, 0),
		new LevelDelegates(Level23.init, Level23.processEvent, Level23.load, Level23.save, 0),
		new LevelDelegates(Level24.init, Level24.processEvent, Level24.load, Level24.save, 2),
		new LevelDelegates(Level25.init, Level25.processEvent, Level25.load, Level25.save, 2),
		new LevelDelegates(Level26.init, Level26.processEvent, Level26.load, Level26.save, 3),
		new LevelDelegates(Level27.init, Level27.processEvent, Level27.load, Level27.save, 0),
		new LevelDelegates(Level28.init, Level28.processEvent, Level28.load, Level28.save, 0),
		new LevelDelegates(Level29.init, Level29.processEvent, Level29.load, Level29.save, 0),
		new LevelDelegates(Level30.init, Level30.processEvent, Level30.load, Level30.save, 2),
		new LevelDelegates(Level31.init, Level31.processEvent, Level31.load, Level31.save, 1),
		new LevelDelegates(Level32.init, Level32.processEvent, Level32.load, Level32.save, 0),
		new LevelDelegates(Level33.init, Level33.processEvent, Level33.load, Level33.save, 2),
		new LevelDelegates(Level34.init, Level34.processEvent, Level34.load, Level34.save, 0),
		new LevelDelegates(Level35.init, Level35.processEvent, Level35.load, Level35.save, 0),
		new LevelDelegates(Level36.init, Level36.processEvent, Level36.load, Level36.save, 3),
		new LevelDelegates(Level37.init, Level37.processEvent, Level37.load, Level37.save, 0),
		new LevelDelegates(Level38.init, Level38.processEvent, Level38.load, Level38.save, 2),
		new LevelDelegates(null, null, null, null, 0), //level 39
		new LevelDelegates(null, null, null, null, 0), //level 40
		new LevelDelegates(Level41.init, Level41.processEvent, Level41.load, Level41.save, 2),
	//42
		new LevelDelegates(Level42.init, Level42.processEvent, Level42.load, Level42.save, 2),
	//43
		new LevelDelegates(Level43.init, Level43.processEvent, Level43.load, Level43.save, 2),
	//44
		new LevelDelegates(Level44.init, Level44.processEvent, Level44.load, Level44.save, 2),
	//45
		new LevelDelegates(Level45.init, Level45.processEvent, Level45.load, Level45.save, 2),
	//46
		new LevelDelegates(Level46.init, Level46.processEvent, Level46.load, Level46.save, 2),
	//47
		new LevelDelegates(Level47.init, Level47.processEvent, Level47.load, Level47.save, 2),
	//48
		new LevelDelegates(Level48.init, Level48.processEvent, Level48.load, Level48.save, 2),
	//49
		new LevelDelegates(Level49.init, Level49.processEvent, Level49.load, Level49.save, 2),
	//50
		new LevelDelegates(Level50.init, Level50.processEvent, Level50.load, Level50.save, 2),
	//51
		new LevelDelegates(Level51.init, Level51.processEvent, Level51.load, Level51.save, 2),
	//52
		new LevelDelegates(Level52.init, Level52.processEvent, Level52.load, Level52.save, 2),
	//53
		new LevelDelegates(Level53.init, Level53.processEvent, Level53.load, Level53.save, 2),
	//54
		new LevelDelegates(Level54.init, Level54.processEvent, Level54.load, Level54.save, 2),
	//55
		new LevelDelegates(Level55.init, Level55.processEvent, Level55.load, Level55.save, 2),
	//56
		new LevelDelegates(Level56.init, Level56.processEvent, Level56.load, Level56.save, 2),
	//57
		new LevelDelegates(Level57.init, Level57.processEvent, Level57.load, Level57.save, 2),
	//58
		new LevelDelegates(Level58.init, Level58.processEvent, Level58.load, Level58.save, 2),
	//59
		new LevelDelegates(Level59.init, Level59.processEvent, Level59.load, Level59.save, 2),
	//60
		new LevelDelegates(Level60.init, Level60.processEvent, Level60.load, Level60.save, 2),
	//61
		new LevelDelegates(Level61.init, Level61.processEvent, Level61.load, Level61.save, 2),
	//62
		new LevelDelegates(null, null, null, null, 0),
	//63
		new LevelDelegates(Level63.init, Level63.processEvent, null, null, 0),
		new LevelDelegates(Level64.init, Level64.processEvent, null, null, 0),
	//65
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
	//71
		new LevelDelegates(Level71.init, Level71.processEvent, Level71.load, Level71.save, 2),
	//72
		new LevelDelegates(Level72.init, Level72.processEvent, Level72.load, Level72.save, 2),
	//73
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
	//81
		new LevelDelegates(Level81.init, Level81.processEvent, Level81.load, Level81.save, 2),
	//82
		new LevelDelegates(Level82.init, Level82.processEvent, Level82.load, Level82.save, 2),
	};

	/// <summary>
	/// One shared static Element, created once and reused rather than allocated per use.
	/// </summary>
	static Element fakeGuiElement = new Element();
	/// <summary>
	/// Statics here are shared by every CameraControls instance and survive scene loads, so any
	/// level change must reset them itself. The 100 is only starting capacity; the list can still
	/// grow past it.
	/// </summary>
	static List<EscapeCamera> cameraStack = new List<EscapeCamera>(100);
	/// <summary>
	/// Cameras waiting to be pushed, kept first in, first out so they are pushed in the order they
	/// were signalled.
	/// </summary>
	static Queue<EscapeCamera> cameraSignalPush = new Queue<EscapeCamera>(100);
	/// <summary>
	/// Fixed table of 1024 slots, so elements are addressed by index and any index from 1024 upward
	/// throws.
	/// </summary>
	public static Element[] elements = new Element[1024];
	/// <summary>
	/// Room for exactly three notes; a fourth index is out of range.
	/// </summary>
	public static Element[] notes = new Element[3];
	public static List<GameObject> clonedObjects = new List<GameObject> ();
	static bool isFakeFocusMode = false;

	/// <summary>
	/// Preallocated with 100 entries so per-frame work can fill it without allocating.
	/// </summary>
	static float[] viaPercentBuffer = new float[100];
	static float timeToRecord = 0.0f;

	/// <summary>
	/// Negative means no shake has been timestamped.
	/// </summary>
	public static float shakeItemsTimestamp = -1;

	/// <summary>
	/// Minus one means no level is loaded; a real level number n reads levelDelegates[n - 1].
	/// </summary>
	static int levelNumber = -1;
	static List<CameraSegment> cameraAnimationSegments = new List<CameraSegment> ();
	/// <summary>
	/// One comparer instance reused for sorting hits, so no comparer is allocated per sort.
	/// </summary>
	static RaycastHitComparer raycastHitComparer = new RaycastHitComparer();
	static List<RaycastHit> staticFilteredList = new List<RaycastHit>(100);
	/// <summary>
	/// Fixed buffer of 100 hits shared by all queries; a query that finds more than 100 hits keeps
	/// only 100, and its contents are overwritten by the next query.
	/// </summary>
	static RaycastHit[] sharedHits = new RaycastHit[100] ;
	static float cameraDistanceThreshold = 60f;
	static bool backButtonActiveCurrent = false;

	/// <summary>
	/// Shared inventory mode, one when the game starts.
	/// </summary>
	public static int inventoryMode = 1;

	/// <summary>
	/// Single player save shared by every level's load and save routines.
	/// </summary>
	public static PlayerSave save = new PlayerSave();
	static float performSave = 0.0f;

	/// <summary>
	/// Capacity and maximum capacity are both 2048, so appending past 2048 characters throws
	/// instead of growing; clear the buffer before building each label.
	/// </summary>
	public static StringBuilder labelBuffer = new StringBuilder(2048, 2048);

	/// <summary>
	/// Negative means the menu has no pending show time.
	/// </summary>
	static float showMenuTimestamp = -1f;
}
