/*
 * Maps five scene-name strings to GameLevel scene indices in both directions, and builds one Level
 * object per scene. init copies the GameLevel unlock thresholds into two six-slot static arrays.
 * For each scene it then creates a Level, gives it both unlock values from the same array slot,
 * adds three Field objects, and registers it with LevelManager. The isInit flag makes later init
 * calls return early. The two lookup methods read only constants, so they work without init.
 */
using System.Collections.Generic;
using System;

public class SceneData {

	/// <summary>
	/// The numeric prefixes in these strings do not follow the GameLevel index each one maps to;
	/// for example, BFZY is Scene_04 but maps to GAME_LEVEL_SCENE_2.
	/// </summary>
	public const string LEVLEL_TYFQ_STR = "Scene_01_TYFQ";
	public const string LEVLEL_GKSM_STR = "Scene_02_GKSM";
	public const string LEVLEL_RDFQ_STR = "Scene_03_RDFQ";
	public const string LEVLEL_BFZY_STR = "Scene_04_BFZY";
	public const string LEVLEL_MOUNTAIN_STR = "Scene_05_Mountain";
	private static Dictionary<string,int> levelIndexDic;

	/// <summary>
	/// init fills all six slots, but the five levels it builds take only slots 0 through 4, in the
	/// order TYFQ, BFZY, GKSM, RDFQ, Mountain.
	/// </summary>
	public static int[] UnlockScoreInScene = new int[6];
	public static int[] UnlockScoreInTime = new int[6];
	/// <summary>
	/// Once true, init returns immediately without building anything.
	/// </summary>
	public  static bool isInit = false;
	
	public static int getLevelIndexByName(String name){
		// Stays -1 when no case matches, including a null name, because a switch on a null string
		// falls to default.
		int index = -1;
		switch (name) {
				case LEVLEL_TYFQ_STR:
						index = GameLevel.GAME_LEVEL_SCENE_1;
						break;
				case LEVLEL_GKSM_STR:
						index = GameLevel.GAME_LEVEL_SCENE_3;
						break;
				case LEVLEL_RDFQ_STR:
						index = GameLevel.GAME_LEVEL_SCENE_4;
						break;
				case LEVLEL_BFZY_STR:
						index = GameLevel.GAME_LEVEL_SCENE_2;
						break;
				case LEVLEL_MOUNTAIN_STR:
						index = GameLevel.GAME_LEVEL_SCENE_5;
						break;
				default:
						break;
				}
		return index;
	}
	
	/// <summary>
	/// This is the inverse of getLevelIndexByName. The case labels must be distinct constants, so
	/// the two methods round-trip for these five scenes.
	/// </summary>
	public static String getLevelNameByIndex(int index){
		// Returned as null for any index that has no case.
		String name = null ;
		switch (index) {
		case GameLevel.GAME_LEVEL_SCENE_1:
			name = LEVLEL_TYFQ_STR;
			break;
		case GameLevel.GAME_LEVEL_SCENE_3:
			name = LEVLEL_GKSM_STR;
			break;
		case GameLevel.GAME_LEVEL_SCENE_4:
			name = LEVLEL_RDFQ_STR;
			break;
		case GameLevel.GAME_LEVEL_SCENE_2:
			name = LEVLEL_BFZY_STR;
			break;
		case GameLevel.GAME_LEVEL_SCENE_5:
			name = LEVLEL_MOUNTAIN_STR;
			break;
		default:
			break;
		}
		return name;
	}

	public static void init() {
		// Repeated calls are skipped only after the flag has been set further down.
		if (isInit) {
			return;
		}
		UnlockScoreInScene [0] = GameLevel.UNLOCK_CAREER_SCENE_0;
		UnlockScoreInScene [1] = GameLevel.UNLOCK_CAREER_SCENE_1;
		UnlockScoreInScene [2] = GameLevel.UNLOCK_CAREER_SCENE_2;
		UnlockScoreInScene [3] = GameLevel.UNLOCK_CAREER_SCENE_3;
		UnlockScoreInScene [4] = GameLevel.UNLOCK_CAREER_SCENE_4;
		UnlockScoreInScene [5] = GameLevel.UNLOCK_CAREER_SCENE_5;
		UnlockScoreInTime[0] = GameLevel.UNLCOK_TIME_SCENE_0;
		UnlockScoreInTime[1] = GameLevel.UNLCOK_TIME_SCENE_1;
		UnlockScoreInTime[2] = GameLevel.UNLCOK_TIME_SCENE_2;
		UnlockScoreInTime[3] = GameLevel.UNLCOK_TIME_SCENE_3;
		UnlockScoreInTime[4] = GameLevel.UNLCOK_TIME_SCENE_4;
		UnlockScoreInTime[5] = GameLevel.UNLCOK_TIME_SCENE_5;
		// Every level is built the same way: a name, then the unlock score and unlockScoreInTime
		// from the same slot, then three Fields, then registration.
		Level an = new Level ();
		an.setName(LEVLEL_TYFQ_STR);
		an.setUnlockScore(UnlockScoreInScene[0]);
		an.unlockScoreInTime = UnlockScoreInTime [0];
		// set takes two positions, a surface name, a float and a wind direction. The first two
		// Fields here differ only in their first position.
		Field fie = new Field ();
		fie.set (new UnityEngine.Vector3 (22.85288f, 2.069454f, 3.748726f), new UnityEngine.Vector3 (14.17074f, 2.0295f, 8.114392f), "polySurface174", 0.0f, WindDirection.Right);
		an.addField (fie);

		// fie is given a new Field before each set, so each addField call receives a separate
		// object.
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-8.200392f, 2.079339f, -2.424907f), new UnityEngine.Vector3 (14.17074f, 2.0295f, 8.114392f), "polySurface174", 0.0f, WindDirection.Right);
		an.addField (fie);

		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-22.44852f, 5.967289f, 2.637121f), new UnityEngine.Vector3 (-5.687998f, 1.175f, 17.07787f), "polySurface177", 0.2f, WindDirection.Left);
		an.addField (fie);

		// Each level is handed to LevelManager under its own name right after its Fields are
		// added.
		LevelManager.addLevel (an.getName (), an);


		an = new Level ();
		an.setName(LEVLEL_BFZY_STR);
		an.setUnlockScore(UnlockScoreInScene[1]);
		an.unlockScoreInTime = UnlockScoreInTime [1];
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-12.72752f, 7.367173f, 51.4401f), new UnityEngine.Vector3 (-12.9974f, 7.1930003f,42.1862f), "polySurface51", 0f, WindDirection.Right);
		an.addField (fie);
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-10.30482f, 7.229992f, 36.1832f), new UnityEngine.Vector3 (0.03005811f, 7.0742292f,-0.2196594f), "polySurface53", 0.2f, WindDirection.Left);
		an.addField (fie);
		fie = new Field ();
		// This third Field reuses the first Field's second position and surface name, a pattern
		// the GKSM level repeats.
		fie.set (new UnityEngine.Vector3 (20.19939f, 8.391421f, 90.34444f), new UnityEngine.Vector3 (-12.9974f, 7.1930003f,42.1862f), "polySurface51", 0.5f, WindDirection.Right);
		an.addField (fie);
		LevelManager.addLevel (an.getName (), an);

		// The flag becomes true here, after two levels are registered and before the remaining
		// three are built.
		isInit = true;


		// Slot 2 goes to GKSM, which matches its GAME_LEVEL_SCENE_3 mapping above.
		an = new Level ();
		an.setName (LEVLEL_GKSM_STR);
		an.setUnlockScore(UnlockScoreInScene[2]);
		an.unlockScoreInTime = UnlockScoreInTime [2];
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (34.97421f, 0.2164049f, -25.31394f), new UnityEngine.Vector3 (23.53567f, -0.07316933f,-1.581564f), "polySurface71", 0.2f, WindDirection.Right);
		an.addField (fie);
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-28.13661f, 0.9709285f, -29.5331f), new UnityEngine.Vector3 (-0.15155f, -0.0163215f,-9.51168f), "polySurface68", 0.5f, WindDirection.Right);
		an.addField (fie);
		
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-19.80889f, 7.177622f, -9.722043f), new UnityEngine.Vector3 (23.53567f, -0.07316933f,-1.581564f), "polySurface71", 0.8f, WindDirection.Left);
		an.addField (fie);
		
		LevelManager.addLevel (an.getName (), an);
		
	
		an = new Level ();
		an.setName(LEVLEL_RDFQ_STR);
		an.setUnlockScore(UnlockScoreInScene[3]);
		an.unlockScoreInTime = UnlockScoreInTime [3];
		fie = new Field ();
		// The float argument never decreases within a level or across levels in registration
		// order, running from 0.0 in TYFQ to 1.5 in Mountain.
		fie.set (new UnityEngine.Vector3 (39.19896f, 0.4766998f ,-63.27906f), new UnityEngine.Vector3 (95.44927f, 1.35f,-47.5103f), "polySurface43", 0.7f, WindDirection.Left);
		an.addField (fie);
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-3.322289f, 1.653228f ,-2.721898f), new UnityEngine.Vector3 (57.98079f, 1.302f,-6.199276f), "polySurface47", 1f, WindDirection.Left);
		an.addField (fie);
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (94.61932f, 1.390504f ,-46.05516f), new UnityEngine.Vector3 (-3.961906f, 1.61f,-7.078419f), "polySurface37", 1.4f, WindDirection.Right);
		an.addField (fie);

		LevelManager.addLevel (an.getName (), an);
		
	
		// Mountain takes slot 4, the last slot that init uses.
		an = new Level ();
		an.setName(LEVLEL_MOUNTAIN_STR);
		an.setUnlockScore(UnlockScoreInScene[4]);
		an.unlockScoreInTime = UnlockScoreInTime [4];
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-75.46903f, 11.412696f,-81.18901f), new UnityEngine.Vector3 (-45.38769f, 13.09f,-32.14338f), "polySurface57", 0.8f, WindDirection.Left);
		an.addField (fie);
		fie = new Field ();
		fie.set (new UnityEngine.Vector3 (-63.42051f, 13.05102f ,-34.15173f), new UnityEngine.Vector3 (20.32424f, 13.260612f, -32.0415f), "polySurface61", 1.2f, WindDirection.Left);
		an.addField (fie);
		fie = new Field ();
		// This Field reuses the first Field's start position together with the second Field's end
		// position and surface name.
		fie.set (new UnityEngine.Vector3 (-75.46903f, 11.412696f, -81.18901f), new UnityEngine.Vector3 (20.32424f, 13.260612f, -32.0415f), "polySurface61", 1.5f, WindDirection.Right);
		an.addField (fie);
		
		LevelManager.addLevel (an.getName (), an);
	} 	

}
