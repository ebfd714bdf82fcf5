using UnityEngine;
using Xunit;

public class AudiosTests {
	
	private Audios audios;
	
	// The first play scene, woken as the engine wakes it.
	public AudiosTests() {
		SceneHost.loadScene(GameLevel.GAME_LEVEL_SCENE_1);
		audios = AudioController.getAudios();
	}
	
	[Fact]
	public void entranceMusicAndEnvironmentFollowTheScene() {
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		audios.playSound(AUDIO_NAME.Environment);
		// Assert.Same compares references, and each clip is a separate object, so this proves
		// which clip field was chosen.
		Assert.Same(audios.audioMusic_SceneEntrance_Countryside, audios.objectMusicSceneEntrance.audio.clip);
		Assert.Same(audios.audioEnvironment_Countryside, audios.objectEnvironment.audio.clip);
		// Entrance music and environment sound are both expected to loop.
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying && audios.objectMusicSceneEntrance.audio.loop);
		Assert.True(audios.objectEnvironment.audio.isPlaying && audios.objectEnvironment.audio.loop);
		
		// Loading a scene builds a new Audios, so the reference is fetched again.
		SceneHost.loadScene(GameLevel.GAME_LEVEL_SCENE_5);
		audios = AudioController.getAudios();
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		audios.playSound(AUDIO_NAME.Environment);
		// Scene 5 uses the plain clips where the first scene used the Countryside ones.
		Assert.Same(audios.audioMusic_SceneEntrance, audios.objectMusicSceneEntrance.audio.clip);
		Assert.Same(audios.audioEnvironment, audios.objectEnvironment.audio.clip);
	}
	
	[Fact]
	public void effectsDoNotStartWithSoundOff() {
		// The switch is set back before the asserts run, so a failing assert cannot leave it off
		// for later tests.
		GameData.isSounding = false;
		audios.playSound(AUDIO_NAME.Target);
		audios.playSound(AUDIO_NAME.Music_Menu);
		GameData.isSounding = true;
		// With sound off, an effect does not start but menu music still does.
		Assert.False(audios.objectTarget.audio.isPlaying);
		Assert.True(audios.objectMusicMenu.audio.isPlaying);
	}
	
	[Fact]
	public void musicSwitchPausesAndResumesPlayingMusic() {
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		// The switch pauses the music and turnOnMusic resumes it.
		audios.turnOffMusic();
		Assert.False(audios.objectMusicSceneEntrance.audio.isPlaying);
		audios.turnOnMusic();
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying);
		
		// Music started while the switch is off waits for it.
		audios.turnOffMusic();
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		Assert.False(audios.objectMusicSceneEntrance.audio.isPlaying);
		audios.turnOnMusic();
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying);
		
		// Other music played while the switch is off keeps the paused music's record; stopped
		// music loses it.
		audios.turnOffMusic();
		audios.playSound(AUDIO_NAME.Music_Menu);
		audios.turnOnMusic();
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying && audios.objectMusicMenu.audio.isPlaying);
		audios.turnOffMusic();
		audios.stopSound(AUDIO_NAME.Music_Menu);
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		audios.turnOnMusic();
		Assert.False(audios.objectMusicMenu.audio.isPlaying);
	}
	
	[Fact]
	public void effectSwitchResumesEffectsPausedBeforeANewSound() {
		// The environment loop was playing when effects were turned off. Target, played while they
		// were off, does not start, and turnOnEffect starts both.
		audios.playSound(AUDIO_NAME.Environment);
		audios.turnOffEffect();
		audios.playSound(AUDIO_NAME.Target);
		Assert.False(audios.objectTarget.audio.isPlaying);
		audios.turnOnEffect();
		Assert.True(audios.objectEnvironment.audio.isPlaying && audios.objectTarget.audio.isPlaying);
	}
	
	[Fact]
	public void pauseAndResumeRestartOnlyWhatPlayed() {
		audios.playSound(AUDIO_NAME.Music_SceneEntrance);
		audios.playSound(AUDIO_NAME.CountDown_3);
		// pauseSounds stops both the music and the countdown.
		audios.pauseSounds();
		Assert.False(audios.objectMusicSceneEntrance.audio.isPlaying);
		Assert.False(audios.objectCountDown.audio.isPlaying);
		
		audios.resumeSounds();
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying);
		Assert.True(audios.objectCountDown.audio.isPlaying);
		// resumeSounds restarts only the sources that were playing before the pause, so Target,
		// which never played, stays stopped.
		Assert.False(audios.objectTarget.audio.isPlaying);
		
		// A pause while the music switch is off leaves the music paused, and the switch restarts it.
		audios.turnOffMusic();
		audios.pauseSounds();
		audios.resumeSounds();
		Assert.False(audios.objectMusicSceneEntrance.audio.isPlaying);
		audios.turnOnMusic();
		Assert.True(audios.objectMusicSceneEntrance.audio.isPlaying);
	}
	
	[Fact]
	public void stopWithTheBaseNameStopsAVariant() {
		// The variant and its base name share objectTarget. Stopping by the variant's name leaves
		// it playing, and only the base name stops it.
		audios.playSound(AUDIO_NAME.Target_Good);
		audios.stopSound(AUDIO_NAME.Target_Good);
		Assert.True(audios.objectTarget.audio.isPlaying);
		audios.stopSound(AUDIO_NAME.Target);
		Assert.False(audios.objectTarget.audio.isPlaying);
	}
}
