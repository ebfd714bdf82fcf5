// Stand-in for the Unity engine's PlayerPrefs: the game's saved values, kept in memory.
using System.Collections.Generic;

namespace UnityEngine {
	public class PlayerPrefs {
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		/// <summary>
		/// A key that was never set reads 0.
		/// </summary>
		public static int GetInt(string key) {
			int value;
			values.TryGetValue(key, out value);
			return value;
		}
	}
}
