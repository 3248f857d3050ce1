/// <summary>
/// One task reward: a code and a count, passed to RewardService.CollectReward.
/// </summary>
public class TaskReward
{
	public string rewardType;
	public int rewardCount;
}
