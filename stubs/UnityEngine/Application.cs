// Stand-in for the Unity engine's application services: Application, Screen, Time, PlayerPrefs
// (real, kept in a file), Debug, quality and render settings, yield instructions and WWW (a real
// fetch of file:// paths and of http:// on this machine).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
	public enum RuntimePlatform { WindowsPlayer, Android, IPhonePlayer, LinuxPlayer }
	public enum DeviceType { Unknown, Handheld, Console, Desktop }
	public enum SystemLanguage { Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown }

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "";
		public static string persistentDataPath = ".";
		public static string dataPath = ".";
		public static NetworkReachability internetReachability;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static int targetFrameRate = -1;
		public static bool isPlaying = true;
		/// <summary>
		/// Always false here; in Unity it is true while a level is still being loaded.
		/// </summary>
		public static bool isLoadingLevel { get { return false; } }
		internal static void Reset(string dir)
		{
			loadedLevel = 0; loadedLevelName = "";
			persistentDataPath = dataPath = dir;
			internetReachability = NetworkReachability.NotReachable;
			systemLanguage = SystemLanguage.English;
			Quitting = false;
		}
		public static void LoadLevel(int index) { Engine.LoadLevel(index); }
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }
		/// <summary>
		/// Only prints the address, where Unity opens it in the system browser.
		/// </summary>
		public static void OpenURL(string url) { Engine.Print("OpenURL " + url); }
		/// <summary>Prints Quit; the host ends the run.</summary>
		public static void Quit() { Engine.Print("Quit"); Quitting = true; }
		public static bool Quitting;
	}

	public struct Resolution { public int width, height, refreshRate; }

	public static class Screen
	{
		public static int width = 800, height = 450;
		public static bool fullScreen = true;
		public static int sleepTimeout;
		public static ScreenOrientation orientation;
		public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
		// A screen of no size is refused, as a device does.
		public static void SetResolution(int w, int h, bool full) { if (w > 0 && h > 0) { width = w; height = h; fullScreen = full; } }
		internal static void Reset() { width = 800; height = 450; }
	}
	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

	public static class Time
	{
		public static float deltaTime = 1f / 60f, time, fixedTime, realtimeSinceStartup, timeScale = 1, fixedDeltaTime = 0.02f;
		public static int frameCount;
		public static float timeSinceLevelLoad { get { return time; } }
		public static float unscaledDeltaTime { get { return Engine.FrameTime; } }
		internal static void Reset() { deltaTime = Engine.FrameTime; time = fixedTime = realtimeSinceStartup = 0; timeScale = 1; fixedDeltaTime = 0.02f; frameCount = 0; }
	}

	public static class Debug
	{
		/// <summary>
		/// Warnings and errors go out through this same print with no mark of their level, unlike
		/// Unity's console, which tells them apart.
		/// </summary>
		public static void Log(object message) { Engine.Print(message == null ? "Null" : message.ToString()); }
		public static void LogWarning(object message) { Log(message); }
		public static void LogError(object message) { Log(message); }
	}

	/// <summary>Real key-value store, kept in Application.persistentDataPath/PlayerPrefs.txt.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
		public static void SetInt(string key, int v) { values[key] = v; }
		public static void SetFloat(string key, float v) { values[key] = v; }
		public static void SetString(string key, string v) { values[key] = v; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int def) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : def; }
		public static float GetFloat(string key) { return GetFloat(key, 0); }
		public static float GetFloat(string key, float def) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : def; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string def) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : def; }
		/// <summary>Every key and its value, sorted, as the host shows them.</summary>
		public static IEnumerable<string> Entries()
		{
			return values.OrderBy(k => k.Key, StringComparer.Ordinal).Select(k => k.Key + " = " + (k.Value is float ? ((float)k.Value).ToString(CultureInfo.InvariantCulture) : k.Value));
		}
		static IEnumerable<string> Dump()
		{
			return values.OrderBy(k => k.Key, StringComparer.Ordinal).Select(k => Line(k.Key, k.Value));
		}
		static string Line(string key, object v)
		{
			string type = v is int ? "int" : v is float ? "float" : "string";
			string text = v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
			return Uri.EscapeDataString(key) + " " + type + " " + Uri.EscapeDataString(text);
		}
		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, Dump());
		}
		internal static void Load()
		{
			values.Clear();
			if (!File.Exists(FilePath)) return;
			foreach (var line in File.ReadAllLines(FilePath))
			{
				var p = line.Split(' ');
				if (p.Length != 3) continue;
				string key = Uri.UnescapeDataString(p[0]), text = Uri.UnescapeDataString(p[2]);
				if (p[1] == "int") values[key] = int.Parse(text, CultureInfo.InvariantCulture);
				else if (p[1] == "float") values[key] = float.Parse(text, CultureInfo.InvariantCulture);
				else values[key] = text;
			}
		}
	}

	public static class QualitySettings
	{
		static int level = 2;
		public static string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		public static int antiAliasing, pixelLightCount = 1, vSyncCount;
		public static float shadowDistance = 40, lodBias = 1;
		public static int GetQualityLevel() { return level; }
		/// <summary>
		/// Only the index is kept: shadowDistance, antiAliasing and the other fields stay as they
		/// are, whereas in Unity each quality level brings its own settings; the flag of the second
		/// overload is ignored.
		/// </summary>
		public static void SetQualityLevel(int index) { level = index; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
	public static class RenderSettings
	{
		public static Color ambientLight, fogColor;
		public static Material skybox;
		public static bool fog;
		public static float fogDensity, fogStartDistance, fogEndDistance;
	}

	public static class SystemInfo
	{
		public static DeviceType deviceType = DeviceType.Desktop;
		/// <summary>
		/// A fixed value, the same on every run, where Unity gives an identifier of the device.
		/// </summary>
		public static string deviceUniqueIdentifier = "stand-in-device";
		public static int systemMemorySize = 4096;
	}

	/// <summary>
	/// Does nothing, where Unity vibrates the device.
	/// </summary>
	public static class Handheld { public static void Vibrate() { } }

	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public class WaitForEndOfFrame : YieldInstruction { }
	public class WaitForFixedUpdate : YieldInstruction { }

	public enum TextureFormat { Alpha8 = 1, ARGB4444, RGB24, RGBA32, ARGB32 }
	/// <summary>A texture that knows its size; its image bytes are kept as they were loaded.</summary>
	public class Texture2D : Texture
	{
		internal byte[] image;
		public Texture2D() { }
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
		public void Apply() { }
		public void ReadPixels(Rect source, int destX, int destY) { image = null; }
		/// <summary>
		/// Pixels are not stored: writing one drops the loaded image, and GetPixel below always
		/// answers white, where Unity returns the pixel's color.
		/// </summary>
		public void SetPixel(int x, int y, Color c) { image = null; }
		public Color GetPixel(int x, int y) { return Color.white; }
		public bool Resize(int w, int h) { width = w; height = h; image = null; return true; }
		/// <summary>Takes a PNG or JPEG; anything else is refused with false.</summary>
		public bool LoadImage(byte[] data)
		{
			int w, h;
			if (!ImageSize(data, out w, out h)) return false;
			width = w; height = h; image = data;
			return true;
		}
		// Nothing is rendered here, so an image that was not loaded is a blank PNG of the texture's size.
		public byte[] EncodeToPNG() { return image ?? BlankPng(width, height); }
		/// <summary>
		/// These give the same bytes as EncodeToPNG, so the result is PNG data, not a JPEG as in
		/// Unity.
		/// </summary>
		public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }
		public byte[] EncodeToJPG() { return EncodeToPNG(); }

		internal static bool ImageSize(byte[] d, out int w, out int h)
		{
			w = h = 0;
			if (d == null) return false;
			if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
			{
				w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
				h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
				return true;
			}
			if (d.Length > 4 && d[0] == 0xFF && d[1] == 0xD8)
			{
				for (int i = 2; i + 8 < d.Length;)
				{
					if (d[i] != 0xFF) return false;
					int marker = d[i + 1], len = d[i + 2] << 8 | d[i + 3];
					if (marker >= 0xC0 && marker <= 0xC2) { h = d[i + 5] << 8 | d[i + 6]; w = d[i + 7] << 8 | d[i + 8]; return true; }
					i += 2 + len;
				}
			}
			return false;
		}

		static byte[] BlankPng(int w, int h)
		{
			w = Math.Max(1, w); h = Math.Max(1, h);
			var raw = new byte[(w * 3 + 1) * h];
			var ms = new MemoryStream();
			ms.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, 0, 8);
			var ihdr = new byte[13];
			Put(ihdr, 0, w); Put(ihdr, 4, h); ihdr[8] = 8; ihdr[9] = 2;
			Chunk(ms, "IHDR", ihdr);
			var z = new MemoryStream();
			using (var zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Fastest, true)) zs.Write(raw, 0, raw.Length);
			Chunk(ms, "IDAT", z.ToArray());
			Chunk(ms, "IEND", new byte[0]);
			return ms.ToArray();
		}
		static void Put(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }
		static void Chunk(Stream s, string type, byte[] data)
		{
			var head = new byte[8]; Put(head, 0, data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
			s.Write(head, 0, 8); s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in head.Skip(4).Concat(data))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			var c = new byte[4]; Put(c, 0, (int)~crc); s.Write(c, 0, 4);
		}
	}

	public class WWWForm
	{
		internal List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value)); }
		public void AddField(string name, int value) { AddField(name, value.ToString(CultureInfo.InvariantCulture)); }
	}

	/// <summary>Fetched at construction: file:// paths, and http:// on this machine only (no other network here).</summary>
	public class WWW : YieldInstruction
	{
		static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(10) };
		public string url { get; private set; }
		public byte[] bytes { get; private set; }
		public string error { get; private set; }
		/// <summary>
		/// The fetch is made in the constructor and blocks until it ends, so these always read
		/// finished, where Unity's WWW loads in the background and a coroutine waits on it.
		/// </summary>
		public bool isDone { get { return true; } }
		public float progress { get { return 1; } }
		public string text { get { return bytes == null ? "" : System.Text.Encoding.UTF8.GetString(bytes); } }
		public WWW(string url) : this(url, (WWWForm)null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			Engine.Print("WWW " + url);
			try
			{
				if (url.StartsWith("file://"))
				{
					string path = url.Substring(7);
					while (path.StartsWith("//")) path = path.Substring(1);
					bytes = File.ReadAllBytes(path);
				}
				else if (url.StartsWith("http://") && IsLocal(new Uri(url)))
				{
					System.Net.Http.HttpResponseMessage r = form == null ? http.GetAsync(url).Result
						: http.PostAsync(url, new System.Net.Http.FormUrlEncodedContent(form.fields)).Result;
					bytes = r.Content.ReadAsByteArrayAsync().Result;
					if (!r.IsSuccessStatusCode) error = (int)r.StatusCode + " " + r.ReasonPhrase;
				}
				else error = "Cannot resolve destination host";
			}
			catch (Exception e) { error = (e.InnerException ?? e).Message; }
		}
		static bool IsLocal(Uri u) { return u.IsLoopback; }
		public Texture2D texture
		{
			get { var t = new Texture2D(8, 8); if (bytes != null) t.LoadImage(bytes); return t; }
		}
		/// <summary>As in Unity, a failed fetch or data that is no image gives the small placeholder image.</summary>
		public void LoadImageIntoTexture(Texture2D tex)
		{
			if (error != null || !tex.LoadImage(bytes)) tex.Resize(8, 8);
		}
		public void Dispose() { }
	}

	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	/// <summary>
	/// The bounds are ignored; Unity's attribute keeps them in its min and max fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class AddComponentMenu : Attribute { public AddComponentMenu(string m) { } }
}
