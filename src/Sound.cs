using UnityEngine;

/// <summary>
/// A clip with its playback settings. source is the AudioSource it plays on: the element's 3D
/// source made by AudioPlayer.create3DSource, or null until one is made.
/// </summary>
public class Sound
{
	public AudioClip clip;
	public bool loop;
	public float minDistance;
	public float maxDistance;
	public float volume;
	public AudioSource source;
	/// <summary>
	/// Index of the clip variation to play; a sound has one clip, so it stays -1 (callers then use 0).
	/// </summary>
	public int clipIndex = -1;
	/// <summary>
	/// When randomDelayEnd is above 0, play() starts the sound after a random delay between
	/// randomDelayStart and randomDelayEnd seconds.
	/// </summary>
	public float randomDelayStart;
	public float randomDelayEnd;

	public Sound(AudioClip clip, bool loop = false, float minDistance = 1f, float maxDistance = 500f, float volume = 1f)
	{
		this.clip = clip;
		this.loop = loop;
		this.minDistance = minDistance;
		this.maxDistance = maxDistance;
		this.volume = volume;
	}

	/// <summary>
	/// A one-shot sound at the given volume.
	/// </summary>
	public Sound(AudioClip clip, float volume) : this(clip, false, volume: volume)
	{
	}

	/// <summary>
	/// A one-shot sound that starts after a random delay between the two values (seconds).
	/// </summary>
	public Sound(AudioClip clip, float randomDelayStart, float randomDelayEnd) : this(clip)
	{
		this.randomDelayStart = randomDelayStart;
		this.randomDelayEnd = randomDelayEnd;
	}

	public bool isPlaying()
	{
		return source != null && source.isPlaying;
	}
}
