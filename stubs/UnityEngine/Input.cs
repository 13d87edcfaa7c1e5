// Stand-in for the Unity engine: Time, Input, Screen, the immediate-mode GUI events, Application and Debug.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>Frame clock; PlayerLoop.Frame advances it (settable by the player and tests).</summary>
	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	public enum KeyCode { I = 105, L = 108, O = 111, P = 112, U = 117 }

	/// <summary>Pointer and keys as the player sets them; button edges compare with the previous frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		/// <summary>The finger (left button) is down.</summary>
		public static bool mouseHeld;
		/// <summary>Keys pressed this frame; cleared when the frame ends.</summary>
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static bool heldLastFrame;

		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseHeld && !heldLastFrame; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !mouseHeld && heldLastFrame; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

		internal static void EndFrame()
		{
			keysDown.Clear();
			heldLastFrame = mouseHeld;
		}

		internal static void Reset()
		{
			mousePosition = Vector3.zero;
			mouseHeld = false;
			heldLastFrame = false;
			keysDown.Clear();
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Application
	{
		static string s_PersistentDataPath;

		/// <summary>From the GAME_DATA_PATH environment variable, else "save" under the working directory.</summary>
		public static string persistentDataPath
		{
			get
			{
				if (s_PersistentDataPath == null)
				{
					string env = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
					s_PersistentDataPath = string.IsNullOrEmpty(env) ? Path.Combine(Directory.GetCurrentDirectory(), "save") : env;
				}
				Directory.CreateDirectory(s_PersistentDataPath);
				return s_PersistentDataPath;
			}
			set { s_PersistentDataPath = value; }
		}
	}

	/// <summary>Writes to the console; the Draw calls draw nothing.</summary>
	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception exception) { Console.Error.WriteLine(exception); }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}

	public enum EventType { MouseDown = 0, MouseUp = 1, Repaint = 7, Layout = 8, Used = 12 }

	/// <summary>The GUI event being handled by OnGUI (the loop sends MouseDown/MouseUp on the button's edges, then Repaint).</summary>
	public class Event
	{
		public static Event current = new Event();

		public EventType type = EventType.Layout;
		public int button;
		/// <summary>GUI coordinates: y grows downwards.</summary>
		public Vector2 mousePosition;

		public void Use() { type = EventType.Used; }
	}

	public enum TextAnchor { MiddleCenter = 4 }

	public class GUIStyle
	{
		public TextAnchor alignment;
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
	}

	/// <summary>Immediate-mode GUI: labels draw nothing; a button answers a MouseUp inside its rect.</summary>
	public static class GUI
	{
		public static bool changed;
		public static GUISkin skin = new GUISkin();

		public static void Label(Rect position, string text) { }

		public static bool Button(Rect position, string text)
		{
			Event e = Event.current;
			if (e.type == EventType.MouseUp && e.button == 0 && position.Contains(e.mousePosition))
			{
				changed = true;
				e.Use();
				return true;
			}
			return false;
		}
	}
}
