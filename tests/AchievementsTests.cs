/*
 * Tests the achievement rules by feeding events to AchievementsSystem and reading the
 * GameData.achivements slots. xUnit builds a new instance for each test, so the constructor resets
 * the shared static state before every test. Most tests push a value just below a threshold and
 * then at it, which pins each boundary. The test that adds to level totals takes them back at its
 * end, because LevelManager keeps its levels in static lists.
 */
using System;
using UnityEngine;
using Xunit;

public class AchievementsTests {
	
	// As at the start of a round in the first play scene.
	public AchievementsTests() {
		// The arrays are static and shared by every test, so each test starts with nothing
		// unlocked and every statistic at zero.
		Array.Clear(GameData.achivements);
		Array.Clear(GameData.statistics);
		StatisticsSystem.TimeSpentInAir = 0f;
		GameMode.setMode(GameMode.MODE_CAREER);
		Application.LoadLevel(GameLevel.GAME_LEVEL_SCENE_1);
		// onStart comes last, after the mode and the scene are set.
		AchievementsSystem.onStart();
	}
	
	[Fact]
	public void distanceAndScoreUnlockTheirAchievements() {
		// 200 leaves LongShot locked and 200.5 unlocks it, so the threshold is above 200 and at
		// most 200.5.
		AchievementsSystem.onShotDistance(200f);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.LongShot]);
		AchievementsSystem.onShotDistance(200.5f);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.LongShot]);
		
		// 44999 already unlocks FirstPotOfGold, while TopScorer stays locked until 45000.
		AchievementsSystem.onScore(44999);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.FirstPotOfGold]);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.TopScorer]);
		AchievementsSystem.onScore(45000);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.TopScorer]);
	}
	
	[Fact]
	public void aMissRestartsAStreak() {
		// Four hits, a miss, then four more hits leave FiveSerial locked. The miss restarted the
		// count, so only the fifth hit after it unlocks.
		for (int i = 0; i < 4; i++) {
			AchievementsSystem.onHoldInOne(true);
		}
		AchievementsSystem.onHoldInOne(false);
		for (int i = 0; i < 4; i++) {
			AchievementsSystem.onHoldInOne(true);
		}
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.FiveSerial]);
		AchievementsSystem.onHoldInOne(true);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.FiveSerial]);
		
		// The same holds for LongerBetter: a score of 0 breaks the run, and the tenth 100 after it
		// unlocks.
		for (int i = 0; i < 9; i++) {
			AchievementsSystem.onScore(100);
		}
		AchievementsSystem.onScore(0);
		for (int i = 0; i < 9; i++) {
			AchievementsSystem.onScore(100);
		}
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.LongerBetter]);
		AchievementsSystem.onScore(100);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.LongerBetter]);
	}
	
	[Fact]
	public void everyShotTellsNeedsAScoreOnEachFieldInCareer() {
		// Three scores in challenge mode do not count toward EveryShotTells. Back in career mode
		// it unlocks on the third score.
		GameMode.setMode(GameMode.MODE_CHALLENGE);
		for (int i = 0; i < 3; i++) {
			AchievementsSystem.onScore(100);
		}
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.EveryShotTells]);
		
		GameMode.setMode(GameMode.MODE_CAREER);
		AchievementsSystem.onScore(100);
		AchievementsSystem.onScore(100);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.EveryShotTells]);
		AchievementsSystem.onScore(100);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.EveryShotTells]);
	}
	
	[Fact]
	public void zathuraCountsOnlyChallengeRounds() {
		// 100 career rounds do not count, 99 challenge rounds are not enough, and the 100th
		// unlocks Zathura.
		for (int i = 0; i < 100; i++) {
			AchievementsSystem.onCompleteRound();
		}
		GameMode.setMode(GameMode.MODE_CHALLENGE);
		for (int i = 0; i < 99; i++) {
			AchievementsSystem.onCompleteRound();
		}
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.Zathura]);
		AchievementsSystem.onCompleteRound();
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.Zathura]);
	}
	
	[Fact]
	public void beingLegendNeedsEveryLevelAt700000InChallenge() {
		// The last level has 700000 only in career at first, which is not enough. Once it also has
		// 700000 in challenge, BeingLegend unlocks and HeyBigHero stays locked.
		Level[] levels = LevelManager.getAllLevels();
		for (int i = 0; i < levels.Length - 1; i++) {
			levels[i].addTotalScore(GameMode.MODE_CHALLENGE, 700000);
		}
		Level last = levels[levels.Length - 1];
		last.addTotalScore(GameMode.MODE_CAREER, 700000);
		AchievementsSystem.onCompleteRound();
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.BeingLegend]);
		
		last.addTotalScore(GameMode.MODE_CHALLENGE, 700000);
		AchievementsSystem.onCompleteRound();
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.BeingLegend]);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.HeyBigHero]);
		
		// The totals are taken back here so later tests find these shared levels at zero.
		foreach (Level level in levels) {
			level.addTotalScore(GameMode.MODE_CHALLENGE, -700000);
		}
		last.addTotalScore(GameMode.MODE_CAREER, -700000);
	}
	
	[Fact]
	public void statisticsUnlockAtTheirThresholds() {
		// At 249999 the score of 100 does not carry WayToPro past 250000, so the check does not
		// count this score. Setting the statistic to 250000 unlocks it.
		GameData.statistics[(int)STATISTICS_TYPE.TotalCareerPoints] = 249999;
		AchievementsSystem.onScore(100);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.WayToPro]);
		GameData.statistics[(int)STATISTICS_TYPE.TotalCareerPoints] = 250000;
		AchievementsSystem.onScore(100);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.WayToPro]);
		
		// Likewise, 3599.5 seconds plus 1 leaves HydrogenBalloon locked, and only a stored 3600
		// unlocks it.
		StatisticsSystem.TimeSpentInAir = 3599.5f;
		AchievementsSystem.onTimeInAir(1f);
		Assert.False(GameData.achivements[(int)ACHIVMENT_TYPE.HydrogenBalloon]);
		StatisticsSystem.TimeSpentInAir = 3600f;
		AchievementsSystem.onTimeInAir(1f);
		Assert.True(GameData.achivements[(int)ACHIVMENT_TYPE.HydrogenBalloon]);
	}
	
	[Fact]
	public void endSavesEverySlot() {
		// onEnd is expected to write 1 under the key of the one unlocked slot and 0 under every
		// other slot, the format that saveAchivements uses.
		GameData.achivements[(int)ACHIVMENT_TYPE.Zathura] = true;
		AchievementsSystem.onEnd();
		for (int i = 0; i < GameData.achivements.Length; i++) {
			Assert.Equal(i == (int)ACHIVMENT_TYPE.Zathura ? 1 : 0, PlayerPrefs.GetInt("Achivement" + i));
		}
	}
}
