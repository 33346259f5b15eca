// Plain stand-in for the Unity engine API, not Unity: immediate-mode GUI that keeps what a frame drew, for a host to print.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GUISkin : Object { }
	public class GUIStyle { }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
	public enum EventType { Layout, Repaint }

	/// <summary>The GUI event an OnGUI call handles; the host sets its type for each call of a frame.</summary>
	public class Event
	{
		public static Event current = new Event ();
		public EventType type = EventType.Repaint;
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = Color.white;
		/// <summary>Stand-in: the texts labelled in this frame, in order; the host clears it each frame.</summary>
		public static readonly List<string> labels = new List<string> ();
		/// <summary>Stand-in: the textures labelled or drawn in this frame, in order.</summary>
		public static readonly List<Texture> textures = new List<Texture> ();
		/// <summary>Stand-in: where a click was reported for this frame, if one was.</summary>
		public static Vector2? click;

		public static void Label (Rect position, string text) { labels.Add (text); }
		public static void Label (Rect position, string text, GUIStyle style) { labels.Add (text); }
		public static void Label (Rect position, Texture image) { if (image != null) textures.Add (image); }
		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode) { if (image != null) textures.Add (image); }
		public static bool Button (Rect position, string text) { return click.HasValue && position.Contains (click.Value); }

		/// <summary>The first text field drawn in a frame has the focus and takes what was typed in it.</summary>
		public static string TextField (Rect position, string text)
		{
			foreach (char c in Input.inputString)
				text = c == '\b' ? (text.Length > 0 ? text.Substring (0, text.Length - 1) : text) : text + c;
			Input.inputString = "";
			labels.Add (text);
			return text;
		}

		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
		public static void EndScrollView () { }
	}
}
