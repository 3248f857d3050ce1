/// <summary>
/// Reward codes: t008 coins, t009 diamonds, t010 strength, t001 DIE_RUSH, t002
/// SCORE_MULTIPLIER_UP, t003 LIFE_RELAY; "b", "p" and "c" before an id give a tail, a pet or a new
/// card of that character.
/// </summary>
public class RewardService
{
	/// <summary>
	/// Returns the new card's id for a "c" reward, else 0.
	/// </summary>
	public int CollectReward (string type, int count)
	{
		ServiceFactory factory = ServiceFactory.SharedFactory;
		int id = int.Parse (type.Substring (1));
		switch (type) {
		case "t008":
			factory.GetUserInfoService ().AddCoinCount (count);
			break;
		case "t009":
			factory.GetUserInfoService ().AddDiamondCount (count);
			break;
		case "t010":
			factory.GetUserInfoService ().AddStrengthCount (count, true);
			break;
		case "t001":
			factory.GetToolService ().AddToolCount (TOOL_TYPE.DIE_RUSH, count);
			break;
		case "t002":
			factory.GetToolService ().AddToolCount (TOOL_TYPE.SCORE_MULTIPLIER_UP, count);
			break;
		case "t003":
			factory.GetToolService ().AddToolCount (TOOL_TYPE.LIFE_RELAY, count);
			break;
		}
		if (type [0] == 'b') {
			factory.GetTailService ().AddTail (id);
		}
		else if (type [0] == 'p') {
			if (factory.GetPetDataService ().GetPetOwnedStatus (id)) {
				factory.GetPetDataService ().UpgradePet (id);
			}
			else {
				factory.GetPetDataService ().BuyTargetPet (id);
			}
		}
		else if (type [0] == 'c') {
			return factory.GetCardService ().CreateTargetCard (id, 1, 1);
		}
		return 0;
	}
}
