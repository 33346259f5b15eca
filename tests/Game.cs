using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts as a new launch; scenes come from the host's part, keys go in through Input.</summary>
public abstract class Game
{
	protected Game () { Host.Reset (); }

	/// <summary>The texts labelled in the last frame.</summary>
	protected static string Shown { get { return string.Join (" | ", GUI.labels.Where (l => !string.IsNullOrEmpty (l))); } }

	protected static bool Drew (string texture) { return GUI.textures.Any (t => t.name == texture); }

	protected static void Keys (params string[] keys) { foreach (string key in keys) Host.Press (key); }

	protected static T Find<T> () where T : MonoBehaviour { return Host.Live ().OfType<T> ().First (); }

	protected static int Pref (string key) { return PlayerPrefs.GetInt (key); }

	/// <summary>A launch from the splash to the main menu.</summary>
	protected static void ToMainMenu ()
	{
		Host.Load ("CompanyLogo");
		Host.Wait (60);
	}

	/// <summary>A race scene with the intro played, the countdown run to Go and the clock started.</summary>
	protected static void ToRaceAfterGo (string level = "Level1")
	{
		Host.Load (level);
		Host.Wait (270);
	}

	/// <summary>Answers each request on a loopback port with the reply, in the background; returns the URL.</summary>
	protected static string Serve (string reply)
	{
		var port = new TcpListener (IPAddress.Loopback, 0);
		port.Start ();
		string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
		port.Stop ();
		var listener = new HttpListener ();
		listener.Prefixes.Add (url);
		listener.Start ();
		System.Threading.Tasks.Task.Run (() => {
			while (listener.IsListening) {
				HttpListenerContext context = listener.GetContext ();
				byte[] body = Encoding.UTF8.GetBytes (reply);
				context.Response.OutputStream.Write (body, 0, body.Length);
				context.Response.Close ();
			}
		});
		return url;
	}
}
