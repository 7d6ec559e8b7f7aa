// Engine stand-in: Input (keys, mouse, touches), injected by the host through the Host* members.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		struct KeyEvent
		{
			internal int Code;
			internal bool Down;
		}

		// keys are KeyCode values; the mouse buttons 0, 1, 2 are kept as codes -1, -2, -3
		static readonly List<KeyEvent> s_Pending = new List<KeyEvent>();
		static readonly HashSet<int> s_Held = new HashSet<int>();
		static readonly HashSet<int> s_Down = new HashSet<int>();
		static readonly HashSet<int> s_Up = new HashSet<int>();
		static Vector3 s_MousePosition;
		static Touch[] s_Touches = new Touch[0];

		public static bool GetKey(KeyCode key) { return s_Held.Contains((int)key); }

		public static bool GetKeyDown(KeyCode key) { return s_Down.Contains((int)key); }

		public static bool GetKeyUp(KeyCode key) { return s_Up.Contains((int)key); }

		public static bool GetMouseButton(int button) { return s_Held.Contains(-1 - button); }

		public static bool GetMouseButtonDown(int button) { return s_Down.Contains(-1 - button); }

		public static bool GetMouseButtonUp(int button) { return s_Up.Contains(-1 - button); }

		public static Vector3 mousePosition { get { return s_MousePosition; } }

		public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }

		// ---- the host's (the start program and the tests), not the engine's API ----

		// a key goes down or up at the start of the next frame (one change per key per frame)
		public static void HostSetKey(KeyCode key, bool down)
		{
			s_Pending.Add(new KeyEvent { Code = (int)key, Down = down });
		}

		public static void HostSetMouseButton(int button, bool down)
		{
			s_Pending.Add(new KeyEvent { Code = -1 - button, Down = down });
		}

		public static void HostSetMousePosition(Vector3 position)
		{
			s_MousePosition = position;
		}

		// the touches every frame reports until the host sets others
		public static void HostSetTouches(params Touch[] touches)
		{
			s_Touches = touches ?? new Touch[0];
		}

		// ---- the loop's ----
		internal static void BeginFrame()
		{
			s_Down.Clear();
			s_Up.Clear();
			HashSet<int> changed = new HashSet<int>();
			int i = 0;
			for (; i < s_Pending.Count; i++)
			{
				KeyEvent e = s_Pending[i];
				if (changed.Contains(e.Code))
					break;
				if (e.Down && s_Held.Add(e.Code))
				{
					s_Down.Add(e.Code);
					changed.Add(e.Code);
				}
				else if (!e.Down && s_Held.Remove(e.Code))
				{
					s_Up.Add(e.Code);
					changed.Add(e.Code);
				}
			}
			s_Pending.RemoveRange(0, i);
		}

		internal static void ResetState()
		{
			s_Pending.Clear();
			s_Held.Clear();
			s_Down.Clear();
			s_Up.Clear();
			s_MousePosition = Vector3.zero;
			s_Touches = new Touch[0];
		}
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
		Space = 32,
		Alpha1 = 49,
		Alpha2 = 50,
		Alpha3 = 51,
		Alpha4 = 52,
		Alpha5 = 53,
		Alpha6 = 54,
		Alpha7 = 55,
		Alpha8 = 56,
		A = 97,
		B = 98,
		C = 99,
		D = 100,
		E = 101,
		F = 102,
		L = 108,
		P = 112,
		Q = 113,
		S = 115,
		T = 116,
		V = 118,
		W = 119,
		X = 120,
		Z = 122,
		Delete = 127,
		KeypadEnter = 271,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276,
		Insert = 277,
		Home = 278,
		End = 279,
		F1 = 282,
		F2 = 283,
		F3 = 284,
		RightShift = 303,
		LeftShift = 304
	}
}
