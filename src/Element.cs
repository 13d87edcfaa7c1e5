using UnityEngine;

/// <summary>
/// One registered scene object (CameraControls.registerElement) and its state.
/// </summary>
public class Element : AnimationState
{
	public string name;
	public GameObject gameObject;
	/// <summary>The level data entry named like this element.</summary>
	public Instance instance;
	/// <summary>Last name part of the element a hit on this one is forwarded to; "" for none.</summary>
	public string forwardId = "";

	/// <summary>Rotation axis of current (in turns); zero: current samples the instance's frames.</summary>
	public Vector3 axis;
	public Quaternion originalLocalRotation;
	public Vector3 originalLocalScale;
	public float originalHighlight;
	public float animateMaterialTo;

	public bool focused;
	public bool hit;
	public bool usable;
	public bool visible;
	public bool paused;
	public bool breakable;
	public bool dragPriority;

	// camera
	public CameraType cameraType;
	public Element cameraCrane;
	/// <summary>Crane angle limits in degrees; unlimited unless a level sets them.</summary>
	public float cameraMinX = float.NegativeInfinity;
	public float cameraMaxX = float.PositiveInfinity;
	public float cameraMinY = float.NegativeInfinity;
	public float cameraMaxY = float.PositiveInfinity;
	/// <summary>Yaw and pitch of a LookCraneFree2 crane.</summary>
	public float craneX;
	public float craneY;

	// sounds
	public Sound soundActivate;
	public Sound soundSlide;
	public Sound soundLoop;
	public Sound soundGrab;
	public Sound soundRelease;
	public Sound soundHotspot;
	public Sound soundCustom;
	public int soundSkipPlays;
	/// <summary>Set each frame: slideStoppedTime when the element moved, slideStartedTime when it held still (-1 = not yet).</summary>
	public float slideStoppedTime = -1f;
	public float slideStartedTime = -1f;

	// laser
	/// <summary>A laser beam when over 10.</summary>
	public float laserMaxLength;
	public Element laserHit;
	public GameObject laserHitEffect;
	/// <summary>Moving or hitting this element makes lasers cast again.</summary>
	public bool invalidateLaser;
}
