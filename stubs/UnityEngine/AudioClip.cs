// Stand-in for the Unity engine: a sound, a plain named asset.
namespace UnityEngine {
	public class AudioClip : Object {
	}
}
