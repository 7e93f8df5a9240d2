// Stand-in for the Unity engine, which cannot be had here: only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class TextMesh {
		public string text;
	}

	public class GameObject {
		static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();
		List<object> components = new List<object> ();

		public bool activeSelf { get; private set; } = true;

		public GameObject (string name) {
			objects [name] = this;
		}

		public static GameObject Find (string name) {
			return objects.GetValueOrDefault (name);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : new() {
			T component = new T ();
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the method on each script, private ones too, whether the object is shown or not.
		public void SendMessage (string methodName) {
			foreach (object component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine (message);
		}
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}
}
