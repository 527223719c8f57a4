// Stand-in for the Unity engine: the keys that the scripts ask for.
namespace UnityEngine {
	public enum KeyCode {
		A = 97
	}
}
