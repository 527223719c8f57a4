// Stand-in for the Unity engine: a surface material, a plain named asset.
namespace UnityEngine {
	public class Material : Object {
	}
}
