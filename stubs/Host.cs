// Stand-in for the Unity engine's player loop and services (UnityEngine: Input, Screen,
// PlayerPrefs, Application, Time, Debug, Resources, GUI) and for the host that runs the scripts.
// Unity is not on these machines. Host plays Unity's part for a caller (the example, a test):
// it steps frames on its own clock, calls Awake, Start, Update and OnGUI by name, runs Invoke
// and InvokeRepeating, feeds the input the caller gives, loads scenes that the caller describes
// and fills a script's scene references as a scene file would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due, repeat;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static string sceneToLoad;
		public const float FrameTime = 1 / 30f;
		const float Epsilon = 1e-4f;

		/// <summary>What each scene holds: loading the scene runs its builder.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		/// <summary>The last address given to Application.OpenURL.</summary>
		public static string OpenedURL { get; internal set; }

		/// <summary>Clears every object, key, call, input and stand-in state: a fresh install.</summary>
		public static void Reset()
		{
			foreach (var g in objects.ToList()) DestroyNow(g);
			invokes.Clear();
			destroyQueue.Clear();
			Scenes.Clear();
			sceneToLoad = null;
			OpenedURL = null;
			PlayerPrefs.prefs.Clear();
			Application.loadedLevelName = "";
			Screen.SetResolution(1280, 800, true);
			Time.time = 0;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			Input.Set(null, Vector2.zero);
			Random.rng = new System.Random(0);
			Advertisements.Advertisement.isInitialized = false;
			Advertisements.Advertisement.shown.Clear();
			Facebook.Unity.FB.shared.Clear();
			Store.AppStore.paid = false;
			Store.AppStore.requests.Clear();
		}

		internal static IEnumerable<GameObject> Live() => objects.Where(g => !g.destroyed).ToList();

		/// <summary>Creates a GameObject holding a T, as a scene file would, and gives each unassigned
		/// serialized reference of the script a fresh object of its own; arrays are the caller's.</summary>
		public static T Make<T>(string name = null) where T : MonoBehaviour, new()
		{
			T script = new GameObject(name ?? typeof(T).Name).AddComponent<T>();
			Fill(script, 2);
			return script;
		}

		static void Fill(Component script, int depth)
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(script) is Object o && o) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(script, new GameObject(f.Name));
				else if (f.FieldType == typeof(Transform)) f.SetValue(script, new GameObject(f.Name).transform);
				else if (typeof(Component).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract && depth > 0)
				{
					Component c = new GameObject(f.Name).AddComponent(f.FieldType);
					f.SetValue(script, c);
					Fill(c, depth - 1);
				}
			}
		}

		internal static void Schedule(MonoBehaviour target, string method, float time, float repeat) =>
			invokes.Add(new Invocation { target = target, method = method, due = Time.time + time, repeat = repeat });

		// Calls a method by name, as Unity does; a missing one is logged for Invoke and skipped
		// for the life-cycle messages.
		static void Send(Component target, string method, bool logMissing = true)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (m == null)
			{
				if (logMissing) Debug.Log("Trying to Invoke method: " + target.GetType().Name + "." + method + " couldn't be called.");
				return;
			}
			try { m.Invoke(target, null); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		}

		/// <summary>Runs one frame with the input set for it.</summary>
		public static void Frame()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> scripts = Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var s in scripts.Where(s => !s.awoken && s.gameObject.activeInHierarchy && !s.destroyed))
			{
				s.awoken = true;
				Send(s, "Awake", false);
			}
			foreach (var s in scripts.Where(s => !s.started && s.isActiveAndEnabled))
			{
				s.started = true;
				Send(s, "Start", false);
			}
			foreach (var s in scripts.Where(s => s.started && s.isActiveAndEnabled)) Send(s, "Update", false);
			foreach (var c in invokes.Where(c => c.due <= Time.time + Epsilon).OrderBy(c => c.due).ToList())
			{
				if (c.repeat < 0 || c.target.destroyed) invokes.Remove(c);
				else c.due += c.repeat;
				if (!c.target.destroyed) Send(c.target, c.method);
			}
			foreach (var s in scripts.Where(s => s.started && s.isActiveAndEnabled)) Send(s, "OnGUI", false);
			foreach (var o in destroyQueue.ToList()) DestroyNow(o);
			destroyQueue.Clear();
			if (sceneToLoad != null)
			{
				foreach (var g in Live().Where(g => !g.transform.root.gameObject.persistent)) DestroyNow(g);
				string scene = sceneToLoad;
				sceneToLoad = null;
				if (Scenes.TryGetValue(scene, out Action build)) build();
			}
			Input.EndFrame();
		}

		internal static void DestroyNow(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
			{
				foreach (var c in g.components) c.destroyed = true;
				foreach (var child in objects.Where(x => ReferenceEquals(x.transform.parent, g.transform)).ToList()) DestroyNow(child);
				objects.Remove(g);
			}
			else if (o is Component c) c.gameObject.components.Remove(c);
			invokes.RemoveAll(i => i.target.destroyed);
		}

		internal static void Load(string scene)
		{
			Application.loadedLevelName = scene;
			sceneToLoad = scene;
		}

		/// <summary>Runs frames until the clock has moved on by the given seconds.</summary>
		public static void Wait(float seconds)
		{
			float end = Time.time + seconds - Epsilon;
			do Frame(); while (Time.time < end);
		}

		/// <summary>A finger (and so mouse button 0) comes down at the point, for one frame.</summary>
		public static void Press(Vector2 point) { Input.Set(TouchPhase.Began, point); Frame(); }

		/// <summary>The finger moves to the point, for one frame.</summary>
		public static void Drag(Vector2 point) { Input.Set(TouchPhase.Moved, point); Frame(); }

		/// <summary>The finger lifts at the point, for one frame.</summary>
		public static void Release(Vector2 point) { Input.Set(TouchPhase.Ended, point); Frame(); }

		public static void Tap(Vector2 point) { Press(point); Release(point); }

		/// <summary>A key goes down, for one frame.</summary>
		public static void Key(KeyCode key) { Input.keys.Add(key); Frame(); }

		/// <summary>Text is typed, for one frame: GUI.TextField takes it.</summary>
		public static void Type(string text) { Input.typed = text; Frame(); }

		/// <summary>The screen point over a 2D collider seen by the main camera.</summary>
		public static Vector2 ScreenPoint(GameObject target)
		{
			Camera cam = Camera.main;
			Vector3 d = target.transform.position - cam.transform.position;
			float h = cam.orthographicSize, w = h * Screen.width / Screen.height;
			return new Vector2((Vector3.Dot(d, cam.transform.right) / w + 1) / 2 * Screen.width, (Vector3.Dot(d, cam.transform.up) / h + 1) / 2 * Screen.height);
		}
	}

	public enum KeyCode { None, Escape, Return }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	// As on a phone, the first touch also drives mouse button 0 and the mouse position.
	public static class Input
	{
		static readonly List<Touch> touchList = new List<Touch>();
		static bool down, held, up;
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static string typed;

		public static Vector3 mousePosition { get; private set; }
		public static bool multiTouchEnabled { get; set; }
		public static int touchCount => touchList.Count;
		public static Touch GetTouch(int index) => touchList[index];
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButton(int button) => button == 0 && held;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);

		internal static void Set(TouchPhase? phase, Vector2 point)
		{
			touchList.Clear();
			if (phase == null) { down = held = up = false; return; }
			touchList.Add(new Touch { phase = phase.Value, position = point });
			mousePosition = point;
			down = phase == TouchPhase.Began;
			up = phase == TouchPhase.Ended;
			held = !up;
		}

		/// <summary>A further finger beside the one that Set gave, for one frame.</summary>
		internal static void AddTouch(TouchPhase phase, Vector2 point) => touchList.Add(new Touch { phase = phase, position = point });

		internal static void EndFrame()
		{
			keys.Clear();
			typed = null;
			if (touchList.Count == 0 || up) Set(null, mousePosition);
			else Set(TouchPhase.Stationary, mousePosition);
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		public static int GetInt(string key) => prefs.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static string GetString(string key) => prefs.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetString(string key, string value) => prefs[key] = value;
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void DeleteAll() => prefs.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) => Host.Load(name);
		public static void OpenURL(string url) => Host.OpenedURL = url;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public static class Resources
	{
		// Unity keeps these assets in a Resources folder; here it is copied beside the program.
		public static Object Load(string path) =>
			Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*").Any() ? new GameObject(path, false) : null;
	}

	public static class GUI
	{
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
		{
			text += Input.typed;
			return text.Length > maxLength ? text.Substring(0, maxLength) : text;
		}
	}
}
