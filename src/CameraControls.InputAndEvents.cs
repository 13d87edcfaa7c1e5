using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Analytics.Experimental;
#if UNITY_ADS
using UnityEngine.Advertisements;
#endif
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif

public partial class CameraControls : MonoBehaviour {

    public static bool area(Rect region) {
		if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
			Vector3 vector = Input.mousePosition;
			if (region.Contains(new Vector2(vector.x, (float)Screen.height - Input.mousePosition.y))) {
				GUI.changed = true;
				Event.current.Use();
				return true;
			}
		}
		return false;
	}

	public static void label(Rect rect, string text, int size = 12, TextAnchor alignment = TextAnchor.MiddleCenter, string color = "white", string outlineColor = "", bool bold = false, string suffix = "") {
		if (Event.current.type == EventType.Repaint) {
			GUI.skin.label.alignment = alignment;
			if (outlineColor != string.Empty) {
				labelBuffer.Length = 0;
				if (bold) labelBuffer.Append("<b>");
				labelBuffer.Append("<color="); labelBuffer.Append(outlineColor); labelBuffer.Append("><size="); labelBuffer.Append(size); labelBuffer.Append(">"); labelBuffer.Append(text); labelBuffer.Append("</size></color>");
				if (bold) labelBuffer.Append("</b>");
				labelBuffer.Append(suffix);
				string formatted = labelBuffer.ToString();

				rect.x += 2;
				GUI.Label(rect, formatted);
				rect.x -= 2;
				rect.x -= 2;
				GUI.Label(rect, formatted);
				rect.x += 2;
				
				rect.y += 2;
				GUI.Label(rect, formatted);
				rect.y -= 2;
				rect.y -= 2;
				GUI.Label(rect, formatted);
				rect.y += 2;
			}
			labelBuffer.Length = 0;
			if (bold) labelBuffer.Append("<b>");
			labelBuffer.Append("<color="); labelBuffer.Append(color); labelBuffer.Append("><size="); labelBuffer.Append(size); labelBuffer.Append(">"); labelBuffer.Append(text); labelBuffer.Append("</size></color>");
			if (bold) labelBuffer.Append("</b>");
			labelBuffer.Append(suffix);
			GUI.Label(rect, labelBuffer.ToString());
		}
	}

    private void OnGUI() {

		WalkthroughSystem.gui();

		if (drawDebugLevelSelect) {
			if (debugCameraElements == null) {
				debugScrollOffset = 0;
				List<Element> elementList = new List<Element>();
				for (int i = 0; i < elementCount; i++) {
					Element e = elements[i];
					if (e.name.StartsWith("cam") || e.name.Contains(".cam")) {
						elementList.Add(e);
					}
				}
				debugCameraElements = elementList.ToArray();
			}
			
			if (debugCameraContainer == null) {
				debugCameraContainer = new GameObject();
				debugCameras = new Camera[25];
				for (int i = 0; i < debugCameras.Length; i++) {
					GameObject camera = new GameObject();
					camera.SetActive(false);
					camera.transform.SetParent(debugCameraContainer.transform);
					debugCameras[i] = camera.AddComponent<Camera>();
				}
			}

			for (int i = 0; i < debugCameras.Length; i++) {
				int x = i % 5;
				int y = i / 5;
				Rect screen = new Rect(0.0f, 0.0f, Screen.width, Screen.height);
				Rect rect = new Rect(screen.width / 5 * x + screen.x, screen.height / 5 * y + screen.y, screen.width / 5, screen.height / 5);
				int dcee = i + (debugScrollOffset % Mathf.CeilToInt((float)debugCameraElements.Length / (debugCameras.Length - 1))) * (debugCameras.Length - 1);

				if (i == debugCameras.Length - 1) {
					Rect r = rect;
					r.x += 10;
					r.width -= 20;
					label(r, "->", 20, TextAnchor.MiddleCenter, "white", "black", true);
					if (area(rect)) {
						debugScrollOffset += 1;
					}
					continue;
				}

				if (dcee >= debugCameraElements.Length) {
					debugCameras[i].gameObject.SetActive(false);
					continue;
				}
				debugCameras[i].gameObject.SetActive(true);

				debugCameras[i].transform.rotation = debugCameraElements[dcee].gameObject.transform.rotation * Quaternion.Euler(0, -90, 0);
				debugCameras[i].transform.position = debugCameraElements[dcee].gameObject.transform.position;

				debugCameras[i].rect = new Rect((rect.x / Screen.width), 1.0f - rect.height / Screen.height - (rect.y / Screen.height), rect.width / Screen.width, rect.height / Screen.height);

				// label
				Vector3 vector = Input.mousePosition;
				if (rect.Contains(new Vector2(vector.x, (float)Screen.height - Input.mousePosition.y))) {
					Rect r = rect;
					r.x += 10;
					r.width -= 20;
					string n = debugCameraElements[dcee].name.Split(new string[] { "cam" }, StringSplitOptions.None)[1];
					string nn = Regex.Replace(n, "([A-Z])", " $1").Trim();
					label(r, nn, 12, TextAnchor.MiddleCenter, "white", "black", true);
				}

				if (area(rect)) {
					pushCamera(debugCameraElements[dcee], null, 1000.0f, false, false, Mathf.NaN);
					drawDebugLevelSelect = false;
					break;
				}
			}
		} else if (debugCameraContainer != null) {
			Destroy(debugCameraContainer);
			debugCameraContainer = null;
		}

		if (drawDebugItems) {
			float y = 10.0f;
			for (int i = 0; i < LevelBase.items.Length; i++) {
				if (GUI.Button(new Rect(10.0f, y, 200.0f, 20.0f), LevelBase.items[i])) {
					takeItem(i, false, true);
				}
				y += 20.0f;
			}
		}
	}
	
	private bool GetMouseButtonDown0(bool inputDisabled) {
		if (inputDisabled) {
			return false;
		}
		
		if (TestRecorder.isPlayback && timeSinceLastStep >= TestRecorder.currentStep.delay && !isDragStep && stepDone){
			timeSinceLastStep = 0.0f;
			if (TestRecorder.currentStep.isDragStart){
				isDragStep = true;
			}
			
			if (TestRecorder.currentStep.uiElement == UiElements.Back){
				PointerEventData eventData = new PointerEventData(EventSystem.current);
				ExecuteEvents.Execute(InGameUI.backButton, eventData, ExecuteEvents.submitHandler);
			}
			
			stepDone = false;
			return true;
		} else if (TestRecorder.isRecording && Input.GetMouseButtonDown(0)) {
			timeToRecord = timeSinceLastStep;
			timeSinceLastStep = 0.0f;
			
			TestRecorder.mouseStartPosition = mainCamera.ScreenToViewportPoint(Input.mousePosition);
			
			return true;
		}
		
		return Input.GetMouseButtonDown(0);
	}

	private bool GetMouseButton0(bool inputDisabled) {
		if (inputDisabled || downClickId != currentClickId) {
			return false;
		}
		
		if (TestRecorder.isPlayback && isDragStep){
			currentSubstepNum ++;
			if (currentSubstepNum == TestRecorder.currentStep.stepClickLocations.Length - 2){
				isDragStep = false;
			}
			return true;
		} else if (TestRecorder.isRecording && Input.GetMouseButton(0) && lastDragPos != mainCamera.ScreenToViewportPoint(Input.mousePosition)) {
			TestRecorder.mouseDragPosition.Add(mainCamera.ScreenToViewportPoint(Input.mousePosition));
			lastDragPos = mainCamera.ScreenToViewportPoint(Input.mousePosition);
		}
         
		return Input.GetMouseButton(0);
	}

    private bool GetMouseButtonUp0(bool inputDisabled) {
		if (inputDisabled || downClickId != currentClickId) {
			return false;
		}
		
		if (TestRecorder.isPlayback && !stepDone){
			currentSubstepNum ++;
			stepDone = true;
			
			currentSubstepNum = 0;
			
			TestRecorder.PrepareNextStep();
			return true;
		} else if (TestRecorder.isRecording && Input.GetMouseButtonUp(0)) {
			TestRecorder.mouseEndPosition = mainCamera.ScreenToViewportPoint(Input.mousePosition);
			TestRecorder.RecordStep(timeToRecord);
		}
		
		return Input.GetMouseButtonUp(0);
	}
	
	private static void setMovementSound(Element camera1, Element camera2) {
		if (LevelBase.movementSounds == null) { return; }
		
		if (movementSound != null && movementSound.sound.source != null){
			movementSound.sound.source.volume = 0f;
			movementSound.sound.source.Stop();
		}
		
		movementSound = null;
		
		foreach(CameraPairSound cps in LevelBase.movementSounds){
			if ((cps.camera1 == camera1 && cps.camera2 == camera2) ||
			    (cps.camera1 == camera2 && cps.camera2 == camera1)) {
				movementSound = cps;
				movementSound.stoppedTime = -1f;
				movementSound.startedTime = LevelTime.time;
				break;
			}
		}
	}
	
	public static void shakeCamera(float duration = 1f) {
		shakeTimestamp = LevelTime.time + duration;
	}
	
	public static void stopShake()
    {
		shakeTimestamp = -1f;
	}

	public static bool canBeRecentered() {
		if (escapeCamera.reference == null) { return false; }
		return !escapeCamera.recenter && ((escapeCamera.reference.cameraType != CameraType.Fixed && Mathf.Abs(escapeCamera.axisX) + Mathf.Abs(escapeCamera.axisY) > 9
		                                   && escapeCamera.reference.cameraType != CameraType.LookX360 && escapeCamera.reference.cameraType != CameraType.LookCraneHorizontal)
		                                  || (escapeCamera.reference.cameraType == CameraType.LookCraneHorizontal
		                                      && Mathf.Abs(Mathf.DeltaAngle(escapeCamera.reference.cameraCrane.gameObject.transform.eulerAngles.y, 0)) > 3));
	}

	public static bool isBackButtonActive() {
        return backButtonActiveCurrent;
	}

	public static void back() {
		if (cameraStack.Count > cameraStackLockIndex || canBeRecentered()) {
			// no closing/recentering if currently inside another camera
			// also no closing if currently closing or opening another camera
			if (actionCamera == null && cameraSignalPop == 0 && cameraSignalPush.Count == 0 && !cameraInTransition) {
				popCamera();
				if (TestRecorder.isRecording) { TestRecorder.uiElement = UiElements.Back; }
			}
		}
	}
	
	public static void limitCameraStackFromHere() {
		cameraStackLockIndex = cameraStack.Count + cameraSignalPush.Count;
		cameraSignalPop = 0;
	}
	
	public static void limitCameraStackFromHere(int offset) {
		cameraStackLockIndex = cameraStack.Count + cameraSignalPush.Count - offset;
		cameraSignalPop = 0;
	}
	
	public static void unlockCameraStackLimit() {
		cameraStackLockIndex = 1;
	}
	
	private void processEvent(InteractionEventType type) {
		if (escapeCamera.reference == null) { return; }
		
		if (type == InteractionEventType.Up) {
			if (focusObject != null && focusObject.usable && focusObject.breakable) {
				AudioPlayer.play(focusObject.soundActivate);
				Transform t = focusObject.gameObject.transform;
				for (int i = 0; i < t.childCount; i++) {
					ElementReference er = t.GetChild(i).GetComponent<ElementReference>();
					if (er != null) {
						LevelBase.stampNow(er.reference);
					}
				}
				GameObject dust = Resources.Load<GameObject>("Smoke");
				Instantiate(dust, focusObject.gameObject.transform.position + Vector3.up * 0.9f, Quaternion.identity);
				
				focusObject.usable = false;
				
				numBreakablesBroken ++;
				if (numBreakablesBroken == numBreakablesOnLevel) {
					GameServices.saveAchievement("ACHIEVEMENT_ID_ALL_BREAKABLES_ON_LEVEL");
					PlayerSave.current.allBreakablesOnLevel[levelContainer.levelId-1] = Convert.ToByte(true);
					PlayerSave.flush();
				}

				bool hasAllBreakables = true;
				for (int i = 0; i < Menu.levelMapping[0].Length; i++) {
					if (!Convert.ToBoolean(PlayerSave.current.allBreakablesOnLevel[Menu.levelMapping[0][i]-1])) {
						hasAllBreakables = false;
						break;
					}
				}
				if (hasAllBreakables) {
					GameServices.saveAchievement("ACHIEVEMENT_ID_ALL_BREAKABLES");
				}
			}

			foreach (Element e in notes) {
				if (e != null && e.focused) {
					takeNote(e);
				}
			}
		}
		
		bool scrollBlocked = (escapeCamera.reference.cameraType == CameraType.Fixed && escapeCamera.reference.cameraCrane == null)
		    || (focusObject != null && focusObject.dragPriority) || cameraTransitionStartTimer >= 0;

		if (type == InteractionEventType.Drag ||type == InteractionEventType.DragEnd) {
			if (!scrollBlocked && draggingItemIndex == -1 && focusObject != fakeGuiElement) {
				escapeCamera.recenter = false;

				if (escapeCamera.reference.cameraCrane != null
				    && ((focusObject == escapeCamera.reference.cameraCrane && escapeCamera.reference.cameraType == CameraType.Fixed) || escapeCamera.reference.cameraType == CameraType.LookCraneFree)) {
					// rotate camera crane directly
					Vector3 vec = escapeCamera.reference.cameraCrane.gameObject.transform.eulerAngles;
					vec.y = Mathf.Clamp(vec.y + differenceFrame.x * 15, escapeCamera.reference.cameraMinX, escapeCamera.reference.cameraMaxX);
					vec.x = Mathf.Clamp(vec.x - differenceFrame.y * 15, escapeCamera.reference.cameraMinY, escapeCamera.reference.cameraMaxY);
					escapeCamera.reference.cameraCrane.gameObject.transform.eulerAngles = vec;
					
					if (type != InteractionEventType.DragEnd) {
						rotationHintTimestamp = LevelTime.time;
					}
					cameraMovementActive = true;
				} else if (escapeCamera.reference.cameraCrane != null && escapeCamera.reference.cameraType == CameraType.LookCraneFree2) {
					if (difference.magnitude > 0.1f) {
						Element level = escapeCamera.reference.cameraCrane;
						level.craneX = level.craneX + differenceFrame.x * 15;
						level.craneX = Mathf.Clamp(level.craneX, escapeCamera.reference.cameraMinX, escapeCamera.reference.cameraMaxX);
						level.craneY = level.craneY - differenceFrame.y * 15;
						level.craneY = Mathf.Clamp(level.craneY, escapeCamera.reference.cameraMinY, escapeCamera.reference.cameraMaxY);
						level.gameObject.transform.localRotation = Quaternion.Euler(0, level.craneX, 0) * Quaternion.Euler(level.craneY, 0, 0) * level.originalLocalRotation;
						
						if (type != InteractionEventType.DragEnd) {
							rotationHintTimestamp = LevelTime.time;
						}
						cameraMovementActive = true;
					}
				} else if (focusObject == null || difference.magnitude > 0.1f || cameraMovementActive) {
					cameraMovementActive = true;

					if (escapeCamera.reference.cameraCrane != null
					    && (focusObject == escapeCamera.reference.cameraCrane || escapeCamera.reference.cameraType != CameraType.Fixed)) {
						// rotate camera crane indirectly
						Vector3 vec = escapeCamera.reference.cameraCrane.gameObject.transform.eulerAngles;
						vec.y = Mathf.Clamp(vec.y + difference.x * Time.deltaTime * 100.0f * 0.6f, escapeCamera.reference.cameraMinX, escapeCamera.reference.cameraMaxX);
						escapeCamera.reference.cameraCrane.gameObject.transform.eulerAngles = vec;
						
						if (type != InteractionEventType.DragEnd) {
							rotationHintTimestamp = LevelTime.time;
						}
						cameraMovementActive = true;
					} else if (escapeCamera.reference.cameraType == CameraType.LookX50 || escapeCamera.reference.cameraType == CameraType.LookX100 || escapeCamera.reference.cameraType == CameraType.LookX150 || escapeCamera.reference.cameraType == CameraType.LookX200 || escapeCamera.reference.cameraType == CameraType.LookX250) {
						float c = 0.0f;
						if (escapeCamera.reference.cameraType == CameraType.LookX50) {
							c = 25.0f;
						} else if (escapeCamera.reference.cameraType == CameraType.LookX100) {
							c = 50.0f;
						} else if (escapeCamera.reference.cameraType == CameraType.LookX150) {
							c = 75.0f;
						} else if (escapeCamera.reference.cameraType == CameraType.LookX200) {
							c = 100.0f;
						} else if (escapeCamera.reference.cameraType == CameraType.LookX250) {
							c = 125.0f;
						}
						
						if (Vector3.Dot(escapeCamera.reference.gameObject.transform.up, Vector3.down) > 0.0f) {
							escapeCamera.axisX = Mathf.Clamp(escapeCamera.commitedAxisX - difference.x * 20.0f, -c, c);
						} else {
							escapeCamera.axisX = Mathf.Clamp(escapeCamera.commitedAxisX + difference.x * 20.0f, -c, c);
						}
						
						if (type == InteractionEventType.DragEnd) {
							escapeCamera.commitedAxisX = escapeCamera.axisX;
						} else {
							rotationHintTimestamp = LevelTime.time;
						}
					}

					if (escapeCamera.reference.cameraType == CameraType.LookYP40) {
						escapeCamera.axisY = Mathf.Clamp(escapeCamera.commitedAxisY + difference.y * 20.0f, 0.0f, 40.0f);
						
						if (type == InteractionEventType.DragEnd) {
							escapeCamera.commitedAxisY = escapeCamera.axisY;
						} else {
							rotationHintTimestamp = LevelTime.time;
						}
					}

					if (escapeCamera.reference.cameraType == CameraType.LookX360) {
						escapeCamera.axisX = Mathf.Repeat(escapeCamera.commitedAxisX + difference.x * 20.0f, 360.0f);
						
						if (type == InteractionEventType.DragEnd) {
							escapeCamera.commitedAxisX = escapeCamera.axisX;
						} else {
							rotationHintTimestamp = LevelTime.time;
						}
					}
				}
			}
		}
		
		if ((!cameraMovementActive && (scrollBlocked || (type != InteractionEventType.Drag && type != InteractionEventType.DragEnd))) ||
		    type == InteractionEventType.Update) {
			// not scrolling - allowed to change focusObjects
            if ((levelContainer.levelId - 1) < levelDelegates.Length) {
                levelDelegates[levelContainer.levelId - 1].processEvent(type);
            }
		}
	}

	public static void finishLevel(Element portalCamera) { 
		if (levelEndTimestamp > 0.0f) {
			return;
		}
		Menu.finishedLastLevelSignal = true;
		if (portalCamera != null) {
			pushCamera(portalCamera, null, 1.0f, false, false, Mathf.NaN);
		}
		CameraControls.limitCameraStackFromHere();
		for (int i = 0; i < CameraControls.inventory.Length; i++) {
			Item item = CameraControls.inventory[i];
			if (item != null) {
				GameObject.Destroy(item.gameObject);
				CameraControls.inventory[i] = null;
			}
		}
		CameraControls.levelEndTimestamp = LevelTime.time;
		CameraControls.levelAlreadyCompleted = PlayerSave.current.levelFinished[CameraControls.levelContainer.levelId-1] != 0;
		PlayerSave.current.levelFinished[CameraControls.levelContainer.levelId-1] = 1;
		PlayerSave.flush();
		AudioPlayer.stopSoundtrack();
		AudioPlayer.play2D(new Sound(AudioLib.portalEnter, false, 50.0f, 70.0f, 1.0f));
		
		AnalyticsEvent.LevelComplete(CameraControls.levelNumber);

		if (CameraControls.levelNumber == 1) {
			GameServices.saveAchievement("ACHIEVEMENT_ID_FIRST_LEVEL");
		}

		int numCompleted = 0;
		for (int i = 0; i < Menu.levelMapping[0].Length; i++) {
			if (PlayerSave.current.levelFinished[Menu.levelMapping[0][i]-1] == 1) {
				numCompleted ++;
			}
		}
		
		if (numCompleted == 9) {
			GameServices.saveAchievement("ACHIEVEMENT_ID_NINE_LEVELS");
		}	
		
		if (numCompleted == Menu.levelMapping[0].Length) {
			GameServices.saveAchievement("ACHIEVEMENT_ID_ALL_LEVELS");
		}

		WalkthroughSystem.destroy();

	}

}
