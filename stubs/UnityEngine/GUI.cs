// Stand-in for the Unity engine: immediate-mode GUI. Drawn texts go to Host.Drawn; a button takes
// the frame's left click when it lies inside its Rect, and no later button sees that click.
namespace UnityEngine {
	public static class GUI {
		internal static float clickX, clickY;
		internal static bool clickFree;

		public static void Box(Rect position, string text) {
			Box(position, text, null);
		}

		public static void Box(Rect position, string text, GUIStyle style) {
			if (text != "") {
				Host.Drawn.Add(text);
			}
		}

		public static bool Button(Rect position, string text) {
			return Button(position, text, null);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			Box(position, text, style);
			if (!clickFree || !position.Contains(clickX, clickY)) {
				return false;
			}
			clickFree = false;
			return true;
		}

		public static bool RepeatButton(Rect position, string text, GUIStyle style) {
			return Button(position, text, style);
		}
	}
}
