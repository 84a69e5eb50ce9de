// Stand-in for the Unity engine's input: the host sets keys (pressed this frame or held), the
// mouse, touches, acceleration and the gyro; the game reads them through Unity's API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadPeriod,
		KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow, F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		RightShift = 303, LeftShift, RightControl, LeftControl, Mouse0 = 323, Mouse1, Mouse2
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
		public int fingerId, tapCount;
		public float deltaTime;
	}

	public class Gyroscope
	{
		public bool enabled;
		public Quaternion attitude = Quaternion.identity;
		public Vector3 rotationRate, rotationRateUnbiased, gravity = new Vector3(0, -1, 0), userAcceleration;
		public float updateInterval;
	}

	public static class Input
	{
		static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static List<Touch> touchList = new List<Touch>();
		static bool[] mouse = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
		public static Vector3 mousePosition;
		/// <summary>What the mouse moved and scrolled this frame ("Mouse X", "Mouse Y", "Mouse ScrollWheel").</summary>
		public static Vector2 mouseMove;
		public static float mouseScroll;
		public static Vector3 acceleration;
		public static Gyroscope gyro = new Gyroscope();
		public static bool multiTouchEnabled = true;

		internal static void Reset()
		{
			held.Clear(); down.Clear(); up.Clear(); touchList.Clear();
			mouse = new bool[3]; mouseDown = new bool[3]; mouseUp = new bool[3];
			acceleration = Vector3.zero; gyro = new Gyroscope();
		}

		/// <summary>Unity's key names ("up", "space", "m", "[1]") and KeyCode names both work.</summary>
		public static KeyCode Key(string name)
		{
			switch (name.ToLowerInvariant())
			{
				case "up": return KeyCode.UpArrow;
				case "down": return KeyCode.DownArrow;
				case "left": return KeyCode.LeftArrow;
				case "right": return KeyCode.RightArrow;
				case "enter": return KeyCode.Return;
				case "escape": return KeyCode.Escape;
			}
			if (name.Length == 1 && char.IsDigit(name[0])) return KeyCode.Alpha0 + (name[0] - '0');
			if (name.Length == 3 && name[0] == '[' && char.IsDigit(name[1])) return KeyCode.Keypad0 + (name[1] - '0');
			return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
		}

		// ---- what the host sets ----
		/// <summary>Pressed for one frame.</summary>
		public static void Press(KeyCode k) { down.Add(k); held.Add(k); pressedOnce.Add(k); }
		/// <summary>Mouse0-2 are the mouse buttons, as Unity's KeyCode gives them.</summary>
		public static void Hold(KeyCode k) { if (held.Add(k)) down.Add(k); if (k >= KeyCode.Mouse0) MouseButton(k - KeyCode.Mouse0, true); }
		public static void Release(KeyCode k) { if (held.Remove(k)) up.Add(k); if (k >= KeyCode.Mouse0) MouseButton(k - KeyCode.Mouse0, false); }
		static HashSet<KeyCode> pressedOnce = new HashSet<KeyCode>();
		/// <summary>A touch: Began this frame; Ended the next; gone after that.</summary>
		public static void TouchAt(float x, float y) { touchList.Add(new Touch { position = new Vector2(x, y), phase = TouchPhase.Began, tapCount = 1 }); }
		public static void MouseButton(int b, bool pressed)
		{
			if (pressed && !mouse[b]) mouseDown[b] = true;
			if (!pressed && mouse[b]) mouseUp[b] = true;
			mouse[b] = pressed;
		}

		internal static void EndFrame()
		{
			down.Clear(); up.Clear();
			foreach (var k in pressedOnce) { held.Remove(k); up.Add(k); }
			pressedOnce.Clear();
			for (int i = 0; i < 3; i++) mouseDown[i] = mouseUp[i] = false;
			mouseMove = Vector2.zero; mouseScroll = 0;
			touchList = touchList.Where(t => t.phase != TouchPhase.Ended).Select(t => { t.phase = TouchPhase.Ended; return t; }).ToList();
		}

		// ---- Unity's API ----
		public static bool GetKey(KeyCode k) { return held.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return down.Contains(k); }
		public static bool GetKeyUp(KeyCode k) { return up.Contains(k); }
		public static bool GetKey(string k) { return GetKey(Key(k)); }
		public static bool GetKeyDown(string k) { return GetKeyDown(Key(k)); }
		public static bool GetKeyUp(string k) { return GetKeyUp(Key(k)); }
		/// <summary>
		/// Only "Jump" maps to Space; every other name, defined or not, reads Return. Unity instead
		/// reads the buttons set up in its Input Manager and throws an ArgumentException for a name
		/// it doesn't know.
		/// </summary>
		public static bool GetButton(string b) { return GetKey(b == "Jump" ? KeyCode.Space : KeyCode.Return); }
		public static bool anyKey { get { return held.Count > 0; } }
		public static bool anyKeyDown { get { return down.Count > 0 || mouseDown.Any(b => b); } }
		/// <summary>
		/// The four movement axes read held keys and give exactly -1, 0 or 1 with no smoothing, so
		/// GetAxisRaw returns the same as GetAxis. An axis not listed gives 0 here, where Unity
		/// throws an ArgumentException. Holding RightArrow and A together gives 1 - 1 = 0.
		/// </summary>
		public static float GetAxis(string axis)
		{
			if (axis == "Horizontal") return (GetKey(KeyCode.RightArrow) || GetKey(KeyCode.D) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) || GetKey(KeyCode.A) ? 1 : 0);
			if (axis == "Mouse X") return mouseMove.x;
			if (axis == "Mouse Y") return mouseMove.y;
			if (axis == "Mouse ScrollWheel") return mouseScroll;
			if (axis == "Vertical") return (GetKey(KeyCode.UpArrow) || GetKey(KeyCode.W) ? 1 : 0) - (GetKey(KeyCode.DownArrow) || GetKey(KeyCode.S) ? 1 : 0);
			return 0;
		}
		public static float GetAxisRaw(string axis) { return GetAxis(axis); }
		public static bool GetMouseButton(int b) { return mouse[b]; }
		public static bool GetMouseButtonDown(int b) { return mouseDown[b]; }
		public static bool GetMouseButtonUp(int b) { return mouseUp[b]; }
		public static int touchCount { get { return touchList.Count; } }
		public static Touch GetTouch(int i) { return touchList[i]; }
		public static Touch[] touches { get { return touchList.ToArray(); } }
	}
}
