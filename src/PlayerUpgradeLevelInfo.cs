/// <summary>
/// One step of a character upgrade: its cost, currency type and levelAddtion.
/// </summary>
public class PlayerUpgradeLevelInfo
{
	public int levelCost;
	public int levelType;
	public int levelAddtion;
}
