// Stand-in for the Unity engine: the frame's time step; a timeScale of 0 stops it.
namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;

		public static float deltaTime { get { return Host.Step * timeScale; } }
	}
}
