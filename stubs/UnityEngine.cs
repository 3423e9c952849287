// A plain stand-in for the game engine the scripts were written for: only the members they call,
// and the player loop that the start (example/) drives. No drawing, physics bodies, sound output
// or editor: objects, a clock, point tests on box colliders and printed sounds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject o = target as GameObject ?? ((Component)target).gameObject;
			o.kept = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time)
		{
			PlayerLoop.invokes.Add((Time.time + time, this, methodName));
		}

		public static void print(object message) { Console.WriteLine(message); }

		internal void Call(string method)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(this, null);
		}
	}

	public sealed class GameObject : Object
	{
		internal bool kept;
		bool active = true;
		readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		internal IEnumerable<T> GetComponents<T>() { return components.OfType<T>(); }

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this, name = name };
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour b in GetComponents<MonoBehaviour>().ToList()) b.Call(methodName);
		}

		public static GameObject Find(string name)
		{
			return PlayerLoop.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}

	/// <summary>
	/// The position is kept as an offset from the parent, so a child moves with it.
	/// </summary>
	public class Transform : Component
	{
		Vector3 local;
		Transform up;

		public Transform parent
		{
			get { return up; }
			set { Vector3 p = position; up = value; position = p; }
		}

		public Vector3 position
		{
			get { return up == null ? local : up.position + local; }
			set { local = up == null ? value : value - up.position; }
		}
	}

	public struct Vector2
	{
		public float x, y;
		public static readonly Vector2 zero = new Vector2(0, 0);
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();
		public static int Range(int min, int max) { return source.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get { return 0.02f; } }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static bool tap, escape;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKey(KeyCode key) { return key == KeyCode.Escape && escape; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && tap; }
	}

	public abstract class Collider2D : Behaviour
	{
		internal abstract bool Holds(Vector2 point);
	}

	/// <summary>
	/// A box of the given size centred on its object.
	/// </summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size;

		internal override bool Holds(Vector2 point)
		{
			Vector3 c = transform.position;
			return Math.Abs(point.x - c.x) <= size.x / 2 && Math.Abs(point.y - c.y) <= size.y / 2;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		/// <summary>
		/// Taken as a point test, as the scripts use it with Vector2.zero: the active collider that
		/// holds the point, the one nearest the camera (lowest z) where several do.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			return new RaycastHit2D
			{
				collider = PlayerLoop.objects.Where(o => o.activeInHierarchy)
					.SelectMany(o => o.GetComponents<Collider2D>()).Where(c => c.Holds(origin))
					.OrderBy(c => c.transform.position.z).FirstOrDefault()
			};
		}
	}

	/// <summary>
	/// Orthographic, looking along z: orthographicSize is half the screen's height in world units.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get { return PlayerLoop.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		float Unit { get { return 2 * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			return new Vector3(transform.position.x + (p.x - Screen.width / 2f) * Unit, transform.position.y + (p.y - Screen.height / 2f) * Unit, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			return new Vector3((p.x - transform.position.x) / Unit + Screen.width / 2f, (p.y - transform.position.y) / Unit + Screen.height / 2f, p.z);
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public void SetInteger(string name, int value) { values[name] = value; }
		public int GetInteger(string name) { int v; values.TryGetValue(name, out v); return v; }
	}

	public class Material
	{
		readonly Dictionary<string, Vector4> colors = new Dictionary<string, Vector4>();
		public void SetColor(string name, Vector4 color) { colors[name] = color; }
		public Vector4 GetColor(string name) { Vector4 c; return colors.TryGetValue(name, out c) ? c : new Vector4(1, 1, 1, 1); }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
		public int sortingOrder;
	}

	public enum ScreenOrientation { Portrait, LandscapeLeft, LandscapeRight }

	/// <summary>
	/// A 1080 x 1920 phone, turned on its side in a landscape orientation.
	/// </summary>
	public static class Screen
	{
		public static ScreenOrientation orientation = ScreenOrientation.Portrait;
		public static int width { get { return orientation == ScreenOrientation.Portrait ? 1080 : 1920; } }
		public static int height { get { return orientation == ScreenOrientation.Portrait ? 1920 : 1080; } }
	}

	public static class Application
	{
		public static void LoadLevel(int index) { PlayerLoop.requested = index; }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url + " (there is no store here)"); }

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			PlayerLoop.quit = true;
		}
	}

	/// <summary>
	/// Kept as key=value lines in a file beside the program, so a setting lasts to the next start.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
				return values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static int GetInt(string key) { int v; Values.TryGetValue(key, out v); return v; }

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
			File.Delete(file);
		}
	}

	public class AudioClip : Object { }

	public static class Resources
	{
		/// <summary>
		/// An AudioClip when the Resources folder beside the program holds a file of that name.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			if (systemTypeInstance != typeof(AudioClip) || !Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
				return null;
			return new AudioClip { name = path };
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play() { PlayOneShot(clip); }
		public void PlayOneShot(AudioClip clip) { Console.WriteLine(name + " plays " + (clip == null ? "no clip" : clip.name)); }
		public void Stop() { Console.WriteLine(name + " stops"); }
	}

	/// <summary>
	/// The engine's part: the levels by number, the objects, pending Invokes and the frame step.
	/// </summary>
	public static class PlayerLoop
	{
		public static readonly Dictionary<int, Action> levels = new Dictionary<int, Action>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(float due, MonoBehaviour target, string method)> invokes = new List<(float, MonoBehaviour, string)>();
		internal static int? requested;
		static int frames;
		static string pressed;
		public static int level { get; private set; }
		public static bool quit;

		public static void Tap(float x, float y)
		{
			Input.tap = true;
			Input.mousePosition = new Vector3(x, y, 0);
			Step();
		}

		public static void Escape()
		{
			Input.escape = true;
			Step();
		}

		/// <summary>
		/// A click on a UI button that shows, as the UI's event system would make it.
		/// </summary>
		public static void Press(string button)
		{
			pressed = button;
			Step();
		}

		public static void Wait(float seconds)
		{
			for (float end = Time.time + seconds; Time.time < end; ) Step();
		}

		public static void Step()
		{
			Time.time = ++frames * Time.deltaTime;
			Wake();
			GameObject button = pressed == null ? null : GameObject.Find(pressed);
			if (button != null) button.GetComponent<UI.Button>().onClick();
			foreach (var call in invokes.Where(c => c.due <= Time.time).ToList())
			{
				invokes.Remove(call);
				call.target.Call(call.method);
			}
			Each("Update", b => true);
			Input.tap = Input.escape = false;
			pressed = null;
			if (requested == null) return;
			objects.RemoveAll(o => !o.kept);
			invokes.RemoveAll(c => !objects.Contains(c.target.gameObject));
			level = requested.Value;
			requested = null;
			levels[level]();
			Wake();
		}

		/// <summary>
		/// Awake, then Start, once on each behaviour of an active object that has not had them.
		/// </summary>
		static void Wake()
		{
			Each("Awake", b => !b.awoken && (b.awoken = true));
			Each("Start", b => !b.started && (b.started = true));
		}

		static void Each(string method, Func<MonoBehaviour, bool> due)
		{
			foreach (MonoBehaviour b in objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
				if (b.gameObject.activeInHierarchy && due(b)) b.Call(method);
		}

		/// <summary>
		/// Back to a new start: no objects, clock at 0, portrait and no saved settings.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			invokes.Clear();
			levels.Clear();
			frames = 0;
			Time.time = 0;
			level = 0;
			requested = null;
			quit = false;
			Screen.orientation = ScreenOrientation.Portrait;
			PlayerPrefs.DeleteAll();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public int fontSize = 14;
	}

	public class Button : Behaviour
	{
		public Action onClick;
	}
}
