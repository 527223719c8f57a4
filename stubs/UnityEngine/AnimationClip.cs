// Stand-in for the Unity engine: an animation, a plain named asset.
namespace UnityEngine {
	public class AnimationClip : Object {
	}
}
