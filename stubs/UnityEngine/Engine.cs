// Stand-in for the Unity engine's player loop: the scene's objects, message calls by reflection in
// Unity's order, coroutines, Invoke, scene loads and placeholders for missing scene content. The
// host example (play/) and the tests drive it through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Runs a scene's scripts by reflection through static state shared by every method: the object
	/// list, coroutines, pending invokes, timed destroys and a pending level. Scene or Reset must
	/// come first; Scene unloads the old objects, builds one GameObject per script, fills null
	/// engine-typed public fields with placeholders and only then sends Awake and OnEnable. Each
	/// Frame sends Start to scripts not yet started, runs FixedUpdate and the physics step as often
	/// as the accumulated time allows, then Update, due invokes, coroutines, LateUpdate and OnGUI,
	/// and end-of-frame coroutines. Timed destroys and a requested level load happen only at the
	/// end of the frame.
	/// </summary>
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static List<Invocation> invokes = new List<Invocation>();
		static List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static object pendingLevel;
		static float fixedAccum;
		static bool building;
		static bool sceneHasPlaceholders;
		public static float FrameTime = 1f / 60f;
		// Array fields that a scene leaves null get this many placeholders (the longest that the
		// scripts index, DragGarage's bikeoutput, takes 23).
		public const int PlaceholderArrayLength = 24;
		public static Action<string> Output = Console.WriteLine;
		public static List<string> Log = new List<string>();

		class Invocation { public MonoBehaviour target; public string method; public float at, repeat; }

		public static void Print(string line) { Log.Add(line); Output?.Invoke(line); }

		/// <summary>Forgets every object and all engine state; PlayerPrefs then live in dataDir.</summary>
		public static void Reset(string dataDir)
		{
			objects.Clear(); coroutines.Clear(); invokes.Clear(); doomed.Clear(); Log.Clear(); Errors.Clear();
			pendingLevel = null; fixedAccum = 0; sceneHasPlaceholders = false;
			Network.Disconnect();
			Time.Reset(); Input.Reset(); GUI.Reset(); Screen.Reset(); Application.Reset(dataDir);
			PlayerPrefs.Load();
		}

		internal static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed).ToList(); }

		public static Type FindScript(string name)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				var t = asm.GetType(name, false);
				if (t != null && typeof(MonoBehaviour).IsAssignableFrom(t)) return t;
			}
			throw new ArgumentException("no script named " + name);
		}

		/// <summary>A new scene: every object not kept by DontDestroyOnLoad goes; each script gets its
		/// own GameObject named after it ("Script@Tag" tags it, "Script:Name" names it), its
		/// engine-typed fields filled with placeholders as a loaded scene holds them.</summary>
		public static GameObject[] Scene(string name, params string[] scripts)
		{
			Unload();
			Application.loadedLevelName = name;
			sceneHasPlaceholders = true;
			building = true;
			var made = new List<MonoBehaviour>();
			var gos = new List<GameObject>();
			try
			{
				foreach (var s in scripts)
				{
					string[] named = s.Split(':'), parts = named[0].Split('@');
					var go = new GameObject(named.Length > 1 ? named[1] : parts[0], true);
					if (parts.Length > 1) go.tag = parts[1];
					made.Add((MonoBehaviour)go.AddComponent(FindScript(parts[0])));
					gos.Add(go);
				}
				foreach (var b in made) FillPlaceholders(b);
			}
			finally { building = false; }
			foreach (var b in made) { Send(b, "Awake"); Send(b, "OnEnable"); }
			return gos.ToArray();
		}

		internal static bool IsEngineType(Type t) { return t.Assembly == typeof(Engine).Assembly && !t.IsEnum && !t.IsPrimitive; }

		public static void FillPlaceholders(object script)
		{
			var owner = ((Component)script).gameObject;
			foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.IsInitOnly || f.GetValue(script) != null) continue;
				Type t = f.FieldType;
				if (t == typeof(string)) f.SetValue(script, "");
				else if (t.IsArray && (IsEngineType(t.GetElementType()) || t.GetElementType().IsPrimitive || t.GetElementType() == typeof(string)))
				{
					var arr = Array.CreateInstance(t.GetElementType(), PlaceholderArrayLength);
					if (t.GetElementType() == typeof(string)) for (int i = 0; i < arr.Length; i++) arr.SetValue("", i);
					else if (!t.GetElementType().IsValueType)
						for (int i = 0; i < arr.Length; i++) arr.SetValue(MakePlaceholder(t.GetElementType(), f.Name + i, owner), i);
					f.SetValue(script, arr);
				}
				else if (IsEngineType(t) && !t.IsValueType && !t.IsAbstract) f.SetValue(script, MakePlaceholder(t, f.Name, owner));
			}
		}

		static object MakePlaceholder(Type t, string name, GameObject owner)
		{
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
			{
				var go = new GameObject(name, true);
				go.transform.SetParent(owner.transform, false);
				if (t == typeof(GameObject)) return go;
				return go.GetComponent(t);
			}
			// an image asset is a Texture2D, whatever the field's type
			var o = Activator.CreateInstance(t == typeof(Texture) ? typeof(Texture2D) : t);
			if (o is Object) ((Object)o).name = name;
			if (o is GUIStyle) ((GUIStyle)o).name = name;
			return o;
		}

		/// <summary>In a scene built by the host, a name or tag that it lacks gets a placeholder.</summary>
		internal static GameObject MissingContent(string name, string tag)
		{
			if (!sceneHasPlaceholders) return null;
			var go = new GameObject(name, true);
			if (tag != null) go.tag = tag;
			return go;
		}

		internal static void Added(Component c)
		{
			if (building || !(c is MonoBehaviour)) return;
			Send(c, "Awake");
			Send(c, "OnEnable");
		}

		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static MethodInfo Method(Type t, string name)
		{
			MethodInfo m;
			if (methods.TryGetValue((t, name), out m)) return m;
			for (Type x = t; x != null && x != typeof(MonoBehaviour) && m == null; x = x.BaseType)
				m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(mi => mi.Name == name);
			return methods[(t, name)] = m;
		}

		internal static object Call(object target, string name, params object[] args)
		{
			var m = Method(target.GetType(), name);
			if (m == null) return null;
			try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Error(e.InnerException, target.GetType().Name + "." + name); return null; }
		}

		/// <summary>What the game's code threw; as in Unity, the exception is logged and the frame goes on.</summary>
		public static List<string> Errors = new List<string>();
		static void Error(Exception e, string where)
		{
			string line = e.GetType().Name + ": " + e.Message + " (" + where + ")";
			Errors.Add(line + "\n" + e.StackTrace);
			Print(line);
		}

		/// <summary>Calls a message; one that returns IEnumerator runs as a coroutine, as Unity does.</summary>
		public static void Send(object target, string name, params object[] args)
		{
			var b = target as MonoBehaviour;
			if (b == null || b.destroyed || b.gameObject.destroyed) return;
			var r = Call(b, name, args);
			if (r is IEnumerator) StartCoroutine(b, (IEnumerator)r);
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			return Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled && !b.destroyed).ToList();
		}

		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }
		public static void Wait(float seconds)
		{
			float end = Time.time + seconds;
			while (Time.time < end) Frame();
		}

		/// <summary>One frame in Unity's order.</summary>
		public static void Frame()
		{
			float dt = FrameTime * Time.timeScale;
			Time.deltaTime = dt;
			Network.Poll();
			foreach (var b in Running()) if (!b.started && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
			fixedAccum += dt;
			while (fixedAccum >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0)
			{
				fixedAccum -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (var b in Running()) if (b.isActiveAndEnabled) Send(b, "FixedUpdate");
				Physics.Step(Time.fixedDeltaTime);
				Time.fixedTime += Time.fixedDeltaTime;
			}
			Time.deltaTime = dt;
			Time.time += dt;
			Time.realtimeSinceStartup += FrameTime;
			foreach (var b in Running()) if (b.isActiveAndEnabled) Send(b, "Update");
			foreach (var inv in invokes.Where(i => i.at <= Time.time).ToList())
			{
				if (inv.repeat >= 0) inv.at += Math.Max(inv.repeat, 0.0001f); else invokes.Remove(inv);
				if (!inv.target.destroyed && !inv.target.gameObject.destroyed) Call(inv.target, inv.method);
			}
			Resume(false);
			foreach (var b in Running()) if (b.isActiveAndEnabled) Send(b, "LateUpdate");
			GUI.BeginFrame();
			// OnGUI is called once per frame here; Unity calls it at least twice a frame, for
			// layout and repaint, and again for each input event.
			foreach (var b in Running()) if (b.isActiveAndEnabled) { GUI.BeginBehaviour(); Call(b, "OnGUI"); }
			GUI.EndFrame();
			Resume(true);
			Input.EndFrame();
			Time.frameCount++;
			EndOfFrame();
		}

		static void EndOfFrame()
		{
			foreach (var d in doomed.Where(d => d.Value <= Time.time).ToList())
			{
				doomed.Remove(d);
				Kill(d.Key);
			}
			objects.RemoveAll(g => g.destroyed);
			if (pendingLevel != null)
			{
				object level = pendingLevel; pendingLevel = null;
				// Loading a level here only unloads the scene and records its name or index; no
				// objects of the new level are made, whereas Unity loads that scene's contents.
				Unload();
				if (level is int) { Application.loadedLevel = (int)level; Application.loadedLevelName = level.ToString(); }
				else Application.loadedLevelName = (string)level;
			}
		}

		/// <summary>The scene goes: every object not kept by DontDestroyOnLoad, with its coroutines and invokes.</summary>
		static void Unload()
		{
			foreach (var g in Live().Where(g => !g.keep)) Kill(g);
			objects.RemoveAll(g => g.destroyed);
			coroutines.RemoveAll(c => c.owner.destroyed || c.owner.gameObject.destroyed);
			invokes.RemoveAll(i => i.target.destroyed || i.target.gameObject.destroyed);
		}

		static void Kill(Object o)
		{
			var go = o as GameObject;
			if (go != null)
			{
				foreach (Transform c in go.transform) Kill(c.gameObject);
				// Destroying an object sends only OnDestroy here; Unity first sends OnDisable to
				// its active, enabled scripts.
				foreach (var b in go.components.OfType<MonoBehaviour>()) Send(b, "OnDestroy");
				foreach (var c in go.components) c.destroyed = true;
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				go.destroyed = true;
				return;
			}
			var comp = o as Component;
			if (comp != null) { comp.gameObject.components.Remove(comp); comp.destroyed = true; return; }
			o.destroyed = true;
		}

		internal static void Destroy(Object o, float t) { doomed.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

		internal static void LoadLevel(object level)
		{
			Print("LoadLevel " + level);
			pendingLevel = level;
		}

		internal static Object Instantiate(Object original, Vector3? pos, Quaternion? rot)
		{
			var go = original as GameObject ?? (original as Component)?.gameObject;
			if (go == null) { var copy = original.CloneShallow(); copy.name = original.name; return copy; }
			var map = new Dictionary<Object, Object>();
			var clone = CloneTree(go, null, map);
			foreach (var c in clone.GetComponentsInChildren<Component>(true)) Remap(c, map);
			clone.name = go.name + "(Clone)";
			if (pos.HasValue) clone.transform.position = pos.Value;
			if (rot.HasValue) clone.transform.rotation = rot.Value;
			foreach (var b in clone.GetComponentsInChildren<MonoBehaviour>(true)) { Send(b, "Awake"); Send(b, "OnEnable"); }
			return original is GameObject ? clone : map[original];
		}

		static GameObject CloneTree(GameObject go, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(go.name, go.placeholder) { tag = go.tag, layer = go.layer, activeSelf_ = go.activeSelf_ };
			map[go] = copy;
			var t = copy.transform;
			t.localPosition = go.transform.localPosition; t.localRotation = go.transform.localRotation; t.localScale = go.transform.localScale;
			map[go.transform] = t;
			if (parent != null) t.SetParent(parent, false);
			foreach (var c in go.components.Skip(1))
			{
				var cc = (Component)c.CloneShallow();
				cc.gameObject = copy;
				if (cc is MonoBehaviour) ((MonoBehaviour)cc).started = false;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (var child in go.transform.children.ToList()) CloneTree(child.gameObject, t, map);
			return copy;
		}

		// References inside the copied hierarchy point at the copies, as Unity's Instantiate does.
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			if (c is Transform) return;
			for (Type x = c.GetType(); x != null && x != typeof(Component); x = x.BaseType)
				foreach (var f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var v = f.GetValue(c) as Object;
					Object to;
					if (v != null && map.TryGetValue(v, out to)) f.SetValue(c, to);
				}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = owner };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (var c in coroutines.Where(c => c.owner == owner && (name == null || c.routine.GetType().Name.Contains("<" + name + ">"))).ToList())
			{ c.done = true; coroutines.Remove(c); }
		}

		static void Step(Coroutine co)
		{
			co.waitFor = null; co.endOfFrame = false;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e) { Error(e, co.owner.GetType().Name + " coroutine"); more = false; }
			if (!more) { co.done = true; coroutines.Remove(co); return; }
			object y = co.routine.Current;
			co.resumeAt = y is WaitForSeconds ? Time.time + ((WaitForSeconds)y).seconds : 0;
			if (y is WaitForEndOfFrame) co.endOfFrame = true;
			else if (y is Coroutine) co.waitFor = y;
			else if (y is IEnumerator) co.waitFor = StartCoroutine(co.owner, (IEnumerator)y);
			co.started = Time.frameCount;
		}

		static void Resume(bool endOfFrame)
		{
			foreach (var co in coroutines.ToList())
			{
				if (co.done || co.owner.destroyed || co.owner.gameObject.destroyed) { coroutines.Remove(co); continue; }
				if (!co.owner.gameObject.activeInHierarchy) continue;
				if (co.endOfFrame != endOfFrame) continue;
				if (co.started == Time.frameCount && !endOfFrame) continue;
				if (co.waitFor != null) { if (((Coroutine)co.waitFor).done) Step(co); continue; }
				if (co.resumeAt <= Time.time + 1e-4f) Step(co);
			}
		}

		internal static void Invoke(MonoBehaviour target, string method, float time, float repeat)
		{
			invokes.Add(new Invocation { target = target, method = method, at = Time.time + time, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour target) { invokes.RemoveAll(i => i.target == target); }

		// ---- what the host does for the player ----

		public static GameObject Object(string name)
		{
			return Live().FirstOrDefault(g => g.name == name) ?? Live().FirstOrDefault(g => g.tag == name);
		}

		/// <summary>The player taps an object: its scripts get OnMouseDown, unless its collider is
		/// switched off.</summary>
		public static void Tap(string name)
		{
			// An object with no collider can be tapped here, because All is true on an empty list;
			// Unity sends OnMouseDown only to objects that have a collider.
			var go = Live().FirstOrDefault(g => g.name == name && g.activeInHierarchy && g.components.OfType<Collider>().All(c => c.enabled));
			if (go == null) throw new ArgumentException("nothing to tap named " + name);
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, "OnMouseDown");
		}

		/// <summary>OBJECT's trigger is entered by OTHER (found by name or tag, else made with that name and tag).</summary>
		public static void Trigger(string name, string other, string message = "OnTriggerEnter")
		{
			var go = Object(name);
			if (go == null) throw new ArgumentException("no object " + name);
			var o = other == null ? go : Object(other) ?? new GameObject(other, true) { tag = other };
			var col = o.GetComponent<Collider>() ?? o.AddComponent<BoxCollider>();
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, message, col);
		}

		/// <summary>The first component of that type in the scene.</summary>
		public static Component Find(Type t) { return Live().SelectMany(g => g.components).FirstOrDefault(t.IsInstanceOfType); }

		/// <summary>The host ends: PlayerPrefs are written.</summary>
		public static void Shutdown() { PlayerPrefs.Save(); }
	}
}
