/*
 * Unlocks achievement flags in GameData.achivements as gameplay events are reported; each check
 * runs only while its flag is still false, and nothing here clears a flag once set. Some checks
 * compare the single event's value with a threshold, others compare running totals in
 * GameData.statistics or StatisticsSystem, and streaks live in static counters. onStart clears the
 * FiveSerial, LongerBetter and EveryShotTells streaks before play, and onEnd writes the flags out
 * through GameData.saveAchivements.
 */
using UnityEngine;



public class AchievementsSystem{
	
	/// <summary>
	/// Static counters outlive any single game, so a streak carries over between rounds until
	/// resetCounters runs from onStart.
	/// </summary>
	private static int FiveSerialCount = 0;
	private static int LongerBetterCount;
	private static int EveryShotTellsCount;
	private static int ZathuraCount;
	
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
		// The comparison is strict, so a distance of exactly 200.0f does not unlock LongShot.
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.LongShot] && distance > 200.0f){
			GameData.achivements[(int)ACHIVMENT_TYPE.LongShot] = true;
		}
	}
	
	public static void onScore(int score){
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.FirstPotOfGold] && score > 0){
			GameData.achivements[(int)ACHIVMENT_TYPE.FirstPotOfGold] = true;
		}
		
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.TopScorer] && score >= 45000){
			GameData.achivements[(int)ACHIVMENT_TYPE.TopScorer] = true;
		}
		
		// Counts consecutive scoring calls: nine positive scores followed by a score of 0 drop the
		// count back to 0, and ten in a row unlock the flag.
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.LongerBetter]){
			if(score > 0){
				LongerBetterCount++;
			}else{
				LongerBetterCount = 0;
			}
			// The check is for equality, which is enough because the block stops running once the
			// flag is set.
			if(LongerBetterCount == 10){
				GameData.achivements[(int)ACHIVMENT_TYPE.LongerBetter] = true;
			}
		}
		
		if(GameMode.getMode() == GameMode.MODE_CAREER && !GameData.achivements[(int)ACHIVMENT_TYPE.EveryShotTells]){
			if(score > 0){
				EveryShotTellsCount++;
			}else{
				EveryShotTellsCount = 0;
			}
			// The target is the current level's field count times its repeat count, so a level
			// with 6 fields repeated 3 times needs 18 positive scores in a row in career mode.
			if(EveryShotTellsCount == LevelManager.getCurrentLevel().getCountFilds() * LevelManager.getCurrentLevel().getRepeatTimes() ){
				GameData.achivements[(int)ACHIVMENT_TYPE.EveryShotTells] = true;
			}
		}
		
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.WayToPro]){
			// These read running totals, so they count this score only if the statistics were
			// updated before onScore is called.
			if(GameData.statistics[(int)STATISTICS_TYPE.TotalCareerPoints] >= 250000){
				GameData.achivements[(int)ACHIVMENT_TYPE.WayToPro] = true;
			}
		}
		
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.OnTheJourney]){
			if(GameData.statistics[(int)STATISTICS_TYPE.TotalTimeAttackPoints] >= 250000){
				GameData.achivements[(int)ACHIVMENT_TYPE.OnTheJourney] = true;
			}
		}
		
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.TimeTraveler]){
			if(GameData.statistics[(int)STATISTICS_TYPE.TotalTimeAttackPoints] >= 2500000){
				GameData.achivements[(int)ACHIVMENT_TYPE.TimeTraveler] = true;
			}
		}
	}
	
	public static void onMedalLevel(int level){
		
	}
	
	public static void onCompleteRound(){
		
		
		// ZathuraCount is not cleared by resetCounters, so challenge rounds add up across games
		// until the 100th completed round unlocks the flag.
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.Zathura] && GameMode.getMode() == GameMode.MODE_CHALLENGE){
			ZathuraCount++;
			if(ZathuraCount == 100){
				GameData.achivements[(int)ACHIVMENT_TYPE.Zathura] = true;
			}
		}
		
		Level[] levels = LevelManager.getAllLevels();
		// The loop breaks at the first level whose getTotalScore(1) is below 700000; reaching the
		// last index means every level passed. With no levels the body never runs and nothing
		// unlocks.
		for(int i = 0; i < levels.Length; i++){
			if(levels[i].getTotalScore(1) < 700000){
				break;
			}else if(i == levels.Length - 1 && !GameData.achivements[(int)ACHIVMENT_TYPE.BeingLegend]){
				GameData.achivements[(int)ACHIVMENT_TYPE.BeingLegend] = true;
			}
		}
		
		// Same walk as above with a 1000000 threshold, so HeyBigHero can only unlock on a call
		// where BeingLegend's condition also holds.
		for(int i = 0; i < levels.Length; i++){
			if(levels[i].getTotalScore(1) < 1000000){
				break;
			}else if(i == levels.Length - 1 && !GameData.achivements[(int)ACHIVMENT_TYPE.HeyBigHero]){
				GameData.achivements[(int)ACHIVMENT_TYPE.HeyBigHero] = true;
			}
		}
	}
	
	public static void onTimeInAir(float time){
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.HydrogenBalloon]){
			// Tests the accumulated StatisticsSystem.TimeSpentInAir total rather than the time
			// passed in.
			if(StatisticsSystem.TimeSpentInAir >= 3600.0f){
				GameData.achivements[(int)ACHIVMENT_TYPE.HydrogenBalloon] = true;
			}
		}
	}
	
	public static void onBullEye(bool yes){
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.DigInToTheCore]){
			// Tests the running bullseye total, so the flag unlocks on the first call after that
			// total reaches 100.
			if(GameData.statistics[(int)STATISTICS_TYPE.BulleyeShots] >= 100){
				GameData.achivements[(int)ACHIVMENT_TYPE.DigInToTheCore] = true;
			}
		}
	}
	
	public static void onShot(bool yes){
	}
	
	public static void onHoldInOne(bool yes){
		// Five consecutive true calls unlock FiveSerial; any false call resets the streak to 0.
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.FiveSerial]){
			if(yes){
				FiveSerialCount++;
			}else{
				FiveSerialCount = 0;
			}
			
			if(FiveSerialCount == 5){
				GameData.achivements[(int)ACHIVMENT_TYPE.FiveSerial] = true;
			}
		}
		
		if(!GameData.achivements[(int)ACHIVMENT_TYPE.HomeRabbitHome]){
			// Tests the stored hole-in-one total, independent of the streak above.
			if(GameData.statistics[(int)STATISTICS_TYPE.HoleinOnes] >= 100){
				GameData.achivements[(int)ACHIVMENT_TYPE.HomeRabbitHome] = true;
			}
		}
	}
	
}
