// The start: reads one action a line from standard input and prints what the game shows.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Resets the host and loads CompanyLogo, then reads standard input one line at a time. Each line
/// is echoed and run as wait N, type TEXT (a literal \b becomes a backspace), finish, prefs or
/// otherwise a key press; a scene change is reported, then the screen is printed. Print writes
/// labels or drawn textures only when they differ from the last printout, and lists and clears the
/// sounds played since.
/// </summary>
static class Program
{
	/// <summary>
	/// The last printed label and texture lines, compared against so that an unchanged screen
	/// prints nothing.
	/// </summary>
	static string shown = "", drawn = "";

	static void Main ()
	{
		Host.Reset ();
		Host.Load ("CompanyLogo");
		Print ();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine ()) != null) {
			line = line.Trim ();
			string scene = Application.loadedLevelName;
			Console.WriteLine ("> " + line);
			if (line.StartsWith ("wait ")) Host.Wait (int.Parse (line.Substring (5)));
			else if (line.StartsWith ("type ")) Host.Type (line.Substring (5).Replace ("\\b", "\b"));
			else if (line == "finish") Host.Finish ();
			else if (line == "prefs") foreach (var key in PlayerPrefs.keys) Console.WriteLine ("  " + key.Key + " = " + key.Value);
			else if (line.Length > 0) Host.Press (line);
			if (Application.loadedLevelName != scene) Console.WriteLine ("== scene: " + Application.loadedLevelName);
			Print ();
		}
		if (Application.quitRequested) Console.WriteLine ("== quit");
	}

	static void Print ()
	{
		string labels = string.Join (" | ", GUI.labels.Where (l => !string.IsNullOrEmpty (l)));
		if (labels != shown) Console.WriteLine ("  " + labels);
		shown = labels;
		string textures = string.Join (", ", GUI.textures.Select (t => t.name));
		if (textures != drawn) Console.WriteLine ("  drawn: " + textures);
		drawn = textures;
		if (AudioSource.played.Count > 0) Console.WriteLine ("  played: " + string.Join (", ", AudioSource.played.Select (c => c == null ? "(no clip)" : c.name)));
		AudioSource.played.Clear ();
	}
}
