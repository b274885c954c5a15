/*
 * Stand-in for the Unity engine (namespace UnityEngine), a host program these machines lack. It
 * holds only the members that the game's scripts and the example call, and plays the engine's
 * part: PlayerPrefs in memory, game objects and components, the player loop that sends the
 * scripts their messages by name (Awake, OnEnable, Start, Update, OnGUI, OnDrawGizmos), scaled
 * time and Invoke, input handed in by the host, and a GUI that records what it draws. What the
 * engine would show or play is reported as one line each (see Host.Report).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		public Object () {
		}

		public Object (string name) {
			this.name = name;
		}

		public static implicit operator bool (Object o) {
			return !ReferenceEquals (o, null);
		}

		public override string ToString () {
			return name;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;
		public readonly List<Component> components = new List<Component> ();

		/// <summary>Made while a scene is built, it belongs to that scene.</summary>
		public GameObject (string name) : base (name) {
			transform = AddComponent<Transform> ();
			Host.Objects.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			c.name = name;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : class {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SendMessage (string methodName, object value) {
			foreach (Component c in components.ToList ())
				Host.Send (c, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public T GetComponent<T> () where T : class {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) {
			Host.invokes.Add ((this, methodName, Time.time + time));
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 up = Vector3.up;
	}

	public class Collider : Component {
	}

	public class Collision {
		public Collider collider;
	}

	public class AudioClip : Object {
		public AudioClip (string name) : base (name) {
		}
	}

	public class Texture : Object {
		public Texture (string name) : base (name) {
		}
	}

	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip, float volumeScale) {
			Host.Report ("sound: " + clip);
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public static class PlayerPrefs {
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object> (StringComparer.Ordinal);

		public static void SetInt (string key, int value) {
			values [key] = value;
		}

		public static int GetInt (string key) {
			object v;
			return values.TryGetValue (key, out v) && v is int ? (int)v : 0;
		}

		public static void SetString (string key, string value) {
			values [key] = value;
		}

		public static string GetString (string key) {
			object v;
			return values.TryGetValue (key, out v) && v is string ? (string)v : "";
		}

		public static void Save () {
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up {
			get { return new Vector3 (0, 1, 0); }
		}

		public static Vector3 one {
			get { return new Vector3 (1, 1, 1); }
		}

		public static float Dot (Vector3 a, Vector3 b) {
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static float Distance (Vector3 a, Vector3 b) {
			return (float)Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow {
			get { return new Color (1, 0.92f, 0.016f, 1); }
		}

		public static Color red {
			get { return new Color (1, 0, 0, 1); }
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "RGBA({0:0.00}, {1:0.00}, {2:0.00}, {3:0.00})", r, g, b, a);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:0}, {1:0}, {2:0}, {3:0})", x, y, width, height);
		}
	}

	public static class Screen {
		/// <summary>Set by the host before any component is made.</summary>
		public static int width, height;
	}

	public enum KeyCode {
		H,
		Escape
	}

	public struct Touch {
		public Vector2 position;
	}

	public static class Input {
		internal static readonly List<Vector2> touches = new List<Vector2> ();
		internal static KeyCode? key;

		public static int touchCount {
			get { return touches.Count; }
		}

		public static Touch GetTouch (int index) {
			return new Touch { position = touches [index] };
		}

		public static bool GetKeyDown (KeyCode key) {
			return Input.key == key;
		}

		public static bool GetKey (KeyCode key) {
			return Input.key == key;
		}
	}

	public static class Time {
		public static float timeScale = 1f;
		public static float deltaTime;
		/// <summary>Scaled seconds since the start, which Invoke counts in.</summary>
		public static float time;
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public string name;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();

		public GUIStyle (string name) {
			this.name = name;
		}

		public override string ToString () {
			return name;
		}
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles;

		/// <summary>A blank skin whose styles are named after it and their index.</summary>
		public GUISkin (string name, int styles) : base (name) {
			customStyles = Enumerable.Range (0, styles).Select (i => new GUIStyle (name + " " + i)).ToArray ();
		}
	}

	/// <summary>One element drawn in the last frame: a GUI element or a gizmo.</summary>
	public struct Drawing {
		public string kind, place, look, text;

		public override string ToString () {
			return kind + " " + place + " " + look + (text == null ? "" : " \"" + text + "\"");
		}
	}

	public static class GUI {
		public static GUISkin skin;
		public static int depth;
		/// <summary>A click not yet taken by a button, in GUI pixels (origin top left).</summary>
		internal static Vector2? click;

		static void Draw (string kind, Rect position, string look, string text) {
			Host.Drawn.Add (new Drawing { kind = kind, place = position.ToString (), look = look, text = text });
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			Draw ("Button", position, style.name, text);
			if (click.HasValue && position.Contains (click.Value)) {
				click = null;
				return true;
			}
			return false;
		}

		public static void Box (Rect position, string text, GUIStyle style) {
			Draw ("Box", position, style.name, text);
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Draw ("Label", position, style.name, text);
		}

		public static void DrawTexture (Rect position, Texture image) {
			Draw ("Texture", position, image == null ? "none" : image.name, null);
		}
	}

	public static class Gizmos {
		public static Color color;

		public static void DrawCube (Vector3 center, Vector3 size) {
			Host.Drawn.Add (new Drawing { kind = "Cube", place = center + " size " + size, look = color.ToString () });
		}

		public static void DrawLine (Vector3 from, Vector3 to) {
			Host.Drawn.Add (new Drawing { kind = "Line", place = from + " to " + to, look = color.ToString () });
		}
	}

	public static class Debug {
		public static void Log (object message, Object context) {
			Host.Report ("log: " + message + (context ? " (" + context.name + ")" : ""));
		}
	}

	public enum AndroidActivityIndicatorStyle {
		Large
	}

	public static class Handheld {
		static AndroidActivityIndicatorStyle style;

		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle value) {
			style = value;
		}

		public static void StartActivityIndicator () {
			Host.Report ("spinner: " + style);
		}
	}

	public static class Application {
		public static string loadedLevelName {
			get { return Host.Scenes [loadedLevel].Key; }
		}

		public static int loadedLevel {
			get { return Host.scene; }
		}

		/// <summary>Switches at the end of the frame; a scene not in the build order is refused.</summary>
		public static void LoadLevel (int index) {
			if (index < 0 || index >= Host.Scenes.Count)
				Host.Report ("log: Scene with build index " + index + " couldn't be loaded because it is not in the build order");
			else
				Host.next = index;
		}

		public static void LoadLevel (string name) {
			int index = Host.Scenes.FindIndex (s => s.Key == name);
			if (index < 0)
				Host.Report ("log: Scene '" + name + "' couldn't be loaded because it is not in the build order");
			else
				LoadLevel (index);
		}

		public static void OpenURL (string url) {
			Host.Report ("url: " + url);
		}

		public static void Quit () {
			Host.HasQuit = true;
			Host.Report ("quit");
		}
	}

	/// <summary>
	/// The host's side of the stand-in: the build order, the running scene's objects, the player
	/// loop, the input that the host hands in, and where the engine's reports go.
	/// </summary>
	public static class Host {
		/// <summary>Scene names and builders, in build order; each builder makes its scene's objects.</summary>
		public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>> ();
		public static readonly List<GameObject> Objects = new List<GameObject> ();
		/// <summary>What the last frame drew.</summary>
		public static readonly List<Drawing> Drawn = new List<Drawing> ();
		public static Action<string> Report = Console.WriteLine;
		public const float FrameStep = 1f / 60;
		internal static int scene;
		internal static int? next;
		internal static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour target, string method, float due)> ();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo> ();

		public static bool HasQuit { get; internal set; }

		public static IEnumerable<KeyValuePair<string, object>> Prefs {
			get { return PlayerPrefs.values; }
		}

		/// <summary>Back to a new engine: no prefs, no scene, time and input at rest.</summary>
		public static void Reset () {
			PlayerPrefs.values.Clear ();
			Objects.Clear ();
			Drawn.Clear ();
			invokes.Clear ();
			Input.touches.Clear ();
			Input.key = null;
			GUI.click = null;
			Time.timeScale = 1f;
			Time.time = 0;
			AudioListener.volume = 1f;
			next = null;
			HasQuit = false;
		}

		public static GameObject Find (string name) {
			return Objects.FirstOrDefault (o => o.name == name);
		}

		/// <summary>Builds the scene, then sends Awake and OnEnable to each of its components.</summary>
		public static void Load (int index) {
			Objects.Clear ();
			invokes.Clear ();
			scene = index;
			Report ("scene: " + Scenes [index].Key);
			Scenes [index].Value ();
			foreach (Component c in Components ()) {
				Send (c, "Awake");
				Send (c, "OnEnable");
			}
		}

		static List<Component> Components () {
			return Objects.SelectMany (o => o.components).ToList ();
		}

		/// <summary>Sends a message to a component's method of that name, private ones too.</summary>
		internal static void Send (Component c, string name, params object[] args) {
			string key = c.GetType ().FullName + "." + name;
			MethodInfo m;
			if (!messages.TryGetValue (key, out m))
				messages [key] = m = c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters ().Length != args.Length)
				return;
			try {
				m.Invoke (c, args);
			} catch (TargetInvocationException e) {
				Report ("log: " + e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
			}
		}

		/// <summary>
		/// One frame of FrameStep seconds, scaled by Time.timeScale. The physics step, where the host
		/// sends trigger and collision messages, comes after Start and before Update, as in Unity.
		/// </summary>
		public static void Frame (Action physics = null) {
			Time.deltaTime = FrameStep * Time.timeScale;
			Time.time += Time.deltaTime;
			List<Component> all = Components ();
			foreach (MonoBehaviour b in all.OfType<MonoBehaviour> ().Where (b => !b.started).ToList ()) {
				b.started = true;
				Send (b, "Start");
			}
			if (physics != null)
				physics ();
			foreach (Component c in all)
				Send (c, "Update");
			foreach (var due in invokes.Where (i => i.due <= Time.time).ToList ()) {
				invokes.Remove (due);
				Send (due.target, due.method);
			}
			Drawn.Clear ();
			foreach (Component c in all)
				Send (c, "OnGUI");
			foreach (Component c in all)
				Send (c, "OnDrawGizmos");
			GUI.click = null;
			Input.key = null;
			if (next.HasValue) {
				int index = next.Value;
				next = null;
				Load (index);
			}
		}

		/// <summary>A mouse click in GUI pixels (origin top left), taken by the next frame's first button there.</summary>
		public static void Click (float x, float y) {
			GUI.click = new Vector2 (x, y);
			Frame ();
		}

		/// <summary>Fingers down at these points in touch pixels (origin bottom left); none lifts them all.</summary>
		public static void Touch (params Vector2[] points) {
			Input.touches.Clear ();
			Input.touches.AddRange (points);
			Frame ();
		}

		/// <summary>The key goes down for one frame.</summary>
		public static void Key (KeyCode key) {
			Input.key = key;
			Frame ();
		}

		public static void Wait (float seconds) {
			for (int i = 0; i < Math.Round (seconds / FrameStep); i++)
				Frame ();
		}
	}
}
