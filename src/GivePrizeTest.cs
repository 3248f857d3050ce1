/*
 * Checks by hand, when the scene starts, that collecting a reward by its code changes the right
 * value: coins, diamonds, strength, three tool types, a card, a tail and a pet. Each check calls
 * the reward service's CollectReward, then reads the value back from the matching service through
 * ServiceFactory.SharedFactory and compares it with a fixed number. The checks share whatever
 * saved player state those services hold and reset nothing, so the fixed numbers match only from a
 * fresh state. The tail and pet checks run in two chained steps, the second relying on what the
 * first stored.
 */
using UnityEngine;

public class GivePrizeTest : MonoBehaviour
{
	private int startCoinCount;
	private int startDiamondCount;
	private int startWaterCount;
	private int startDieRushCount;
	private int startLifeRealyCount;
	private int startScoreUpCount;

	private int level = 1;

	public GivePrizeTest ()
	{

	}

	/// <summary>
	/// Runs each check once, in this order; every grant changes saved counts, so reordering or
	/// running twice shifts the expected values, e.g. a second coin grant of 100 would give 200
	/// against the expected 100.
	/// </summary>
	void Start ()
	{
		TestGiveCoinSuccese();
		TestGiveDiamondSuccese();
		TestGiveWaterSuccese ();
		TestGiveDieRushSuccese ();
		TestGiveLifeRealySuccese ();
		TestGiveScoreUpSuccese ();

		TestFirstWordIsC ("c102");
		TestFirstWordIsBFirstSuccese ("b000");
		TestFirstWordIsPFirstSuccese("p100");
	}

	private void TestGiveCoinSuccese ()
	{
		// The expected total equals the granted 100, so, if the reward is added to the count, this
		// matches only when no coins were held before.
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t008", 100);
		Assert.assertEquals ("The coinCount is not equal to the atcual coinCount", 100, ServiceFactory.SharedFactory.GetUserInfoService ().GetCoinCount ());
	}

	private void TestGiveCoinFailed ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t008", 100);
		Assert.assertEquals ("it's wrong coinCount i know", 900, ServiceFactory.SharedFactory.GetUserInfoService ().GetCoinCount ());
	}

	private void TestGiveDiamondSuccese ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t009", 100);
		Assert.assertEquals ("The diamondCount is not equal to the atcual diamondCount", 100, ServiceFactory.SharedFactory.GetUserInfoService ().GetDiamondCount ());
	}

	private void TestGiveDiamondFailed ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t009", 100);
		Assert.assertEquals ("it's wrong diamondCount i know", 900, ServiceFactory.SharedFactory.GetUserInfoService ().GetDiamondCount ());
	}

	private void TestGiveWaterSuccese ()
	{
		// Grants 5 yet expects a strength of 10, so with an adding reward this matches only when
		// strength was already 5 beforehand.
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t010", 5);
		Assert.assertEquals ("The waterCount is not equal to the atcual waterCount", 10, ServiceFactory.SharedFactory.GetUserInfoService ().GetStrengthCount ());
	}

	private void TestGiveWaterFailed ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t010", 5);
		Assert.assertEquals ("it's wrong waterCount i know", 100, ServiceFactory.SharedFactory.GetUserInfoService ().GetStrengthCount ());
	}

	private void TestGiveDieRushSuccese ()
	{
		// Tool rewards are granted with amount 1 and read back through the tool service by
		// TOOL_TYPE rather than from user info.
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t001", 1);
		Assert.assertEquals ("The DieRushCount is not equal to the atcual DieRushCount", 1, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.DIE_RUSH));
	}

	private void TestGiveDieRushFaild ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t001", 1);
		Assert.assertEquals ("it's wrong DieRushCount i know", 10, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.DIE_RUSH));
	}

	private void TestGiveLifeRealySuccese ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t003", 1);
		Assert.assertEquals ("The LifeRealyCount is not equal to the atcual LifeRealyCount", 1, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.LIFE_RELAY));
	}

	private void TestGiveLifeRealyFailed ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t003", 1);
		Assert.assertEquals ("it's wrong LifeRealyCount i know", 10, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.LIFE_RELAY));
	}

	private void TestGiveScoreUpSuccese ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t002", 1);
		Assert.assertEquals ("The ScoreUpCount is not equal to the atcual ScoreUpCount", 1, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.SCORE_MULTIPLIER_UP));
	}

	private void TestGiveScoreUpFaild ()
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("t002", 1);
		Assert.assertEquals ("it's wrong LifeRealyCount i know", 10, ServiceFactory.SharedFactory.GetToolService ().GetToolCount (TOOL_TYPE.SCORE_MULTIPLIER_UP));
	}

	private void TestFirstWordIsC (string type)
	{
		// CollectReward's return value is used here as the card id for the lookup; the card stored
		// under it must have topStar 3.
		int scid = ServiceFactory.SharedFactory.GetRewardService ().CollectReward (type, 1);
		Card card = ServiceFactory.SharedFactory.GetCardService().GetCard(scid);
		Assert.assertEquals ("The topStar is not equal to the atcual topStar", 3, card.topStar);
	}

	private void TestFirstWordIsBFirstSuccese (string type)
	{
		// type.Remove(0, 1) drops the leading letter and int.Parse reads the rest, so "b000" looks
		// up tail 0; before collecting, it must be unbought at level 1.
		Tail tail = ServiceFactory.SharedFactory.GetTailService ().GetTail (int.Parse (type.Remove (0, 1)));
		Assert.assertEquals ("The isBought is not equal to the atcual isBought", false, tail.isBought);
		Assert.assertEquals ("The level is not equal to the atcual level", 1, tail.level);

		// The first collection must mark the tail bought while leaving its level at 1.
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward (type, 1);
		Tail curTail = ServiceFactory.SharedFactory.GetTailService ().GetTail (int.Parse (type.Remove (0, 1)));
		Assert.assertEquals ("The isBought is not equal to the atcual isBought", true, curTail.isBought);
		Assert.assertEquals ("The level is not equal to the atcual level", 1, curTail.level);

		// Continues on the same tail, which must now be bought.
		TestFirstWordIsBSecondSuccese (type);
	}

	private void TestFirstWordIsBSecondSuccese (string type)
	{
		Tail tail = ServiceFactory.SharedFactory.GetTailService ().GetTail (int.Parse (type.Remove (0, 1)));
		Assert.assertEquals ("The isBought is not equal to the atcual isBought", true, tail.isBought);
		Assert.assertEquals ("The level is not equal to the atcual level",1, tail.level);

		// Collecting an already bought tail must raise its level from 1 to 2 while it stays
		// bought.
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward (type, 1);
		Tail curTail = ServiceFactory.SharedFactory.GetTailService ().GetTail (int.Parse (type.Remove (0, 1)));
		Assert.assertEquals ("The isBought is not equal to the atcual isBought", true, curTail.isBought);
		Assert.assertEquals ("The level is not equal to the atcual level", 2, curTail.level);
	}

	private void TestFirstWordIsPFirstSuccese (string type)
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward (type, 1);
		// "p100" parses to pet id 100; after one collection the pet must be at level 1.
		Pet pet = ServiceFactory.SharedFactory.GetPetDataService ().GetPet (int.Parse (type.Remove (0, 1)));
		Assert.assertEquals ("The level is not equal to the atcual level", 1, pet.level);
		// Runs the second step on the same pet without resetting it.
		TestFirstWordIsPSecondSuccese (type);
	}

	private void TestFirstWordIsPSecondSuccese (string type)
	{
		ServiceFactory.SharedFactory.GetRewardService ().CollectReward (type, 1);
		Pet pet = ServiceFactory.SharedFactory.GetPetDataService ().GetPet (int.Parse (type.Remove (0, 1)));
		// A second collection of the same pet must take its level from 1 to 2.
		Assert.assertEquals ("The level is not equal to the atcual level", 2, pet.level);
	}
}
