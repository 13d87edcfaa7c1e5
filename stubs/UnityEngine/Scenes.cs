// Stand-in for the Unity engine: UnityEngine.SceneManagement (records the scenes asked for; the player decides what a load does).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0, Additive = 1 }

	public struct Scene
	{
		internal bool loaded;

		/// <summary>True once the scene was loaded.</summary>
		public bool IsValid() { return loaded; }
	}

	public static class SceneManager
	{
		static readonly HashSet<string> loadedScenes = new HashSet<string>();

		/// <summary>Raised by LoadScene with the scene's name and mode; the player lays the scene out.</summary>
		public static event Action<string, LoadSceneMode> sceneRequested;

		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			if (mode == LoadSceneMode.Single) loadedScenes.Clear();
			loadedScenes.Add(sceneName);
			sceneRequested?.Invoke(sceneName, mode);
		}

		public static Scene GetSceneByName(string name)
		{
			return new Scene { loaded = loadedScenes.Contains(name) };
		}

		internal static void Reset()
		{
			loadedScenes.Clear();
		}
	}
}
