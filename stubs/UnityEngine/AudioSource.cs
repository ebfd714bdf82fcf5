// Stand-in for the Unity engine's AudioSource: keeps the clip and whether it plays; makes no sound.
namespace UnityEngine {
	public class AudioSource {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;

		/// <summary>
		/// Starts the clip, or resumes it after Pause.
		/// </summary>
		public void Play() {
			isPlaying = true;
		}

		public void Pause() {
			isPlaying = false;
		}

		public void Stop() {
			isPlaying = false;
		}
	}
}
