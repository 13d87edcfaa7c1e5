/*
 * Holds the static state of the CameraControls class, shared by every instance and kept across
 * Unity scene loads: a table that maps each level number to its init, event, load and save
 * routines and save version, plus reusable collections, buffers and a comparer, the player save
 * object, counters and timestamps. Most fields are created once when the class loads, so code that
 * uses them reads and writes one shared copy rather than a fresh one per call. The table and
 * buffers are fixed in size, while the lists and the queue start empty with preset capacities.
 */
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
	/// must check each delegate before invoking it. The last argument is the level's saveVersion,
	/// which its level saves carry and must match when read back.
	/// </summary>
	private static LevelDelegates[] levelDelegates = {
		new LevelDelegates(null, null, null, null, 0), //level 1
		new LevelDelegates(Level2.init, Level2.processEvent, Level2.load, Level2.save, 1),
		new LevelDelegates(Level3.init, Level3.processEvent, Level3.load, Level3.save, 1),
		new LevelDelegates(Level4.init, Level4.processEvent, Level4.load, Level4.save, 1),
		new LevelDelegates(Level5.init, Level5.processEvent, Level5.load, Level5.save, 1),
		new LevelDelegates(Level6.init, Level6.processEvent, Level6.load, Level6.save, 2),
		new LevelDelegates(Level7.init, Level7.processEvent, Level7.load, Level7.save, 1),
		new LevelDelegates(Level8.init, Level8.processEvent, Level8.load, Level8.save, 1),
		new LevelDelegates(Level9.init, Level9.processEvent, Level9.load, Level9.save, 1),
		new LevelDelegates(null, null, null, null, 0), //level 10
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
		new LevelDelegates(null, null, null, null, 0), //level 21
		new LevelDelegates(null, null, null, null, 0), //level 22
		new LevelDelegates(null, null, null, null, 0), //level 23
		new LevelDelegates(Level24.init, Level24.processEvent, Level24.load, Level24.save, 2),
		new LevelDelegates(null, null, null, null, 0), //level 25
		new LevelDelegates(null, null, null, null, 0), //level 26
		new LevelDelegates(Level27.init, Level27.processEvent, Level27.load, Level27.save, 0),
		new LevelDelegates(Level28.init, Level28.processEvent, Level28.load, Level28.save, 0),
		new LevelDelegates(null, null, null, null, 0), //level 29
		new LevelDelegates(Level30.init, Level30.processEvent, Level30.load, Level30.save, 2),
		new LevelDelegates(null, null, null, null, 0), //level 31
		new LevelDelegates(null, null, null, null, 0), //level 32
		new LevelDelegates(null, null, null, null, 0), //level 33
		new LevelDelegates(null, null, null, null, 0), //level 34
		new LevelDelegates(null, null, null, null, 0), //level 35
		new LevelDelegates(Level36.init, Level36.processEvent, Level36.load, Level36.save, 3),
		new LevelDelegates(Level37.init, Level37.processEvent, Level37.load, Level37.save, 0),
		new LevelDelegates(null, null, null, null, 0), //level 38
		new LevelDelegates(null, null, null, null, 0), //level 39
		new LevelDelegates(null, null, null, null, 0), //level 40
		new LevelDelegates(Level41.init, Level41.processEvent, Level41.load, Level41.save, 2),
	//42
		new LevelDelegates(null, null, null, null, 0), //level 42
	//43
		new LevelDelegates(Level43.init, Level43.processEvent, Level43.load, Level43.save, 2),
	//44
		new LevelDelegates(Level44.init, Level44.processEvent, Level44.load, Level44.save, 2),
	//45
		new LevelDelegates(null, null, null, null, 0), //level 45
	//46
		new LevelDelegates(null, null, null, null, 0), //level 46
	//47
		new LevelDelegates(null, null, null, null, 0), //level 47
	//48
		new LevelDelegates(null, null, null, null, 0), //level 48
	//49
		new LevelDelegates(Level49.init, Level49.processEvent, Level49.load, Level49.save, 2),
	//50
		new LevelDelegates(null, null, null, null, 0), //level 50
	//51
		new LevelDelegates(null, null, null, null, 0), //level 51
	//52
		new LevelDelegates(Level52.init, Level52.processEvent, Level52.load, Level52.save, 2),
	//53
		new LevelDelegates(Level53.init, Level53.processEvent, Level53.load, Level53.save, 2),
	//54
		new LevelDelegates(null, null, null, null, 0), //level 54
	//55
		new LevelDelegates(null, null, null, null, 0), //level 55
	//56
		new LevelDelegates(Level56.init, Level56.processEvent, Level56.load, Level56.save, 2),
	//57
		new LevelDelegates(null, null, null, null, 0), //level 57
	//58
		new LevelDelegates(null, null, null, null, 0), //level 58
	//59
		new LevelDelegates(Level59.init, Level59.processEvent, Level59.load, Level59.save, 2),
	//60
		new LevelDelegates(Level60.init, Level60.processEvent, Level60.load, Level60.save, 2),
	//61
		new LevelDelegates(null, null, null, null, 0), //level 61
	//62
		new LevelDelegates(null, null, null, null, 0),
	//63
		new LevelDelegates(null, null, null, null, 0), //level 63
		new LevelDelegates(null, null, null, null, 0), //level 64
	//65
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
		new LevelDelegates(null, null, null, null, 0),
	//71
		new LevelDelegates(null, null, null, null, 0), //level 71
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
		new LevelDelegates(null, null, null, null, 0), //level 81
	//82
		new LevelDelegates(null, null, null, null, 0), //level 82
	};

	/// <summary>
	/// One Element made when the class loads; because the field is static, every user shares this
	/// same object.
	/// </summary>
	static Element fakeGuiElement = new Element();
	/// <summary>
	/// The capacity of 100 is only a starting size: a Queue grows when more items are enqueued, so
	/// the hundred-and-first item is accepted rather than rejected.
	/// </summary>
	static Queue<EscapeCamera> cameraSignalPush = new Queue<EscapeCamera>(100);
	/// <summary>
	/// Three slots, indices 0 to 2, that start null until assigned; any code can replace them since
	/// the field is public, so readers should check for null.
	/// </summary>
	public static Element[] notes = new Element[3];
	/// <summary>
	/// Starts empty. An entry here can later compare equal to null after Unity destroys its
	/// GameObject, because Unity overloads == for destroyed objects.
	/// </summary>
	public static List<GameObject> clonedObjects = new List<GameObject> ();

	/// <summary>
	/// An array keeps its length of 100 and starts filled with 0f; writing index 100 or above
	/// throws IndexOutOfRangeException instead of growing.
	/// </summary>
	static float[] viaPercentBuffer = new float[100];

	/// <summary>
	/// Starts at -1 rather than at a real time value; being public and static, it is shared by all
	/// code and keeps its value across scene loads.
	/// </summary>
	public static float shakeItemsTimestamp = -1;

	/// <summary>
	/// Starts empty and is shared by all instances, so its contents remain until some code clears
	/// them.
	/// </summary>
	static List<CameraSegment> cameraAnimationSegments = new List<CameraSegment> ();
	/// <summary>
	/// A single comparer instance created once, so it can be reused without allocating a new one
	/// each time.
	/// </summary>
	static RaycastHitComparer raycastHitComparer = new RaycastHitComparer();
	/// <summary>
	/// Preset capacity of 100; like any List it still grows if more hits are added.
	/// </summary>
	static List<RaycastHit> staticFilteredList = new List<RaycastHit>(100);
	/// <summary>
	/// RaycastHit is a struct, so all 100 slots hold a default hit rather than null, and the array
	/// never changes length.
	/// </summary>
	static RaycastHit[] sharedHits = new RaycastHit[100] ;
	static bool backButtonActiveCurrent = false;

	/// <summary>
	/// Starts at 1; public and static, so any code can switch the mode for every instance at once.
	/// </summary>
	public static int inventoryMode = 1;

	/// <summary>
	/// A single shared save object; assigning a new PlayerSave replaces it for every reader of this
	/// field from then on.
	/// </summary>
	public static PlayerSave save = new PlayerSave();
	/// <summary>
	/// Starts at zero.
	/// </summary>
	static float performSave = 0.0f;

	/// <summary>
	/// Capacity and maximum capacity are both 2048, so the buffer cannot grow: with 2040 characters
	/// already held, appending 10 more throws ArgumentOutOfRangeException. Clear keeps the
	/// capacity, so the same buffer can be reused.
	/// </summary>
	public static StringBuilder labelBuffer = new StringBuilder(2048, 2048);

	/// <summary>
	/// Starts at -1f, the same starting value as shakeItemsTimestamp.
	/// </summary>
	static float showMenuTimestamp = -1f;
}
