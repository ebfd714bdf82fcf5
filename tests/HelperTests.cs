/*
 * Checks the helpers that the game's scripts share: turning a wind side into a world direction,
 * the screen scale factors, the mapping between levels, scene build indices and scene names, and
 * the name predicate used with List.Find.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The game's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HelperTests {
	
	[Fact]
	public void windTurnsTheBallToTargetLineAQuarter() {
		GameObject ball = new GameObject();
		GameObject target = new GameObject();
		ball.transform.position = new Vector3(1f, 0f, 1f);
		target.transform.position = new Vector3(1f, 5f, 4f);
		// Ball to target is (0,5,3). Right is expected as (1,0,0) and Left as its opposite, so the
		// vertical part is dropped and the result has length one.
		Vector3 right = WindUitl.convertToWorldDirection(WindDirection.Right, ball, target);
		Vector3 left = WindUitl.convertToWorldDirection(WindDirection.Left, ball, target);
		Assert.Equal(new Vector3(1f, 0f, 0f), right);
		Assert.Equal(new Vector3(-1f, 0f, 0f), left);
		
		// With the target straight above the ball, the flat direction has zero length. The
		// expected result is zero, the value normalized gives in that case.
		target.transform.position = new Vector3(1f, 5f, 1f);
		Assert.Equal(Vector3.zero, WindUitl.convertToWorldDirection(WindDirection.Right, ball, target));
	}
	
	[Fact]
	public void screenScaleComesFromTheScreenSizeAtFirstUse() {
		// Both sizes are set before the scales are read. The reciprocal width scale is compared to
		// three places: 1 / 1.5 ≈ 0.667.
		Screen.width = 720;
		Screen.height = 1200;
		Assert.Equal(1.5f, GlobalDefine.SCREEN_SCALE_WIDTH);
		Assert.Equal(1.5f, GlobalDefine.SCREEN_SCALE_HEIGHT);
		Assert.Equal(0.667f, GlobalDefine.SCREEN_SCALE_WIDTH_REC, 3);
	}
	
	[Fact]
	public void gameLevelMapsScenesAndUnlockScores() {
		Assert.Equal(4, GameLevel.getSceneIndex(-1));
		Assert.Equal(2, GameLevel.getSceneIndex(7));
		Assert.Equal(0, GameLevel.covertLevelToSceneIndex(GameLevel.GAME_LEVEL_LIST));
		Assert.Equal(4, GameLevel.covertLevelToSceneIndex(GameLevel.GAME_LEVEL_SCENE_5));
		Assert.Equal(0, GameLevel.covertLevelToSceneIndex(9));
		// 40000 is also what LevelTests expects as the second registered level's
		// unlockScoreInTime.
		Assert.Equal(40000, GameLevel.timeUnlockScore(1));
		Assert.Equal(0, GameLevel.timeUnlockScore(6));
	}
	
	[Fact]
	public void sceneNamesAndBuildIndicesMapBothWays() {
		Assert.Equal(5, SceneData.getLevelIndexByName(SceneData.LEVLEL_BFZY_STR));
		Assert.Equal(SceneData.LEVLEL_RDFQ_STR, SceneData.getLevelNameByIndex(GameLevel.GAME_LEVEL_SCENE_4));
		// An unknown name gives -1, and the level-list scene has no name, so the lookup gives
		// null.
		Assert.Equal(-1, SceneData.getLevelIndexByName("Scene_06"));
		Assert.Null(SceneData.getLevelNameByIndex(GameLevel.GAME_LEVEL_LIST));
	}
	
	[Fact]
	public void finderNameFindsAnEqualName() {
		List<string> names = new List<string> { "Scene_01_TYFQ", "Scene_04_BFZY" };
		// The name searched for is a new string object, so a match proves the comparison is by
		// value, not by reference.
		Assert.Equal("Scene_04_BFZY", names.Find(new FinderName(new string("Scene_04_BFZY".ToCharArray())).predicateFindName));
		Assert.Null(names.Find(new FinderName("Scene_05_Mountain").predicateFindName));
	}
}
