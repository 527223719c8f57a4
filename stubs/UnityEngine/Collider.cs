// Stand-in for the Unity engine: a box of the given size centred on its object, for rays to hit.
namespace UnityEngine {
	public class Collider : Component {
		public Vector3 size = new Vector3(1, 1, 1);
	}
}
