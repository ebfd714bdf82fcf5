using UnityEngine;



/// <summary>
/// Each achievement has a fixed index into GameData.achivements. Every check skips flags already
/// set, and nothing here clears one.
/// </summary>
public class AchievementsSystem{
	
	private static int FiveSerialCount = 0;
	private static int LongerBetterCount;
	private static int EveryShotTellsCount;
	private static int ZathuraCount;
	
	/// <summary>
	/// ZathuraCount is not reset here, so it keeps counting challenge rounds across onStart calls.
	/// </summary>
	private static void resetCounters(){
		FiveSerialCount = 0;
		LongerBetterCount = 0;
		EveryShotTellsCount = 0;
	}
	
	public static void onStart(){
		resetCounters();
	}
	
	public static void onEnd(){
		GameData.saveAchivements();
	}
	
	public static void onShotDistance(float distance){
		if(!GameData.achivements[0] && distance > 200.0f){
			GameData.achivements[0] = true;
		}
	}
	
	public static void onScore(int score){
		if(!GameData.achivements[1] && score > 0){
			GameData.achivements[1] = true;
		}
		
		if(!GameData.achivements[2] && score >= 45000){
			GameData.achivements[2] = true;
		}
		
		// Counts consecutive positive scores; any score of 0 or less restarts the run. Unlocks on
		// the 10th in a row.
		if(!GameData.achivements[4]){
			if(score > 0){
				LongerBetterCount++;
			}else{
				LongerBetterCount = 0;
			}
			if(LongerBetterCount == 10){
				GameData.achivements[4] = true;
			}
		}
		
		// Career mode only. The streak must reach exactly fields times repeats of the current
		// level, e.g. 6 fields repeated 3 times needs 18.
		if(GameMode.getMode() == GameMode.MODE_CAREER && !GameData.achivements[5]){
			if(score > 0){
				EveryShotTellsCount++;
			}else{
				EveryShotTellsCount = 0;
			}
			if(EveryShotTellsCount == LevelManager.getCurrentLevel().getCountFilds() * LevelManager.getCurrentLevel().getRepeatTimes() ){
				GameData.achivements[5] = true;
			}
		}
		
		if(!GameData.achivements[6]){
			if(GameData.statistics[1] >= 250000){
				GameData.achivements[6] = true;
			}
		}
		
		if(!GameData.achivements[7]){
			if(GameData.statistics[2] >= 250000){
				GameData.achivements[7] = true;
			}
		}
		
		if(!GameData.achivements[9]){
			if(GameData.statistics[2] >= 2500000){
				GameData.achivements[9] = true;
			}
		}
	}
	
	public static void onMedalLevel(int level){
		
	}
	
	public static void onCompleteRound(){
		
		
		if(!GameData.achivements[8] && GameMode.getMode() == GameMode.MODE_CHALLENGE){
			ZathuraCount++;
			if(ZathuraCount == 100){
				GameData.achivements[8] = true;
			}
		}
		
		// Unlocks only when every level's getTotalScore(1) reaches 700000; the first level below
		// stops the scan. With no levels nothing is set.
		Level[] levels = LevelManager.getAllLevels();
		for(int i = 0; i < levels.Length; i++){
			if(levels[i].getTotalScore(1) < 700000){
				break;
			}else if(i == levels.Length - 1 && !GameData.achivements[10]){
				GameData.achivements[10] = true;
			}
		}
		
		for(int i = 0; i < levels.Length; i++){
			if(levels[i].getTotalScore(1) < 1000000){
				break;
			}else if(i == levels.Length - 1 && !GameData.achivements[11]){
				GameData.achivements[11] = true;
			}
		}
	}
	
	public static void onTimeInAir(float time){
		if(!GameData.achivements[13]){
			if(StatisticsSystem.TimeSpentInAir >= 3600.0f){
				GameData.achivements[13] = true;
			}
		}
	}
	
	public static void onBullEye(bool yes){
		if(!GameData.achivements[16]){
			if(GameData.statistics[4] >= 100){
				GameData.achivements[16] = true;
			}
		}
	}
	
	public static void onShot(bool yes){
	}
	
	/// <summary>
	/// Five true results in a row unlock index 3; a false restarts the count.
	/// </summary>
	public static void onHoldInOne(bool yes){
		if(!GameData.achivements[3]){
			if(yes){
				FiveSerialCount++;
			}else{
				FiveSerialCount = 0;
			}
			
			if(FiveSerialCount == 5){
				GameData.achivements[3] = true;
			}
		}
		
		if(!GameData.achivements[15]){
			if(GameData.statistics[3] >= 100){
				GameData.achivements[15] = true;
			}
		}
	}
	
}
