/*
 * Plays the game's music and effects through a fixed set of scene objects, each carrying one audio
 * source that several related clips share, so starting a clip replaces whatever that source was
 * playing. Awake copies the music and effect switches from GameData and passes this instance to
 * AudioController. playSound picks a clip by AUDIO_NAME, and for scene music and environment also
 * by the current level's name. turnOffMusic, turnOffEffect and pauseSounds record which sources
 * were playing in shared flags before pausing them; turnOnMusic, turnOnEffect and resumeSounds
 * restart from that record, and stopSound and stopAllSounds clear it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Audios : MonoBehaviour {
	
	/// <summary>
	/// Clip assets set in the inspector; each group of clips is played through one of the source
	/// objects below.
	/// </summary>
	public AudioClip audioMusic_Menu;
	public AudioClip audioMusic_SceneEntrance;
	public AudioClip audioMusic_SceneEntrance_Countryside;
	public AudioClip audioMusic_SceneEntrance_Desert;
	public AudioClip audioMusic_SceneEntrance_Beach;
	public AudioClip audioMusic_SceneEntrance_Storm;
	public AudioClip audioButtonPress;
	public AudioClip audioEnvironment;
	public AudioClip audioEnvironment_Beach;
	public AudioClip audioEnvironment_Countryside;
	public AudioClip audioEnvironment_Storm;
	public AudioClip audioFlickBall;
	public AudioClip audioFlickBall_InAir;
	public AudioClip audioTarget;
	public AudioClip audioTarget_Good;
	public AudioClip audioTarget_Great;
	public AudioClip audioTarget_Excellent;
	public AudioClip audioTarget_Brilliant;
	public AudioClip audioScoreLevel;
	public AudioClip audioScoreLevel_Oops;
	public AudioClip audioScoreLevel_Good;
	public AudioClip audioScoreLevel_Great;
	public AudioClip audioScoreLevel_Excellent;
	public AudioClip audioScoreLevel_Brilliant;
	public AudioClip audioScoreLevel_HoleInOne;
	public AudioClip audioScoreLevel_Perfect;
	public AudioClip audioCountDown;
	public AudioClip audioCountDown_3;
	public AudioClip audioCountDown_2;
	public AudioClip audioCountDown_1;
	public AudioClip audioCountDown_Go;
	public AudioClip audioNumGrow;
	public AudioClip audioHitsGround;
	public AudioClip audioHole;
	
	/// <summary>
	/// Every method reads .audio on these objects without checks, so each one must be assigned and
	/// carry an audio source.
	/// </summary>
	public GameObject objectMusicMenu;
	public GameObject objectMusicSceneEntrance;
	public GameObject objectButtonPress;
	public GameObject objectEnvironment;
	public GameObject objectFlickBall;
	public GameObject objectTarget;
	public GameObject objectScoreLevel;
	public GameObject objectCountDown;
	public GameObject objectNumGrow;
	public GameObject objectHitsGround;
	public GameObject objectHole;
	
	/// <summary>
	/// This component's own switches; they start from GameData in Awake and change only through
	/// turnOn/turnOff, while playSound is gated by the GameData flags instead.
	/// </summary>
	private bool isOnMusic = true;
	private bool isOnEffect = true;
	/// <summary>
	/// Snapshot of which sources were playing at the last pause or switch-off; the restart methods
	/// read it and the stop methods clear it.
	/// </summary>
	private bool isMusicMenuPlaying;
	private bool isMusicSceneEntrancePlaying;
	private bool isButtonPressPlaying;
	private bool isEnvironmentPlaying;
	private bool isFlickBallPlaying;
	private bool isScoreLevelPlaying;
	private bool isTargetPlaying;
	private bool isCountDownPlaying;
	
	private static Dictionary<string, int> dicBalls;
	private static Dictionary<string, int> dicClubs;
	
	// Use this for initialization
	void Awake () {
		// Copied once, so a later change to GameData.isMusicing or isSounding does not flip these
		// switches.
		isOnMusic = GameData.isMusicing;
		isOnEffect = GameData.isSounding;
		
		AudioController.init(this);
	}
	
	public void playSound(AUDIO_NAME soundType) {
		
		// An AUDIO_NAME is handled by only one of the two switches; an effect name matches no case
		// here and a music name matches none below.
		if(GameData.isMusicing){
			switch(soundType) {
			case AUDIO_NAME.Music_Menu:
				objectMusicMenu.audio.clip = audioMusic_Menu;
				objectMusicMenu.audio.loop = true;
				objectMusicMenu.audio.Play();
				break;
			case AUDIO_NAME.Music_SceneEntrance:
				// An unrecognised level name falls to the generic entrance clip; the clip loops
				// until stopped.
				switch(LevelManager.getCurrentLevel().getName()){
				case "Scene_01_TYFQ":
					objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Countryside;
					break;
				case "Scene_02_GKSM":
					objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Desert;
					break;
				case "Scene_03_RDFQ":
					objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Beach;
					break;
				case "Scene_04_BFZY":
					objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Storm;
					break;
				default:
					objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance;
					break;
				}
				objectMusicSceneEntrance.audio.loop = true;
				objectMusicSceneEntrance.audio.Play();
				break;
			case AUDIO_NAME.Music_SceneEntrance_Countryside:
				objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Countryside;
				objectMusicSceneEntrance.audio.loop = true;
				objectMusicSceneEntrance.audio.Play();
				break;
			case AUDIO_NAME.Music_SceneEntrance_Desert:
				objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Desert;
				objectMusicSceneEntrance.audio.loop = true;
				objectMusicSceneEntrance.audio.Play();
				break;
			case AUDIO_NAME.Music_SceneEntrance_Beach:
				objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Beach;
				objectMusicSceneEntrance.audio.loop = true;
				objectMusicSceneEntrance.audio.Play();
				break;
			case AUDIO_NAME.Music_SceneEntrance_Storm:
				objectMusicSceneEntrance.audio.clip = audioMusic_SceneEntrance_Storm;
				objectMusicSceneEntrance.audio.loop = true;
				objectMusicSceneEntrance.audio.Play();
				break;
			}
		}
		
		// Effects are gated by GameData.isSounding, independently of the music gate above.
		if(GameData.isSounding){
			switch(soundType) {
			case AUDIO_NAME.ButtonPress:
				objectButtonPress.audio.clip = audioButtonPress;
				objectButtonPress.audio.loop = false;
				objectButtonPress.audio.Play();
				break;
			case AUDIO_NAME.Environment:
				switch(LevelManager.getCurrentLevel().getName()){
				case "Scene_01_TYFQ":
					objectEnvironment.audio.clip = audioEnvironment_Countryside;
					break;
				// For this level name the clip is not reassigned, so the environment source plays
				// whatever clip it last held, or none if nothing was ever assigned.
				case "Scene_02_GKSM":
					break;
				case "Scene_03_RDFQ":
					objectEnvironment.audio.clip = audioEnvironment_Beach;
					break;
				case "Scene_04_BFZY":
					objectEnvironment.audio.clip = audioEnvironment_Storm;
					break;
				default:
					objectEnvironment.audio.clip = audioEnvironment;
					break;
				}
				objectEnvironment.audio.loop = true;
				objectEnvironment.audio.Play();
				break;
			case AUDIO_NAME.Environment_Beach:
				objectEnvironment.audio.clip = audioEnvironment_Beach;
				objectEnvironment.audio.loop = true;
				objectEnvironment.audio.Play();
				break;
			case AUDIO_NAME.Environment_Countryside:
				objectEnvironment.audio.clip = audioEnvironment_Countryside;
				objectEnvironment.audio.loop = true;
				objectEnvironment.audio.Play();
				break;
			case AUDIO_NAME.Environment_Storm:
				objectEnvironment.audio.clip = audioEnvironment_Storm;
				objectEnvironment.audio.loop = true;
				objectEnvironment.audio.Play();
				break;
			case AUDIO_NAME.FlickBall:
				objectFlickBall.audio.clip = audioFlickBall;
				objectFlickBall.audio.loop = false;
				objectFlickBall.audio.Play();
				break;
			case AUDIO_NAME.FlickBall_InAir:
				objectFlickBall.audio.clip = audioFlickBall_InAir;
				objectFlickBall.audio.loop = false;
				objectFlickBall.audio.Play();
				break;
			// All target variants share objectTarget, so for example Target_Good cuts off a Target
			// clip still playing.
			case AUDIO_NAME.Target:
				objectTarget.audio.clip = audioTarget;
				objectTarget.audio.loop = false;
				objectTarget.audio.Play();
				break;
			case AUDIO_NAME.Target_Good:
				objectTarget.audio.clip = audioTarget_Good;
				objectTarget.audio.loop = false;
				objectTarget.audio.Play();
				break;
			case AUDIO_NAME.Target_Great:
				objectTarget.audio.clip = audioTarget_Great;
				objectTarget.audio.loop = false;
				objectTarget.audio.Play();
				break;
			case AUDIO_NAME.Target_Excellent:
				objectTarget.audio.clip = audioTarget_Excellent;
				objectTarget.audio.loop = false;
				objectTarget.audio.Play();
				break;
			case AUDIO_NAME.Target_Brilliant:
				objectTarget.audio.clip = audioTarget_Brilliant;
				objectTarget.audio.loop = false;
				objectTarget.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel:
				objectScoreLevel.audio.clip = audioScoreLevel;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Oops:
				objectScoreLevel.audio.clip = audioScoreLevel_Oops;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Good:
				objectScoreLevel.audio.clip = audioScoreLevel_Good;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Great:
				objectScoreLevel.audio.clip = audioScoreLevel_Great;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Excellent:
				objectScoreLevel.audio.clip = audioScoreLevel_Excellent;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Brilliant:
				objectScoreLevel.audio.clip = audioScoreLevel_Brilliant;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_HoleInOne:
				objectScoreLevel.audio.clip = audioScoreLevel_HoleInOne;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.ScoreLevel_Perfect:
				objectScoreLevel.audio.clip = audioScoreLevel_Perfect;
				objectScoreLevel.audio.loop = false;
				objectScoreLevel.audio.Play();
				break;
			case AUDIO_NAME.CountDown:
				objectCountDown.audio.clip = audioCountDown;
				objectCountDown.audio.loop = false;
				objectCountDown.audio.Play();
				break;
			case AUDIO_NAME.CountDown_3:
				objectCountDown.audio.clip = audioCountDown_3;
				objectCountDown.audio.loop = false;
				objectCountDown.audio.Play();
				break;
			case AUDIO_NAME.CountDown_2:
				objectCountDown.audio.clip = audioCountDown_2;
				objectCountDown.audio.loop = false;
				objectCountDown.audio.Play();
				break;
			case AUDIO_NAME.CountDown_1:
				objectCountDown.audio.clip = audioCountDown_1;
				objectCountDown.audio.loop = false;
				objectCountDown.audio.Play();
				break;
			case AUDIO_NAME.CountDown_Go:
				objectCountDown.audio.clip = audioCountDown_Go;
				objectCountDown.audio.loop = false;
				objectCountDown.audio.Play();
				break;
			case AUDIO_NAME.NumGrow:
				objectNumGrow.audio.clip = audioNumGrow;
				objectNumGrow.audio.loop = false;
				objectNumGrow.audio.Play();
				break;
			case AUDIO_NAME.HitsGround:
				objectHitsGround.audio.clip = audioHitsGround;
				objectHitsGround.audio.loop = false;
				objectHitsGround.audio.Play();
				break;
			case AUDIO_NAME.Hole:
				objectHole.audio.clip = audioHole;
				objectHole.audio.loop = false;
				objectHole.audio.Play();
				break;
			}
		}
		
		// With a local switch off, the matching turnOff call pauses the clip just started and
		// records it, so turnOnMusic or turnOnEffect can later start it.
		if(!isOnMusic) 
			turnOffMusic();
		if(!isOnEffect) 
			turnOffEffect();
	}
	
	public void stopSound(AUDIO_NAME soundType) {
		// Only base names are handled, so variants such as Target_Good or CountDown_3 do nothing;
		// stop a shared source through its base name.
		switch(soundType) {
		case AUDIO_NAME.Music_Menu:
			objectMusicMenu.audio.Stop();
			// Clearing the flag keeps a later resumeSounds or turnOnMusic from restarting what was
			// deliberately stopped.
			isMusicMenuPlaying = false;
			break;
		case AUDIO_NAME.Music_SceneEntrance:
			objectMusicSceneEntrance.audio.Stop();
			isMusicSceneEntrancePlaying = false;
			break;
		case AUDIO_NAME.ButtonPress:
			objectButtonPress.audio.Stop();
			break;
		case AUDIO_NAME.Environment:
			objectEnvironment.audio.Stop();
			isEnvironmentPlaying = false;
			break;
		case AUDIO_NAME.FlickBall:
			objectFlickBall.audio.Stop();
			isFlickBallPlaying = false;
			break;
		case AUDIO_NAME.Target:
			objectTarget.audio.Stop();
			isTargetPlaying = false;
			break;
		case AUDIO_NAME.ScoreLevel:
			objectScoreLevel.audio.Stop();
			isScoreLevelPlaying = false;
			break;
		case AUDIO_NAME.CountDown:
			objectCountDown.audio.Stop();
			isCountDownPlaying = false;
			break;
		case AUDIO_NAME.NumGrow:
			objectNumGrow.audio.Stop();
			break;
		}
	}
	
	/// <summary>
	/// The button press, NumGrow, HitsGround and Hole sources are not stopped here.
	/// </summary>
	public void stopAllSounds() {
		objectMusicMenu.audio.Stop();
		isMusicMenuPlaying = false;
		objectMusicSceneEntrance.audio.Stop();
		isMusicSceneEntrancePlaying = false;
		objectEnvironment.audio.Stop();
		isEnvironmentPlaying = false;
		objectFlickBall.audio.Stop();
		isFlickBallPlaying = false;
		objectTarget.audio.Stop();
		isTargetPlaying = false;
		objectScoreLevel.audio.Stop();
		isScoreLevelPlaying = false;
		objectCountDown.audio.Stop();
		isCountDownPlaying = false;
	}
	
	/// <summary>
	/// Records which music sources were playing before pausing them, so turnOnMusic restarts only
	/// those. Called again while the switch is off, it keeps the earlier record.
	/// </summary>
	public void turnOffMusic() {
		// Example: switch on and the menu playing gives true; a second call while off finds the
		// source paused (isPlaying false) and keeps the earlier true through the second term.
		isMusicMenuPlaying = objectMusicMenu.audio.isPlaying || (!isOnMusic && isMusicMenuPlaying);
		isMusicSceneEntrancePlaying = objectMusicSceneEntrance.audio.isPlaying || (!isOnMusic && isMusicSceneEntrancePlaying);
		
		if(isMusicMenuPlaying)
			objectMusicMenu.audio.Pause();
		
		if(isMusicSceneEntrancePlaying)
			objectMusicSceneEntrance.audio.Pause();
		
		// Set after the snapshot, because the expressions above must read the previous switch
		// value.
		isOnMusic = false;
	}
	
	public void turnOnMusic() {
		// Returning early keeps a repeat call from replaying sources recorded in an earlier
		// snapshot.
		if(isOnMusic) 
			return;
		
		// The flags stay set after replaying, so they remain the record until the next snapshot or
		// stop.
		if(isMusicMenuPlaying)
			objectMusicMenu.audio.Play();
		
		if(isMusicSceneEntrancePlaying)
			objectMusicSceneEntrance.audio.Play();
		
		isOnMusic = true;
	}
	
	/// <summary>
	/// Covers environment, flick, score, target and countdown only; button press, NumGrow,
	/// HitsGround and Hole keep playing. Called again while the switch is off, it keeps the earlier
	/// record.
	/// </summary>
	public void turnOffEffect() {
		// Same snapshot rule as turnOffMusic, applied to the effect sources.
		isEnvironmentPlaying = objectEnvironment.audio.isPlaying || (!isOnEffect && isEnvironmentPlaying);
		isFlickBallPlaying = objectFlickBall.audio.isPlaying || (!isOnEffect && isFlickBallPlaying);
		isScoreLevelPlaying = objectScoreLevel.audio.isPlaying || (!isOnEffect && isScoreLevelPlaying);
		isTargetPlaying = objectTarget.audio.isPlaying || (!isOnEffect && isTargetPlaying);
		isCountDownPlaying = objectCountDown.audio.isPlaying || (!isOnEffect && isCountDownPlaying);
		
		if(isEnvironmentPlaying)
			objectEnvironment.audio.Pause();
		
		if(isFlickBallPlaying)
			objectFlickBall.audio.Pause();
		
		if(isScoreLevelPlaying)
			objectScoreLevel.audio.Pause();
		
		if(isTargetPlaying)
			objectTarget.audio.Pause();
		
		if(isCountDownPlaying)
			objectCountDown.audio.Pause();

		// Set last for the same reason as isOnMusic in turnOffMusic.
		isOnEffect = false;
	}
	
	public void turnOnEffect() {
		// A repeat call while already on returns without replaying anything.
		if(isOnEffect) 
			return;
		
		if(isEnvironmentPlaying)
			objectEnvironment.audio.Play();
		
		if(isFlickBallPlaying)
			objectFlickBall.audio.Play();
		
		if(isScoreLevelPlaying)
			objectScoreLevel.audio.Play();
		
		if(isTargetPlaying)
			objectTarget.audio.Play();
		
		if(isCountDownPlaying)
			objectCountDown.audio.Play();
		
		isOnEffect = true;
	}
	
	/// <summary>
	/// Shares the recorded is...Playing flags with turnOffMusic and turnOffEffect, so whichever
	/// snapshot ran last decides what resumeSounds or turnOnMusic/turnOnEffect restart; a group
	/// whose switch is off keeps its record.
	/// </summary>
	public void pauseSounds() {
		isMusicMenuPlaying = objectMusicMenu.audio.isPlaying || (!isOnMusic && isMusicMenuPlaying);
		isMusicSceneEntrancePlaying = objectMusicSceneEntrance.audio.isPlaying || (!isOnMusic && isMusicSceneEntrancePlaying);
		isEnvironmentPlaying = objectEnvironment.audio.isPlaying || (!isOnEffect && isEnvironmentPlaying);
		isFlickBallPlaying = objectFlickBall.audio.isPlaying || (!isOnEffect && isFlickBallPlaying);
		isScoreLevelPlaying = objectScoreLevel.audio.isPlaying || (!isOnEffect && isScoreLevelPlaying);
		isTargetPlaying = objectTarget.audio.isPlaying || (!isOnEffect && isTargetPlaying);
		isCountDownPlaying = objectCountDown.audio.isPlaying || (!isOnEffect && isCountDownPlaying);
		
		// Pauses without touching isOnMusic or isOnEffect, so resumeSounds can tell which groups
		// may restart.
		if(isMusicMenuPlaying)
			objectMusicMenu.audio.Pause();
		
		if(isMusicSceneEntrancePlaying)
			objectMusicSceneEntrance.audio.Pause();
		
		if(isEnvironmentPlaying)
			objectEnvironment.audio.Pause();
		
		if(isFlickBallPlaying)
			objectFlickBall.audio.Pause();
		
		if(isScoreLevelPlaying)
			objectScoreLevel.audio.Pause();
		
		if(isTargetPlaying)
			objectTarget.audio.Pause();
		
		if(isCountDownPlaying)
			objectCountDown.audio.Pause();
	}
	
	/// <summary>
	/// Plays whatever the last snapshot recorded, except a group whose switch is off.
	/// </summary>
	public void resumeSounds() {
		// A group whose switch is off stays paused here; its turnOn method later plays it from the
		// same flags.
		if(isOnMusic && isMusicMenuPlaying)
			objectMusicMenu.audio.Play();
		
		if(isOnMusic && isMusicSceneEntrancePlaying)
			objectMusicSceneEntrance.audio.Play();
		
		if(isOnEffect && isEnvironmentPlaying)
			objectEnvironment.audio.Play();
		
		if(isOnEffect && isFlickBallPlaying)
			objectFlickBall.audio.Play();
		
		if(isOnEffect && isScoreLevelPlaying)
			objectScoreLevel.audio.Play();
		
		if(isOnEffect && isTargetPlaying)
			objectTarget.audio.Play();
		
		if(isOnEffect && isCountDownPlaying)
			objectCountDown.audio.Play();
	}

}
