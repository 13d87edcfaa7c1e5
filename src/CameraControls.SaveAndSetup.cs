/*
 * Saves a level's runtime state to a binary stream, restores it, and sets up the camera controller
 * when its scene starts. writeLevelSave and readLevelSave must stay exact mirrors: format version,
 * the level's own save version and data, time, open quests, each element's state and transform,
 * the camera stack plus the active camera, then inventory slots. Elements are stored by their
 * index in the shared elements array, so a save only makes sense for the same element order. Awake
 * resets static state and clones the level container, and Start runs the level's init delegate and
 * hides notes already collected. Other helpers fill the inventory, open notes, drive walkthrough
 * playback and queue camera pushes into cameraSignalPush.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class CameraControls : MonoBehaviour {
	private float cameraTransitionStartTimer = -1f;
	private bool stepDone = true;
	private Vector3 lastDragPos = Vector3.zero;
	/// <summary>
	/// Starts equal to flyGoalRotation, so there is no turn to make until a new goal is set.
	/// </summary>
	private Vector2 flyModeLook = new Vector2 (180, 0);
	private Vector2 flyGoalRotation = new Vector2 (180, 0);
	private Vector3 lastDrag = new Vector3 (-1, -1, -1);
	private int downClickId = -1;
	private bool loadLevelSignal = true;
	private float loadShowOffTime = -1f;

	/// <summary>
	/// Writes the element's position in elements as an Int32. Array.IndexOf gives -1 for an element
	/// that is not in the array, and the readers index elements directly with whatever was written.
	/// </summary>
	public static void writeElement(System.IO.BinaryWriter writer, Element element) {
		writer.Write(System.Array.IndexOf(elements, element));
	}

	/// <summary>
	/// Reads an index written by writeElement; an index outside the elements array throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static Element readElement(System.IO.BinaryReader reader) {
		return elements[reader.ReadInt32()];
	}

	/// <summary>
	/// levelSaveId is 1-based. Level 3 uses levelDelegates[2], and if levelDelegates.Length is 2
	/// then 3 - 1 &gt;= 2, so nothing at all is written to the stream.
	/// </summary>
	public static void writeLevelSave(System.IO.BinaryWriter writer, int levelSaveId) {
		if (levelSaveId - 1 >= levelDelegates.Length) {
			Debug.Log("This level can't be saved! " + levelSaveId);
			return;
		}

		// The reader checks the two version numbers in this same order before it calls the level's
		// load callback, so the level's custom data must come before the engine data.
		writer.Write(LEVEL_SAVE_VERSION);
		writer.Write(levelDelegates[levelSaveId - 1].saveVersion);
		if (levelDelegates[levelSaveId - 1].save != null) {
			levelDelegates[levelSaveId - 1].save(writer);
		}
		// engine
		writer.Write(LevelTime.time);
		// The count goes first so the reader knows how many strings follow.
		writer.Write(LevelBase.openQuests.Count);
		for (int i = 0; i < LevelBase.openQuests.Count; i++) {
			writer.Write(LevelBase.openQuests[i]);
		}
		// elements
		writer.Write(elementCount);
		for (int i = 0; i < elementCount; i++) {
			// BinaryWriter writes no field names or tags, so these writes must keep the exact
			// order and types of the reads in readLevelSave. Adding a field means changing both
			// sides.
			writer.Write(elements[i].displayed);
			writer.Write(elements[i].current);
			writer.Write(elements[i].target);
			writer.Write(elements[i].commited);
			writer.Write(elements[i].min);
			writer.Write(elements[i].max);
			// The enum is stored as its int value and cast back to RepeatMode on read.
			writer.Write((int)elements[i].repeatMode);
			writer.Write(elements[i].stamp);
			writer.Write(elements[i].currentAtStamp);
			writer.Write(elements[i].direction);
			writer.Write(elements[i].delay);
			writer.Write(elements[i].animateMaterialTo);
			writer.Write(elements[i].craneX);
			writer.Write(elements[i].craneY);
			writer.Write(elements[i].slideStoppedTime);
			writer.Write(elements[i].slideStartedTime);
			writer.Write(elements[i].soundSkipPlays);
			writer.Write(elements[i].focused);
			writer.Write(elements[i].hit);
			writer.Write(elements[i].paused);
			writer.Write(elements[i].usable);
			writer.Write(elements[i].visible);
			writer.Write(elements[i].breakable);
			writer.Write(elements[i].dragPriority);
			writer.Write(elements[i].invalidateLaser);
			// Position and rotation are world space, but scale is localScale.
			UnityUtils.writeVector3(writer, elements[i].gameObject.transform.position);
			UnityUtils.writeQuaternion(writer, elements[i].gameObject.transform.rotation);
			UnityUtils.writeVector3(writer, elements[i].gameObject.transform.localScale);
		}
		// camera
		writer.Write(cameraStack.Count);
		for (int i = 0; i < cameraStack.Count; i++) {
			writeEscapeCamera(writer, cameraStack[i]);
		}
		writeEscapeCamera(writer, escapeCamera);
		// Inventory
		for (int i = 0; i < inventory.Length; i++) {
			Item item = inventory[i];
			if (inventory[i] != null) {
				writer.Write(true);
				writer.Write(item.itemId);
				writer.Write(item.pickupTimestamp);
				// The scene item is stored as an element index, just like camera references.
				writer.Write(System.Array.IndexOf(elements, item.sceneItem));
			} else {
				writer.Write(false);
			}
		}
	}

	/// <summary>
	/// Each referenced element is written as an index, and each path array is prefixed by its
	/// length. via and viaBack must be non-null because their Length is read.
	/// </summary>
	private static void writeEscapeCamera(System.IO.BinaryWriter writer, EscapeCamera escapeCameraData) {
		writer.Write(escapeCameraData.axisX);
		writer.Write(escapeCameraData.axisY);
		writer.Write(escapeCameraData.commitedAxisX);
		writer.Write(escapeCameraData.commitedAxisY);
		writer.Write(escapeCameraData.timestamp);
		writer.Write(escapeCameraData.duration);
		writer.Write(escapeCameraData.delay);
		writer.Write(escapeCameraData.transition);
		writer.Write(escapeCameraData.distance);
		writer.Write(escapeCameraData.distanceOriginal);
		writer.Write(escapeCameraData.recenter);
		writeElement(writer, escapeCameraData.reference);
		writer.Write(escapeCameraData.via.Length);
		for(int j = 0; j < escapeCameraData.via.Length; j++) {
            writeElement(writer, escapeCameraData.via[j]);
        }
        writer.Write(escapeCameraData.viaBack.Length);
        for(int j = 0; j < escapeCameraData.viaBack.Length; j++) {
            writeElement(writer, escapeCameraData.viaBack[j]);
        }
	}

	/// <summary>
	/// Returns false on a format version mismatch, a level save version mismatch, or an element
	/// count mismatch. The element count check happens after the level's load callback, time and
	/// quests have already been applied. A levelIdCheck of -1 skips the per-level version check and
	/// uses the loaded level's id instead.
	/// </summary>
	public static bool readLevelSave(System.IO.BinaryReader reader, int levelIdCheck) {
		int formatVersion = reader.ReadInt32();
		if (formatVersion != LEVEL_SAVE_VERSION) {
			Debug.Log("Save level file version mismatch disk: v" + formatVersion + " engine v" + LEVEL_SAVE_VERSION);
			return false;
		}

		int levelSaveId = reader.ReadInt32();
		if (levelIdCheck != -1 && levelSaveId != levelDelegates[levelIdCheck - 1].saveVersion) {
			Debug.Log("Save level file version mismatch disk: v" + levelSaveId + " engine v" + levelDelegates[levelIdCheck - 1].saveVersion);
			return false;
		}
		// levelIdCheck 4 selects levelDelegates[3]. With -1 and levelContainer.levelId 7, it
		// selects levelDelegates[6].
		int levelIndex = (levelIdCheck != -1 ? levelIdCheck : levelContainer.levelId) - 1;
		if (levelDelegates[levelIndex].load != null) {
			levelDelegates[levelIndex].load(reader);
		}

		// engine
		levelElapsedTime = reader.ReadSingle();

		// quests
		int numOpenQuests = reader.ReadInt32();
		// The quest list is replaced with a new list rather than cleared.
		LevelBase.openQuests = new List<string>();
		for (int i = 0; i < numOpenQuests; i++) {
			LevelBase.openQuests.Add(reader.ReadString());
		}

		// elements
		int elementCount = reader.ReadInt32();
		// The local elementCount hides the static field, so the static one is named in full here.
		if (elementCount != CameraControls.elementCount) {
			Debug.Log("Save has the wrong number of elements");
			return false;
		}
		for (int i = 0; i < elementCount; i++) {
			elements[i].displayed = reader.ReadSingle();
			elements[i].current = reader.ReadSingle();
			elements[i].target = reader.ReadSingle();
			elements[i].commited = reader.ReadSingle();
			elements[i].min = reader.ReadSingle();
			elements[i].max = reader.ReadSingle();
			elements[i].repeatMode = (RepeatMode)reader.ReadInt32();
			elements[i].stamp = reader.ReadSingle();
			elements[i].currentAtStamp = reader.ReadSingle();
			elements[i].direction = reader.ReadSingle();
			elements[i].delay = reader.ReadSingle();
			elements[i].animateMaterialTo = reader.ReadSingle();
			elements[i].craneX = reader.ReadSingle();
			elements[i].craneY = reader.ReadSingle();
			elements[i].slideStoppedTime = reader.ReadSingle();
			elements[i].slideStartedTime = reader.ReadSingle();
			elements[i].soundSkipPlays = reader.ReadInt32();
			elements[i].focused = reader.ReadBoolean();
			elements[i].hit = reader.ReadBoolean();
			elements[i].paused = reader.ReadBoolean();
			elements[i].usable = reader.ReadBoolean();
			elements[i].visible = reader.ReadBoolean();
			elements[i].breakable = reader.ReadBoolean();
			elements[i].dragPriority = reader.ReadBoolean();
			elements[i].invalidateLaser = reader.ReadBoolean();
			elements[i].gameObject.transform.position = UnityUtils.readVector3(reader);
			elements[i].gameObject.transform.rotation = UnityUtils.readQuaternion(reader);
			elements[i].gameObject.transform.localScale = UnityUtils.readVector3(reader);

			if (elements[i].animateMaterialTo != 0) {
				// This forces a restart on the lerping
				// flash material being displayed.
				LevelBase.syncHighlightMaterial(elements[i]);
			}
		}

		// camera
		int numCameraStackEntries = reader.ReadInt32();
		// The stack is emptied and rebuilt in saved order, so after loading the last entry is
		// again the top.
		cameraStack.Clear();
		for (int i = 0; i < numCameraStackEntries; i++) {
			EscapeCamera newCamera = new EscapeCamera();
			readEscapeCamera(reader, ref newCamera);
			cameraStack.Add(newCamera);
		}
		// The active camera is read into the existing escapeCamera object after the stack entries,
		// matching the write order.
		readEscapeCamera(reader, ref escapeCamera);

		// inventory
		for (int i = 0; i < inventory.Length; i++) {
			Item item = null;
			if (reader.ReadBoolean()) {
				item = inventory[i] = new Item();
				item.itemId = reader.ReadInt32();
				item.pickupTimestamp = reader.ReadSingle();
				int sceneItemIndex = reader.ReadInt32();
				item.sceneItem = elements[sceneItemIndex];
				setupItemFromSceneItem(i, item, item.sceneItem);
			} else {
				inventory[i] = null;
			}
		}

		return true;
	}

	/// <summary>
	/// Mirrors writeEscapeCamera field for field. The via and viaBack arrays are newly allocated
	/// with the stored lengths.
	/// </summary>
	private static void readEscapeCamera(System.IO.BinaryReader reader, ref EscapeCamera newCamera) {
		newCamera.axisX = reader.ReadSingle();
		newCamera.axisY = reader.ReadSingle();
		newCamera.commitedAxisX = reader.ReadSingle();
		newCamera.commitedAxisY = reader.ReadSingle();
		newCamera.timestamp = reader.ReadSingle();
		newCamera.duration = reader.ReadSingle();
		newCamera.delay = reader.ReadSingle();
		newCamera.transition = reader.ReadSingle();
		newCamera.distance = reader.ReadSingle();
		newCamera.distanceOriginal = reader.ReadSingle();
		newCamera.recenter = reader.ReadBoolean();
		newCamera.reference = elements[reader.ReadInt32()];
		int numVia = reader.ReadInt32();
		newCamera.via = new Element[numVia];
		for (int i = 0; i < numVia; i++) {
			newCamera.via[i] = elements[reader.ReadInt32()];
		}
		int numViaBack = reader.ReadInt32();
		newCamera.viaBack = new Element[numViaBack];
		for (int i = 0; i < numViaBack; i++) {
			newCamera.viaBack[i] = elements[reader.ReadInt32()];
		}
	}

	/// <summary>
	/// Static fields keep their values between scene loads, so this resets the shared camera,
	/// inventory, note and timer state before Start uses it.
	/// </summary>
	void Awake() {
		faraway3endingOverlay = 0f;
		shakeItemsTimestamp = -1f;
		levelElapsedTime = 0f;
		PlayerSave.init();
		Products.init();
		AudioLib.load();
		AudioPlayer.init();
		AudioPlayer.playSoundtracks(AudioPlayer.gameSoundtracks);

		UnityEngine.SceneManagement.Scene uiScene = UnityEngine.SceneManagement.SceneManager.GetSceneByName("GameUI");
		// IsValid is false when no scene named GameUI is loaded, so the UI scene is added only
		// once.
		if (!uiScene.IsValid()) {
			UnityEngine.SceneManagement.SceneManager.LoadScene("GameUI", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		}

		cameraDistanceThreshold = 60f;

		shakeTimestamp = -1f;
		LevelBase.itemTransforms = new ItemTransformOffset[0];
		LevelBase.items = null;

		activeNote = null;

		escapeCamera = new EscapeCamera();

		mainCamera = GetComponent<Camera>();

		elementCache = new Dictionary<int, Vector3>();
		cameraStackLockIndex = 1;
		hintHintTimestamp = 0;

		levelStartTimestamp = -1;
		levelEndTimestamp = -1;
		levelAlreadyCompleted = false;
		showMenuTimestamp = -1;


		elementCount = 0;

		actionCamera = null;
		actionCameraTarget = null;
		actionCameraSignal = null;

		cameraSignalPop = 0;
		cameraInTransition = false;
		draggingItemIndex = -1;
		selectedItemIndex = -1;
		walkthroughSelectedItem = -1;

		rotationHintTimestamp = -100f;

		// The push queue and stack are emptied, not reallocated.
		cameraSignalPush.Clear();
		cameraStack.Clear();

		backButtonActiveCurrent = false;
		// There are six inventory slots; takeItem fills the first null one.
		inventory = new Item[6];
		inventorySlotPositions = inventorySlotsConnector;
		inventorySlotPositionsWalkthrough = inventorySlotsConnectorWalkthrough;
		itemsGame = itemsGameConnector;
		itemsWalkthrough = itemsWalkthroughConnector;

		screenQuad = screenQuadConnector;
		itemCamera = itemCameraConnector;

		// The level root must be tagged "Level". The clone, the levelContainer lookup and the
		// water tint all depend on it.
		var levelContainerElement = GameObject.FindWithTag("Level");

		// An inactive copy of the level root, taken in Awake before this object's Start changes
		// the scene.
		hiddenClone = GameObject.Instantiate(levelContainerElement) as GameObject;
		hiddenClone.name = "WalkthroughClone";
		hiddenClone.SetActive(false);

		levelContainer = levelContainerElement.GetComponent <LevelContainer>();
		Menu.lastLevel = levelContainer.levelId;
		levelNumber = 0;
		// The player-facing number is the 1-based position of levelId in a Menu.levelMapping row;
		// a later row that contains it overrides an earlier one. With a row {12, 7, 9} and levelId
		// 7, levelNumber becomes 2. It stays 0 if no row contains the id.
		foreach (int[] levelArr in Menu.levelMapping) {
			int index = System.Array.IndexOf(levelArr, levelContainer.levelId);
			if (index != -1) {
				levelNumber = index + 1;
			}
		}
		UnityEngine.Analytics.Experimental.AnalyticsEvent.LevelStart(
			levelNumber,
			null,
			null
		);

		// Simple Level Colors
		if (levelContainer.levelId < 20) {
			// One packed color per player-facing level number, read at index levelNumber - 1 and
			// converted by UnityUtils.hexToColor32.
			uint[] waterColors = {
				2142811256, 2142811256, 2578293624, 2578293624, 2578293624, 2311701624,
				15400824, 2311701624, 2311701624, 3348724600, 1893590904, 3348724600,
				2930946936, 1825166712, 751097976, 2762515576, 3348724600, 3348724600,
				1589479032, 1589479032, 1589479032, 1589479032, 1589479032, 1589479032
			};
			// Skips tinting when levelNumber is 0 (unmapped) or beyond the table.
			if (levelNumber - 1 < waterColors.Length && levelNumber > 0) {
				for (int i = 0; i < levelContainerElement.transform.childCount; i++) {
					Renderer child = levelContainerElement.transform.GetChild(i).GetComponent<Renderer>();
					if (child != null) {
						// Only direct children of the level root whose shared material is named
						// PWater are tinted. Renderer.material gives that renderer its own
						// material instance, so the shared asset keeps its color.
						if (child.sharedMaterial.name == "PWater") {
							uint hexColor = waterColors[levelNumber - 1];
							Color32 color32 = UnityUtils.hexToColor32(hexColor);
							Color color = new Color32(color32.r, color32.g, color32.b, color32.a);
							child.material.SetColor("_TintColor", color);
						}
					}
				}
			}
		}

		fakeFocusMaterial = fakeFocusMaterialRef;
	}

	/// <summary>
	/// Fills a note canvas with the localized texts of a level's note.
	/// </summary>
	/// <param name="note">Note canvas</param>
	/// <param name="levelNumber">Level number from player's perspective</param>
	/// <param name="noteId">Note index from level's perspective</param>
	public static void assignNoteData(Note note, int levelNumber, int noteId) {
		// Levels 5 and 6 swap their text keys: note data for level 5 comes from the "level6..."
		// entries, and level 6 uses the "level5..." entries.
		if (levelNumber == 6) {
			levelNumber = 5;
		} else if (levelNumber == 5) {
			levelNumber = 6;
		}
		// For example, noteId 2 shows "2/3".
		note.count.text = noteId + "/3";
		note.date.text = Localization.lookupInDictionary("level" + levelNumber + "NoteDate");
		note.text.text = Localization.lookupInDictionary("level" + levelNumber + "Note" + noteId);

		// Only the third note gets a footer; the others get an empty string.
		note.footer.text = noteId == 3 ? Localization.lookupInDictionary("level" + levelNumber + "Coord$") : "";

	}

	void OnApplicationPause(bool isPaused) {
		// Saves when the application is paused, and does nothing on resume.
		if (isPaused) {
			saveLevel();
		}
	}
	/// <summary>
	/// Runs after Awake, and relies on levelContainer, levelNumber and Menu.lastLevel having been
	/// set there.
	/// </summary>
	void Start () {
		Menu.finishedLastLevelSignal = false;

		// Game loop setup
		firstCameraMode = FirstCameraMode.FlyIn;

		LevelTime.deltaTime = Time.deltaTime;
		LevelTime.time = 0f;
		performSave = 0;

		Menu.commonInit();

		levelStartTimestamp = Time.time;

		numBreakablesBroken = 0;
		numBreakablesOnLevel = 0;

		// The level's init delegate runs only when its 1-based id has an entry in levelDelegates.
		if (levelContainer.levelId - 1 < levelDelegates.Length) {
			levelDelegates[levelContainer.levelId - 1].init();
		}

		// For level ids 102, 20 and 59, loadLevelSignal is cleared and an achievement is saved.
		if (levelContainer.levelId == 102 || levelContainer.levelId == 20 || levelContainer.levelId == 59) {
			loadLevelSignal = false;
			GameServices.saveAchievement("YOUR_ACHIEVEMENT_ID_1");
		}
		// Level 102 sets up its own auto camera as a LookX360 camera and pushes it before anything
		// else.
		if (levelContainer.levelId == 102) {
			LevelBase102.initLevel();
			LevelBase102.autoCamera.cameraType = CameraType.LookX360;
			pushCamera(LevelBase102.autoCamera, (Element)null, 1f, false, false);
		}

		createAudioSourcesForElements();

		InGameUI.levelName.text = levelNumber + ".";

		// While a TestRecorder is active, this level's collected-note bits are cleared so every
		// note stays visible.
		if (TestRecorder.instance) { PlayerSave.current.notesCollected[Menu.lastLevel - 1] = 0; }
		// The skybox material is copied so that changes at run time do not touch the shared asset.
		RenderSettings.skybox = new Material(RenderSettings.skybox);
		// Notes are found by GameObject name. Bits 1, 2 and 4 of the level's notesCollected byte
		// mark note1, note2 and note3 as collected, and those notes are hidden. Menu.lastLevel
		// equals levelContainer.levelId (set in Awake), so this reads the current level's byte.
		foreach (Element element in elements) {
			if (element == null || element.gameObject == null) {
				continue;
			}
			if (element.gameObject.name == "note1") {
				notes[0] = element;
				if ((PlayerSave.current.notesCollected[Menu.lastLevel - 1] & 1) != 0) {
					element.visible = false;
				}
			}
			if (element.gameObject.name == "note2") {
				notes[1] = element;
				if ((PlayerSave.current.notesCollected[Menu.lastLevel - 1] & 2) != 0) {
					element.visible = false;
				}
			}
			if (element.gameObject.name == "note3") {
				notes[2] = element;
				if ((PlayerSave.current.notesCollected[Menu.lastLevel - 1] & 4) != 0) {
					element.visible = false;
				}
			}
			// Records the material's starting _Highlight value for elements that animate their
			// material. Such elements must have a MeshRenderer.
			if (element.animateMaterialTo != 0f) {
				MeshRenderer meshRenderer = element.gameObject.GetComponent<MeshRenderer>();
				element.originalHighlight = meshRenderer.sharedMaterial.GetFloat("_Highlight");
			}
		}
		// Fills the three note pages of the notes menu with this level's texts.
		assignNoteData(InGameUI.notesMenu[0], levelNumber, 1);
		assignNoteData(InGameUI.notesMenu[1], levelNumber, 2);
		assignNoteData(InGameUI.notesMenu[2], levelNumber, 3);
	}

	public static Element getCurrentCamera() {
		// The top of the stack is the last entry. An empty stack throws
		// ArgumentOutOfRangeException.
		return cameraStack[cameraStack.Count - 1].reference;
	}

	/// <summary>
	/// Creates a 3D audio source on the element's object for each sound slot that is set, for the
	/// first elementCount elements. The slide sound starts at volume 0.
	/// </summary>
	public static void createAudioSourcesForElements() {
		for (int i = 0; i < elementCount; i++) {
			Element element = elements[i];
			if (element.soundSlide != null) {
				AudioPlayer.create3DSource(element.soundSlide, element.gameObject);
				element.soundSlide.source.volume = 0f;
			}
			if (element.soundActivate != null) {
				AudioPlayer.create3DSource(element.soundActivate, element.gameObject);
			}
			if (element.soundLoop != null) {
				AudioPlayer.create3DSource(element.soundLoop, element.gameObject);
			}
			if (element.soundHotspot != null) {
				AudioPlayer.create3DSource(element.soundHotspot, element.gameObject);
			}
			if (element.soundGrab != null) {
				AudioPlayer.create3DSource(element.soundGrab, element.gameObject);
			}
			if (element.soundRelease != null) {
				AudioPlayer.create3DSource(element.soundRelease, element.gameObject);
			}
			if (element.soundCustom != null) {
				AudioPlayer.create3DSource(element.soundCustom, element.gameObject);
			}
			// Sets the slide start time to the current level time for every element.
			element.slideStartedTime = LevelTime.time;
		}
	}

	// (General) Quest playback

	public static string playWalkthrough() {
		// Plays the walkthrough for the first open quest. If there are no open quests, nothing
		// plays and an empty string is returned.
		string nextQuest = getNextQuest();
        if (nextQuest != string.Empty) {
			WalkthroughSystem.loadWalkthrough(levelContainer.levelId, nextQuest);
			WalkthroughSystem.play();
        }
		return nextQuest;
	}

	public static string getNextQuest() {
		return (LevelBase.openQuests.Count > 0 ? LevelBase.openQuests[0] : string.Empty);
	}

	public static void closeWalkthrough() {
		WalkthroughSystem.stop();
	}


	/// <summary>
	/// Fills each walkthrough inventory slot, up to the shorter of the slot and index arrays. A
	/// negative item index leaves the slot empty after its old children are removed.
	/// </summary>
	public static void syncWalkthroughItems(int[] itemIndicies, int selectedItem) {
		for (int i = 0; i < Mathf.Min(inventorySlotPositionsWalkthrough.Length, itemIndicies.Length); i++) {
			GameObject attachmentPoint = inventorySlotPositionsWalkthrough[i];
			int childCount = attachmentPoint.transform.childCount;
			// childCount is read once before the loop. Destroy takes effect at the end of the
			// frame, so GetChild(j) still reaches each old child during the loop.
			for (int j = 0; j < childCount; j++) {
				Destroy(attachmentPoint.transform.GetChild(j).gameObject);
			}

			int itemIndex = itemIndicies[i];
			if (itemIndex >= 0) {
				Element item = LevelBase.itemAltObjects[itemIndex];
				// The copy is made under the original's parent keeping its world pose, moved into
				// the slot, and then has its local transform replaced by the item's offset. Items
				// beyond LevelBase.itemTransforms get zero position, identity rotation and unit
				// scale.
				GameObject showcaseItem = (GameObject)GameObject.Instantiate(item.gameObject, item.gameObject.transform.parent, true);
				showcaseItem.SetActive(true);
				showcaseItem.transform.SetParent(attachmentPoint.transform, true);
				showcaseItem.layer = LayerMask.NameToLayer("Item");

				Vector3 defaultScale = Vector3.one;
				ItemTransformOffset itemTransformData = new ItemTransformOffset(Vector3.zero, Quaternion.identity, defaultScale);
				if (itemIndex < LevelBase.itemTransforms.Length) {
					itemTransformData = LevelBase.itemTransforms[itemIndex];
				}
				showcaseItem.transform.localPosition = itemTransformData.position;
				showcaseItem.transform.localRotation = itemTransformData.rotation;
				showcaseItem.transform.localScale = itemTransformData.scale;
			}
		}
		walkthroughSelectedItem = selectedItem;
	}

	public static void syncWalkthroughPointer(Vector3 position, FingerState state) {
		// With FingerState.None the pointer is hidden by alpha 0 but still positioned.
		if (state == FingerState.None) {
			InGameUI.pointer.color = new Color(1f, 1f, 1f, 0f);
		} else {
			InGameUI.pointer.color = Color.white;
		}

		// The world position is projected to screen space and then converted into the local space
		// of the pointer's parent rect through the UI camera.
		Vector3 screenPos = mainCamera.WorldToScreenPoint(position);
		Vector2 anchoredPos = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(InGameUI.pointer.gameObject.GetComponent<RectTransform>().parent as RectTransform, screenPos, InGameUI.uiCamera, out anchoredPos);
		InGameUI.pointer.GetComponent<RectTransform>().localPosition = new Vector3(anchoredPos.x, anchoredPos.y, 0);
	}

	// Other
	public static void invalidateLaserCache() {
		// Replaces the whole cache with an empty dictionary.
		elementCache = new Dictionary<int, Vector3>();
	}

	public static void takeNote(Element note) {
		// The note number is the text after the last "note" in the element's name: "note2" splits
		// into "" and "2", giving noteId 2, n 1 and bit value 2.
		string[] arr = System.Text.RegularExpressions.Regex.Split(note.name, "note");
		int noteId = int.Parse(arr[arr.Length - 1]);
		int n = noteId - 1;

		PlayerSave.current.notesCollected[levelContainer.levelId - 1] |= (byte)(1 << n);

		// The note is moved under the item camera and onto the Note layer. Its world pose from
		// before the move is kept in activeNotePosition, activeNoteRotation and activeNoteScale.
		note.gameObject.transform.SetParent(itemCamera.transform);
		note.gameObject.layer = LayerMask.NameToLayer("Note");

		activeNotePosition = note.gameObject.transform.position;
		activeNoteRotation = note.gameObject.transform.rotation;
		activeNoteScale = note.gameObject.transform.localScale;

		// The target scale makes the note's world-bounds radius about 1.05. With extents magnitude
		// 2.1, scaleModifier is 0.5. With a localScale of (1,1,1), magnitude about 1.732, each
		// axis becomes about 0.866.
		float noteBoundingRadius = 1.05f;
		MeshRenderer renderer = note.gameObject.GetComponent<MeshRenderer>();
		Bounds bounds = renderer.bounds;
		Vector3 extents = bounds.extents;
		float scaleModifier = noteBoundingRadius / extents.magnitude;
		Vector3 localScale = note.gameObject.transform.localScale;
		float scale = scaleModifier * localScale.magnitude;
		activeNoteScaleTarget = new Vector3(scale, scale, scale);
		activeNoteTimestamp = LevelTime.time;

		assignNoteData(InGameUI.note, levelNumber, noteId);

		activeNote = note;
		InGameUI.noteOpen();

		AudioPlayer.play2D(new Sound(AudioLib.notePickup, 0.5f));

		// n == 2 is the third note.
		if (n == 2) {
			GameServices.saveAchievement("YOUR_ACHIEVEMENT_ID_2");
		}

		// Counts collected-note bits over every level in the first levelMapping row. The
		// achievement is saved only when each of those levels has all three bits set.
		int notesCollected = 0;
		for (int i = 0; i < Menu.levelMapping[0].Length; i++) {
			if ((PlayerSave.current.notesCollected[Menu.levelMapping[0][i] - 1] & 1) != 0) {
				notesCollected++;
			}
			if ((PlayerSave.current.notesCollected[Menu.levelMapping[0][i] - 1] & 2) != 0) {
				notesCollected++;
			}
			if ((PlayerSave.current.notesCollected[Menu.levelMapping[0][i] - 1] & 4) != 0) {
				notesCollected++;
			}
		}
		if (notesCollected == Menu.levelMapping[0].Length * 3) {
			GameServices.saveAchievement("YOUR_ACHIEVEMENT_ID_3");
		}
	}

	/// <summary>
	/// When the inventory is full, this stamps the shake timer and returns false, and no item is
	/// created. hintHintTimestamp is updated in either case.
	/// </summary>
	public static bool takeItem(Element sceneItem, int itemId, bool disableSceneItem = true, bool playTakeSound = true) {
		hintHintTimestamp = LevelTime.time;
		// Find open slot in inventory
		int index = System.Array.IndexOf(inventory, null);
		if (index == -1) {
			Debug.Log("No more room in the inventory");
			LevelBase.stampTimer(ref shakeItemsTimestamp);
			return false;
		}
		Item itemInventoryRef = inventory[index] = new Item();
		itemInventoryRef.itemId = itemId;
		itemInventoryRef.pickupTimestamp = LevelTime.time;
		itemInventoryRef.sceneItem = sceneItem;
		setupItemFromSceneItem(index, itemInventoryRef, itemInventoryRef.sceneItem);
		if (disableSceneItem) {
			sceneItem.visible = false;
		}
		if (playTakeSound) {
			AudioPlayer.play2D(new Sound(AudioLib.itemPickup, false, 50f, 70f, 1f));
		}
		return true;
	}

	/// <summary>
	/// The bounding sphere comes from the mesh's own bounds, so it is in the object's local space.
	/// The copy takes the scene object's local pose under the same parent and then moves into the
	/// slot keeping its world pose. The local transform that results is recorded as the item's
	/// original pose. sceneItem must have a MeshFilter.
	/// </summary>
	public static void setupItemFromSceneItem(int itemIndex, Item item, Element sceneItem) {
		Bounds bounds = sceneItem.gameObject.GetComponent<MeshFilter>().mesh.bounds;
		item.boundingSphere = new BoundingSphere(bounds.center, bounds.extents.magnitude);
		item.gameObject = (GameObject)GameObject.Instantiate(sceneItem.gameObject, sceneItem.gameObject.transform.parent, true);
		item.gameObject.transform.localPosition = sceneItem.gameObject.transform.localPosition;
		item.gameObject.transform.localRotation = sceneItem.gameObject.transform.localRotation;
		item.gameObject.transform.localScale = sceneItem.gameObject.transform.localScale;
		item.gameObject.SetActive(true);
		item.gameObject.transform.SetParent(inventorySlotPositions[itemIndex].transform, true);
		item.gameObject.layer = LayerMask.NameToLayer("Item");
		item.originalPosition = item.gameObject.transform.localPosition;
		item.originalRotation = item.gameObject.transform.localRotation;
		item.originalScale = item.gameObject.transform.localScale;
	}
	/// <summary>
	/// The enum value is converted to the item id. The object hidden is itemObjects[itemId], but
	/// the inventory copy is made from itemAltObjects[itemId]. Unlike the Element overload, this
	/// one does not update hintHintTimestamp.
	/// </summary>
	public static bool takeItem<T>(T itemEnum, bool disableSceneItem = true, bool playTakeSound = true) where T : IConvertible {
		int index = System.Array.IndexOf(inventory, null);
		int itemId = System.Convert.ToInt32(itemEnum);
		if (index == -1) {
			Debug.Log("No more room in the inventory");
			LevelBase.stampTimer(ref shakeItemsTimestamp);
			return false;
		}
		Element sceneItem = LevelBase.itemObjects[itemId];
		Element sceneItemFocused = LevelBase.itemAltObjects[itemId];
		Item itemInventoryRef = inventory[index] = new Item();
		itemInventoryRef.itemId = itemId;
		itemInventoryRef.pickupTimestamp = LevelTime.time;
		itemInventoryRef.sceneItem = sceneItemFocused;
		setupItemFromSceneItem(index, itemInventoryRef, itemInventoryRef.sceneItem);
		if (disableSceneItem) {
			sceneItem.visible = false;
		}
		if (playTakeSound) {
			AudioPlayer.play2D(new Sound(AudioLib.itemPickup, false, 50f, 70f, 1f));
		}
		return true;
	}
	public static bool takeItem(Element sceneItem, bool disableSceneItem = true, bool playTakeSound = true) {
		// The item id is the scene object's place in LevelBase.itemObjects; an object that is no
		// item's own (Level27's placed blocks, copies of its first item) is taken as item 0.
		int itemId = System.Array.IndexOf(LevelBase.itemObjects, sceneItem);
		return takeItem(sceneItem, Mathf.Max(itemId, 0), disableSceneItem, playTakeSound);
	}
	public static void removeUsedItem() {
		// In HoldFromSelect mode the selected slot is removed and selectedItemIndex is cleared
		// afterwards. In other modes the dragged slot is removed, and draggingItemIndex is left as
		// it is.
		int inventoryIndex = (inventoryMode != InventoryMode.HoldFromSelect) ? draggingItemIndex : selectedItemIndex;
		Item item = inventory[inventoryIndex];
		Destroy(item.gameObject);
		inventory[inventoryIndex] = null;
		if (inventoryMode == InventoryMode.HoldFromSelect) {
			selectedItemIndex = -1;
		}
	}
	/// <summary>
	/// A soft limit: past a bound, the result moves toward that bound plus or minus 0.1 but never
	/// reaches it. With min 0, a value of -1 gives -0.05 and a value of -3 gives -0.0875.
	/// </summary>
	float logClamp(float value, float min, float max) {
		if (value < min) {
			float fromBound = Mathf.Abs(value - min);
			return min - ((1 - Mathf.Pow(0.5f, fromBound)) * 0.1f);
		}
		if (value > max) {
			float fromBound = Mathf.Abs(value - max);
			return max + ((1 - Mathf.Pow(0.5f, fromBound)) * 0.1f);
		}
		return value;
	}
	void updateRotationAxis(CameraAxisRotation axis, float change, bool moving) {
		// While moving, the change is added to the axis. Otherwise the axis eases back toward its
		// start. currentSmooth then blends the soft-clamped value with its previous value,
		// weighted by Time.deltaTime.
		if (moving) {
			axis.current += change;
		} else {
			axis.current = Mathf.SmoothStep(axis.current, axis.start, Time.deltaTime * 10f);
		}
		axis.currentSmooth = Mathf.SmoothStep(logClamp(axis.current, axis.min, axis.max), axis.currentSmooth, Time.deltaTime);
	}
	/// <summary>
	/// Records a request in actionCameraSignal. Transition is kept at 0.05 or above.
	/// </summary>
	public static void showActionCamera(Element cameraElement, float duration = 4f, float delay = 0f, float transition = 0.5f) {
		actionCameraSignal = new EscapeCamera();
		actionCameraSignal.reference = cameraElement;
		actionCameraSignal.timestamp = LevelTime.time;
		actionCameraSignal.duration = duration;
		actionCameraSignal.transition = Mathf.Max(0.05f, transition);
		actionCameraSignal.delay = delay;
	}

	/// <summary>
	/// Refuses when the target is already the active camera or when a push or pop is still pending.
	/// </summary>
	public static bool readyToPushCam(Element cameraElement) {
		if (escapeCamera.reference == cameraElement) {
			return false;
		}
		if (cameraSignalPush.Count > 0 || cameraSignalPop > 0) {
			return false;
		}
		return true;
	}
	public static void pushCamera(Element cameraElement, Element[] via, float speed = 1f, bool inheritAxisAngle = false, bool waitForFullTransition = false, bool removeLoops = false, float axisAngleOverride = float.NaN) {
		if (performSave > SAVE_PUSH_TRESHOLD) {
			performSave = 61;
		}
		if (!readyToPushCam(cameraElement)) {
			return;
		}

		// With removeLoops, the stack is cut from the first entry that already shows this camera
		// up to the top, so the camera is not stacked twice.
		if (removeLoops) {
			for (int i = 0; i < cameraStack.Count; i++) {
				if (cameraStack[i].reference == cameraElement) {
					cameraStack.RemoveRange(i, cameraStack.Count - i);
					break;
				}
			}
		}

		EscapeCamera newCameraData = new EscapeCamera();
		newCameraData.reference = cameraElement;

		// A LookX360 target takes the current camera's X axis only when the current camera is also
		// LookX360 and inheritAxisAngle is set. Otherwise a non-NaN axisAngleOverride sets the
		// axis.
		if (cameraElement != null && cameraElement.cameraType == CameraType.LookX360 &&
				escapeCamera != null && escapeCamera.reference != null &&
				escapeCamera.reference.cameraType == CameraType.LookX360 &&
				inheritAxisAngle != false) {
			newCameraData.commitedAxisX = newCameraData.axisX = escapeCamera.axisX;
		} else if (!float.IsNaN(axisAngleOverride)) {
			newCameraData.commitedAxisX = newCameraData.axisX = axisAngleOverride;
		}
		// The path is the via elements followed by the target, and via and viaBack get separate
		// arrays with the same contents.
		List<Element> viaList = via != null ? new List<Element>(via) : new List<Element>();
		viaList.Add(cameraElement);
		newCameraData.viaBack = viaList.ToArray();
		newCameraData.via = viaList.ToArray();
		// Distance is the keyframe distance from the active camera to the first path point, plus
		// the distance between each pair of consecutive path points. Path rotations are turned -90
		// degrees about Y first. If no camera is active, distance stays 0.
		if (escapeCamera != null && escapeCamera.reference != null) {
			newCameraData.distance = calculateCameraKeyframeDistance(
				newCameraData.via[0].gameObject.transform.position,
				newCameraData.via[0].gameObject.transform.rotation * Quaternion.Euler(0, -90, 0),
				escapeCamera.reference.gameObject.transform.position,
				escapeCamera.reference.gameObject.transform.rotation
				);
			for (int i = 0; i < newCameraData.via.Length - 1; i++) {
				newCameraData.distance += calculateCameraKeyframeDistance(
					newCameraData.via[i].gameObject.transform.position,
					newCameraData.via[i].gameObject.transform.rotation * Quaternion.Euler(0, -90, 0),
					newCameraData.via[i+1].gameObject.transform.position,
					newCameraData.via[i+1].gameObject.transform.rotation * Quaternion.Euler(0, -90, 0)
					);
			}
		}
		// Speed 2 halves the distance. The original value is kept in distanceOriginal.
		newCameraData.distance /= speed;
		newCameraData.distanceOriginal = newCameraData.distance;
		cameraSignalPush.Enqueue(newCameraData);
	}

	/// <summary>
	/// Sums the lengths of the first replacementCount segments, or of all segments when
	/// replacementCount is negative.
	/// </summary>
	private static float totalSegementsLength(int replacementCount = -1) {
		float totalLength = 0;
		int count = (replacementCount >= 0) ? replacementCount : cameraAnimationSegments.Count;
		for (int i = 0; i < count; i++) {
			totalLength += cameraAnimationSegments[i].length;
		}
		return totalLength;
	}

	/// <summary>
	/// Returns the segment that contains amountMoved and where that segment starts. With lengths 2,
	/// 3 and 5, amountMoved 4 gives index 1 and start 2. Past the end, it returns the last segment
	/// with that segment's start. With no segments, it returns -1 and a start of 0.
	/// </summary>
	private static int segmentForPlaybackTime(float amountMoved, out float segmentStartPosition) {
		float segmentStart = 0.0f;
		float segmentEnd = 0.0f;
		segmentStartPosition = 0.0f;
		for (int i = 0; i < cameraAnimationSegments.Count; i++) {
			segmentStartPosition = segmentStart;
			segmentEnd += cameraAnimationSegments[i].length;
			if (amountMoved < segmentEnd) {
				return i;
			}
			segmentStart = segmentEnd;
		}
		// Follow at the end.
		return cameraAnimationSegments.Count - 1;
	}
}
