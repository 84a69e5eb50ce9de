// Stand-in for the Unity engine's immediate-mode GUI: every control drawn is recorded (kind, rect
// after GUI.matrix on the 800x450 canvas, text, style, texture) so the host can show the screen; a click is taken by the
// first Button or slider drawn under it in the next OnGUI pass.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// BeginFrame starts a fresh list and takes the pending click, and EndFrame publishes that list
	/// as Drawn and drops any click not taken. Only Button, Toggle, TextField and the sliders call
	/// Take; Label, Box and DrawTexture never do, so a click over them goes to the first taking
	/// control drawn under it. Take needs the click inside the control's rect and inside every open
	/// group's rect. A slider sets its value in proportion to the click's place along its rect: a
	/// horizontal slider at x 100, width 200, from 0 to 10, clicked at x 150 gives 2.5.
	/// </summary>
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public class RectOffset { public int left, right, top, bottom; }
	public class GUIStyleState { public Color textColor = Color.black; public Texture2D background; }
	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
		public RectOffset overflow = new RectOffset(), padding = new RectOffset(), margin = new RectOffset();
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public Font font;
		public bool wordWrap;
		public GUIStyle() { }
		/// <summary>
		/// This copy copies only the name, font size, font style and alignment, and it shares the
		/// normal state object with the source; Unity's copy constructor copies every setting into
		/// a new style.
		/// </summary>
		public GUIStyle(GUIStyle other) { name = other.name; normal = other.normal; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment; }
		public static implicit operator GUIStyle(string name) { return GUI.skin.GetStyle(name); }
	}
	public class GUIContent
	{
		public string text = "";
		public Texture image;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
	}
	public class GUISkin : Object
	{
		List<GUIStyle> custom = new List<GUIStyle>();
		public GUIStyle box = new GUIStyle { name = "box" }, label = new GUIStyle { name = "label" }, button = new GUIStyle { name = "button" },
			horizontalSlider = new GUIStyle { name = "horizontalslider" }, horizontalSliderThumb = new GUIStyle { name = "horizontalsliderthumb" },
			verticalSlider = new GUIStyle { name = "verticalslider" }, verticalSliderThumb = new GUIStyle { name = "verticalsliderthumb" },
			textField = new GUIStyle { name = "textfield" }, toggle = new GUIStyle { name = "toggle" };
		public Font font;
		/// <summary>A blank named style where the skin has none.</summary>
		public GUIStyle GetStyle(string name)
		{
			// Only custom styles are searched here, so a built-in name such as button gives a new
			// blank style, not the skin's button field; Unity's GetStyle also finds the built-in
			// styles.
			var s = custom.FirstOrDefault(x => x.name == name);
			if (s == null) custom.Add(s = new GUIStyle { name = name });
			return s;
		}
	}

	/// <summary>One control drawn in the last frame, its rect on the screen.</summary>
	public class DrawnControl
	{
		public string kind, text, style, texture;
		public Rect rect;
		public float value;
		public override string ToString()
		{
			string s = kind + " " + rect;
			if (!string.IsNullOrEmpty(text)) s += " \"" + text + "\"";
			if (!string.IsNullOrEmpty(style)) s += " style=" + style;
			if (!string.IsNullOrEmpty(texture)) s += " tex=" + texture;
			if (kind.EndsWith("Slider")) s += " value=" + value.ToString("0.###");
			return s;
		}
	}

	public static class GUI
	{
		static GUISkin defaultSkin = new GUISkin { name = "default" };
		static GUISkin skin_;
		public static GUISkin skin { get { return skin_ ?? defaultSkin; } set { skin_ = value; } }
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static int depth;
		public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
		public static bool enabled = true, changed;
		/// <summary>The open groups: each one's offset and its rect on the screen, which clips clicks.</summary>
		static List<(Vector2 offset, Rect clip)> groups = new List<(Vector2 offset, Rect clip)>();
		static List<DrawnControl> drawing = new List<DrawnControl>();
		static Vector2? click, pendingClick;
		/// <summary>The controls drawn in the last frame.</summary>
		public static List<DrawnControl> Drawn = new List<DrawnControl>();

		internal static void Reset() { Drawn.Clear(); drawing.Clear(); click = pendingClick = null; skin_ = null; }
		/// <summary>The host clicks at a point on the screen; the next OnGUI pass takes it.</summary>
		public static void Click(float x, float y) { pendingClick = new Vector2(x, y); }
		internal static void BeginFrame() { drawing = new List<DrawnControl>(); click = pendingClick; pendingClick = null; }
		internal static void BeginBehaviour() { matrix = Matrix4x4.identity; skin_ = null; groups.Clear(); depth = 0; enabled = true; color = Color.white; }
		internal static void EndFrame() { Drawn = drawing; click = null; }

		static Rect ToScreen(Rect r)
		{
			foreach (var g in groups) { r.x += g.offset.x; r.y += g.offset.y; }
			Vector3 a = matrix.MultiplyPoint3x4(new Vector3(r.x, r.y, 0)), b = matrix.MultiplyPoint3x4(new Vector3(r.xMax, r.yMax, 0));
			Vector3 c = matrix.MultiplyPoint3x4(new Vector3(r.x, r.yMax, 0)), d = matrix.MultiplyPoint3x4(new Vector3(r.xMax, r.y, 0));
			float x0 = Mathf.Min(Mathf.Min(a.x, b.x), Mathf.Min(c.x, d.x)), x1 = Mathf.Max(Mathf.Max(a.x, b.x), Mathf.Max(c.x, d.x));
			float y0 = Mathf.Min(Mathf.Min(a.y, b.y), Mathf.Min(c.y, d.y)), y1 = Mathf.Max(Mathf.Max(a.y, b.y), Mathf.Max(c.y, d.y));
			// back from the screen to the 800x450 canvas that the host clicks on
			float sx = 800f / Mathf.Max(1, Screen.width), sy = 450f / Mathf.Max(1, Screen.height);
			return new Rect(x0 * sx, y0 * sy, (x1 - x0) * sx, (y1 - y0) * sy);
		}
		static DrawnControl Record(string kind, Rect r, string text, GUIStyle style, Texture tex)
		{
			var c = new DrawnControl { kind = kind, rect = ToScreen(r), text = text, style = style == null ? null : style.name, texture = tex == null ? null : tex.name };
			drawing.Add(c);
			return c;
		}
		static bool Take(DrawnControl c)
		{
			if (click == null || !enabled || !c.rect.Contains(click.Value) || groups.Any(g => !g.clip.Contains(click.Value))) return false;
			lastTaken = click.Value;
			click = null;
			changed = true;
			return true;
		}

		public static bool Button(Rect r, string text) { return Take(Record("Button", r, text, skin.button, null)); }
		public static bool Button(Rect r, string text, GUIStyle style) { return Take(Record("Button", r, text, style, null)); }
		public static bool Button(Rect r, Texture image) { return Take(Record("Button", r, null, skin.button, image)); }
		public static bool Button(Rect r, Texture image, GUIStyle style) { return Take(Record("Button", r, null, style, image)); }
		public static bool Button(Rect r, GUIContent content) { return Take(Record("Button", r, content.text, skin.button, content.image)); }
		public static bool Button(Rect r, GUIContent content, GUIStyle style) { return Take(Record("Button", r, content.text, style, content.image)); }
		public static void Label(Rect r, string text) { Record("Label", r, text, skin.label, null); }
		public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, text, style, null); }
		public static void Label(Rect r, Texture image) { Record("Label", r, null, skin.label, image); }
		public static void Label(Rect r, Texture image, GUIStyle style) { Record("Label", r, null, style, image); }
		public static void Label(Rect r, GUIContent content) { Record("Label", r, content.text, skin.label, content.image); }
		public static void Label(Rect r, GUIContent content, GUIStyle style) { Record("Label", r, content.text, style, content.image); }
		public static void Box(Rect r, string text) { Record("Box", r, text, skin.box, null); }
		public static void Box(Rect r, Texture image) { Record("Box", r, null, skin.box, image); }
		public static void DrawTexture(Rect r, Texture image) { Record("Texture", r, null, null, image); }
		/// <summary>
		/// The scale mode, alpha blending and aspect are ignored here, so the rect is recorded as
		/// given; Unity uses them to fit the texture inside the rect.
		/// </summary>
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode) { DrawTexture(r, image); }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend) { DrawTexture(r, image); }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float aspect) { DrawTexture(r, image); }

		public static string TextField(Rect r, string text) { return TextField(r, text, skin.textField); }
		public static string TextField(Rect r, string text, GUIStyle style)
		{
			var c = Record("TextField", r, text, style, null);
			if (Take(c) && Typing != null) { text = Typing; Typing = null; }
			return text;
		}
		/// <summary>What the host types into the next TextField clicked.</summary>
		public static string Typing;
		public static bool Toggle(Rect r, bool value, string text) { return Take(Record("Toggle", r, text, skin.toggle, null)) ? !value : value; }
		public static bool Toggle(Rect r, bool value, string text, GUIStyle style) { return Take(Record("Toggle", r, text, style, null)) ? !value : value; }

		/// <summary>Left value at the left edge, right value at the right; a click sets the value at its point.</summary>
		public static float HorizontalSlider(Rect r, float value, float left, float right) { return HorizontalSlider(r, value, left, right, skin.horizontalSlider, skin.horizontalSliderThumb); }
		public static float HorizontalSlider(Rect r, float value, float left, float right, GUIStyle slider, GUIStyle thumb)
		{
			var c = Record("HSlider", r, null, slider, null);
			if (Take(c)) value = left + (lastTaken.x - c.rect.x) / c.rect.width * (right - left);
			c.value = value;
			return value;
		}
		public static float VerticalSlider(Rect r, float value, float top, float bottom) { return VerticalSlider(r, value, top, bottom, skin.verticalSlider, skin.verticalSliderThumb); }
		public static float VerticalSlider(Rect r, float value, float top, float bottom, GUIStyle slider, GUIStyle thumb)
		{
			var c = Record("VSlider", r, null, slider, null);
			if (Take(c)) value = top + (lastTaken.y - c.rect.y) / c.rect.height * (bottom - top);
			c.value = value;
			return value;
		}
		static Vector2 lastTaken;

		public static void BeginGroup(Rect r) { groups.Add((new Vector2(r.x, r.y), ToScreen(r))); }
		public static void EndGroup() { if (groups.Count > 0) groups.RemoveAt(groups.Count - 1); }
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivot)
		{
			GUI.matrix = Matrix4x4.TRS(new Vector3(pivot.x, pivot.y, 0), Quaternion.Euler(0, 0, angle), Vector3.one)
				* Matrix4x4.TRS(new Vector3(-pivot.x, -pivot.y, 0), Quaternion.identity, Vector3.one) * GUI.matrix;
		}
	}
}
