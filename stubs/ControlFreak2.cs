// Stand-in for the ControlFreak2 input asset: the pointer as Example.cs sets it.
using UnityEngine;

namespace ControlFreak2 {
	public static class CF2Input {
		public static Vector3 mousePosition;
		public static bool mouseHeld, mousePressed;
		public static bool GetMouseButton (int button) => mouseHeld;
		public static bool GetMouseButtonDown (int button) => mousePressed;
		public static int touchCount => Input.touches.Length;
	}
}
