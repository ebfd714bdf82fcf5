using System.Collections.Generic;

/// <summary>
/// One play scene: its name, unlock scores and fields, and the score it has gathered in each game mode.
/// </summary>
public class Level {
	
	public int unlockScore;
	public int unlockScoreInTime;
	
	private string name;
	private List<Field> fields = new List<Field>();
	private int[] totalScore = new int[GameMode.MODE_COUNT];
	
	public string getName() {
		return name;
	}
	
	public void setName(string _name) {
		name = _name;
	}
	
	public void setUnlockScore(int score) {
		unlockScore = score;
	}
	
	public void addField(Field field) {
		fields.Add(field);
	}
	
	public int getCountFilds() {
		return fields.Count;
	}
	
	/// <summary>
	/// Each field is played once a round; nothing sets another count.
	/// </summary>
	public int getRepeatTimes() {
		return 1;
	}
	
	/// <summary>
	/// The score of all the rounds played on this level in the given GameMode.
	/// </summary>
	public int getTotalScore(int mode) {
		return totalScore[mode];
	}
	
	public void addTotalScore(int mode, int score) {
		totalScore[mode] += score;
	}
}
