using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The levels that SceneData.init registers, under their names and in the order added.
/// </summary>
public class LevelManager {
	
	private static List<string> levelNames = new List<string>();
	private static List<Level> levels = new List<Level>();
	
	public static void addLevel(string name, Level level) {
		levelNames.Add(name);
		levels.Add(level);
	}
	
	public static Level[] getAllLevels() {
		SceneData.init();
		return levels.ToArray();
	}
	
	/// <summary>
	/// The level of the loaded scene; null outside the play scenes.
	/// </summary>
	public static Level getCurrentLevel() {
		SceneData.init();
		int index = levelNames.FindIndex(new FinderName(SceneData.getLevelNameByIndex(Application.loadedLevel)).predicateFindName);
		return index < 0 ? null : levels[index];
	}
}
