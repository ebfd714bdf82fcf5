/*
 * Checks LevelManager's registry as SceneData.init fills it, and how the level of the loaded scene
 * is looked up.
 */
using UnityEngine;
using Xunit;

public class LevelTests {
	
	[Fact]
	public void registryHoldsTheFiveLevelsInBuildIndexOrder() {
		Level[] levels = LevelManager.getAllLevels();
		Assert.Equal(new[] { "Scene_01_TYFQ", "Scene_04_BFZY", "Scene_02_GKSM", "Scene_03_RDFQ", "Scene_05_Mountain" },
			System.Array.ConvertAll(levels, level => level.getName()));
		Assert.All(levels, level => Assert.Equal(3, level.getCountFilds()));
		Assert.Equal(120000, levels[1].unlockScore);
		Assert.Equal(40000, levels[1].unlockScoreInTime);
		
		// Calling init again still leaves five levels, so a repeated init does not register the
		// levels twice.
		SceneData.init();
		Assert.Equal(5, LevelManager.getAllLevels().Length);
	}
	
	[Fact]
	public void currentLevelFollowsTheLoadedScene() {
		Application.LoadLevel(GameLevel.GAME_LEVEL_SCENE_4);
		Assert.Equal(SceneData.LEVLEL_RDFQ_STR, LevelManager.getCurrentLevel().getName());
		
		GameLevel.backToStart();
		Assert.Equal(GameLevel.GAME_LEVEL_START, Application.loadedLevel);
		// After backToStart the start scene is loaded, which has no level.
		Assert.Null(LevelManager.getCurrentLevel());
	}
}
