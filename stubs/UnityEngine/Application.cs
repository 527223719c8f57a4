// Stand-in for the Unity engine: level loading, at the end of the frame, through the Host's scene
// builders; Quit and OpenURL are only recorded in Host.Log.
using System;

namespace UnityEngine {
	public static class Application {
		internal static string pending;

		public static string loadedLevelName { get; internal set; }

		public static int loadedLevel { get { return Array.IndexOf(Host.Levels, loadedLevelName); } }

		public static void LoadLevel(string name) {
			pending = name;
		}

		public static void LoadLevel(int index) {
			pending = Host.Levels[index];
		}

		public static void Quit() {
			Host.Log.Add("quit");
		}

		public static void OpenURL(string url) {
			Host.Log.Add("opened " + url);
		}
	}
}
