// Stand-in for the Unity engine: the look of a GUI element.
namespace UnityEngine {
	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
	}
}
