// Stand-in for the Unity engine: random numbers.
namespace UnityEngine {
	public static class Random {
		static System.Random source = new System.Random();

		// In [min, max).
		public static int Range(int min, int max) {
			return min < max ? source.Next(min, max) : min;
		}

		// In [min, max].
		public static float Range(float min, float max) {
			return min + (float)source.NextDouble() * (max - min);
		}
	}
}
