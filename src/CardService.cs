/*
 * Serves the player's cards from per-card keys in the PlayerPrefs store, and the next free id
 * decides which ids exist. GetCard fills a cached Card with the stored character, level and star,
 * or their defaults, plus the top star from the game data. A caller holding a Card therefore sees
 * it change the next time anyone calls GetCard for that id. CreateTargetCard takes the next id,
 * advances the counter and writes the new card's values. The level setters write the store and the
 * cached Card together, so the two agree.
 */
using System.Collections.Generic;

/// <summary>
/// Cards 1, 2 and 3 hold characters 102, 103 and 104: card 1 starts at level 1, the others at 0
/// (locked); new cards take ids from 4. GetCard keeps one live Card an id, refreshed from the store.
/// </summary>
public class CardService : ICardService
{
	/// <summary>
	/// Each card's values live under these prefixes followed by its id, so card 2's level is under
	/// CARD_LEVEL_2.
	/// </summary>
	private const string CARD_CHARACTER_KEY = "CARD_CHARACTER_";
	private const string CARD_LEVEL_KEY = "CARD_LEVEL_";
	private const string CARD_STAR_KEY = "CARD_STAR_";
	private const string NEXT_CARD_ID_KEY = "NEXT_CARD_ID_KEY";
	private const string SELECTED_CARD_ID_KEY = "SELECTED_CARD_ID_KEY";
	/// <summary>
	/// PlayerUpgradeMaxLevel sets a card to this level no matter what level it has now.
	/// </summary>
	private const int MAX_LEVEL = 5;

	/// <summary>
	/// One Card object per id, reused across calls and overwritten from the store each time.
	/// </summary>
	private Dictionary<int, Card> cards = new Dictionary<int, Card> ();

	public Card GetCard (int cardId)
	{
		// Ids below 1, or at or past the next free id, return null. With no cards created yet,
		// only 1, 2 and 3 pass.
		if (cardId < 1 || cardId >= GetNextCardID ()) {
			return null;
		}
		if (!cards.ContainsKey (cardId)) {
			cards [cardId] = new Card ();
		}
		Card card = cards [cardId];
		card.id = cardId;
		// The default character is 101 plus the card id, so card 3 gives 104.
		card.characterId = PreviewLabs.PlayerPrefs.GetInt (CARD_CHARACTER_KEY + cardId, 101 + cardId);
		// Only card 1 defaults to level 1; any other card without a stored level reads 0.
		card.level = PreviewLabs.PlayerPrefs.GetInt (CARD_LEVEL_KEY + cardId, cardId == 1 ? 1 : 0);
		card.star = PreviewLabs.PlayerPrefs.GetInt (CARD_STAR_KEY + cardId, 1);
		// If the game data has no entry for this character, Find yields null and reading topStar
		// throws NullReferenceException.
		card.topStar = ServiceFactory.SharedFactory.GetGameDataService ().GetPlayerUpgradeInfoByPlayerId (card.characterId).topStar;
		return card;
	}

	public IList<Card> GetAllCards ()
	{
		List<Card> allCards = new List<Card> ();
		// The upper bound is read on every pass. GetCard never changes it, so the list holds ids 1
		// to next id minus one, in order.
		for (int cardId = 1; cardId < GetNextCardID (); cardId++) {
			allCards.Add (GetCard (cardId));
		}
		return allCards;
	}

	public int GetNextCardID ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (NEXT_CARD_ID_KEY, 4);
	}

	public int CreateTargetCard (int charactorID, int level, int star)
	{
		// The counter moves past the new id before the values are written. The first card created
		// here gets id 4, and the counter then reads 5.
		int cardId = GetNextCardID ();
		PreviewLabs.PlayerPrefs.SetInt (NEXT_CARD_ID_KEY, cardId + 1);
		PreviewLabs.PlayerPrefs.SetInt (CARD_CHARACTER_KEY + cardId, charactorID);
		PreviewLabs.PlayerPrefs.SetInt (CARD_LEVEL_KEY + cardId, level);
		PreviewLabs.PlayerPrefs.SetInt (CARD_STAR_KEY + cardId, star);
		return cardId;
	}

	public int GetSelecTedDeafultCardID ()
	{
		// Card 1 counts as selected until an id has been set.
		return PreviewLabs.PlayerPrefs.GetInt (SELECTED_CARD_ID_KEY, 1);
	}

	public void SetSelecTedDeafultCardID (int id)
	{
		PreviewLabs.PlayerPrefs.SetInt (SELECTED_CARD_ID_KEY, id);
	}

	/// <summary>
	/// Raises the character's own card (102 to 104: cards 1 to 3) one level.
	/// </summary>
	public void PlayerUpgradeLevel (int characterId)
	{
		// GetCard runs twice here: once to find the card and once for its current level. A
		// character outside 102 to 104 maps to no existing card, gets null, and throws
		// NullReferenceException.
		SetLevel (GetCard (characterId - 101), GetCard (characterId - 101).level + 1);
	}

	public void PlayerUpgradeMaxLevel (int characterId)
	{
		SetLevel (GetCard (characterId - 101), MAX_LEVEL);
	}

	private void SetLevel (Card card, int level)
	{
		// Writes the store first, then updates the cached Card, so holders of that object see the
		// new level without another GetCard.
		PreviewLabs.PlayerPrefs.SetInt (CARD_LEVEL_KEY + card.id, level);
		card.level = level;
	}

	public void RemoveCards (IList<Card> removeCardsList) { throw new System.NotImplementedException (); }
	public void RemoveSingleCard (int cardID) { throw new System.NotImplementedException (); }
	public IList<Card> BuyCardSet (bool highQuality,int cardCount) { throw new System.NotImplementedException (); }
	public bool GoToNextStage (int cardId, int feedCardId) { throw new System.NotImplementedException (); }
	public bool CanGoToNextStage (int cardId) { throw new System.NotImplementedException (); }
	public bool IsMaxLevelForCurrenStar (int cardId) { throw new System.NotImplementedException (); }
	public void FeedCards (IList<Card> feedCards,int cardId) { throw new System.NotImplementedException (); }
	public void SetCardExp (int cardId, int exp) { throw new System.NotImplementedException (); }
	public bool CanGoToNextLevel (int cardId) { throw new System.NotImplementedException (); }
	public void SetDefaultCard (int cardId) { throw new System.NotImplementedException (); }
	public Card GetDefaultCard () { throw new System.NotImplementedException (); }
	public bool CanUsedForStageUp (int cardId,int feedCardId) { throw new System.NotImplementedException (); }
	public bool GetCardIsPossess (int characterId) { throw new System.NotImplementedException (); }
	public void RefreshCards () { throw new System.NotImplementedException (); }
	public IList<int> GetEvolutionCardIds (Card card, bool isInLineup) { throw new System.NotImplementedException (); }
	public int GetFeedCardsExpSum (IList<Card> feedCards) { throw new System.NotImplementedException (); }
	public int GetUpgradeLevelPreview (int cardId, IList<Card> feedCards) { throw new System.NotImplementedException (); }
	public int GetLargestCharacterLevel (int characterId) { throw new System.NotImplementedException (); }
	public int GetLargestCardStar () { throw new System.NotImplementedException (); }
	public string[] GetCharacterSkillsWithCardId (int cardrId) { throw new System.NotImplementedException (); }
	public string[] GetCharacterCharcterIdWithCardId (int characterId) { throw new System.NotImplementedException (); }
	public void ResetCardID () { throw new System.NotImplementedException (); }
	public void SetFirstRun () { throw new System.NotImplementedException (); }
}
