using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Helpers shared by every level and puzzle: items, quests, element states (offset, set, move
/// towards, stamped animations), timers, hotspots and level sounds. All state is static; each
/// LevelBaseN derives from it and hides initLevel with its own scene bindings.
/// </summary>
public class LevelBase : CameraControls
{
	/// <summary>Item names, from the level's Items enum.</summary>
	public static string[] items;
	/// <summary>The scene object of each item, hidden when it is taken.</summary>
	public static Element[] itemObjects;
	/// <summary>The object each item is cloned from for the inventory; the scene object unless a level replaces it.</summary>
	public static Element[] itemAltObjects;
	public static ItemTransformOffset[] itemTransforms = new ItemTransformOffset[0];
	/// <summary>Quests not solved yet, in walkthrough order; the first is the next one.</summary>
	public static List<string> openQuests = new List<string>();
	/// <summary>The sound of each pair of cameras the camera moves between.</summary>
	public static CameraPairSound[] movementSounds;
	public static GameObject portalParticles;

	// Level set-up

	/// <summary>
	/// Each LevelBaseN hides this with its own, which registers the level's elements.
	/// </summary>
	public static void initLevel()
	{
	}

	// Items

	/// <summary>
	/// Item i is named after value i of the enum, sits in its slot as transforms[i] says and is
	/// taken from sceneObjects[i].
	/// </summary>
	public static void initItems(Type itemsEnum, ItemTransformOffset[] transforms, params Element[] sceneObjects)
	{
		items = Enum.GetNames(itemsEnum);
		itemTransforms = transforms;
		itemObjects = sceneObjects;
		itemAltObjects = (Element[])sceneObjects.Clone();
	}

	/// <summary>
	/// True when the item in use (the dragged one, or the selected one in select mode) has this id.
	/// </summary>
	public static bool usingItem(int itemId)
	{
		int index = (inventoryMode != InventoryMode.HoldFromSelect) ? draggingItemIndex : selectedItemIndex;
		return index >= 0 && inventory[index] != null && inventory[index].itemId == itemId;
	}

	/// <summary>usingItem with a value of the level's Items enum.</summary>
	public static bool usingItem<T>(T item) where T : IConvertible
	{
		return usingItem(Convert.ToInt32(item));
	}

	// Quests

	/// <summary>
	/// Opens the level's quests: those named in order first, in that order, then the rest of
	/// quests. Calling it again starts over.
	/// </summary>
	public static void initQuests(string[] quests, params string[] order)
	{
		openQuests = new List<string>(order);
		foreach (string quest in quests) {
			if (!openQuests.Contains(quest)) {
				openQuests.Add(quest);
			}
		}
	}

	/// <summary>Closes the quests; names already closed are ignored.</summary>
	public static void solveQuest(params string[] names)
	{
		foreach (string name in names) {
			openQuests.Remove(name);
		}
	}

	// States

	/// <summary>Keeps a value within the state's bounds, or wraps it round them with RepeatMode.Repeat (its max is its min).</summary>
	static float bound(ConstraintState state, float value)
	{
		if (state.repeatMode == RepeatMode.Repeat) {
			if (value < state.min || value >= state.max) {
				return state.min + Mathf.Repeat(value - state.min, state.max - state.min);
			}
			return value;
		}
		return Mathf.Clamp(value, state.min, state.max);
	}

	/// <summary>
	/// Shows the state moved by change from its committed value (a drag in progress); final
	/// commits it. Per-frame steps pass final so they add up. Returns how far the value is from
	/// the committed one it started from, after the bounds.
	/// </summary>
	public static float stateOffset(ConstraintState state, float change, bool final = true)
	{
		float from = state.commited;
		state.current = bound(state, from + change);
		if (final) {
			state.commited = state.current;
		}
		return state.current - from;
	}

	/// <summary>Sets the shown value; final also commits it.</summary>
	public static void stateSet(ConstraintState state, float value, bool final = true)
	{
		state.current = bound(state, value);
		if (final) {
			state.commited = state.current;
		}
	}

	/// <summary>
	/// One frame's move of the value toward timePosition at animateSpeed per second (called each
	/// frame). valueStop commits the moved value, so a later drag starts from it. While a stamped
	/// animation runs the move waits for it, unless waitTimeReset cancels the stamp.
	/// </summary>
	public static void stateTowards(ConstraintState state, float timePosition, float animateSpeed = 1f, bool valueStop = true, bool waitTimeReset = false)
	{
		AnimationState animation = (AnimationState)state;
		if (isAnimating(animation)) {
			if (!waitTimeReset) {
				return;
			}
			unstamp(animation);
		}
		state.current = bound(state, Mathf.MoveTowards(state.current, timePosition, animateSpeed * LevelTime.deltaTime));
		if (valueStop) {
			state.commited = state.current;
		}
	}

	/// <summary>Sets the bounds; NaN keeps that bound as it is.</summary>
	public static void boundsSet(ConstraintState state, float min, float max)
	{
		if (!float.IsNaN(min)) {
			state.min = min;
		}
		if (!float.IsNaN(max)) {
			state.max = max;
		}
	}

	/// <summary>
	/// Time (after the stamp's delay) the stamped animation takes to reach its end: max when
	/// direction is positive, min when negative. Infinite for Repeat, which never ends.
	/// </summary>
	static float stampDuration(AnimationState state)
	{
		if (state.direction == 0f) {
			return 0f;
		}
		if (state.repeatMode == RepeatMode.Repeat) {
			return float.PositiveInfinity;
		}
		float end = state.direction > 0f ? state.max : state.min;
		return (end - state.currentAtStamp) / state.direction;
	}

	/// <summary>
	/// Advances a stamped animation: after the delay the value runs from currentAtStamp at
	/// direction per second to its end (or round and round with Repeat), committed as it goes.
	/// Once the end is reached the state is left alone. A paused element holds its place. With
	/// syncScene, an element's highlight material follows its value.
	/// </summary>
	public static void stateAnimate01(Element state, bool syncScene)
	{
		if (state.stamp >= 0f) {
			if (state.paused) {
				state.stamp += LevelTime.deltaTime;
			} else {
				float t = LevelTime.time - state.stamp - state.delay;
				float duration = stampDuration(state);
				// The frame that passes the end still runs, so the value lands exactly on it.
				if (t >= 0f && state.direction != 0f && t - LevelTime.deltaTime <= duration) {
					float value = (t >= duration) ? (state.direction > 0f ? state.max : state.min) : state.currentAtStamp + state.direction * t;
					state.current = bound(state, value);
					state.commited = state.current;
				}
			}
		}
		if (syncScene && state.animateMaterialTo != 0f) {
			syncHighlightMaterial(state);
		}
	}

	/// <summary>True from the stamp until its animation has reached its end (always for Repeat).</summary>
	public static bool isAnimating(AnimationState state)
	{
		if (state.stamp < 0f) {
			return false;
		}
		float t = LevelTime.time - state.stamp - state.delay;
		return t < 0f || t < stampDuration(state);
	}

	// Stamps

	/// <summary>
	/// Starts an animation from the current value at timeUnit per second (its sign is the
	/// direction) after timePosition seconds, and plays the element's activate sound. Returns
	/// true only when it stamps: a state already stamped with the same timeUnit is left alone,
	/// and without interrupt so is one whose earlier animation still runs.
	/// </summary>
	public static bool stampNow(AnimationState state, float timeUnit = 1f, float timePosition = 0f, bool interrupt = true)
	{
		if (state.stamp >= 0f && state.direction == timeUnit) {
			return false;
		}
		if (!interrupt && isAnimating(state)) {
			return false;
		}
		state.stamp = LevelTime.time;
		state.currentAtStamp = state.current;
		state.direction = timeUnit;
		state.delay = timePosition;
		Element element = (Element)state;
		if (element.soundActivate != null && !element.soundActivate.isPlaying()) {
			AudioPlayer.play(element.soundActivate);
		}
		return true;
	}

	public static bool wasStamped(AnimationState state)
	{
		return state.stamp >= 0f;
	}

	/// <summary>Forgets the stamp; the value stays where it is.</summary>
	public static void unstamp(AnimationState state)
	{
		state.stamp = -1f;
	}

	// Timers: a level time stamp, -1 (or any negative value) when not running

	public static void stampTimer(ref float timer)
	{
		timer = LevelTime.time;
	}

	public static bool timerActive(float timer)
	{
		return timer >= 0f;
	}

	/// <summary>Seconds since the timer was stamped.</summary>
	public static float timeElapsedTimer(float timer)
	{
		return LevelTime.time - timer;
	}

	/// <summary>
	/// True once a running timer has run for time seconds; reset then stops it (-1), so it fires
	/// once.
	/// </summary>
	public static bool waitForTimer(ref float timer, float time = 1f, bool reset = true)
	{
		if (timerActive(timer) && timeElapsedTimer(timer) >= time) {
			if (reset) {
				timer = -1f;
			}
			return true;
		}
		return false;
	}

	// Hotspots

	/// <summary>n + 1 hotspots from 0 to 1 in steps of 1/n, each reaching halfway to its neighbours (the last is the first a full turn round).</summary>
	public static Hotspot[] regularHotspots(int n)
	{
		Hotspot[] hotspots = new Hotspot[n + 1];
		for (int i = 0; i <= n; i++) {
			hotspots[i] = new Hotspot((float)i / n, 0.5f / n);
		}
		return hotspots;
	}

	/// <summary>The first hotspot whose radius holds the value, else the nearest one.</summary>
	public static Hotspot pickHotspot(ConstraintState state, Hotspot[] hotspots)
	{
		return hotspots[pickHotspotIndex(state, hotspots)];
	}

	public static int pickHotspotIndex(ConstraintState state, Hotspot[] hotspots)
	{
		int nearest = 0;
		for (int i = 0; i < hotspots.Length; i++) {
			float distance = Mathf.Abs(state.current - hotspots[i].position);
			if (distance <= hotspots[i].radius) {
				return i;
			}
			if (distance < Mathf.Abs(state.current - hotspots[nearest].position)) {
				nearest = i;
			}
		}
		return nearest;
	}

	/// <summary>The index of the hotspot the value rests exactly on; -1 between hotspots.</summary>
	public static int selectedHotspot(ConstraintState state, Hotspot[] hotspots)
	{
		for (int i = 0; i < hotspots.Length; i++) {
			if (state.current == hotspots[i].position) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>Puts the value on the hotspot at once, committed.</summary>
	public static void currentToHotspot(ConstraintState state, Hotspot hotspot)
	{
		stateSet(state, hotspot.position, true);
	}

	/// <summary>Moves the value at most maxDelta toward the hotspot, committed; it lands exactly on it.</summary>
	public static void moveTowardsHotspot(ConstraintState state, Hotspot hotspot, float maxDelta)
	{
		stateSet(state, Mathf.MoveTowards(state.current, hotspot.position, maxDelta), true);
	}

	/// <summary>True when the values are at most tolerance apart.</summary>
	public static bool closeEnough(float value, float target, float tolerance = 0.01f)
	{
		return Mathf.Abs(value - target) <= tolerance;
	}

	/// <summary>
	/// Turns from this frame's drag: the finger's move along its main axis, in screen quad units,
	/// over dragPerTurn units for a whole turn, times direction. Zero for other events. apply adds
	/// it to the element, committed.
	/// </summary>
	public static float dragRotate(InteractionEventType type, Element element, bool apply = false, float direction = 1f, float dragPerTurn = 20f)
	{
		if (type != InteractionEventType.Drag) {
			return 0f;
		}
		// differenceFrame is the previous position minus the current one.
		Vector3 move = -differenceFrame;
		float along = Mathf.Abs(move.x) >= Mathf.Abs(move.y) ? move.x : move.y;
		float turn = along / dragPerTurn * direction;
		if (apply) {
			stateOffset(element, turn, true);
		}
		return turn;
	}

	// Sounds and effects

	/// <summary>
	/// The sounds CameraControls plays while moving between each pair of cameras; each gets a
	/// silent source on the main camera, which CameraControls fades in and out.
	/// </summary>
	public static void initMovementSounds(params CameraPairSound[] sounds)
	{
		movementSounds = sounds;
		GameObject camera = Camera.main.gameObject;
		foreach (CameraPairSound pair in sounds) {
			AudioPlayer.create3DSource(pair.sound, camera);
			pair.sound.source.volume = 0f;
		}
	}

	/// <summary>The portal's ambience, the key going in and the portal opening.</summary>
	public static void registerPortalSounds(Element portal, Element keyPlaced, Element portalEnergy)
	{
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50f, 70f, 1f);
		keyPlaced.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50f, 70f, 1f);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50f, 70f, 1f);
	}

	/// <summary>
	/// Sets the element's "_Highlight" from its original value toward animateMaterialTo as its
	/// value goes from 0 to 1.
	/// </summary>
	public static void syncHighlightMaterial(Element element)
	{
		MeshRenderer renderer = element.gameObject.GetComponent<MeshRenderer>();
		if (renderer != null) {
			renderer.material.SetFloat("_Highlight", Mathf.Lerp(element.originalHighlight, element.animateMaterialTo, element.current));
		}
	}

	/// <summary>Places a UI image over a world position, as the walkthrough pointer is placed.</summary>
	static void placeOverWorld(Image image, Vector3 position)
	{
		RectTransform rect = image.gameObject.GetComponent<RectTransform>();
		Vector3 screenPos = Camera.main.WorldToScreenPoint(position);
		Vector2 local;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(rect.parent as RectTransform, screenPos, InGameUI.uiCamera, out local);
		rect.localPosition = new Vector3(local.x, local.y, 0f);
	}

	/// <summary>
	/// A tutorial hint that slides from position along movement (world units) once a second,
	/// fading in and out, at most alpha opaque; hidden at alpha 0.
	/// </summary>
	public static void animateTutorialObject(Image image, Vector3 position, Vector2 movement, float alpha)
	{
		image.gameObject.SetActive(alpha > 0f);
		if (alpha <= 0f) {
			return;
		}
		float t = Mathf.Repeat(LevelTime.time, 1f);
		placeOverWorld(image, position + (Vector3)(movement * t));
		image.color = new Color(1f, 1f, 1f, alpha * Mathf.Sin(t * Mathf.PI));
	}

	/// <summary>A tutorial hint shown over position at this scale; hidden at scale 0.</summary>
	public static void animateTutorialObjectScale(Image image, Vector3 position, float scale)
	{
		image.gameObject.SetActive(scale > 0f);
		if (scale <= 0f) {
			return;
		}
		placeOverWorld(image, position);
		image.gameObject.GetComponent<RectTransform>().localScale = Vector3.one * scale;
	}
}
