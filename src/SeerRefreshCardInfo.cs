using UnityEngine;

public class SeerRefreshCardInfo : MonoBehaviour {

	public UILabel nameLabel;

	public UILabel levelLabel;

	/// <summary>
	/// Shows the card's character name and level.
	/// </summary>
	public void InitLableData(Card card)
	{
		nameLabel.text = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(card.characterId).playerName;
		levelLabel.text = "Lv." + card.level;
	}
}
