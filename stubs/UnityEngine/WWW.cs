// Plain stand-in for the Unity engine API, not Unity: WWW posts a form over HTTP and has the reply when it is made.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
	public class WWWForm { }

	public class WWW : IDisposable
	{
		public string text = "";
		public string error;

		public WWW (string url, WWWForm form)
		{
			if (!url.Contains ("://")) url = "http://" + url;
			try {
				using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds (10) }) {
					HttpResponseMessage reply = client.PostAsync (url, new FormUrlEncodedContent (new KeyValuePair<string, string> [0])).Result;
					text = reply.Content.ReadAsStringAsync ().Result;
					if (!reply.IsSuccessStatusCode) error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
				}
			} catch (Exception e) {
				error = e.GetBaseException ().Message;
			}
		}

		public void Dispose () { }
	}
}
