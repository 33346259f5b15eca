// Plain stand-in for the Unity engine API, not Unity: box colliders, raycasts and the forces put on a rigidbody (nothing moves by itself).
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;
		public Vector3 angularVelocity;
		/// <summary>Stand-in: the sum of the forces applied.</summary>
		public Vector3 force;

		public Vector3 GetPointVelocity (Vector3 worldPoint) { return velocity + Vector3.Cross (angularVelocity, worldPoint - transform.position); }

		public void AddForceAtPosition (Vector3 force, Vector3 position) { this.force += force; }
	}

	public class Collider : Component
	{
		public bool isTrigger;
		internal virtual bool Raycast (Vector3 origin, Vector3 direction, float maxDistance, out RaycastHit hit) { hit = default (RaycastHit); return false; }
	}

	/// <summary>A box of size about center, in the object's own axes and scale.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal override bool Raycast (Vector3 origin, Vector3 direction, float maxDistance, out RaycastHit hit)
		{
			hit = default (RaycastHit);
			Quaternion inverse = Quaternion.Inverse (transform.rotation);
			Vector3 o = inverse * (origin - transform.position) - center, d = inverse * direction;
			Vector3 half = Vector3.Scale (size, transform.localScale) / 2;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			int axis = 0;
			float sign = 0;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { half.x, half.y, half.z };
			for (int i = 0; i < 3; i++) {
				if (Math.Abs (ds [i]) < 1e-9f) {
					if (Math.Abs (os [i]) > hs [i]) return false;
					continue;
				}
				float t1 = (-hs [i] - os [i]) / ds [i], t2 = (hs [i] - os [i]) / ds [i];
				if (Math.Min (t1, t2) > near) { near = Math.Min (t1, t2); axis = i; sign = -Math.Sign (ds [i]); }
				far = Math.Min (far, Math.Max (t1, t2));
			}
			if (near < 0 || near > far || near > maxDistance) return false;
			Vector3 n = new Vector3 (axis == 0 ? sign : 0, axis == 1 ? sign : 0, axis == 2 ? sign : 0);
			hit = new RaycastHit { point = origin + direction * near, distance = near, normal = transform.rotation * n, collider = this };
			return true;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float distance;
		public Collider collider;
	}

	public class Collision { }

	public static class Physics
	{
		/// <summary>The nearest hit along a normalised direction on the live scene's colliders; a ray that starts inside a box does not hit it.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default (RaycastHit);
			bool found = false;
			foreach (GameObject go in GameObject.all.ToArray ()) {
				if (!go.inScene) continue;
				foreach (Component c in go.GetComponents ())
					if (c is Collider col && col.Raycast (origin, direction.normalized, distance, out RaycastHit hit) && (!found || hit.distance < hitInfo.distance)) {
						hitInfo = hit;
						found = true;
					}
			}
			return found;
		}
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawRay (Vector3 from, Vector3 direction) { }
	}
}
