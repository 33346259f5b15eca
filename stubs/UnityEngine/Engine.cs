// Plain stand-in for the Unity engine API, not Unity: saved prefs, and the state that the host sets and the scripts read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>An in-memory key store; a value read as another type than it was stored gives the default, as in Unity.</summary>
	public static class PlayerPrefs
	{
		/// <summary>Stand-in: every key with its value, for a host to list.</summary>
		public static readonly SortedDictionary<string, object> keys = new SortedDictionary<string, object> (StringComparer.Ordinal);

		static T Get<T> (string key, T defaultValue) { return keys.TryGetValue (key, out object v) && v is T t ? t : defaultValue; }
		public static int GetInt (string key, int defaultValue = 0) { return Get (key, defaultValue); }
		public static float GetFloat (string key, float defaultValue = 0) { return Get (key, defaultValue); }
		public static string GetString (string key, string defaultValue = "") { return Get (key, defaultValue); }
		public static void SetInt (string key, int value) { keys [key] = value; }
		public static void SetFloat (string key, float value) { keys [key] = value; }
		public static void SetString (string key, string value) { keys [key] = value; }
		public static bool HasKey (string key) { return keys.ContainsKey (key); }
		public static void DeleteAll () { keys.Clear (); }
	}

	public static class Time
	{
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float time;
		public static float timeScale = 1;
	}

	public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow, KeypadEnter }

	public static class Input
	{
		/// <summary>Stand-in: names of the keys pressed in this frame, as GetKeyDown takes them.</summary>
		public static readonly HashSet<string> keysDown = new HashSet<string> ();
		/// <summary>Stand-in: the axes' values in this frame.</summary>
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		/// <summary>Stand-in: the buttons held in this frame.</summary>
		public static readonly HashSet<string> buttons = new HashSet<string> ();
		/// <summary>The characters typed in this frame; '\b' stands for a backspace.</summary>
		public static string inputString = "";

		public static bool GetKeyDown (string name) { return keysDown.Contains (name); }
		public static bool GetKeyDown (KeyCode key) { return keysDown.Contains (KeyName (key)); }
		public static float GetAxis (string axisName) { return axes.TryGetValue (axisName, out float v) ? v : 0; }
		public static bool GetButton (string buttonName) { return buttons.Contains (buttonName); }

		static string KeyName (KeyCode key)
		{
			switch (key) {
			case KeyCode.UpArrow: return "up";
			case KeyCode.DownArrow: return "down";
			case KeyCode.RightArrow: return "right";
			case KeyCode.LeftArrow: return "left";
			default: return "enter";
			}
		}
	}

	public struct Resolution
	{
		public int width, height, refreshRate;
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool showCursor = true;
		public static bool fullScreen = true;
		public static Resolution[] resolutions = { new Resolution { width = 1024, height = 768, refreshRate = 60 } };

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		/// <summary>Stand-in: the scene that LoadLevel asked for, for the host to load at the end of the frame.</summary>
		public static string levelToLoad;
		/// <summary>Stand-in: set once Quit was asked for.</summary>
		public static bool quitRequested;
		public static void LoadLevel (string name) { levelToLoad = name; }
		public static void Quit () { quitRequested = true; }
	}

	public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel = QualityLevel.Fastest;
	}

	public static class Debug
	{
		public static void Log (object message) { Console.Error.WriteLine (message); }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName) { }
	}
}
