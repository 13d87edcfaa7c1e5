/*
 * Moves the camera along a chain of quadratic Bezier segments and extends that chain when a new
 * target pose is added. It also registers scene objects as elements, keeps their transforms in
 * step with their current value, and picks the element under the pointer, limited to the groups of
 * the camera on top of the stack. It can outline matching elements with temporary clones and saves
 * or loads the level to a per-level file. Position and rotation sampling share
 * segmentForPlaybackTime, which gives a segment index and its start distance. cameraInsertSegment
 * rewrites the tail of cameraAnimationSegments, registerElement fills elements and attaches
 * ElementReference, and syncHitObject and filterActive resolve hits back through that reference.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class CameraControls : MonoBehaviour
{
    // move along camera path for duration of time_elapsed
    private static Vector3 positionForPlaybackTime(float amountMoved) {
        float segment_start;
        int final_idx = segmentForPlaybackTime(amountMoved, out segment_start);
        CameraSegment target = cameraAnimationSegments[final_idx];
        // The distance into the segment is normalized by its length, and a zero-length segment is
        // treated as its start. For example, a segment starting at 2 with length 4 sampled at 3
        // gives 0.25.
        float segment_normal = Mathf.Clamp01(target.length != 0.0f ? (amountMoved - segment_start) / target.length : 0.0f);
        // Quadratic Bezier through A, B and C. At t = 0.25 the weights are 0.5625, 0.375 and
        // 0.0625, which sum to 1.
        return ((1f-segment_normal)*(1f-segment_normal) * target.positionA
                + 2.0f*segment_normal*(1f-segment_normal) * target.positionB
                + segment_normal*segment_normal * target.positionC);
    }
    private static Quaternion rotationForPlaybackTime(float amountMoved) {
        float segment_start;
        int final_idx = segmentForPlaybackTime(amountMoved, out segment_start);
        CameraSegment target = cameraAnimationSegments[final_idx];
        float segment_normal = Mathf.Clamp01(target.length != 0.0f ? (amountMoved - segment_start) / target.length : 0.0f);
        // Rotation ignores rotationB and eases in with t squared, so halfway along the segment the
        // rotation is only a quarter of the way from A to C.
        return Quaternion.Lerp(target.rotationA, target.rotationC, segment_normal * segment_normal);
    }

    /// <summary>
    /// Appends a transition to a new pose. The path is always sampled at time zero here, because
    /// currentTime is a local set to 0.
    /// </summary>
    private static void cameraInsertSegment(Vector3 position, Quaternion rotation, EscapeCamera returnPoint) {
        float start_len;
        float currentTime = 0.0f;
        int idx = segmentForPlaybackTime(currentTime, out start_len);
        int final_idx = cameraAnimationSegments.Count - 1;
        // An empty list gets two zero-length segments at the target, and only the first one
        // carries the returnPoint.
        if(final_idx == -1) {
            cameraAnimationSegments.Add(new CameraSegment {
                returnPoint = returnPoint,
                positionC = position,
                positionB = position,
                positionA = position,
                rotationC = rotation,
                rotationB = rotation,
                rotationA = rotation,
                length = 0.0f });
            cameraAnimationSegments.Add(new CameraSegment {
                returnPoint = null,
                positionC = position,
                positionB = position,
                positionA = position,
                rotationC = rotation,
                rotationB = rotation,
                rotationA = rotation,
                length = 0.0f });
        } else {
            // By default the rebuilt segment starts where the old last segment started.
            Vector3 posA = cameraAnimationSegments[final_idx].positionA, posB, cPos;
            Quaternion initialRot = cameraAnimationSegments[final_idx].rotationA, cRot;
            // If time zero falls in the last segment, the rebuilt curve starts from the pose
            // sampled there instead.
            if(idx == final_idx)
            {
                posA = positionForPlaybackTime(currentTime);
                initialRot = rotationForPlaybackTime(currentTime);
            }
            cPos = cameraAnimationSegments[final_idx].positionC;
            cRot = cameraAnimationSegments[final_idx].rotationC;
            // The old last segment is replaced by three: a curve from its start through its end
            // control point to midPos, a straight middle run, and a short final approach that ends
            // exactly on the target.
            cameraAnimationSegments.RemoveAt(final_idx);
            float dist = Vector3.Distance(cPos, position);
            // The blend distance is capped at 0.1. A distance of 1 gives 0.1, while a distance of
            // 0.1 gives 0.05.
            float subdivide = Mathf.Min(dist * 0.5f, 0.1f);
            Vector3 midPos = Vector3.MoveTowards(cPos, position, subdivide);
            // RotateTowards takes subdivide as a maximum step in degrees, so the rotation blends
            // by at most that many degrees.
            Quaternion midRot = Quaternion.RotateTowards(cRot, rotation, subdivide);
            // This length is the nominal value subdivide * 2, not a measured arc length.
            cameraAnimationSegments.Add(new CameraSegment {
                returnPoint = returnPoint,
                positionA = posA,
                positionB = cPos,
                positionC = midPos,
                rotationA = initialRot,
                rotationB = cRot,
                rotationC = midRot,
                length = subdivide * 2 });

            Vector3 inMidPos = Vector3.MoveTowards(position, cPos, subdivide);
            Quaternion inMidRot = Quaternion.RotateTowards(rotation, cRot, subdivide);

            // When the distance is 0.2 or less, subdivide is half of it, so midPos and inMidPos
            // meet at the midpoint and this middle segment has length 0.
            float boringmid = Vector3.Distance(midPos, inMidPos);
            cameraAnimationSegments.Add(new CameraSegment {
                returnPoint = null,
                positionA = midPos,
                positionB = Vector3.Lerp(midPos, inMidPos, 0.5f),
                positionC = inMidPos,
                rotationA = midRot,
                rotationB = Quaternion.Lerp(midRot, inMidRot, 0.5f),
                rotationC = inMidRot,
                length = boringmid
            });

            // With its control point at the midpoint, the last segment is a straight line that
            // finishes exactly on the requested pose.
            cameraAnimationSegments.Add(new CameraSegment {
                returnPoint = null,
                positionA = inMidPos,
                positionB = Vector3.Lerp(inMidPos, position, 0.5f),
                positionC = position,
                rotationA = inMidRot,
                rotationB = Quaternion.Lerp(inMidRot, rotation, 0.5f),
                rotationC = rotation,
                length = subdivide * 2 });
        }
    }

    public static void pushCamera(Element cameraElement, Element via = null, float speed = 1.0f, bool inheritAxisAngle = false, bool removeLoops = false, float axisAngleOverride = float.NaN) {
        // Wraps the optional via into an array, which is empty when via is null, and passes false
        // for the extra flag of the array overload.
        pushCamera(cameraElement, via != null ? new Element[]{via} : new Element[0], speed, inheritAxisAngle, false, removeLoops, axisAngleOverride);
    }
    public static void popCamera() {
        // Only increments a counter, so the stack itself is left unchanged here.
        cameraSignalPop += 1;
    }
    public static void replaceCamera(Element cameraElement, Element via = null, float speed = 1.0f) {
        // Drops the top entry before pushing its replacement, and throws on an empty stack because
        // the index becomes -1.
        cameraStack.RemoveAt(cameraStack.Count-1);
        pushCamera(cameraElement, via, speed, false, false, float.NaN);
    }

    /// <summary>
    /// Linearly samples frames at a 0..1 position. With 4 frames, 0.6 gives t = 2.4, which blends
    /// frames 2 and 3 by 0.4. Any t of 3 or more clamps to the last frame. The caller must pass a
    /// non-empty array.
    /// </summary>
    private static ObjectFrame sampleFrame(ObjectFrame[] frames, float samplePosition) {
        float normalized = Mathf.Clamp01(samplePosition);
        float t = (frames.Length)*normalized;
        int frame1 = (((int)t)+1 < frames.Length) ? (int)t : frames.Length-1;
        int frame2 = ((frame1)+1 < frames.Length) ? ((frame1)+1) : frame1;
        float f = t-(int)t;
        ObjectFrame frame;
        frame.position = Vector3.Lerp(frames[frame1].position, frames[frame2].position, f);
        frame.rotation = Quaternion.Lerp(frames[frame1].rotation, frames[frame2].rotation, f);
        frame.scale = Vector3.Lerp(frames[frame1].scale, frames[frame2].scale, f);
        return frame;
    }

    /// <summary>
    /// NaN min and max are forwarded as they are to LevelBase.boundsSet. The same element is
    /// returned so calls can be chained.
    /// </summary>
    public static Element setElementAxis(Element element, Vector3 axis, RepeatMode repeatMode = RepeatMode.Repeat, float min = float.NaN, float max = float.NaN) {
        element.axis = axis;
        element.repeatMode = repeatMode;
        LevelBase.boundsSet(element, min, max);
        return element;
    }

    /// <summary>
    /// The name is a dot path. It must match an instance, written as parent.identifier or as the
    /// bare identifier when parent is empty, and it must also resolve in the scene as a root object
    /// followed by a chain of children. Any failure logs a warning and returns null without storing
    /// the element.
    /// </summary>
    public static Element registerElement(string name) {
        Element element = new Element();
        element.cameraType = CameraType.Fixed;
        element.visible = true;
        element.usable = true;
        element.paused = false;
        element.axis = Vector3.zero;
        element.name = name;
        foreach(Instance instance in levelContainer.levelData.instances) {
            string instanceName = instance.parent != string.Empty ? instance.parent + "." + instance.identifier : instance.identifier;
            if(instanceName == name) {
                element.instance = instance;
                break;
            }
        }
        if(element.instance == null) {
            Debug.LogWarning("Trying to register element with bad name: " + name);
            return null;
        }
        // A "break" tag makes the element breakable with a jar-break sound and counts it. An "fw"
        // tag stores its first property as the forward id that syncHitObject redirects hits to.
        foreach(Tag tag in element.instance.tags) {
            if(tag.name == "break") {
                element.breakable = true;
                element.soundActivate = new Sound(AudioLib.jarBreak, false, 80.0f, 200.0f, 1.0f);
                numBreakablesOnLevel++;
            } else if(tag.name == "fw") {
                element.forwardId = tag.properties[0];
            }
        }
        string[] split = name.Split('.');
        element.gameObject = GameObject.Find(split[0]);
        if(element.gameObject == null) {
            Debug.LogWarning("Trying to register element with bad name: " + name);
            return null;
        }
        for(int i = 1; i < split.Length; ++i) {
            Transform child = element.gameObject.transform.Find(split[i]);
            if(child == null) {
                Debug.LogWarning("Trying to register element with bad name: " + name);
                return null;
            }
            element.gameObject = child.gameObject;
        }
        // The ElementReference component lets raycast hits map back to this element.
        element.gameObject.AddComponent<ElementReference>().reference = element;
        // The original local rotation is kept as the base for axis rotation in
        // forceDisplayElementSync.
        element.originalLocalRotation = element.gameObject.transform.localRotation;
        element.originalLocalScale = element.gameObject.transform.localScale;
        // The element is stored at slot elementCount, and the count is then advanced.
        elements[elementCount++] = element;
        return element;
    }

    /// <summary>
    /// Reports true once per change of current, then records it as displayed, so an immediate
    /// second call returns false.
    /// </summary>
    private static bool tryToMarkAsChange(ConstraintState state) {
        bool change = (state.displayed != state.current);
        state.displayed = state.current;
        return change;
    }

    public static void forceDisplayElementSync(Element element) {
        // A zero axis means keyframe animation: the frames are sampled at current, and only
        // position and rotation are applied.
        if(element.axis == Vector3.zero) {
            if(element.instance.frames.Length > 0) {
                ObjectFrame frame = sampleFrame(element.instance.frames, element.current);
                element.gameObject.transform.localPosition = frame.position;
                element.gameObject.transform.localRotation = frame.rotation;
            }
        } else {
            // Otherwise current is a fraction of a full turn about axis. For example, 0.25 rotates
            // 90 degrees from the original local rotation.
            element.gameObject.transform.localRotation = element.originalLocalRotation * Quaternion.AngleAxis(element.current*360f, element.axis);
        }
    }

    private static void syncFocusedState() {
        for(int i = 0; i < elementCount; ++i) {
            // Flags are set by reference identity, so at most one element is focused and at most
            // one is hit.
            elements[i].focused = (elements[i] == focusObject);
            elements[i].hit = (elements[i] == hitObject);
        }
    }

    // narrow results of raycastnonalloc to be only those targets in the targetted group
    private static RaycastHit[] filterActive(RaycastHit[] hits, int hitCount, int[] cameraGroupIds) {
        // The static list is reused between calls, and ToArray returns a separate copy. Hits
        // without a reference, or whose element is unusable or hidden, are skipped. A hit is added
        // once as soon as any of its groups matches any camera group.
        staticFilteredList.Clear();
        for(int b = 0; b < hitCount; ++b) {
            RaycastHit hit = hits[b];
            ElementReference reference = hit.collider.gameObject.GetComponent<ElementReference>();
            if(reference == null || reference.reference == null) {
                continue;
            }
            Element element = reference.reference;
            if(!element.usable || !element.visible) {
                continue;
            }
            bool matched = false;
            foreach(int a in cameraGroupIds) {
                foreach(int tag in element.instance.groups) {
                    if(a == tag) {
                        staticFilteredList.Add(hit);
                        matched = true;
                        break;
                    }
                }
                if(matched) {
                    break;
                }
            }
        }
        return staticFilteredList.ToArray();
    }

    /** Cloning and removing cloned faked objects **/
    public static void FakeFocusAllObjects() {
        // Previous clones are destroyed first, so repeated calls never stack outlines. Usable,
        // visible elements that share a group with the top camera's element get an outline. The
        // camera stack must not be empty.
        DeleteFakeFocusedObjects();

        for(int i = 0; i < elementCount; ++i ) {
            if(!elements[i].usable || !elements[i].visible) {
                continue;
            }
            bool matched = false;
            foreach(int tag in cameraStack[cameraStack.Count-1].reference.instance.groups) {
                foreach(int cameraTag in elements[i].instance.groups) {
                    if(tag == cameraTag) {
                        GameObject clonedObj = null;

                        if(elements[i].gameObject.GetComponent<MeshRenderer>()) {
                            // Clone for meshing objects
                            clonedObj = GameObject.Instantiate(elements[i].gameObject);
                            clonedObj.transform.SetParent(elements[i].gameObject.transform.parent);
                            clonedObj.transform.position = elements[i].gameObject.transform.position;
                            clonedObj.transform.rotation = elements[i].gameObject.transform.rotation;
                            // The copy is scaled up by 0.01 on each axis so it sits just outside
                            // the original surface.
                            clonedObj.transform.localScale = elements[i].gameObject.transform.localScale + new Vector3(0.01f, 0.01f, 0.01f);
                        } else if(Vector3.Distance(elements[i].gameObject.transform.position, mainCamera.transform.position ) > 5.0f ) {
                            // If no mesh and far away from player, overlay a uv-sphere that is slightly bigger.
                            clonedObj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                            clonedObj.transform.position = elements[i].gameObject.transform.position;
                            // A default sphere has scale 1, so this makes it 2.
                            clonedObj.transform.localScale = clonedObj.transform.localScale + new Vector3(1.0f, 1.0f, 1.0f);
                        }

                        // override the material for rendering as fake focus
                        if(clonedObj) {
                            Renderer renderer = clonedObj.gameObject.GetComponent<Renderer>();
                            if(renderer) {
                                renderer.material = fakeFocusMaterial;
                            }
                            // Recorded so that DeleteFakeFocusedObjects can destroy it later.
                            clonedObjects.Add(clonedObj);
                        }

                        matched = true;
                        break;
                    }
                }
                if(matched) {
                    break;
                }
            }
        }
    }

    public static void DeleteFakeFocusedObjects() {
        for(int i = 0;  i < clonedObjects.Count; ++i) {
            // Destroys every recorded clone and then empties the list.
            GameObject.DestroyObject(clonedObjects[i]);
        }
        clonedObjects.Clear();
    }

    private static void syncHitObject(Ray ray) {
        if(cameraStack.Count > 0) {
            Element element = cameraStack[cameraStack.Count-1].reference;
            // Don't perform interactions with the items right now
            int mask = ~(1 << LayerMask.NameToLayer("ItemSlot") | 1 << LayerMask.NameToLayer("Item"));
            // An exact ray is tried first. A 0.5 radius sphere cast is used only when no hit
            // passes the group filter.
            int hitCount = Physics.RaycastNonAlloc(ray, sharedHits, Mathf.Infinity, mask, QueryTriggerInteraction.Collide);
            RaycastHit[] hits = filterActive(sharedHits, hitCount, element.instance.groups);
            if(hits.Length == 0) {
                hitCount = Physics.SphereCastNonAlloc(ray, 0.5f, sharedHits, Mathf.Infinity, mask, QueryTriggerInteraction.Collide);
                hits = filterActive(sharedHits, hitCount, element.instance.groups);
            }
            // Hits are ordered by raycastHitComparer and the first one wins.
            System.Array.Sort(hits, raycastHitComparer);
            if(hits.Length > 0) {
                hitObject = hits[0].collider.gameObject.GetComponent<ElementReference>().reference;
            } else {
                hitObject = null;
            }
        } else {
            hitObject = null;
        }
        // A hit element with a forward id hands the hit to the element whose last name segment
        // equals that id. The search stops at the first name match, and the hit stays put if that
        // element is unusable or hidden.
        if(hitObject != null && hitObject.forwardId != string.Empty ) {
            for(int i = 0; i < elementCount; ++i) {
                string[] split = elements[i].name.Split('.');
                if(hitObject.forwardId == split[split.Length-1]) {
                    if(elements[i].usable && elements[i].visible) {
                        hitObject = elements[i];
                    }
                    break;
                }
            }
        }
    }

    private Vector3 customMouseInput() {
        // During test playback, the recorded viewport click for the current substep is converted
        // to screen coordinates in place of the live mouse position.
        if(TestRecorder.isPlayback) {
            return mainCamera.ViewportToScreenPoint(TestRecorder.currentStep.stepClickLocations[currentSubstepNum]);
        } else {
            return Input.mousePosition;
        }
    }

    public static bool levelSaveExists(int levelIndex) {
        // The file name is built from the level index. For example, index 3 ends in LevelId3.save
        // inside persistentDataPath.
        string pathToSaveFile = Path.Combine(Application.persistentDataPath, "Faraway-LevelId" + levelIndex + ".save");
        return(File.Exists(pathToSaveFile));
    }

    public static void eraseLevelSave(int levelIndex) {
        string pathToSaveFile = Path.Combine(Application.persistentDataPath, "Faraway-LevelId" + levelIndex + ".save");
        // A failed delete is only logged. Deleting a file that does not exist does not throw.
        try{
            File.Delete(pathToSaveFile);
        }
        catch{
            Debug.Log("File delete failed: " + pathToSaveFile);
        }
    }

    public bool saveLevel() {
        string pathToSaveFile = Path.Combine(Application.persistentDataPath, "Faraway-LevelId" + levelContainer.levelId + ".save");
        Debug.Log("Saving file: " + pathToSaveFile);
        // FileMode.Create overwrites an existing save. Open or write errors are not caught and
        // skip the flush.
        using(BinaryWriter w = new BinaryWriter(File.Open(pathToSaveFile, FileMode.Create))) {
            writeLevelSave(w, levelContainer.levelId);
        }
        PlayerSave.flush();
        return true;
    }

    private void loadLevel() {
        string pathToSaveFile = Path.Combine(Application.persistentDataPath, "Faraway-LevelId" + levelContainer.levelId + ".save");
        if(File.Exists(pathToSaveFile)) {
            using(BinaryReader r = new BinaryReader(File.Open(pathToSaveFile, FileMode.Open))) {
                // If the reader rejects the data, the method returns before any camera or timer
                // state is reset.
                if(!readLevelSave(r, levelContainer.levelId)) {
                    return;
                }
            }
            invalidateLaserCache();
            firstCameraPush = FirstCameraPushState.Played;
            movementSound = null;
            // The camera is placed at the escape camera's last via point, facing the reference
            // object's rotation turned -90 degrees about Y.
            transform.rotation = escapeCamera.reference.gameObject.transform.rotation * Quaternion.Euler(0.0f, -90.0f, 0.0f);
            transform.localPosition = escapeCamera.via[escapeCamera.via.Length - 1].gameObject.transform.position;
            // Pending pops, pushes and transitions are cleared so no queued camera move runs
            // against the restored pose.
            cameraSignalPop = 0;
            cameraSignalPush.Clear();
            cameraTransitionStartTimer = -1.0f;
            currentTime = 1000.0f;
            // Records how long the level has been played, counting elapsed time carried over from
            // earlier play.
            loadShowOffTime = Time.time - levelStartTimestamp + levelElapsedTime;
            levelAlreadyCompleted = false;
        } else {
            Debug.Log("Save file not found: " + pathToSaveFile);
        }
    }

    void LateUpdate() {
        if(Input.GetKeyDown(KeyCode.U)) {
            saveLevel();
        }
        if(Input.GetKeyDown(KeyCode.I)) {
            loadLevel();
        }
        if(loadLevelSignal) {
            // The signal is cleared before loading, so it fires once even if the load returns
            // early.
            loadLevelSignal = false;
            loadLevel();
        }
    }

    private static float calculateCameraKeyframeDistance(Vector3 aPosition, Quaternion aRotation, Vector3 bPosition, Quaternion bRotation) {
        // Adds 0.1 per degree of turn to the positional distance, with a floor of 0.1. For
        // example, 2 units and 30 degrees give 5, and identical poses give 0.1.
        return Mathf.Max(0.1f, (Vector3.Distance(aPosition, bPosition) + Mathf.Abs(Quaternion.Angle(aRotation, bRotation)) * 0.1f));
    }
}
