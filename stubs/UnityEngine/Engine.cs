// Stand-in for the Unity engine: the player loop. Life-cycle messages by reflection, coroutines,
// frames of a fixed length, scenes built by the host's registered builders, and end-of-frame destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var co = new Coroutine(this, routine);
			coroutines.Add(co);
			co.Step();
			return co;
		}

		public static void print(object message) => Debug.Log(message);
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		float waitUntil = -1f;
		object waitingOn;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

		bool Ready()
		{
			if (waitingOn is WWW www) return www.isDone;
			if (waitingOn is Coroutine co) return co.done;
			return Time.time >= waitUntil;
		}

		/// <summary>Runs the routine on to its next yield, unless what it waits for is not over.</summary>
		internal void Step()
		{
			if (done) return;
			if (waitingOn != null && !Ready()) return;
			waitingOn = null;
			while (stack.Count > 0)
			{
				var top = stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { done = true; Engine.Report(e, owner); return; }
				if (!more) { stack.Pop(); continue; }
				var y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				if (y is WaitForSeconds w) { waitUntil = Time.time + w.seconds; waitingOn = w; }
				else if (y is WWW || y is Coroutine) waitingOn = y;
				else { waitingOn = Engine.frameMarker; waitUntil = -1f; }
				return;
			}
			done = true;
		}

		internal bool Alive => !done && owner && owner.gameObject.activeInHierarchy;
	}

	/// <summary>What the host uses to play the engine's part: scenes, frames and the log.</summary>
	public static class Engine
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly object frameMarker = new object();
		static readonly Dictionary<string, (int index, Action build)> scenes = new Dictionary<string, (int, Action)>();
		static string pendingScene;

		/// <summary>The length of one frame, in real seconds.</summary>
		public static float frameLength = 0.02f;
		public static int frameCount { get; private set; }
		public static string sceneName { get; private set; } = "";
		public static int sceneIndex { get; private set; } = -1;

		/// <summary>Every line the game logs (Debug.Log, OpenURL, Quit, the device plug-ins).</summary>
		public static Action<string> log = Console.WriteLine;
		public static readonly List<string> logLines = new List<string>();

		/// <summary>Errors thrown by the scripts; the engine logs them and goes on.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		public static void Log(string line)
		{
			logLines.Add(line);
			log?.Invoke(line);
		}

		internal static void Report(Exception e, Object where)
		{
			if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
			errors.Add(e);
			Log("Exception in " + where + ": " + e.GetType().Name + ": " + e.Message);
		}

		public static void RegisterScene(string name, int index, Action build) => scenes[name] = (index, build);

		/// <summary>Everything the stand-in holds between runs, back to a first start (the PlayerPrefs file is kept).</summary>
		public static void Reset()
		{
			roots.Clear();
			destroyQueue.Clear();
			scenes.Clear();
			pendingScene = null;
			sceneName = "";
			sceneIndex = -1;
			frameCount = 0;
			errors.Clear();
			logLines.Clear();
			Time.Reset();
			Input.Reset();
			Application.quit = false;
		}

		internal static void RequestLoad(string name)
		{
			if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not registered");
			pendingScene = name;
		}

		internal static void RequestLoad(int index)
		{
			foreach (var kv in scenes) if (kv.Value.index == index) { pendingScene = kv.Key; return; }
			throw new ArgumentException("Scene " + index + " is not registered");
		}

		/// <summary>Clears the scene and builds the named one now (the host's first load).</summary>
		public static void LoadScene(string name)
		{
			RequestLoad(name);
			DoLoad();
		}

		static void DoLoad()
		{
			var name = pendingScene;
			pendingScene = null;
			foreach (var r in roots.ToArray()) MarkDestroyed(r);
			roots.Clear();
			sceneName = name;
			sceneIndex = scenes[name].index;
			Log("[scene] " + name);
			scenes[name].build();
		}

		/// <summary>Runs frames: Start, fixed steps, Update, coroutines, then destroys and scene loads.</summary>
		public static void Step(int frames = 1)
		{
			for (int i = 0; i < frames; i++) Frame();
		}

		/// <summary>
		/// No LateUpdate, OnEnable, OnDisable or OnDestroy is ever called in this stub, unlike
		/// Unity's player loop.
		/// </summary>
		static void Frame()
		{
			frameCount++;
			var components = AllObjects().SelectMany(g => g.components).ToList();
			var behaviours = components.OfType<MonoBehaviour>().ToList();
			var bodies = components.OfType<Rigidbody2D>().ToList();
			foreach (var b in behaviours)
				if (!b.started && b.awoken && b.enabled && b.gameObject.activeInHierarchy && !b.destroyed)
				{
					b.started = true;
					Call(b, "Start");
				}

			Time.realDelta = frameLength;
			Time.fixedAccumulator += frameLength * Time.timeScale;
			while (Time.fixedAccumulator >= Time.fixedDeltaTime - 1e-6f)
			{
				Time.fixedAccumulator -= Time.fixedDeltaTime;
				Time.inFixed = true;
				foreach (var b in behaviours) if (Live(b)) Call(b, "FixedUpdate");
				foreach (var rb in bodies)
					if (rb.gameObject.activeInHierarchy && !rb.destroyed) rb.Step(Time.fixedDeltaTime);
				Time.inFixed = false;
			}
			Time.time += frameLength * Time.timeScale;

			foreach (var b in behaviours) if (Live(b)) Call(b, "Update");

			foreach (var b in behaviours)
			{
				// Coroutines of an inactive object are only paused here and go on once it is
				// active again, while Unity stops them when the object is deactivated.
				if (b.coroutines.Count == 0 || !b.gameObject.activeInHierarchy || b.destroyed) continue;
				foreach (var co in b.coroutines.ToList())
				{
					if (co.Alive) co.Step();
					if (co.done) b.coroutines.Remove(co);
				}
			}

			Input.EndFrame();
			FlushDestroys();
			if (pendingScene != null) DoLoad();
		}

		static bool Live(MonoBehaviour b) => b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy;

		internal static void FlushDestroys()
		{
			var queue = destroyQueue.ToList();
			destroyQueue.Clear();
			foreach (var o in queue)
			{
				if (o.destroyed) continue;
				// A queued Transform falls to the empty branch below and stays, where Unity
				// refuses to destroy a Transform and logs an error.
				if (o is GameObject g)
				{
					if (g.transform.parentField != null) g.transform.parentField.children.Remove(g.transform);
					else roots.Remove(g);
					MarkDestroyed(g);
				}
				else if (o is Transform) { }
				else if (o is Component c)
				{
					c.gameObject.components.Remove(c);
					c.destroyed = true;
					if (c is MonoBehaviour mb) mb.coroutines.Clear();
				}
				else o.destroyed = true;
			}
		}

		static void MarkDestroyed(GameObject g)
		{
			g.destroyed = true;
			foreach (var c in g.components) { c.destroyed = true; if (c is MonoBehaviour mb) mb.coroutines.Clear(); }
			foreach (var ch in g.transform.children) MarkDestroyed(ch.go);
		}

		/// <summary>Every object of the scene, depth first (inactive ones too).</summary>
		public static IEnumerable<GameObject> AllObjects()
		{
			var stack = new Stack<Transform>(roots.Select(r => r.transform).Reverse());
			while (stack.Count > 0)
			{
				var t = stack.Pop();
				if (t.go.destroyed) continue;
				yield return t.go;
				for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
			}
		}

		public static IEnumerable<T> AllComponents<T>() => AllObjects().SelectMany(g => g.components.ToArray()).OfType<T>();

		/// <summary>The scene object of that name, active or not (for the host and tests).</summary>
		public static GameObject Named(string name) => AllObjects().FirstOrDefault(g => g.name == name);

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
		}

		internal static void AwakeTree(GameObject g)
		{
			if (!g.activeInHierarchy) return;
			foreach (var c in g.components.ToArray()) Awake(c);
			foreach (var ch in g.transform.children.ToArray()) AwakeTree(ch.go);
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out var m)) return m;
			for (var t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			return methods[(type, name)] = m;
		}

		static void Call(MonoBehaviour b, string name)
		{
			var m = FindMethod(b.GetType(), name);
			if (m != null && m.GetParameters().Length == 0) Invoke(b, m, null);
		}

		internal static void Invoke(Component c, MethodInfo m, object[] args)
		{
			try
			{
				var result = m.Invoke(c, args);
				if (result is IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine(routine);
			}
			catch (Exception e) { Report(e, c); }
		}

		/// <summary>Instantiate: clones a GameObject with its children and its components' serialized fields.</summary>
		internal static T Clone<T>(T original, (Vector3 pos, Quaternion rot)? place) where T : Object
		{
			GameObject source = original is GameObject g ? g : original is Component c ? c.gameObject : null;
			// Anything other than a GameObject or Component comes back as the same instance here,
			// while Unity's Instantiate returns a new copy.
			if (source == null) return original;
			var map = new Dictionary<Object, Object>();
			var copy = CopyTree(source, null, map);
			foreach (var pair in map.ToList())
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			if (place.HasValue) { copy.transform.position = place.Value.pos; copy.transform.rotation = place.Value.rot; }
			copy.isPrefab = false;
			AwakeTree(copy);
			return (T)map[original];
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(src.name + (parent == null ? "(Clone)" : ""), src.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			copy.tag = src.tag;
			copy.layer = src.layer;
			copy.activeSelfField = src.activeSelfField;
			var t = copy.transform;
			t.localPosition = src.transform.localPosition;
			t.localScale = src.transform.localScale;
			t.localRotation = src.transform.localRotation;
			if (src.transform is RectTransform rs && t is RectTransform rt)
			{ rt.anchoredPosition = rs.anchoredPosition; rt.anchorMin = rs.anchorMin; rt.anchorMax = rs.anchorMax; }
			map[src] = copy;
			map[src.transform] = t;
			if (parent != null) { roots.Remove(copy); copy.transform.parentField = parent; parent.children.Add(copy.transform); }
			foreach (var c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				var n = (Component)Activator.CreateInstance(c.GetType());
				n.go = copy;
				n.name = copy.name;
				copy.components.Add(n);
				map[c] = n;
			}
			foreach (var ch in src.transform.children) CopyTree(ch.go, t, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (var type = from.GetType(); type != null && type != typeof(Component); type = type.BaseType)
				foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Every public field is copied, even one marked NonSerialized or of a type
					// Unity does not serialize, which Unity's Instantiate does not copy.
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null && type.Assembly != typeof(Engine).Assembly) continue;
					if (type.Assembly == typeof(Engine).Assembly && (f.Name == "awoken" || f.Name == "started" || f.Name == "coroutines" || f.Name == "go")) continue;
					if (f.IsInitOnly) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out var n)) return n;
			if (value is Events.UnityEvent e) return e.Clone();
			if (value is Array a && a.GetType().GetElementType().IsSubclassOf(typeof(Object)))
			{
				var copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			// Lists, and arrays of other types, are shared with the original here, and references
			// in a List to objects of the cloned tree are not remapped, while Unity gives the copy
			// its own serialized lists.
			return value;
		}

		/// <summary>Takes an object out of the scene to serve as a prefab for Instantiate.</summary>
		public static T Prefab<T>(T obj) where T : Object
		{
			var g = obj is GameObject go ? go : ((Component)(Object)obj).gameObject;
			g.isPrefab = true;
			roots.Remove(g);
			return obj;
		}
	}
}
