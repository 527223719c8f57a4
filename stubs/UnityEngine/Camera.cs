// Stand-in for the Unity engine: a view into the scene; its rays go along its forward.
namespace UnityEngine {
	public class Camera : Behaviour {
		// The active camera tagged MainCamera, else the first.
		public static Camera mainCamera {
			get {
				Camera first = null;
				foreach (GameObject g in GameObject.scene) {
					Camera camera = g.GetComponent<Camera>();
					if (g.activeSelf && camera != null) {
						if (g.tag == "MainCamera") {
							return camera;
						}
						first = first ?? camera;
					}
				}
				return first;
			}
		}

		// The ray through the screen centre, all that the scripts ask for.
		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray(transform.position, transform.forward);
		}
	}
}
