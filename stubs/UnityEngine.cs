// Stands in for the Unity engine: only what the scripts and example/Jampong.cs call, in plain fields, with no physics and no drawing.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
	}

	public class Component {
		public GameObject gameObject;
	}

	public class Transform {
		public Vector3 position;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public class GUIText : Component {
		public string text;
	}

	public class MonoBehaviour : Component {
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.GetComponent<Rigidbody2D> (); } }
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public class GameObject {
		// The objects of the loaded level.
		public static List<GameObject> all = new List<GameObject> ();
		public string name, tag;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			all.Add (this);
		}

		public static GameObject Find (string name) {
			return all.FirstOrDefault (o => o.name == name);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the method on each script, private ones too, as Unity does.
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ()) {
				MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke (script, value == null ? null : new[] { value });
			}
		}
	}

	public static class Input {
		// Axes hold until changed; the button is down for one frame.
		public static Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static string button;

		public static float GetAxis (string axisName) {
			return axes.GetValueOrDefault (axisName);
		}

		public static bool GetButtonDown (string buttonName) {
			return buttonName == button;
		}
	}

	public static class Time {
		// Unity's fixed step, which is what FixedUpdate sees.
		public static float deltaTime = 0.02f;
	}

	public static class Application {
		public static string loadedLevelName;

		// The player loads the level asked for at the end of the frame.
		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}
}
