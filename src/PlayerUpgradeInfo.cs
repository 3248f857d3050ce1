using System.Collections.Generic;

public class PlayerUpgradeInfo
{
	public int playerId;
	public string playerName;
	public int topStar;
	public int maxLevelType;
	public int maxLevel;
	public int maxLevelCost;
	public int maxLevelSkillId;
	/// <summary>
	/// Entry i is the step from level i to level i + 1; levelType 0 costs coins, 1 yuan.
	/// </summary>
	public List<PlayerUpgradeLevelInfo> levelInfoList;
}
