// Stand-in for the Unity engine: the scene objects, input and maths that the scripts call, with no rendering.
using System;
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public float magnitude => MathF.Sqrt (x * x + y * y);
		public static Vector2 operator - (Vector2 a, Vector2 b) => new Vector2 { x = a.x - b.x, y = a.y - b.y };
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3 (0, 0, 0);
		public static implicit operator N.Vector3 (Vector3 v) => new N.Vector3 (v.x, v.y, v.z);
		public static implicit operator Vector3 (N.Vector3 v) => new Vector3 (v.X, v.Y, v.Z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => N.Vector3.Subtract (a, b);
		/// <summary>
		/// Unlike Unity, t is not clamped to 0..1.
		/// </summary>
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => N.Vector3.Lerp (a, b, t);
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) => Math.Clamp (value, min, max);
		/// <summary>
		/// Unlike Unity, t is not clamped to 0..1.
		/// </summary>
		public static float Lerp (float a, float b, float t) => a + (b - a) * t;
	}

	public static class Time {
		/// <summary>
		/// Fixed here; Unity measures each frame's time.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public struct Touch {
		public Vector2 position, deltaPosition;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Touch GetTouch (int index) => touches[index];
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class Camera : Component {
		public float fieldOfView = 60;
	}

	public class Transform : Component {
		public Vector3 position, forward = new Vector3 (0, 0, 1);
		/// <summary>
		/// Sets only forward, while Unity's LookAt rotates the transform.
		/// </summary>
		public void LookAt (Transform target) => forward = N.Vector3.Normalize (target.position - position);
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			if (axis.Equals (Vector3.zero)) return;
			var turn = N.Quaternion.CreateFromAxisAngle (N.Vector3.Normalize (axis), angle * MathF.PI / 180);
			position = N.Vector3.Add (point, N.Vector3.Transform (position - point, turn));
		}
	}

	public class GameObject {
		static List<GameObject> all = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject () { transform = AddComponent<Transform> (); all.Add (this); }
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
		public T GetComponent<T> () where T : Component => (T)components.Find (c => c is T);
		/// <summary>
		/// Also finds inactive objects, unlike Unity.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) => all.Find (o => o.tag == tag);
		public void SendMessage (string name, object value = null) {
			foreach (var c in components)
				c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, value == null ? null : new[] { value });
		}
	}
}

namespace UnityEngine.EventSystems {
	public class EventSystem {
		public static EventSystem current = new EventSystem ();
		/// <summary>
		/// Always false here; Unity reports pointer over UI objects.
		/// </summary>
		public bool IsPointerOverGameObject () => false;
	}
}

namespace UnityEngine.UI { }
