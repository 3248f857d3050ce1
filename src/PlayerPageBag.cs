using UnityEngine;
using System.Collections.Generic;

public class PlayerPageBag : MonoBehaviour {

	/// <summary>
	/// Each slot (child) of the row shows one of the player's cards, in order from rowIndex times
	/// the slot count: its sprite is named with the card's character id. Slots past the last card
	/// are hidden.
	/// </summary>
	public void RefreshBagRow(GameObject row, int rowIndex)
	{
		IList<Card> cards = ServiceFactory.SharedFactory.GetCardService().GetAllCards();
		int count = row.transform.childCount;
		for (int i = 0; i < count; i++)
		{
			GameObject slot = row.transform.GetChild(i).gameObject;
			int cardIndex = rowIndex * count + i;
			slot.SetActive(cardIndex < cards.Count);
			if (cardIndex < cards.Count)
			{
				slot.GetComponent<UISprite>().spriteName = cards[cardIndex].characterId + "";
			}
		}
	}
}
