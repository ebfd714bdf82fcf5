// Stand-in for the Unity engine's AudioClip: holds no sound, only the name that tells clips apart.
namespace UnityEngine {
	public class AudioClip {
		public string name;

		public AudioClip(string name) {
			this.name = name;
		}
	}
}
