/*
 * Holds scene indices, unlock-score thresholds and small helpers for moving between scenes, plus
 * static level state that any caller can read or write. timeUnlockScore maps an index to its
 * threshold, and the two index helpers map values into the range of the five play scenes.
 */
using UnityEngine;

public class GameLevel {
	
	public static int level = 0;
	
	public static int newLevel;
	public static bool isTutorial;
	
	public const int GAME_LEVEL_START				= 0;
	public const int GAME_LEVEL_NEW_GAME			= 1;
	public const int GAME_LEVEL_OPTION				= 2;
	public const int GAME_LEVEL_LIST				= 3;
	
	public const int PLAY_SCENE_NUMBER				= 5;
	
	public const int GAME_LEVEL_SCENES				= 4;
	public const int GAME_LEVEL_SCENE_1				= 4;
	public const int GAME_LEVEL_SCENE_2				= 5;
	public const int GAME_LEVEL_SCENE_3				= 6;
	public const int GAME_LEVEL_SCENE_4				= 7;
	public const int GAME_LEVEL_SCENE_5				= 8;
	
	public const int UNLOCK_CAREER_SCENE_0			= 40000;
	public const int UNLOCK_CAREER_SCENE_1			= 120000;
	public const int UNLOCK_CAREER_SCENE_2			= 180000;
	public const int UNLOCK_CAREER_SCENE_3			= 180000;
	public const int UNLOCK_CAREER_SCENE_4			= 180000;
	public const int UNLOCK_CAREER_SCENE_5			= 180000;
	
	public const int UNLCOK_TIME_SCENE_0			= 32000;
	public const int UNLCOK_TIME_SCENE_1			= 40000;
	public const int UNLCOK_TIME_SCENE_2			= 45000;
	public const int UNLCOK_TIME_SCENE_3			= 45000;
	public const int UNLCOK_TIME_SCENE_4			= 45000;
	public const int UNLCOK_TIME_SCENE_5			= 45000;
	
	
	/// <summary>
	/// Indices 0 to 5 return their constant; any other index returns 0.
	/// </summary>
	public static int timeUnlockScore(int index){
		switch (index){
		case 0:
			return UNLCOK_TIME_SCENE_0;
		case 1:
			return UNLCOK_TIME_SCENE_1;
		case 2:
			return UNLCOK_TIME_SCENE_2;
		case 3:
			return UNLCOK_TIME_SCENE_3;
		case 4:
			return UNLCOK_TIME_SCENE_4;
		case 5:
			return UNLCOK_TIME_SCENE_5;
		default:
			return 0;
		}
	}
	
	public static void backToStart() {
		// GAME_LEVEL_START is passed to Application.LoadLevel as a scene build index, so that
		// scene must sit at index 0 in the build.
		Application.LoadLevel(GAME_LEVEL_START);
	}
	
	public static int getSceneIndex(int curIndex){
		
			// Adding PLAY_SCENE_NUMBER first lets one step back wrap: -1 gives 4 and 5 gives 0. C#
			// % keeps the sign, so inputs below -5 still come out negative.
			return (curIndex + PLAY_SCENE_NUMBER) % PLAY_SCENE_NUMBER;
	}
	
	public static int covertLevelToSceneIndex(int _level){
		// Levels below the first play scene map to 0; otherwise level 6 gives 2 and level 9 wraps
		// to 0.
		if(_level < GAME_LEVEL_SCENE_1)return 0;
		return (_level - GAME_LEVEL_SCENE_1) % PLAY_SCENE_NUMBER;
	}
}
