// Stand-in for the Unity engine's Screen: the size is set by whatever plays the engine's part.
namespace UnityEngine {
	public class Screen {
		public static int width;
		public static int height;
	}
}
