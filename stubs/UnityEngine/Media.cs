// Plain stand-in for the Unity engine API, not Unity: sound, animation and material state, kept so that a host can see what played.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Sound, animation and material state kept in memory. AudioSource records each clip it is told
	/// to play in a shared list, and an AnimationState advances by Time.time and stops once it
	/// reaches its length.
	/// </summary>
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		/// <summary>Stand-in: every clip played, in order; a host reads and clears it.</summary>
		public static readonly List<AudioClip> played = new List<AudioClip> ();
		public AudioClip clip;
		public float volume = 1;
		public void Play () { played.Add (clip); }
		public void PlayOneShot (AudioClip clip) { played.Add (clip); }
		/// <summary>
		/// Position and volume are ignored here; Unity plays the clip at that point.
		/// </summary>
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) { played.Add (clip); }
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public enum PlayMode { StopSameLayer, StopAll }

	/// <summary>A clip's playing state; it plays once through its length at its speed, by Time.time.</summary>
	public class AnimationState
	{
		public string name;
		public float length;
		public float time;
		internal bool playing;
		float lastTime;
		float currentSpeed = 1;

		public float speed { get { return currentSpeed; } set { Advance (); currentSpeed = value; } }

		internal void Advance ()
		{
			if (playing) {
				time += (Time.time - lastTime) * currentSpeed;
				if (time >= length) playing = false;
			}
			lastTime = Time.time;
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		List<AnimationState> states = new List<AnimationState> ();

		internal override void Copied ()
		{
			var copies = new List<AnimationState> ();
			foreach (AnimationState s in states) copies.Add (new AnimationState { name = s.name, length = s.length });
			states = copies;
		}

		public void AddClip (AnimationClip clip, string newName) { states.Add (new AnimationState { name = newName, length = clip.length }); }

		public bool Play (string animation) { return Play (animation, PlayMode.StopSameLayer); }

		public bool Play (string animation, PlayMode mode)
		{
			AnimationState state = states.Find (s => s.name == animation);
			if (state == null) {
				Debug.Log ("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			Stop ();
			state.Advance ();
			state.time = 0;
			state.playing = true;
			return true;
		}

		public bool IsPlaying (string name)
		{
			AnimationState state = states.Find (s => s.name == name);
			if (state == null) return false;
			state.Advance ();
			return state.playing;
		}

		public void Stop () { foreach (AnimationState s in states) s.playing = false; }
		public IEnumerator GetEnumerator () { return states.GetEnumerator (); }
	}

	public class Material
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture> ();
		public void SetTexture (string propertyName, Texture texture) { textures [propertyName] = texture; }
		public Texture GetTexture (string propertyName) { return textures.TryGetValue (propertyName, out Texture t) ? t : null; }
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
		internal override void Copied () { material = new Material (); }
	}

	public class Camera : Behaviour { }
}
