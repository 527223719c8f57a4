// Stand-in for the Unity engine: an image, a plain named asset.
namespace UnityEngine {
	public class Texture2D : Object {
	}
}
