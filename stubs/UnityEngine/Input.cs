// Stand-in for the Unity engine: the click or key that the Host fed for this frame.
namespace UnityEngine {
	public static class Input {
		internal static int button = -1;
		internal static KeyCode? key;

		public static bool GetMouseButtonUp(int button) {
			return Input.button == button;
		}

		public static bool GetKey(KeyCode key) {
			return Input.key == key;
		}
	}
}
