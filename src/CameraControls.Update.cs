/*
 * Runs one frame of level play for the camera controller. It advances the level clock and drives
 * the inventory shake, the fade overlays and the scene change after the level ends. It turns mouse
 * or test-playback input into Down, Drag, Up, DragEnd and Update events through processEvent. It
 * animates elements, their sounds and laser beams, plays timed action-camera shots, and moves the
 * camera along the via path of escapeCamera while handling queued pushes and pop requests. Fields
 * such as cameraStack, cameraInTransition, focusObject, draggingItemIndex and the many timestamps
 * carry state between frames. The order matters: the pointer raycasts come before the camera move,
 * a pending action-camera signal is taken before the camera section runs, and
 * WalkthroughSystem.update comes last so it sees this frame's finger state.
 */
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class CameraControls : MonoBehaviour
{
    private void Update()
    {
        // LevelTime.time is the level clock, which adds levelElapsedTime to the seconds since
        // levelStartTimestamp. For example, a start at Time.time 100 with 30 s carried in reads 40
        // at Time.time 110. Most timers below compare against this clock, while the fade-in and
        // several easing rates use raw Time.time or Time.deltaTime.
        LevelTime.time = Time.time - levelStartTimestamp + levelElapsedTime;
        LevelTime.deltaTime = Time.deltaTime;

        // inventory shake off
        if (LevelBase.timerActive(shakeItemsTimestamp))
        {
            // Progress through the shake is capped at 1. Each slot adds 0.1 per index, so items
            // ripple in sequence: slot 0 peaks when timePercent is 0.5, while slot 3 peaks at 0.2.
            float timePercent = Mathf.Min(1f, LevelBase.timeElapsedTimer(shakeItemsTimestamp));
            for (int i = 0; i < inventory.Length; i++)
            {
                Item it = inventory[i];

                // Empty slots are skipped. Once PI*(timePercent + 0.1*i) reaches PI, the Min holds
                // the sine at PI, so the scale settles at 1. At the peak, the parent is drawn at
                // 1.5 times its size.
                if (it != null)
                {
                    // 1) make it a little bit bigger and back
                    it.gameObject.transform.parent.localScale = Vector3.one * (Mathf.Sin(Mathf.Min(Mathf.PI, Mathf.PI * (timePercent + i * 0.1f))) * 0.5f + 1f);

                    // 2) rotate it left then right
                    float scale = Mathf.Sin(Mathf.Min(Mathf.PI, Mathf.PI * (timePercent + i * 0.1f))) * 0.5f;
                    // The same sine drives a turn about Y of at most 15 degrees (0.5 * 30), which
                    // then returns to 0.
                    it.gameObject.transform.parent.localRotation = Quaternion.Euler(0, scale * 30, 0);
                }
            }

            // done
            if (LevelBase.waitForTimer(ref shakeItemsTimestamp, 1f, true))
            {
                // The timestamp is reset to -1 when the shake ends. The loop then writes exact
                // unit scale and identity rotation, because the last animated frame can leave the
                // parents slightly off.
                shakeItemsTimestamp = -1;
                for (int i = 0; i < inventory.Length; i++)
                {
                    Item it = inventory[i];

                    if (it != null)
                    {
                        it.gameObject.transform.parent.localScale = Vector3.one;
                        it.gameObject.transform.parent.localRotation = Quaternion.identity;
                    }
                }
            }
        }

        GameServices.update();

        // Play time and the playback step timer use unscaled frame time, not the level clock.
        PlayerSave.current.playTime += Time.deltaTime;
        timeSinceLastStep += Time.deltaTime;
        AudioPlayer.update();

        // These are the defaults: gameplay stays visible, the exit goes to the main menu, and -1
        // means no next level is loaded.
        bool hideGameplay = false;
        string sceneToChangeTo = "MainMenu";
        int nextLevelId = -1;
        // Only a level not yet completed can pick a following campaign level. A replayed level
        // keeps nextLevelId at -1, so finishing it loads a scene and never takes the Ads route.
        if (!levelAlreadyCompleted)
        {
            // is the level the one that unlocks the game
            int lastLevelIndex = Menu.levelMapping[0][17];
            if (levelContainer.levelId == lastLevelIndex)
            {
                sceneToChangeTo = "Outro";
            }
            // is the level a pack level and it was launched from the menu
            else if (levelContainer.levelId == 63)
            {
                sceneToChangeTo = "Outro";
            }
            // might be a campaign level, check what's next
            else
            {
                // next is the index after this level's position in campaign row 0 of
                // Menu.levelMapping, and indexes up to 17 count as campaign. For example, if
                // getLevelIndex returns 4, next is 5. With levels 6 to 9 locked, the limit is 6,
                // and 5 < 6, so the next id is levelMapping[0][5]. A return of 5 gives next = 6,
                // which is not below 6, so no level follows unless gameUnlocked is set.
                int next = Menu.getLevelIndex(levelContainer.levelId) + 1;
                bool isCampaignLevel = next <= 17;
                int maxCampaignIndex = PlayerSave.current.areLevels6to9Unlocked() ? 9 : 6;
                if (isCampaignLevel)
                {
                    if (next < maxCampaignIndex || PlayerSave.current.gameUnlocked)
                    {
                        nextLevelId = Menu.levelMapping[0][next];
                    }
                }
            }
        }
        else
        {
            // An already completed level still routes to Outro for the two ids checked here, and
            // otherwise to the main menu.
            int lastLevelIndex = Menu.levelMapping[0][17];
            if (levelContainer.levelId == lastLevelIndex)
            {
                sceneToChangeTo = "Outro";
            }
            // is the level a pack level and it was launched from the menu
            else if (levelContainer.levelId == 63)
            {
                sceneToChangeTo = "Outro";
            }
        }

        // The fade-in starts at alpha 1 and loses 0.75 per second of raw time, so it is gone after
        // about 1.33 s. The fade-out is only evaluated after the fade-in has finished.
        float inAlpha = Mathf.Clamp01(1f - (Time.time - levelStartTimestamp) * 0.75f);
        if (inAlpha <= 0f)
        {
            // The fade-out gains 1.2 per second after levelEndTimestamp and is full after about
            // 0.83 s. A negative levelEndTimestamp keeps it at 0.
            float outAlpha = levelEndTimestamp >= 0f ? Mathf.Clamp01((LevelTime.time - levelEndTimestamp) * 1.2f) : 0f;
            if (outAlpha <= 0f)
            {
                // With no fade active, the overlay is hidden and stops catching pointer raycasts.
                InGameUI.screenOverlay.gameObject.SetActive(false);
                InGameUI.screenOverlay.raycastTarget = false;
            }
            else
            {
                InGameUI.screenOverlay.gameObject.SetActive(true);

                // The loading ellipses appear only when a next level will be loaded. They fade in
                // at 1.2 per second starting 1.2 s after the end, when the overlay is already
                // opaque.
                if (nextLevelId != -1)
                {
                    if (LevelTime.time - levelEndTimestamp > 1.20f)
                    {
                        float a = Mathf.Clamp01((LevelTime.time - levelEndTimestamp - 1.2f) * 1.2f);
                        InGameUI.loadingEllipses.color = new Color(1f, 1f, 1f, a);
                        InGameUI.loadingEllipses.gameObject.SetActive(true);
                    }
                }

                // During the fade-out, the warm-tinted overlay blocks raycasts, so nothing can be
                // clicked while the level exits.
                InGameUI.screenOverlay.color = new Color(1f, 0.84f, 0.62f, outAlpha);
                InGameUI.screenOverlay.raycastTarget = true;
            }
        }
        else
        {
            InGameUI.screenOverlay.gameObject.SetActive(true);
            InGameUI.screenOverlay.color = new Color(1f, 1f, 1f, inAlpha);
            // The white fade-in overlay lets raycasts through, so play can start before it clears.
            InGameUI.screenOverlay.raycastTarget = false;
        }

        // Two seconds after the level ends, the fade-out is complete and the level leaves. A
        // levelEndTimestamp of 0 or below means the level has not ended.
        if (LevelTime.time - levelEndTimestamp > 2f && levelEndTimestamp > 0f)
        {
            // The finished level's save is erased before the next scene is chosen.
            if (levelSaveExists(levelContainer.levelId))
            {
                eraseLevelSave(levelContainer.levelId);
            }

            // A following level with no save of its own is loaded through the Ads scene, by way of
            // ShowAdAndLoadLevel.levelToLoad. If that level already has a save, control falls
            // through to sceneToChangeTo instead, which is MainMenu whenever nextLevelId was set.
            if (nextLevelId == 63)
            {
                ShowAdAndLoadLevel.levelToLoad = nextLevelId;
                SceneManager.LoadScene("Ads");
            }
            else if (nextLevelId != -1 && !levelSaveExists(nextLevelId))
            {
                ShowAdAndLoadLevel.levelToLoad = nextLevelId;
                SceneManager.LoadScene("Ads");
            }
            else
            {
                SceneManager.LoadScene(sceneToChangeTo);
            }
        }

        // do our raycast
        PointerEventData pointerData = new PointerEventData(EventSystem.current);
        // The UI raycast at the custom pointer position collects every UI element under it. A hit
        // makes a press go to inventory slots or fakeGuiElement instead of the world.
        pointerData.position = new Vector2(customMouseInput().x, customMouseInput().y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(pointerData, results);

        // raycastDidHit is true when any UI element at all lies under the pointer, not only an
        // inventory slot.
        bool raycastDidHit = results.Count > 0;
        
        // check if full screen effect prohibits any action
        float transitionDistance = escapeCamera.reference != null ? Vector3.Distance(escapeCamera.via[escapeCamera.via.Length - 1].gameObject.transform.position, transform.localPosition) : 0f;
        // Full-screen actions are blocked while the first-camera start timer runs, or while a
        // camera transition is still more than 50 units from its last via. transitionDistance is 0
        // when escapeCamera has no reference.
        bool fullScreenActionRestricted = cameraTransitionStartTimer >= 0 || cameraInTransition && transitionDistance > 50f;
        // This flag goes to the GetMouseButton*0 helpers. The combined isActionRestricted is used
        // only to dismiss notes during test playback.
        bool nonCameraActionRestricted = actionCamera != null || WalkthroughSystem.isPlaying() || activeNote != null || InGameUI.note.gameObject.activeSelf;
        bool isActionRestricted = fullScreenActionRestricted || nonCameraActionRestricted;

        // do our raycast against the flat gameplay layer
        Ray camRay = GetComponent<Camera>().ScreenPointToRay(customMouseInput());
        // Both hit positions stay at zero when the pointer ray misses the screen quad.
        Vector3 quadHitPosition = new Vector3(0, 0, 0);
        Vector3 quadHitPosition2 = new Vector3(0, 0, 0);
        RaycastHit screenQuadHit = new RaycastHit();
        // The mask selects only the ScreenQuad layer, and QueryTriggerInteraction.Collide lets
        // trigger colliders on the quad count as hits.
        int layerMask = 1 << LayerMask.NameToLayer("ScreenQuad");
        if (Physics.Raycast(camRay, out screenQuadHit, Mathf.Infinity, layerMask, QueryTriggerInteraction.Collide))
        {
            quadHitPosition2 = screenQuadHit.point;
            // quadHitPosition2 is the world hit point, used to move a held item. quadHitPosition
            // is the same point in screenQuad local space times 40, and all drag distances and
            // thresholds below are measured in these units.
            quadHitPosition = screenQuad.transform.InverseTransformPoint(screenQuadHit.point) * 40;
        }

        // update inventory item positions
        if (lastSize != InGameUI.canvas.GetComponent<RectTransform>().rect || lastFov != itemCamera.GetComponent<Camera>().fieldOfView)
        {
            // This block runs only when the canvas rect or the item camera's field of view
            // changed. Canvas.ForceUpdateCanvases makes the slot RectTransforms current before
            // they are projected.
            Canvas.ForceUpdateCanvases();
            lastSize = InGameUI.canvas.GetComponent<RectTransform>().rect;
            lastFov = itemCamera.GetComponent<Camera>().fieldOfView;

            // Each UI slot is taken to screen space through the canvas camera, then cast from the
            // main camera onto the quad, and both 3D anchors are placed at the hit. On a miss the
            // anchor keeps its old position, and because lastSize and lastFov are already updated,
            // it is not tried again until the next change. InGameUI.slots and
            // inventorySlotPositionsWalkthrough must be at least as long as
            // inventorySlotPositions.
            for (int i = 0; i < inventorySlotPositions.Length; i++)
            {
                Vector2 screenPoint = RectTransformUtility.WorldToScreenPoint(InGameUI.canvas.GetComponent<Canvas>().worldCamera, InGameUI.slots[i].GetComponent<RectTransform>().position);
                Ray ray = GetComponent<Camera>().ScreenPointToRay(screenPoint);
                if (Physics.Raycast(ray, out screenQuadHit, Mathf.Infinity, layerMask, QueryTriggerInteraction.Collide))
                {
                    inventorySlotPositions[i].transform.position = screenQuadHit.point;
                    inventorySlotPositionsWalkthrough[i].transform.position = screenQuadHit.point;
                }
            }
        }

        // Slot alpha eases at 5 per second toward 1 when selected and 0.4 otherwise, so going from
        // 0.4 to 1 takes 0.12 s. A selected slot spins at -30 degrees per level-clock second.
        for (int i = 0; i < InGameUI.slots.Length; i++)
        {
            bool selected = selectedItemIndex == i || walkthroughSelectedItem == i;
            InGameUI.slots[i].GetComponent<Image>().color = new Color(1, 1, 1, Mathf.MoveTowards(InGameUI.slots[i].GetComponent<Image>().color.a, 
                                                                                  selected ? 1f : 0.4f,
                                                                                  Time.deltaTime * 5));
            
            InGameUI.slots[i].GetComponent<RectTransform>().localRotation = selected
                ? Quaternion.Euler(0, 0, -LevelTime.time * 30f)
                : Quaternion.identity;

            // Walkthrough slots follow only walkthroughSelectedItem and ignore the player's own
            // selection.
            InGameUI.slotsWalkthrough[i].GetComponent<Image>().color = new Color(1, 1, 1, Mathf.MoveTowards(InGameUI.slotsWalkthrough[i].GetComponent<Image>().color.a,
                                                                                   walkthroughSelectedItem == i ? 1f : 0.4f,
                                                                                   Time.deltaTime * 5));

            InGameUI.slotsWalkthrough[i].GetComponent<RectTransform>().localRotation = walkthroughSelectedItem == i
                ? Quaternion.Euler(0, 0, -LevelTime.time * 30f)
                : Quaternion.identity;
        }

        // if a note is being shown we first need to get it out of the way
        if (InGameUI.note.gameObject.activeSelf)
        {
            // A note on screen hides the gameplay canvas through the fade near the end of Update.
            hideGameplay = true;
        }
        if (activeNote != null)
        {
            hideGameplay = true;
            // This extra fade adds to the one at the end of Update, so the gameplay canvas drops
            // twice as fast while a note flies in.
            InGameUI.gameplay.GetComponent<CanvasGroup>().alpha = Mathf.MoveTowards(InGameUI.gameplay.GetComponent<CanvasGroup>().alpha, 0f, Time.deltaTime * 5f);

            // The Lerp factor is a*2, and Lerp and Slerp clamp it, so the note reaches the screen
            // quad in 0.5 s. After one second the note is hidden and activeNote is cleared.
            float a = LevelTime.time - activeNoteTimestamp;
            activeNote.gameObject.transform.position = Vector3.Lerp(activeNotePosition, screenQuad.transform.position, a * 2f);
            activeNote.gameObject.transform.localScale = Vector3.Lerp(activeNoteScale, activeNoteScaleTarget, a * 2f);
            activeNote.gameObject.transform.rotation = Quaternion.Slerp(activeNoteRotation, Quaternion.LookRotation(-screenQuad.transform.forward), a * 2f);

            if (a > 1f)
            {
                activeNote.visible = false;
                activeNote = null;
            }
        }

        // input
        FingerState currentFingerState = FingerState.None;
        // A middle-button press logs the name of the object under the pointer.
        if (Input.GetMouseButtonDown(2))
        {
            syncHitObject(camRay);
            if (hitObject != null)
            {
                UnityEngine.Debug.Log(hitObject.gameObject.name);
            }
        }
        // currentClickId counts left presses, and in playback each non-drag step whose delay has
        // passed also counts. The id is saved in downClickId on press so the walkthrough can tell
        // whether the current press began on this click.
        if (Input.GetMouseButtonDown(0) || (TestRecorder.isPlayback && timeSinceLastStep >= TestRecorder.currentStep.delay && !isDragStep && stepDone))
        {
            currentClickId++;
        }

        // note
        if (TestRecorder.isPlayback)
        {
            // In playback, once the step delay has passed while the note UI is active and actions
            // are restricted, the note button is submitted as if pressed and the recorder moves
            // on. The step timer is reset so the next step waits its own delay.
            if (isActionRestricted && timeSinceLastStep >= TestRecorder.currentStep.delay && TestRecorder.isPlayback && InGameUI.note.isActiveAndEnabled)
            {
                timeSinceLastStep = 0;
                PointerEventData data = new PointerEventData(EventSystem.current);
                ExecuteEvents.Execute(InGameUI.noteButton, data, ExecuteEvents.submitHandler);
                TestRecorder.PrepareNextStep();
            }
        }
        // Press, hold and release are exclusive branches. If none of them fires, the final branch
        // clears any interaction still open.
        if (GetMouseButtonDown0(nonCameraActionRestricted))
        {
            // lastDrag is set to (-1,-1,-1) as a sentinel, so the first hold frame counts as a
            // pointer move unless the pointer sits exactly at that value.
            downClickId = currentClickId;
            dispatchedDragEnd = false;
            lastDrag = new Vector3(-1, -1, -1);
            syncHitObject(camRay);

            // The drag index is cleared before the UI hits are scanned, so only a slot hit on this
            // press can set it.
            draggingItemIndex = -1;
            if (raycastDidHit)
            {
                // Every UI hit is checked against the slots, and a slot counts only if it holds an
                // item. In inventoryMode 1 a slot hit toggles the selection and plays the matching
                // sound; in any other mode it starts dragging that item.
                foreach (var r in results)
                {
                    int index = System.Array.IndexOf(InGameUI.slots, r.gameObject);
                    if (index != -1)
                    {
                        if (inventory[index] != null)
                        {
                            if (inventoryMode == 1)
                            {
                                if (selectedItemIndex == index)
                                {
                                    selectedItemIndex = -1;
                                    AudioPlayer.play2D(new Sound(AudioLib.itemDeselect, false, 50f, 70f, 1f));
                                }
                                else
                                {
                                    selectedItemIndex = index;
                                    AudioPlayer.play2D(new Sound(AudioLib.itemSelect, false, 50f, 70f, 1f));
                                }
                            }
                            else
                            {
                                // we hit an item slot, drag from it if it contains an item
                                draggingItemIndex = index;
                            }
                        }
                    }
                }

                // In mode 0, a UI press that grabbed no item gives focus to fakeGuiElement, so the
                // world behind the UI is not touched. In other modes every UI press does this,
                // even after a selection.
                if (inventoryMode == 0)
                {
                    // we hit space where there is no item, so we try to grab the camera control object
                    if (draggingItemIndex == -1)
                    {
                        focusObject = fakeGuiElement;
                    }
                }
                else
                {
                    focusObject = fakeGuiElement;
                }
            }
            else
            {
                // A press outside the UI focuses the world object found by syncHitObject, which
                // may be null.
                focusObject = hitObject;
            }

            syncFocusedState();
            // downPosition is the quad-space origin of this press. The drag accumulators are reset
            // so the next hold frame measures from here.
            downPosition = quadHitPosition;
            differenceFrame = Vector3.zero;
            difference = Vector3.zero;
            differenceDistance = 0;
            currentFingerState = FingerState.Down;

            if (focusObject != null)
            {
                // The grab sound starts only if it is not already playing, so repeated presses do
                // not stack it.
                if (focusObject.soundGrab != null && !focusObject.soundGrab.isPlaying())
                {
                    AudioPlayer.play(focusObject.soundGrab);
                }
            }
        }
        else if (GetMouseButton0(nonCameraActionRestricted))
        {
            dispatchedDragEnd = false;
            // differenceFrame is the movement since difference was last updated. For example, with
            // downPosition (0,0), difference (2,0) and the pointer now at (-3,0), it is
            // (0,0)-(2,0)-(-3,0) = (1,0), and 1 is added to differenceDistance, the total path
            // length.
            differenceFrame = downPosition - difference - quadHitPosition;
            differenceDistance += differenceFrame.magnitude;

            // the x movement blip seems to happen when the mouse position is not updated in the ui
            if (customMouseInput() != lastDrag)
            {
                // difference is refreshed only when the raw pointer position changes. On frames
                // where it does not change, the same delta is computed and added to
                // differenceDistance again.
                difference = downPosition - quadHitPosition;
                lastDrag = customMouseInput();
            }

            // send dragging information
            processEvent(InteractionEventType.Drag);
            currentFingerState = FingerState.Moving;
        }
        else if (GetMouseButtonUp0(nonCameraActionRestricted))
        {
            // On release, the back button is allowed during a transition as long as no pop is
            // pending.
            backButtonActiveCurrent = (cameraStack.Count > cameraStackLockIndex || canBeRecentered()) && actionCamera == null && (!cameraInTransition || cameraSignalPop == 0);

            dispatchedDragEnd = true;
            lastDrag = new Vector3(-1, -1, -1);
            // The hit and focus are taken again at the release point, except for a UI press in
            // selection mode.
            if (inventoryMode == 0 || focusObject != fakeGuiElement)
            {
                syncHitObject(camRay);
                syncFocusedState();
            }

            // The dragged item is remembered before the events run. The check at the end confirms
            // the same item is still in that slot after processEvent.
            int liftingIndex = draggingItemIndex;
            Item liftingItem = liftingIndex == -1 ? null : inventory[liftingIndex];

            difference = downPosition - quadHitPosition;
            differenceFrame = Vector3.zero;

            // send up information
            if (differenceDistance < 1.75f)
            {
                // Up fires only if the pointer travelled less than 1.75 quad units in total, so
                // the release counts as a click. DragEnd always follows.
                processEvent(InteractionEventType.Up);
            }

            processEvent(InteractionEventType.DragEnd);

            if (focusObject != null)
            {
                // A slide sound still playing is stopped, and its source is unmuted for later use.
                if (focusObject.soundSlide != null && focusObject.soundSlide.isPlaying())
                {
                    focusObject.soundSlide.source.Stop();
                    focusObject.soundSlide.source.mute = false;
                }

                if (focusObject.soundRelease != null && !focusObject.soundRelease.isPlaying())
                {
                    AudioPlayer.play(focusObject.soundRelease);
                }
            }

            // A dropped item that is still in its slot gets a new pickup time and its current
            // local transform. The return animation in the camera section then eases it from here
            // back to its slot offset.
            if (liftingItem != null && inventory[liftingIndex] == liftingItem)
            {
                liftingItem.pickupTimestamp = LevelTime.time;
                liftingItem.originalPosition = liftingItem.gameObject.transform.localPosition;
                liftingItem.originalRotation = liftingItem.gameObject.transform.localRotation;
                liftingItem.originalScale = liftingItem.gameObject.transform.localScale;
            }

            // All press state is cleared, and syncFocusedState is called again so the cleared
            // focus takes effect.
            draggingItemIndex = -1;
            hitObject = null;
            focusObject = null;
            syncFocusedState();
            cameraMovementActive = false;
            currentFingerState = FingerState.Up;
        }
        else
        {
            // When idle, the back button needs no camera transition at all, which is stricter than
            // at release.
            backButtonActiveCurrent = (cameraStack.Count > cameraStackLockIndex || canBeRecentered()) && actionCamera == null && !cameraInTransition;

            // A focus still set in a frame where none of the press, hold or release checks fired
            // gets the same Up (for short drags) and DragEnd as a release. dispatchedDragEnd keeps
            // that DragEnd to one.
            if (focusObject != null && differenceDistance < 1.75f)
            {
                processEvent(InteractionEventType.Up);
            }

            if (!dispatchedDragEnd)
            {
                processEvent(InteractionEventType.DragEnd);
                dispatchedDragEnd = true;
            }

            if (focusObject != null)
            {
                if (focusObject.soundSlide != null && focusObject.soundSlide.isPlaying())
                {
                    focusObject.soundSlide.source.Stop();
                }

                if (focusObject.soundRelease != null && !focusObject.soundRelease.isPlaying())
                {
                    AudioPlayer.play(focusObject.soundRelease);
                }
            }
            lastDrag = new Vector3(-1, -1, -1);
            difference = Vector3.zero;
            differenceFrame = Vector3.zero;
            differenceDistance = 0;
            draggingItemIndex = -1;
            hitObject = null;
            focusObject = null;
            syncFocusedState();
            cameraMovementActive = false;
        }

        // animate states and stuff
        for (int j = 0; j < elementCount; j++)
        {
            // Active state follows the visible flag, and the activation sound plays on the frame
            // an element turns on.
            if (elements[j].visible != elements[j].gameObject.activeSelf)
            {
                elements[j].gameObject.SetActive(elements[j].visible);

                if (elements[j].visible && elements[j].soundActivate != null && !elements[j].soundActivate.isPlaying())
                {
                    AudioPlayer.play(elements[j].soundActivate);
                }
            }

            // A usable element's loop sound is restarted whenever it has stopped.
            if (elements[j].usable)
            {
                if (elements[j].soundLoop != null && !elements[j].soundLoop.isPlaying())
                {
                    AudioPlayer.play(elements[j].soundLoop);
                }
            }

            // Each branch stamps its own time, so the age of slideStoppedTime is how long the
            // element has gone without a change, and the age of slideStartedTime is how long
            // changes have lasted.
            if (tryToMarkAsChange(elements[j]))
            {
                forceDisplayElementSync(elements[j]);
                elements[j].slideStoppedTime = LevelTime.time;
            }
            else
            {
                elements[j].slideStartedTime = LevelTime.time;
            }

            if (elements[j].soundSlide != null)
            {
                Sound s = elements[j].soundSlide;
                AudioSource src = s.source;

                // The slide sound fades at 2 per second once the element has been still for over
                // 0.1 s. It ramps toward its maximum at 10 per second once changes have lasted
                // over 0.01 s.
                if (elements[j].slideStoppedTime > 0 && LevelTime.time - elements[j].slideStoppedTime > 0.1f)
                {
                    src.volume = Mathf.MoveTowards(src.volume, 0, Time.deltaTime * 2f);
                }
                else if (elements[j].slideStartedTime >= 0 && LevelTime.time - elements[j].slideStartedTime > 0.01f)
                {
                    // A negative clipIndex is treated as clip 0 when looking up the maximum
                    // volume.
                    int index = s.clipIndex < 0 ? 0 : s.clipIndex;
                    float maxVolume = AudioPlayer.getSoundMaxVolume(s, index);
                    src.volume = Mathf.MoveTowards(src.volume, maxVolume, Time.deltaTime * 10f);
                }

                // A source that is audible but not playing is restarted, which resumes the sound
                // after a fade-out stopped it.
                if (!src.isPlaying && src.volume > 0)
                {
                    AudioPlayer.play(s);
                }
            }

            // take care of the material state and the collider
            LevelBase.stateAnimate01(elements[j], true);

            // animate laser
            if (elements[j].laserMaxLength > 10f && elements[j].visible)
            {
                // The beam runs along the element's right axis. Adding the position to the
                // direction builds a cache key that changes when either the direction or the
                // position moves.
                Vector3 rayDirection = elements[j].gameObject.transform.right;
                Vector3 rayDirectionHash = elements[j].gameObject.transform.right + elements[j].gameObject.transform.position;

                // for the rotation alignment force the laser to always face toward the camera
                Vector3 v = mainCamera.transform.position - elements[j].gameObject.transform.position;
                // The camera direction is turned into the element's local space. Its angle from
                // local up is applied as a roll about X on top of originalLocalRotation, which
                // turns the beam toward the camera without changing transform.right, so the cache
                // key stays stable.
                Vector3 v2 = elements[j].gameObject.transform.InverseTransformDirection(v);
                v = v2.normalized;
                elements[j].gameObject.transform.localRotation = elements[j].originalLocalRotation * Quaternion.Euler(Vector3.Angle(Vector3.up, v), 0f, 0f);

                Vector3 prevRay;
                // The key is zeroed when there is no cached key, or when the focused object or the
                // current hit target asks for invalidateLaser. That forces a new cast below.
                if (!elementCache.TryGetValue(j, out prevRay) || (focusObject != null && focusObject.invalidateLaser) || (elements[j].laserHit != null && elements[j].laserHit.invalidateLaser))
                {
                    prevRay = new Vector3(0, 0, 0);
                }

                if (prevRay != rayDirectionHash)
                {
                    // The beam is cast again only when the key changed, and the scale, effect and
                    // laserHit from the last cast stay in place until then.
                    elementCache[j] = rayDirectionHash;

                    // Items, item slots, areas and the screen quad are left out of the mask, so
                    // the beam passes through them.
                    int ignoreItemMask = ~((1 << LayerMask.NameToLayer("ItemSlot")) | (1 << LayerMask.NameToLayer("Item")) | (1 << LayerMask.NameToLayer("Area")) | (1 << LayerMask.NameToLayer("ScreenQuad")));
                    float hitDistance = elements[j].laserMaxLength;
                    Vector3 hitPoint = Vector3.zero;
                    RaycastHit hit;
                    Vector3 hitNormal = Vector3.up;
                    Element laserFocus = null;

                    // skip a little bit to avoid clipping
                    if (Physics.Raycast(elements[j].gameObject.transform.position + rayDirection * 5f, rayDirection, out hit, elements[j].laserMaxLength, ignoreItemMask))
                    {
                        // The ray starts 5 units along the beam, so 5 is added back. A hit at ray
                        // distance 20 gives a beam of 25.
                        hitDistance = hit.distance + 5;
                        hitPoint = hit.point;
                        hitNormal = hit.normal;
                        // laserHit becomes the Element behind an ElementReference on the collider,
                        // or null when the hit has none or nothing is hit.
                        ElementReference elementReference = hit.collider.gameObject.GetComponent<ElementReference>();
                        if (elementReference != null)
                        {
                            laserFocus = elementReference.reference;
                        }
                    }
                    elements[j].laserHit = laserFocus;
                    // The hit effect is created once per element. Levels 8, 6 and 18 each use
                    // their own prefab, and every other level uses the default.
                    if (elements[j].laserHitEffect == null)
                    {
                        GameObject asset = null;
                        if (levelContainer.levelId == 8)
                        {
                            asset = Resources.Load("PParticlesLaserHitLevel8") as GameObject;
                        }
                        else if (levelContainer.levelId == 6)
                        {
                            asset = Resources.Load("PParticlesLaserHitLevel6") as GameObject;
                        }
                        else if (levelContainer.levelId == 18)
                        {
                            asset = Resources.Load("PParticlesLaserHitLevel18") as GameObject;
                        }
                        else
                        {
                            asset = Resources.Load("PParticlesLaserHit") as GameObject;
                        }
                        elements[j].laserHitEffect = Instantiate(asset, Vector3.zero, Quaternion.identity) as GameObject;
                    }

                    // A zero hitPoint stands for no hit here, so the effect is hidden.
                    if (hitPoint != Vector3.zero)
                    {
                        elements[j].laserHitEffect.SetActive(true);
                        // The effect sits 0.15 units out along the surface normal, off the surface
                        // it hit.
                        elements[j].laserHitEffect.transform.position = hitPoint + hitNormal * 0.15f;
                    }
                    else
                    {
                        elements[j].laserHitEffect.SetActive(false);
                    }

                    Debug.DrawLine(elements[j].gameObject.transform.position, elements[j].gameObject.transform.position + rayDirection * hitDistance, Color.red, 2f);
                    float prevScale = elements[j].gameObject.transform.localScale.y;
                    // The length is written to X scale relative to the Y scale, and Z is set to
                    // match Y. With Y scale 2, a 50-unit beam gets X scale 50/100*2 = 1.
                    elements[j].gameObject.transform.localScale = new Vector3(hitDistance / 100f * prevScale, prevScale, prevScale);
                }
            }
            else
            {
                // An element that is hidden or whose beam is 10 units or shorter clears laserHit
                // and hides its effect.
                elements[j].laserHit = null;
                if (elements[j].laserHitEffect != null)
                {
                    elements[j].laserHitEffect.SetActive(false);
                }
            }
        }

        // A pending signal makes the camera on top of cameraStack the action camera, which needs
        // the stack to be non-empty. The signal is consumed so it starts only once.
        if (actionCameraSignal != null)
        {
            actionCamera = cameraStack[cameraStack.Count - 1];
            actionCameraTarget = actionCameraSignal;
            actionCameraSignal = null;
        }

        //
        // CAMERA
        //

        if (actionCamera != null)
        {
            hideGameplay = true;

            // The shot runs through delay, a transition in, duration, and a transition out, for
            // delay + 2*transition + duration in total. With delay 1, transition 0.5 and duration
            // 2, it ends at 4 s.
            float timePassed = LevelTime.time - actionCameraTarget.timestamp;
            if (timePassed < actionCameraTarget.duration + actionCameraTarget.transition * 2f + actionCameraTarget.delay)
            {
                Transform from = actionCamera.reference.gameObject.transform;
                Transform to = actionCameraTarget.reference.gameObject.transform;

                float percent = 1f;
                float percent2 = 1f;
                // percent blends the rotation and percent2 drives the frame. With the numbers
                // above: at 1.25 s percent is 0.5 and percent2 is 0.83, from 1.5 to 3.5 s both are
                // 1, and at 3.75 s both are 0.5.
                if (timePassed < actionCameraTarget.delay)
                {
                    percent = 0f;
                    percent2 = timePassed / (actionCameraTarget.delay + actionCameraTarget.transition);
                }
                // Before the delay this check also matches. The percent it produces feeds only the
                // rotation, which is not applied until the delay has passed.
                if (timePassed < actionCameraTarget.transition + actionCameraTarget.delay)
                {
                    percent = (timePassed - actionCameraTarget.delay) / actionCameraTarget.transition;
                    percent2 = timePassed / (actionCameraTarget.delay + actionCameraTarget.transition);
                }
                else if (timePassed > actionCameraTarget.duration + actionCameraTarget.transition + actionCameraTarget.delay)
                {
                    percent = 1 - (timePassed - (actionCameraTarget.duration + actionCameraTarget.transition + actionCameraTarget.delay)) / actionCameraTarget.transition;
                    percent2 = percent;
                }

                if (timePassed >= actionCameraTarget.delay)
                {
                    // A target more than 1 unit away cuts the camera straight to it. Otherwise the
                    // camera turns in place from its free-look orientation, with the axis offsets
                    // applied, toward the target.
                    if (Vector3.Distance(from.position, to.position) > 1f)
                    {
                        transform.position = to.position;
                        transform.rotation = to.rotation * Quaternion.Euler(0f, -90f, 0f);
                    }
                    else
                    {
                        transform.rotation = Quaternion.Lerp(Quaternion.Euler(0f, actionCamera.axisX, 0f) * Quaternion.Euler(actionCamera.axisY, 0f, 0f) * from.rotation * Quaternion.Euler(0f, -90f, 0f), to.rotation * Quaternion.Euler(0f, -90f, 0f), percent);
                    }
                }

                InGameUI.actionCameraFrame.SetActive(true);
                ActionCameraFrame frame = InGameUI.actionCameraFrame.GetComponent<ActionCameraFrame>();
                // One chained assignment gives percent2 to both the CanvasGroup alpha and the
                // frame extent.
                frame.extent = InGameUI.actionCameraFrame.GetComponent<CanvasGroup>().alpha = percent2;
            }
            else
            {
                // When the shot ends, the action camera is cleared and the free camera resumes on
                // the next frame.
                actionCamera = null;
                InGameUI.actionCameraFrame.SetActive(false);
            }
        }

        // cameraDistance stays 0 while an action camera runs, which affects nothing after the
        // camera section.
        float cameraDistance = 0;
        if (actionCamera == null)
        {
            // Pushes are taken only outside a transition. A later push sets cameraInTransition and
            // stops the loop, while a first push that is placed directly leaves it false, so the
            // next queued push can follow in the same frame.
            while (cameraSignalPush.Count > 0 && !cameraInTransition)
            {
                CameraControls.EscapeCamera prev = escapeCamera;
                escapeCamera = cameraSignalPush.Dequeue();
                escapeCamera.timestamp = LevelTime.time;

                // The very first camera is placed directly instead of animated. FlyIn mode starts
                // 30 units behind the target. Spin180 starts facing the other way and holds the
                // turn back.
                if (cameraStack.Count == 0 && firstCameraPush == FirstCameraPushState.NotPlayed)
                {
                    if (firstCameraMode == FirstCameraMode.FlyIn)
                    {
                        transform.rotation = escapeCamera.reference.gameObject.transform.rotation * Quaternion.Euler(0f, -90f, 0f);
                        transform.position = escapeCamera.reference.gameObject.transform.position + transform.rotation * new Vector3(0, 0, -30);
                    }
                    else if (firstCameraMode == FirstCameraMode.Spin180)
                    {
                        transform.rotation = escapeCamera.reference.gameObject.transform.rotation * Quaternion.Euler(0f, -90f, 0f) * Quaternion.Euler(0f, 180f, 0f);
                        transform.position = escapeCamera.reference.gameObject.transform.position;

                        // turn the camera only after few seconds
                        cameraTransitionStartTimer = 1.5f;
                    }
                    // Playing is a separate state, and while it lasts slideLaneTime uses the
                    // slower 0.9 s.
                    firstCameraPush = FirstCameraPushState.Playing;
                }
                else
                {
                    // Each push after the first animates as a transition.
                    cameraInTransition = true;
                    firstCameraPush = FirstCameraPushState.Played;
                }

                cameraStack.Add(escapeCamera);
                // A negative timestamp sets up the rotation hint to appear once more for the new
                // camera.
                rotationHintTimestamp = -100f;

                // The move starts from the camera's current pose. originalPosition2 and
                // originalRotation2 fix the start of segment 0, while currentPosition and
                // currentRotation hold the start of the segment in progress.
                currentPosition = originalPosition2 = transform.position;
                currentRotation = originalRotation2 = transform.rotation;
                currentVia = 0;
                currentVelocity = 0;
                currentTime = 0;

                setMovementSound(prev.reference, escapeCamera.reference);

                UnityEngine.Debug.Log("Moving to: " + escapeCamera.reference.name);
            }

            // pop request
            if (cameraSignalPop > 0 && !cameraInTransition)
            {
                // special case with only one camera
                if (canBeRecentered())
                {
                    // When the camera can be recentered, a pop eases the free-look axes back to
                    // zero instead of removing a camera.
                    escapeCamera.recenter = true;
                }
                else if (cameraStack.Count > cameraStackLockIndex)
                {
                    CameraControls.EscapeCamera prev = escapeCamera;

                    // viaBack and the travel distance are read from the camera being left before
                    // it is removed.
                    Element[] viaBackup = escapeCamera.viaBack;
                    float originalDistance = escapeCamera.distanceOriginal;

                    cameraStack.RemoveAt(cameraStack.Count - 1);
                    escapeCamera = cameraStack[cameraStack.Count - 1];
                    escapeCamera.timestamp = LevelTime.time;
                    // The returning camera takes the distance of the one being left, so the way
                    // back takes as long as the way out did.
                    escapeCamera.distance = originalDistance;

                    // back tracking uses the `viaBack` instead of the `via`
                    escapeCamera.via = new Element[viaBackup.Length];
                    // The path back is built from viaBack in reverse, without its last entry, and
                    // ends at the target's own reference. With viaBack [A,B,C], via becomes [B, A,
                    // reference].
                    for (int i = 0; i < viaBackup.Length - 1; i++)
                    {
                        escapeCamera.via[i] = viaBackup[viaBackup.Length - 2 - i];
                    }
                    escapeCamera.via[escapeCamera.via.Length - 1] = escapeCamera.reference;

                    rotationHintTimestamp = -100f;

                    currentPosition = originalPosition2 = transform.position;
                    currentRotation = originalRotation2 = transform.rotation;
                    currentVia = 0;
                    currentVelocity = 0;
                    currentTime = 0;

                    setMovementSound(prev.reference, escapeCamera.reference);
                }
                // One pop request is handled per frame. cameraInTransition is also set for a
                // recenter, which keeps further pushes and pops waiting.
                cameraSignalPop--;
                cameraInTransition = true;
            }

            // A slide takes 0.4 s, or 0.9 s during the first camera's Playing state or after the
            // level has ended.
            float slideLaneTime = firstCameraPush != FirstCameraPushState.Playing && levelEndTimestamp <= 0 ? 0.4f : 0.9f;
            float hintTime = 0.5f;
            // Long paths scale the time up and short ones never shorten it. A distance of twice
            // cameraDistanceThreshold gives 0.4*2 = 0.8 s.
            float distanceRatio = Mathf.Max(1f, escapeCamera.distance / cameraDistanceThreshold);
            float finalTime = slideLaneTime * distanceRatio;

            // move the camera
            currentTime = Mathf.SmoothDamp(currentTime, finalTime, ref currentVelocity, finalTime);
            currentTime = Mathf.MoveTowards(currentTime, finalTime, LevelTime.deltaTime * 0.001f);

            // The start timer counts down in raw time. From 1.5, progress is held at zero for 0.6
            // s, and the timer stays at or above zero for 1.5 s, which also blocks full-screen
            // actions and the rotation hint.
            if (cameraTransitionStartTimer >= 0)
            {
                cameraTransitionStartTimer -= Time.deltaTime;
                if (cameraTransitionStartTimer > 0.9f)
                {
                    currentTime = 0f;
                }
            }

            cameraDistance = Vector3.Distance(escapeCamera.via[escapeCamera.via.Length - 1].gameObject.transform.position, transform.localPosition);

            // A transition counts as finished at 88% of finalTime, so new pushes and pops are
            // accepted before the motion settles.
            if (currentTime / finalTime > 0.88f && cameraInTransition)
            {
                cameraInTransition = false;
            }

            // The hint is armed 0.5 s after a move starts, and only for cameras that can rotate,
            // meaning not Static or fitted with a crane.
            if (LevelTime.time - escapeCamera.timestamp >= hintTime && rotationHintTimestamp < 0f)
            {
                if (escapeCamera.reference.cameraType != CameraType.Static || escapeCamera.reference.cameraCrane != null)
                {
                    if (cameraTransitionStartTimer < 0)
                    {
                        rotationHintTimestamp = LevelTime.time;
                    }
                }
            }

            float segmentDistance = finalTime;
            float segmentCurrentTime = currentTime;
            int segmentCurrentVia = 0;

            // calculate all slide lane distances
            viaPercentBuffer[0] = calculateCameraKeyframeDistance(
                originalPosition2, originalRotation2,
                escapeCamera.via[0].gameObject.transform.position,
                escapeCamera.via[0].gameObject.transform.rotation * Quaternion.Euler(0f, -90f, 0f));
            // Segment 0 runs from the pose where the move started to via[0], and segment i+1 runs
            // from via[i] to via[i+1]. viaPercentBuffer must hold at least via.Length entries.
            float totalDistance = viaPercentBuffer[0];

            for (int i = 0; i < escapeCamera.via.Length - 1; i++)
            {
                viaPercentBuffer[i + 1] = calculateCameraKeyframeDistance(
                                        escapeCamera.via[i].gameObject.transform.position,
                                        escapeCamera.via[i].gameObject.transform.rotation * Quaternion.Euler(0f, -90f, 0f),
                                        escapeCamera.via[i + 1].gameObject.transform.position,
                                        escapeCamera.via[i + 1].gameObject.transform.rotation * Quaternion.Euler(0f, -90f, 0f));
                totalDistance += viaPercentBuffer[i + 1];
            }

            // normalize all slide lane distances
            for (int i = 0; i < escapeCamera.via.Length; i++)
            {
                // The segment lengths become fractions of the whole path. Lengths 3 and 1 become
                // 0.75 and 0.25.
                viaPercentBuffer[i] /= totalDistance;
            }

            // find out in which slide lane we are currently in
            float lowerLimit = 0f;
            float upperLimit = 0f;
            // Progress is mapped onto the segments, and the last one absorbs anything past its
            // range. With fractions 0.75 and 0.25, finalTime 0.4 and currentTime 0.35, progress is
            // 0.875, which falls in segment 1, giving segmentDistance 0.1 and segmentCurrentTime
            // 0.05, so cameraT is 0.5.
            float cameraPercent = currentTime / finalTime;
            for (int i = 0; i < escapeCamera.via.Length; i++)
            {
                upperLimit += viaPercentBuffer[i];
                if (cameraPercent >= lowerLimit && (cameraPercent <= upperLimit || i == escapeCamera.via.Length - 1))
                {
                    segmentDistance = viaPercentBuffer[i] * finalTime;
                    segmentCurrentTime = (cameraPercent - lowerLimit) * finalTime;
                    segmentCurrentVia = i;
                    break;
                }
                lowerLimit = upperLimit;
            }

            // Recentering starts only once the camera is on its last segment, and it holds
            // cameraInTransition true until the recenter completes.
            if (escapeCamera.recenter && segmentCurrentVia == escapeCamera.via.Length - 1)
            {
                cameraInTransition = true;
                if (escapeCamera.reference.cameraType != CameraType.LookCraneHorizontal)
                {
                    // Both axes move toward zero at 150 degrees per second. The committed values
                    // follow, so the recentred view stays after the recenter ends.
                    escapeCamera.commitedAxisX = escapeCamera.axisX = Mathf.MoveTowards(escapeCamera.axisX, 0, Time.deltaTime * 150f);
                    escapeCamera.commitedAxisY = escapeCamera.axisY = Mathf.MoveTowards(escapeCamera.axisY, 0, Time.deltaTime * 150f);
                    if (LevelBase.closeEnough(escapeCamera.axisX, 0f, 0.01f) && LevelBase.closeEnough(escapeCamera.axisY, 0f, 0.01f))
                    {
                        cameraInTransition = false;
                        escapeCamera.recenter = false;
                    }
                }
                else
                {
                    // turning the crane can screw out the recentering, turn it towards 180 or 0 only
                    Transform crane = escapeCamera.reference.cameraCrane.gameObject.transform;
                    // The target is 0 when Y is below 180 and 360 otherwise, both the same
                    // heading. MoveTowards then turns the crane the short way, so 350 climbs to
                    // 360 rather than passing through 180.
                    float recenterAngle = crane.eulerAngles.y < 180 ? 0 : 360;
                    Vector3 recenterAngles = new Vector3(crane.eulerAngles.x, recenterAngle, crane.eulerAngles.z);
                    crane.eulerAngles = Vector3.MoveTowards(crane.eulerAngles, recenterAngles, Time.deltaTime * 300f);

                    // The crane counts as recentred within 3 degrees of heading 0.
                    if (Mathf.Abs(Mathf.DeltaAngle(crane.eulerAngles.y, 0)) < 3f)
                    {
                        cameraInTransition = false;
                        escapeCamera.recenter = false;
                    }
                }
            }

            // signal a hand off to the next slide lane
            if (currentVia != segmentCurrentVia && segmentCurrentVia > 0)
            {
                // On entering segment 1 or later, the segment start snaps to the previous via's
                // pose instead of the camera's live pose, so each segment lerps between two vias.
                Transform one = escapeCamera.via[segmentCurrentVia - 1].gameObject.transform;
                currentVia = segmentCurrentVia;
                currentPosition = one.position;
                currentRotation = one.rotation * Quaternion.Euler(0f, -90f, 0f);
            }

            float cameraT = segmentCurrentTime / (float)segmentDistance;
            Transform via = escapeCamera.via[segmentCurrentVia].gameObject.transform;
            Quaternion via2 = via.rotation * Quaternion.Euler(0f, -90f, 0f);

            // calculate the current effective additional rotation
            if (segmentCurrentVia + 1 == escapeCamera.via.Length)
            {
                // The free-look axes apply only on the last segment, so the waypoints along the
                // way keep their raw rotations.
                via2 = Quaternion.Euler(0f, escapeCamera.axisX, 0f) *
                       Quaternion.Euler(escapeCamera.axisY, 0f, 0f) *
                       via2;
            }

            // update camera position
            Vector3 cPosition = Vector3.Lerp(currentPosition, via.position, cameraT);
            // Lerp clamps cameraT, so progress past the end of a segment holds the camera at that
            // via.
            Quaternion cRotation = Quaternion.Lerp(currentRotation, via2, cameraT);

            // if the item has been inspected, return it to it's original spot
            for (int i = 0; i < inventory.Length; i++)
            {
                // Every item except the one being dragged eases back to its slot offset over 0.5
                // s. Position and scale use SmoothStep of (time since pickup)*2, while rotation
                // snaps straight to the offset.
                if (inventory[i] != null && (draggingItemIndex != i))
                {
                    // An itemId with no itemTransforms entry gets the default offset: zero
                    // position, no rotation, and a scale of 0.5/radius, which for radius 2 is
                    // 0.25.
                    Vector3 itemScale = Vector3.one / inventory[i].boundingSphere.radius * 0.5f;
                    ItemTransformOffset itemTransform = new ItemTransformOffset(Vector3.zero, Quaternion.identity, itemScale);
                    if (inventory[i].itemId < LevelBase.itemTransforms.Length)
                    {
                        itemTransform = LevelBase.itemTransforms[inventory[i].itemId];
                    }

                    float t = Mathf.SmoothStep(0f, 1f, (LevelTime.time - inventory[i].pickupTimestamp) * 2f);
                    Transform it = inventory[i].gameObject.transform;
                    it.localPosition = Vector3.Lerp(inventory[i].originalPosition, itemTransform.position, t);
                    it.localRotation = itemTransform.rotation; ;
                    it.localScale = Vector3.Lerp(inventory[i].originalScale, itemTransform.scale, t);
                }
            }

            // if the item is being held move it to the cursor
            if (draggingItemIndex != -1)
            {
                Item it = inventory[draggingItemIndex];
                Transform heldTransform = it.gameObject.transform;
                // The held item chases the world pointer hit at 100 units per second. If the
                // pointer misses the quad, the world origin is the target.
                heldTransform.position = Vector3.MoveTowards(heldTransform.position, quadHitPosition2, Time.deltaTime * 100f);
            }

            // In debugFlyMode the computed pose is discarded and the transform is left unchanged.
            if (!debugFlyMode)
            {
                Vector3 position = cPosition;
                Quaternion rotation = cRotation;
                // For 0.75 s after loadShowOffTime, the camera is pulled back by up to 2 units
                // along last frame's view direction by 1 - sqrt(p). At p = 0.25 it sits 1 unit
                // back.
                if (loadShowOffTime >= 0f && LevelTime.time - loadShowOffTime < 0.75f)
                {
                    float relativeTime = LevelTime.time - loadShowOffTime;
                    float percent = relativeTime / 0.75f;
                    position = position + transform.rotation * Vector3.forward * -2 * (1 - Mathf.Pow(percent, 0.5f));
                }
                // While shakeTimestamp is set and the level clock has not passed it, the position
                // jitters within a 0.5-unit sphere and the movement sound is not updated.
                if (shakeTimestamp < 0f || (LevelTime.time - shakeTimestamp > 0f))
                {
                    if (movementSound != null)
                    {
                        Sound s = movementSound.sound;

                        // The movement sound ramps toward full volume at 10 per second while the
                        // camera is more than 5 units from its last via. It fades at 1.5 per
                        // second once it has been within 5 units for over 0.1 s.
                        if (cameraDistance > 5f)
                        {
                            movementSound.stoppedTime = LevelTime.time;
                        }
                        else
                        {
                            movementSound.startedTime = LevelTime.time;
                        }

                        if (movementSound.stoppedTime > 0 && LevelTime.time - movementSound.stoppedTime > 0.1f)
                        {
                            s.source.volume = Mathf.MoveTowards(s.source.volume, 0, Time.deltaTime * 1.5f);
                        }
                        else if (movementSound.startedTime >= 0 && LevelTime.time - movementSound.startedTime > 0.01f)
                        {
                            int index = s.clipIndex < 0 ? 0 : s.clipIndex;
                            float maxVolume = AudioPlayer.getSoundMaxVolume(s, index);
                            s.source.volume = Mathf.MoveTowards(s.source.volume, maxVolume, Time.deltaTime * 10f);
                        }

                        if (!s.isPlaying() && s.source.volume > 0)
                        {
                            AudioPlayer.play(s);
                        }

                        // At volume zero the source is stopped so it does not keep playing
                        // silently.
                        if (s.source.volume == 0)
                        {
                            s.source.Stop();
                        }
                    }

                    transform.localPosition = position;
                }
                else
                {
                    transform.localPosition = position + Random.insideUnitSphere * 0.5f;
                }
                transform.localRotation = rotation;
            }
        }

        // send update event
        processEvent(InteractionEventType.Update);

        // In C#, && binds tighter than ||. Camera action is assumed when the camera is Static
        // without a crane, or when the focused object has dragPriority.
        bool assumeCameraActionIntent = escapeCamera.reference.cameraType == CameraType.Static && escapeCamera.reference.cameraCrane == null || (focusObject != null && focusObject.dragPriority);

        // LookYP40 cameras show only the Y hint, which starts at 0.5 and fades over 2 s after the
        // hint is armed.
        if (escapeCamera.reference.cameraType == CameraType.LookYP40 && actionCamera == null)
        {
            InGameUI.rotationHintXImage.color = new Color(1, 1, 1, 0);
            InGameUI.rotationHintYImage.color = new Color(1, 1, 1, Mathf.Clamp01(1f - (LevelTime.time - rotationHintTimestamp) * 0.5f) * 0.5f);
        }
        else if (!assumeCameraActionIntent && actionCamera == null)
        {
            // The X hint starts at 0.4 and fades over 1 s to a floor of 0.2 once armed. Half a
            // second in, its alpha is 0.5*0.5*0.8 + 0.2 = 0.4. With the -100 timestamp both terms
            // are zero, so the hint is invisible.
            InGameUI.rotationHintXImage.color = new Color(1, 1, 1, Mathf.Clamp01(1f - (LevelTime.time - rotationHintTimestamp)) * 0.5f * 0.8f + (rotationHintTimestamp >= 0 ? 0.2f : 0f));
            InGameUI.rotationHintYImage.color = new Color(1, 1, 1, 0);
        }
        else
        {
            // In every other case both hints fade out at 5 per second.
            InGameUI.rotationHintXImage.color = new Color(1, 1, 1, Mathf.MoveTowards(InGameUI.rotationHintXImage.color.a, 0f, Time.deltaTime * 5f));
            InGameUI.rotationHintYImage.color = new Color(1, 1, 1, Mathf.MoveTowards(InGameUI.rotationHintYImage.color.a, 0f, Time.deltaTime * 5f));
        }

        if (WalkthroughSystem.isPlaying())
        {
            InGameUI.rotationHintXImage.color = new Color(1, 1, 1, 0);
            InGameUI.rotationHintYImage.color = new Color(1, 1, 1, 0);
        }
        else
        {
            // Outside the walkthrough, its slot highlight is cleared on every frame.
            walkthroughSelectedItem = -1;
        }

        bool backButtonActive = isBackButtonActive();
        // The back button dims to 0.25 alpha when it cannot be used.
        InGameUI.backButton.GetComponent<Image>().color = new Color(1, 1, 1, backButtonActive ? 0.9f : 0.25f);

        bool helpButtonActive = LevelBase.openQuests.Count > 0;
        // SetActive is called only when the state changes.
        if (helpButtonActive != InGameUI.helpButton.activeSelf)
        {
            InGameUI.helpButton.SetActive(helpButtonActive);
        }

        // A positive showMenuTimestamp returns to the main menu two seconds later.
        if (showMenuTimestamp > 0 && LevelTime.time - showMenuTimestamp > 2f)
        {
            SceneManager.LoadScene("MainMenu");
        }

        // if the camera isn't at it's original spot, hide all the items in the top left corner
        itemCamera.SetActive(actionCamera == null && !InGameUI.menuActive);

        // toggle walkthough and gameplay items visibility
        if (itemsWalkthrough.activeSelf != WalkthroughSystem.isPlaying())
        {
            itemsWalkthrough.SetActive(WalkthroughSystem.isPlaying());
        }
        // Gameplay items show only when no walkthrough is playing and no note is active or open.
        if (itemsGame.activeSelf != (!WalkthroughSystem.isPlaying() && activeNote == null && !InGameUI.note.gameObject.activeSelf))
        {
            itemsGame.SetActive(!WalkthroughSystem.isPlaying() && activeNote == null && !InGameUI.note.gameObject.activeSelf);
        }

        // zoom in levels with rectangular aspect ratio
        float ratio = (float)Screen.width / (float)Screen.height;
        {
            // The field of view follows width/height. At 0.75 or above it is 76, between 0.5625
            // and 0.75 it moves from 82 down to 76, and at 0.5 or below it is hintDurationMax. A
            // ratio of 0.65 gives 82 - 6*0.467, about 79.2. At the shared boundaries, the first
            // matching branch wins.
            float newFOV = 82;
            if (ratio >= 0.75f)
            {
                newFOV = 76;
            }
            else if (ratio <= 0.5f)
            {
                newFOV = hintDurationMax;
            }
            else if (ratio <= 0.5625f && ratio >= 0.5f)
            {
                // Between 0.5 and 0.5625 the value moves from hintDurationMax to 82, so a 9:16
                // screen, ratio 0.5625, gets exactly 82.
                newFOV = Mathf.Lerp(hintDurationMax, 82, (ratio - 0.5f) / 0.0625f);
            }
            else if (ratio >= 0.5625f && ratio <= 0.75f)
            {
                newFOV = Mathf.Lerp(82, 76, (ratio - 0.5625f) / 0.1875f);
            }

            if (GetComponent<Camera>().fieldOfView != newFOV)
            {
                GetComponent<Camera>().fieldOfView = newFOV;
            }
            // The item camera takes the same field of view. A change here makes the slot-anchor
            // projection earlier in Update run again on the next frame.
            if (itemCamera.GetComponent<Camera>().fieldOfView != newFOV)
            {
                itemCamera.GetComponent<Camera>().fieldOfView = newFOV;
            }
        }

        // rotate the skybox for parrallax
        RenderSettings.skybox.SetFloat("_Rotation", 1f * LevelTime.time);

        // the note hides the gameplay on top of the camera
        CanvasGroup gameplayCanvasGroup = InGameUI.gameplay.GetComponent<CanvasGroup>();
        float gameplayCanvasAlpha = InGameUI.gameplay.GetComponent<CanvasGroup>().alpha;
        // Every other visibility rule comes down to this 5-per-second fade of the gameplay canvas
        // toward 0 when hidden and 1 otherwise.
        gameplayCanvasGroup.alpha = Mathf.MoveTowards(gameplayCanvasAlpha, hideGameplay ? 0 : 1, Time.deltaTime * 5f);

        // show hint timer
        float hintAfter = LevelTime.time - hintHintTimestamp;
        // The hint glow shows when help quests are open, help has been clicked fewer than 5 times,
        // and the game is not unlocked, but only between hintDurationMin and hintDurationMax
        // seconds after hintHintTimestamp. The hint-for-hints shows only if help was never
        // clicked.
        if (helpButtonActive && InGameUI.helpClicked < 5 && !PlayerSave.current.gameUnlocked && hintAfter > hintDurationMin && hintAfter < hintDurationMax)
        {
            InGameUI.hintGlow.SetActive(true);
            InGameUI.hintForHints.gameObject.SetActive(InGameUI.helpClicked == 0);
        }
        else
        {
            InGameUI.hintGlow.SetActive(false);
            InGameUI.hintForHints.gameObject.SetActive(false);
        }

        // The walkthrough gets this frame's camera, inventory, selection, finger state and world
        // pointer hit. The last flag is true only when the pointer is over UI and the current
        // click is the one that began the press.
        WalkthroughSystem.update(transform, inventory, selectedItemIndex, currentFingerState, quadHitPosition2, raycastDidHit && downClickId == currentClickId);
    }
}
