using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the game's sounds: 3D sounds on the source of their element (create3DSource), 2D sounds
/// and the soundtrack on two shared sources of one object made in init().
/// </summary>
public class AudioPlayer
{
	/// <summary>
	/// The level soundtrack, played in turn from the first clip.
	/// </summary>
	public static AudioClip[] gameSoundtracks;

	static AudioSource source2D;
	static AudioSource soundtrackSource;
	/// <summary>
	/// The sound last started on the shared 2D source, so stop() can stop it there.
	/// </summary>
	static Sound current2D;
	/// <summary>
	/// The playing soundtrack list; null when stopped.
	/// </summary>
	static AudioClip[] soundtracks;
	static int soundtrackIndex;
	/// <summary>
	/// Sounds waiting out their random delay, with the time they start.
	/// </summary>
	static Dictionary<Sound, float> delayed = new Dictionary<Sound, float>();

	/// <summary>
	/// Makes the shared sources. Called from CameraControls.Awake at each level start, as the
	/// previous scene's objects are gone.
	/// </summary>
	public static void init()
	{
		GameObject go = new GameObject("AudioPlayer");
		source2D = go.AddComponent<AudioSource>();
		soundtrackSource = go.AddComponent<AudioSource>();
		current2D = null;
		soundtracks = null;
		delayed.Clear();
		gameSoundtracks = new AudioClip[] { Resources.Load<AudioClip>("gameSoundtrack") };
	}

	public static void playSoundtracks(AudioClip[] clips)
	{
		soundtracks = clips;
		soundtrackIndex = 0;
		playSoundtrack();
	}

	public static void stopSoundtrack()
	{
		soundtracks = null;
		soundtrackSource.Stop();
	}

	/// <summary>
	/// Starts the delayed sounds that are due, and the next soundtrack clip when the current one
	/// has ended.
	/// </summary>
	public static void update()
	{
		foreach (KeyValuePair<Sound, float> d in new List<KeyValuePair<Sound, float>>(delayed))
		{
			if (Time.time >= d.Value)
			{
				delayed.Remove(d.Key);
				d.Key.source.Play();
			}
		}
		if (soundtracks != null && !soundtrackSource.isPlaying)
		{
			soundtrackIndex = (soundtrackIndex + 1) % soundtracks.Length;
			playSoundtrack();
		}
	}

	static void playSoundtrack()
	{
		soundtrackSource.clip = soundtracks[soundtrackIndex];
		soundtrackSource.Play();
	}

	/// <summary>
	/// Plays the sound on its own source at the source's current volume (slide and movement
	/// sounds fade that volume themselves). A sound with a random delay starts in update(). A sound
	/// that isn't set plays nothing.
	/// </summary>
	public static void play(Sound sound)
	{
		if (sound == null)
		{
			return;
		}
		if (sound.randomDelayEnd > 0f)
		{
			if (!delayed.ContainsKey(sound))
			{
				delayed[sound] = Time.time + Random.Range(sound.randomDelayStart, sound.randomDelayEnd);
			}
			return;
		}
		sound.source.Play();
	}

	/// <summary>
	/// Plays the sound on the shared 2D source, replacing what that source played.
	/// </summary>
	public static void play2D(Sound sound)
	{
		source2D.clip = sound.clip;
		source2D.loop = sound.loop;
		source2D.volume = sound.volume;
		source2D.Play();
		current2D = sound;
	}

	/// <summary>
	/// Stops the sound on its own source and, when it was the last 2D sound, on the shared one. A
	/// sound that isn't set stops nothing.
	/// </summary>
	public static void stop(Sound sound)
	{
		if (sound == null)
		{
			return;
		}
		if (sound.source != null)
		{
			sound.source.Stop();
		}
		if (current2D == sound)
		{
			source2D.Stop();
			current2D = null;
		}
	}

	/// <summary>
	/// Gives the sound a 3D source on the object, set up from the sound.
	/// </summary>
	public static void create3DSource(Sound sound, GameObject gameObject)
	{
		AudioSource source = gameObject.AddComponent<AudioSource>();
		source.clip = sound.clip;
		source.loop = sound.loop;
		source.volume = sound.volume;
		source.minDistance = sound.minDistance;
		source.maxDistance = sound.maxDistance;
		source.spatialBlend = 1f;
		sound.source = source;
	}

	/// <summary>
	/// The volume a fading sound rises to. Each sound has one clip, so index (its clip
	/// variation) gives the sound's own volume.
	/// </summary>
	public static float getSoundMaxVolume(Sound sound, int index)
	{
		return sound.volume;
	}
}
