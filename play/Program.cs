// The host example: plays the engine's part for the game's scripts. It reads commands, one a line,
// from standard input, prints what the engine logs and answers the commands that ask. The frame
// loop, placeholders and input live in the stand-in engine (stubs/UnityEngine).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	static int Main(string[] args)
	{
		string data = Path.GetFullPath(args.Length > 0 ? args[0] : "playdata");
		Directory.CreateDirectory(data);
		Assembly.Load("Assembly-CSharp");
		Engine.Reset(data);
		string line;
		while (!Application.Quitting && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			try { Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), line); }
			catch (Exception e) { Console.WriteLine("error: " + e.Message); }
		}
		Engine.Shutdown();
		return 0;
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Run(string[] w, string line)
	{
		switch (w[0])
		{
			case "scene": Engine.Scene(w[1], w.Skip(2).ToArray()); break;
			case "frames": Engine.Frames(int.Parse(w[1])); break;
			case "wait": Engine.Wait(F(w[1])); break;
			case "click": GUI.Click(F(w[1]), F(w[2])); Engine.Frame(); break;
			case "type": GUI.Typing = line.Substring(5); break;
			case "key": Input.Press(Input.Key(w[1])); Engine.Frame(); break;
			case "hold": Input.Hold(Input.Key(w[1])); break;
			case "release": Input.Release(Input.Key(w[1])); break;
			case "mouse": Input.mouseMove = new Vector2(F(w[1]), F(w[2])); Engine.Frame(); break;
			case "touch": Input.TouchAt(F(w[1]), F(w[2])); Engine.Frame(); break;
			case "tap": Engine.Tap(w[1]); break;
			case "trigger": Engine.Trigger(w[1], w.Length > 2 ? w[2] : null); break;
			case "online": Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; break;
			case "offline": Application.internetReachability = NetworkReachability.NotReachable; break;
			case "language": Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), w[1], true); break;
			case "show": foreach (var c in GUI.Drawn) Console.WriteLine("  " + c); break;
			case "prefs": foreach (var p in PlayerPrefs.Entries()) Console.WriteLine("  " + p); break;
			case "set": Field(w[1], out object target, out FieldInfo f); f.SetValue(target, Parse(f.FieldType, line.Substring(line.IndexOf(w[1]) + w[1].Length + 1))); break;
			case "get": Field(w[1], out target, out f); Console.WriteLine(w[1] + " = " + Show(f.GetValue(target))); break;
			case "until": Until(w[1], w[2], w.Length > 3 ? F(w[3]) : 60); break;
			default: Console.WriteLine("error: unknown command " + w[0]); break;
		}
	}

	/// <summary>Runs frames until the field shows that value, or another one for "!value" (the
	/// other player's process may be behind), at most that many seconds of real time.</summary>
	static void Until(string name, string value, float seconds)
	{
		var clock = System.Diagnostics.Stopwatch.StartNew();
		while (true)
		{
			Field(name, out object target, out FieldInfo f);
			string now = Show(f.GetValue(target));
			if (value.StartsWith("!") ? now != value.Substring(1) : now == value) return;
			if (clock.Elapsed.TotalSeconds > seconds) throw new TimeoutException(name + " is not " + value);
			Engine.Frame();
			System.Threading.Thread.Sleep(2);
		}
	}

	/// <summary>Type.field: a static field, or the field of the scene's first component of that type.</summary>
	static void Field(string name, out object target, out FieldInfo f)
	{
		int dot = name.LastIndexOf('.');
		string tn = name.Substring(0, dot), field = name.Substring(dot + 1);
		var all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
		Type t = Assembly.Load("Assembly-CSharp").GetType(tn) ?? typeof(Engine).Assembly.GetType("UnityEngine." + tn);
		if (t == null)
		{
			// an object's name: the first of its scripts that holds the field
			var c = Engine.Object(tn)?.GetComponents<MonoBehaviour>().FirstOrDefault(m => m.GetType().GetField(field, all) != null)
				?? throw new ArgumentException("no type or object " + tn);
			f = c.GetType().GetField(field, all);
			target = c;
			return;
		}
		f = t.GetField(field, all) ?? throw new ArgumentException("no field " + name);
		target = f.IsStatic ? null : Engine.Find(t) ?? throw new ArgumentException("no " + t.Name + " in the scene");
	}

	static object Parse(Type t, string s)
	{
		// an engine object: the scene's object of that name, as a scene links one object to another
		if (typeof(UnityEngine.Object).IsAssignableFrom(t))
		{
			var go = Engine.Object(s) ?? throw new ArgumentException("no object " + s);
			return t == typeof(GameObject) ? go : (object)go.GetComponent(t);
		}
		if (t.IsEnum) return Enum.Parse(t, s, true);
		if (t == typeof(string)) return s;
		return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
	}

	static string Show(object v)
	{
		if (v is float) return ((float)v).ToString(CultureInfo.InvariantCulture);
		// a scene object: its name, where it stands and how it is turned
		if (v is GameObject) v = ((GameObject)v).transform;
		if (v is Component) return ((Component)v).name + " at " + ((Component)v).transform.position + " turned " + ((Component)v).transform.eulerAngles;
		if (v is UnityEngine.Object) return ((UnityEngine.Object)v).name;
		return v == null ? "null" : v.ToString();
	}
}
