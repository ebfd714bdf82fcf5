/// <summary>
/// Statistics kept outside GameData.statistics.
/// </summary>
public class StatisticsSystem {
	
	/// <summary>
	/// Seconds that the ball has spent in the air in all.
	/// </summary>
	public static float TimeSpentInAir;
}
