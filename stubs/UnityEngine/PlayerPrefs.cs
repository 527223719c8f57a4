// Stand-in for the Unity engine: saved settings, held in memory; a missing key gives 0, 0 or "".
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		/// <summary>
		/// Nothing reaches disk, so values last only for this process, unlike Unity's prefs.
		/// </summary>
		static Dictionary<string, object> values = new Dictionary<string, object>();

		static T Get<T>(string key, T defaultValue) {
			object value;
			return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static int GetInt(string key) {
			return Get(key, 0);
		}

		public static int GetInt(string key, int defaultValue) {
			return Get(key, defaultValue);
		}

		public static void SetFloat(string key, float value) {
			values[key] = value;
		}

		public static float GetFloat(string key) {
			return Get(key, 0f);
		}

		public static void SetString(string key, string value) {
			values[key] = value;
		}

		public static string GetString(string key) {
			return Get(key, "");
		}

		public static void DeleteAll() {
			values.Clear();
		}
	}
}
