// Stand-in for the Unity engine, which is not on these machines and is not rebuilt here.
// It holds the members that src/ calls, in the form the scripts call them, and Host: the little
// that the start and the tests need to play the engine's part (send the scripts' messages, run
// frames, hand a click or a key to one frame, advance the game clock).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		bool destroyed;

		// As in Unity, a missing or destroyed object tests false.
		public static implicit operator bool (Object o) {
			return (object)o != null && !o.destroyed;
		}

		// A destroyed GameObject takes its components and its child objects along.
		public static void Destroy (Object obj) {
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (go == null) return;
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children.ToArray()) Destroy(child.gameObject);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) if (c && c is T) return (T)c;
			return null;
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		// Calls the method on each component that has it, private or public, with or without value.
		public void SendMessage (string methodName, object value) {
			foreach (Component c in components.ToArray()) if (c) Host.Call(c, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public bool CompareTag (string tag) {
			return gameObject.tag == tag;
		}
	}

	public class MonoBehaviour : Component {
		// The method runs once the game clock has advanced time seconds.
		public void Invoke (string methodName, float time) {
			Host.invokes.Add((this, methodName, Time.time + time));
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		internal List<Transform> children = new List<Transform>();
		Transform parent_;

		public Transform parent {
			get { return parent_; }
			set {
				if (parent_ != null) parent_.children.Remove(this);
				parent_ = value;
				if (value != null) value.children.Add(this);
			}
		}
	}

	public class Rigidbody : Component {}
	public class Collider : Component {}

	// There is no sound device: Play only records that the source plays.
	public class AudioSource : Component {
		public float minDistance;
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	public class AudioClip : Object {}
	public class Texture2D : Object {}
	public class Font : Object {}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {}

	public struct Color {
		public float r, g, b, a;
		public static readonly Color black = new Color { a = 1 };
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "{0},{1} {2}x{3}", x, y, width, height);
		}
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Time {
		public static float timeScale = 1;
		public static float time;
	}

	public enum KeyCode { None, Q }

	public static class Input {
		internal static KeyCode down;

		public static bool GetKeyDown (KeyCode key) {
			return key != KeyCode.None && key == down;
		}
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle();
		public Font font;
	}

	// Immediate-mode GUI: each call records what it drew on Host.screen.
	public static class GUI {
		public static int depth;
		public static GUISkin skin = new GUISkin();
		internal static Vector2? click;

		public static void Box (Rect position, string text) {
			Host.screen.Add("box \"" + text + "\" " + position);
		}

		public static void DrawTexture (Rect position, Texture2D image) {
			Host.screen.Add("texture " + image?.name + " " + position);
		}

		public static void Label (Rect position, string text) {
			Host.screen.Add("label \"" + text + "\" " + position);
		}

		// The first button that holds the click takes it and uses it up.
		public static bool Button (Rect position, Texture2D image, string style) {
			Host.screen.Add("button " + image?.name + " " + position);
			if (click == null || !position.Contains(click.Value)) return false;
			click = null;
			return true;
		}
	}

	// Saved in a plain text file, one key=value a line, read at first use and written by Save.
	public static class PlayerPrefs {
		static string path_ = "PlayerPrefs.txt";
		static Dictionary<string, float> prefs;

		// Setting the path reads that file again at the next use, as a restart would.
		public static string path {
			get { return path_; }
			set { path_ = value; prefs = null; }
		}

		static Dictionary<string, float> Prefs {
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, float>();
					if (File.Exists(path_)) foreach (string line in File.ReadAllLines(path_)) {
						int i = line.LastIndexOf('=');
						if (i > 0) prefs[line.Substring(0, i)] = float.Parse(line.Substring(i + 1), CultureInfo.InvariantCulture);
					}
				}
				return prefs;
			}
		}

		public static bool HasKey (string key) { return Prefs.ContainsKey(key); }
		public static float GetFloat (string key) { return Prefs.TryGetValue(key, out float v) ? v : 0; }
		public static void SetFloat (string key, float value) { Prefs[key] = value; }
		public static void DeleteAll () { Prefs.Clear(); }

		public static void Save () {
			File.WriteAllLines(path_, Prefs.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	// Not a Unity class: the host's part, which the engine plays in the real game.
	public static class Host {
		public static List<GameObject> scene = new List<GameObject>();
		public static List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		// What the GUI drew in the last frame.
		public static List<string> screen = new List<string>();

		internal static void Call (Component c, string methodName, object value) {
			MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
		}

		// Sends the message to every live object of the scene, in the order they were made.
		public static void Send (string methodName) {
			foreach (GameObject go in scene.ToArray()) if (go) go.SendMessage(methodName, null);
		}

		// One frame: Update, then OnGUI once for the click if there is one, then once to draw.
		public static void Frame (Vector2? click = null, KeyCode key = KeyCode.None) {
			Input.down = key;
			Send("Update");
			Input.down = KeyCode.None;
			if (click != null) {
				GUI.click = click;
				Send("OnGUI");
				GUI.click = null;
			}
			screen.Clear();
			Send("OnGUI");
		}

		// The game clock moves by seconds times Time.timeScale; the Invokes that fall due run.
		public static void Wait (float seconds) {
			Time.time += seconds * Time.timeScale;
			foreach (var i in invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList()) {
				invokes.Remove(i);
				if (i.target) Call(i.target, i.method, null);
			}
		}
	}
}
