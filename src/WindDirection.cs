/// <summary>
/// Two wind directions: Right has value zero and Left one.
/// </summary>
public enum WindDirection
{
	Right,
	Left
}
