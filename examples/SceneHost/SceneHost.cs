// Plays the engine's part for one play scene: sets the screen, loads the scene, builds and wakes its
// Audios object, then plays sounds as a game script would. Not part of the game.
// Usage: SceneHost BUILD_INDEX [AUDIO_NAME ...]
using System;
using System.Reflection;
using UnityEngine;

public class SceneHost {
	
	/// <summary>
	/// Loads the scene and wakes its Audios object with a clip named after each clip field and an
	/// object for each object field, as the scene file would give it.
	/// </summary>
	public static void loadScene(int index) {
		Application.LoadLevel(index);
		Audios audios = new GameObject().AddComponent<Audios>();
		foreach (FieldInfo field in typeof(Audios).GetFields()) {
			if (field.FieldType == typeof(AudioClip)) {
				field.SetValue(audios, new AudioClip(field.Name));
			} else if (field.FieldType == typeof(GameObject)) {
				field.SetValue(audios, new GameObject());
			}
		}
	}
	
	public static void Main(string[] args) {
		Screen.width = GlobalDefine.STANDARD_SCREEN_WIDTH;
		Screen.height = GlobalDefine.STANDARD_SCREEN_HEIGHT;
		loadScene(int.Parse(args[0]));
		Audios audios = AudioController.getAudios();
		for (int i = 1; i < args.Length; i++) {
			audios.playSound((AUDIO_NAME)Enum.Parse(typeof(AUDIO_NAME), args[i]));
		}
		foreach (FieldInfo field in typeof(Audios).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				AudioSource source = ((GameObject)field.GetValue(audios)).audio;
				Console.WriteLine(field.Name + ": " + (source.clip == null ? "no clip" : source.clip.name)
					+ (source.isPlaying ? ", playing" : ", stopped") + (source.loop ? ", looping" : ""));
			}
		}
	}
}
