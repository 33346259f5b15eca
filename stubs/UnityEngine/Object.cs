// Plain stand-in for the Unity engine API, not Unity: objects, the live scene, components and transforms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Objects and a scene graph held in memory. Each GameObject adds itself to GameObject.all when
	/// constructed and carries a Transform as its first component, and it counts as in the scene
	/// only while not destroyed and not under a prefab root. Instantiate copies a whole tree and
	/// repoints the copied scripts' fields at the copies.
	/// </summary>
	public class Object
	{
		public string name = "";
		internal bool destroyed;

		internal virtual bool alive { get { return !destroyed; } }

		public static implicit operator bool (Object o) { return (object)o != null && o.alive; }

		public static bool operator == (Object a, Object b)
		{
			if (ReferenceEquals (a, b)) return true;
			if ((object)a == null) return !b.alive;
			if ((object)b == null) return !a.alive;
			return false;
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		/// <summary>Copies a GameObject, or the GameObject of a component, with its components and children,
		/// into the live scene at the given place; references inside the copied tree point at the copies.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object> (ReferenceEqualityComparer.Instance);
			GameObject copy = Copy (source, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object made in new List<Object> (map.Values)) {
				if (!(made is MonoBehaviour)) continue;
				for (Type t = made.GetType (); t != typeof (MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue (made) is Object o && map.TryGetValue (o, out Object mapped))
							f.SetValue (made, mapped);
			}
			return map [original];
		}

		static GameObject Copy (GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject (source.name);
			map [source] = copy;
			map [source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components) {
				if (c is Transform) continue;
				Component made = (Component)c.MemberwiseClone ();
				made.gameObject = copy;
				made.Copied ();
				copy.components.Add (made);
				map [c] = made;
			}
			foreach (Transform child in source.transform.children) {
				GameObject childCopy = Copy (child.gameObject, map);
				childCopy.transform.parentTransform = copy.transform;
				copy.transform.children.Add (childCopy.transform);
			}
			return copy;
		}

		/// <summary>Removes a GameObject, with its children, from the scene, or a component from its GameObject.</summary>
		public static void Destroy (Object obj)
		{
			if (obj is GameObject go) {
				foreach (Transform child in go.transform.children.ToArray ()) Destroy (child.gameObject);
				if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove (go.transform);
				foreach (Component c in go.components) c.destroyed = true;
				GameObject.all.Remove (go);
			} else if (obj is Component c)
				c.gameObject.components.Remove (c);
			// The object tests false straight away, unlike Unity, which puts off the actual
			// destruction until after the current update loop.
			if (obj != null) obj.destroyed = true;
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>Stand-in: every GameObject made and not destroyed, prefabs among them.</summary>
		public static readonly List<GameObject> all = new List<GameObject> ();
		/// <summary>Stand-in: a prefab asset; it and its children stay out of the live scene.</summary>
		public bool isPrefab;
		internal readonly List<Component> components = new List<Component> ();
		public readonly Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			components.Add (transform);
			all.Add (this);
		}

		/// <summary>Stand-in: true while the object is part of the live scene.</summary>
		public bool inScene { get { return alive && !transform.root.gameObject.isPrefab; } }

		/// <summary>Stand-in: the components in the order they were added, for a host to call.</summary>
		public Component[] GetComponents () { return components.ToArray (); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType (c)) return c;
			return null;
		}

		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof (T)); }

		public static GameObject Find (string name)
		{
			foreach (GameObject go in all)
				if (go.name == name && go.inScene) return go;
			return null;
		}

		/// <summary>Calls the method of that name on every component of this object that has one.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ()) {
				MethodInfo m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null) m.Invoke (c, m.GetParameters ().Length == 0 ? null : new [] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal override bool alive { get { return !destroyed && gameObject != null && !gameObject.destroyed; } }
		internal virtual void Copied () { }
		public Transform transform { get { return gameObject.transform; } }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print (object message) { Debug.Log (message); }

		/// <summary>Runs the coroutine through at once: a WaitForSeconds does not wait, a yielded WWW has already finished.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ())
				if (routine.Current is IEnumerator inner) StartCoroutine (inner);
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds) { }
	}

	/// <summary>Position and rotation in world space, kept as local values under the parent (scale is not inherited).</summary>
	public sealed class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = p;
				rotation = r;
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Transform FindChild (string name)
		{
			foreach (Transform child in children)
				if (child.gameObject.name == name) return child;
			return null;
		}

		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }
		public Vector3 InverseTransformDirection (Vector3 direction) { return Quaternion.Inverse (rotation) * direction; }
		public void LookAt (Transform target) { LookAt (target.position, Vector3.up); }
		public void LookAt (Vector3 worldPosition, Vector3 worldUp) { rotation = Quaternion.LookRotation (worldPosition - position, worldUp); }
		public void Rotate (float xAngle, float yAngle, float zAngle) { localRotation = localRotation * Quaternion.Euler (xAngle, yAngle, zAngle); }
	}
}
