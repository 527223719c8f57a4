// Stand-in for the Unity engine: automatic GUI layout, a column of buttons 100 by 20 from the top
// left of the screen.
namespace UnityEngine {
	public static class GUILayout {
		static int row;

		public static void BeginVertical() {
			row = 0;
		}

		public static bool Button(string text) {
			return GUI.Button(new Rect(0, 20 * row++, 100, 20), text);
		}

		public static void EndVertical() {
		}
	}
}
