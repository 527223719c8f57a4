// Stand-in for the Unity engine: the host's part. It builds and loads scenes, makes prefabs, steps
// frames, feeds clicks and keys, and keeps what was drawn, played, opened, loaded and quit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		public const float Step = 0.02f;

		// A builder for each level name, and the build order that LoadLevel(index) reads.
		public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static string[] Levels = new string[0];

		// The texts that the last frame drew; and what was played, opened, loaded or quit, and the
		// errors of scripts, which are reported and passed over as Unity does.
		public static List<string> Drawn = new List<string>();
		public static List<string> Log = new List<string>();

		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		// An asset to Instantiate: it is not in the scene.
		public static GameObject Prefab(string name) {
			return new GameObject(name, false);
		}

		public static void Load(string level) {
			GameObject.scene.ForEach(g => g.destroyed = true);
			GameObject.scene.Clear();
			started.Clear();
			Application.pending = null;
			Application.loadedLevelName = level;
			Log.Add("loaded " + level);
			Scenes[level]();
		}

		// A click for the next frame at a GUI point: button 0 left, 1 right.
		public static void Click(float x, float y, int button) {
			Input.button = button;
			GUI.clickX = x;
			GUI.clickY = y;
			GUI.clickFree = button == 0;
		}

		// A key held in the next frame.
		public static void Key(KeyCode key) {
			Input.key = key;
		}

		public static void Frame() {
			Drawn.Clear();
			List<MonoBehaviour> behaviours = GameObject.scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (string message in new[] { "Start", "FixedUpdate", "Update", "OnGUI" }) {
				foreach (MonoBehaviour b in behaviours) {
					if (b && b.gameObject.activeSelf && b.enabled && (message == "Start" ? started.Add(b) : started.Contains(b))) {
						Call(b, message);
					}
				}
			}
			Click(0, 0, -1);
			Input.key = null;
			if (Application.pending != null) {
				Load(Application.pending);
			}
		}

		static void Call(MonoBehaviour b, string message) {
			MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			try {
				method?.Invoke(b, null);
			} catch (TargetInvocationException e) {
				Log.Add("error in " + b.GetType().Name + "." + message + ": " + e.InnerException.Message);
			}
		}

		public static void Reset() {
			GameObject.scene.Clear();
			started.Clear();
			PlayerPrefs.DeleteAll();
			Time.timeScale = 1;
			Application.pending = null;
			Drawn.Clear();
			Log.Clear();
			Click(0, 0, -1);
			Input.key = null;
		}
	}
}
