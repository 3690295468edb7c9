// Stand-in for the Unity engine (the host; not rebuilt): what src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine {
	public class Component { public GameObject gameObject; }

	public class Collider2D : Component { }

	public record WaitForSeconds (float seconds);

	public class MonoBehaviour : Component {
		static float now;
		internal static PriorityQueue<IEnumerator, float> waiting = new ();

		public static void StartCoroutine (IEnumerator routine) {
			// Every yield must be a WaitForSeconds here, else the cast throws; Unity also accepts
			// null.
			if (routine.MoveNext ()) waiting.Enqueue (routine, now + ((WaitForSeconds) routine.Current).seconds);
		}

		public static void PassTime (float seconds) {
			float end = now + seconds;
			while (waiting.TryPeek (out _, out var at) && at <= end) {
				now = at;
				StartCoroutine (waiting.Dequeue ());
			}
			now = end;
		}

		/// <summary>
		/// Removes at once; Unity destroys at the end of the frame.
		/// </summary>
		public static void Destroy (GameObject target) { target.SendMessage ("OnDestroy"); GameObject.scene.Remove (target); }
	}

	public class GameObject {
		internal static List<GameObject> scene = new ();
		List<Component> components = new ();
		public string name, tag;
		public bool activeSelf = true;

		public GameObject (string name) { this.name = name; scene.Add (this); }

		/// <summary>
		/// Finds inactive objects too, unlike Unity, which returns only active ones.
		/// </summary>
		public static GameObject Find (string name) => scene.Find (o => o.name == name);
		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, value == null ? null : new [] { value });
		}
	}

	public static class Application {
		public static void LoadLevel (string name) {
			foreach (var o in GameObject.scene.ToArray ()) MonoBehaviour.Destroy (o);
			MonoBehaviour.waiting.Clear ();
			Console.WriteLine ("Level loaded: " + name);
		}

		public static void Quit () => Console.WriteLine ("Quitting");
		public static void OpenURL (string url) => Console.WriteLine ("Opening " + url);
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static int? mouseButtonUp;
		public static KeyCode keyDown;

		/// <summary>
		/// Stays true until reset, unlike Unity, where it holds for one frame.
		/// </summary>
		public static bool GetMouseButtonUp (int button) => mouseButtonUp == button;
		public static bool GetKeyDown (KeyCode key) => keyDown == key;
	}

	public static class PlayerPrefs {
		const string file = "PlayerPrefs.json";
		static Dictionary<string, int> pairs = File.Exists (file) ? JsonSerializer.Deserialize<Dictionary<string, int>> (File.ReadAllText (file)) : new ();

		public static int GetInt (string key, int defaultValue = 0) => pairs.GetValueOrDefault (key, defaultValue);
		public static void SetInt (string key, int value) => pairs [key] = value;
		public static void Save () => File.WriteAllText (file, JsonSerializer.Serialize (pairs));
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
}

namespace UnityEngine.SceneManagement { class SceneManager { } }
