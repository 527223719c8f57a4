// Stand-in for the Unity engine: float maths.
using System;

namespace UnityEngine {
	public static class Mathf {
		// Halves go to the even neighbour, as in Unity.
		public static float Round(float f) {
			return (float)Math.Round(f);
		}
	}
}
