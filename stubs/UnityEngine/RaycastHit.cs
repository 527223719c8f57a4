// Stand-in for the Unity engine: where a ray hit which collider.
namespace UnityEngine {
	public struct RaycastHit {
		public Vector3 point, normal;
		public Collider collider;

		public Transform transform { get { return collider.transform; } }
	}
}
