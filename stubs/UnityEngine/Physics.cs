// Stand-in for the Unity engine: ray casts against the boxes of the active scene colliders.
using System;

namespace UnityEngine {
	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
			return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);
		}

		// The nearest box entered within maxDistance; a box that holds the origin is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
			Ray ray = new Ray(origin, direction);
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (GameObject g in GameObject.scene) {
				// Boxes stay axis-aligned and ignore the object's rotation, unlike Unity
				// colliders, which turn with their transform.
				Collider box = g.GetComponent<Collider>();
				if (!g.activeSelf || box == null) {
					continue;
				}
				float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
				Vector3 normal = new Vector3();
				for (int axis = 0; axis < 3; axis++) {
					float start = ray.origin[axis] - g.transform.position[axis], step = ray.direction[axis], half = box.size[axis] / 2;
					if (step == 0) {
						exit = Math.Abs(start) > half ? float.NegativeInfinity : exit;
						continue;
					}
					float low = (-half - start) / step, high = (half - start) / step;
					float near = Math.Min(low, high);
					exit = Math.Min(exit, Math.Max(low, high));
					if (near > enter) {
						enter = near;
						normal = new Vector3();
						normal[axis] = step > 0 ? -1 : 1;
					}
				}
				if (enter >= 0 && enter <= exit && enter <= nearest) {
					nearest = enter;
					hitInfo.point = ray.origin + ray.direction * enter;
					hitInfo.normal = normal;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
