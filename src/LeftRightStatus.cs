/// <summary>
/// Three positions, numbered in order: LEFT is 0, MIDDLE 1, RIGHT 2.
/// </summary>
public enum LeftRightStatus
{
	LEFT,
	MIDDLE,
	RIGHT
}
