// Stand-in for the Unity engine's Application: loading a scene only records its build index.
namespace UnityEngine {
	public class Application {
		public static int loadedLevel;

		public static void LoadLevel(int index) {
			loadedLevel = index;
		}
	}
}
