/// <summary>
/// Nine tracked statistics covering shots, points, air time and drive distances, numbered from
/// zero.
/// </summary>
public enum STATISTICS_TYPE
{
	TotalShots,
	TotalCareerPoints,
	TotalTimeAttackPoints,
	HoleinOnes,
	BulleyeShots,
	TimeSpentinAir,
	TotalDriveDistance,
	FurthestDrive,
	HighestScoreofSingleShot
}
