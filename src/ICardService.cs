/*
 * Declares card storage and progression: lookup, removal and purchase of cards, the selected
 * default card, feeding cards for experience, level and star checks, and per-character upgrade
 * calls that the unlock and upgrade screen below relies on.
 */
using System.Collections.Generic;

public interface ICardService{
	
	void RemoveCards(IList<Card> removeCardsList);
    void RemoveSingleCard(int cardID);
	Card GetCard(int cardId);
    int GetSelecTedDeafultCardID();
    void SetSelecTedDeafultCardID(int id);
    IList<Card> GetAllCards();
    IList<Card> BuyCardSet(bool highQuality,int cardCount);
    bool GoToNextStage(int cardId, int feedCardId);
    bool CanGoToNextStage(int cardId);
    bool IsMaxLevelForCurrenStar(int cardId);
    void FeedCards(IList<Card> feedCards,int cardId);
    void SetCardExp(int cardId, int exp);
    bool CanGoToNextLevel(int cardId);
    void SetDefaultCard(int cardId);
    Card GetDefaultCard();
    bool CanUsedForStageUp(int cardId,int feedCardId);
    bool GetCardIsPossess(int characterId);
    int GetNextCardID();
    int CreateTargetCard(int charactorID, int level, int star);
    void RefreshCards();
    IList<int> GetEvolutionCardIds(Card card, bool isInLineup);
    int GetFeedCardsExpSum(IList<Card> feedCards);
    int GetUpgradeLevelPreview(int cardId, IList<Card> feedCards);
    int GetLargestCharacterLevel(int characterId);
    int GetLargestCardStar();
    string[] GetCharacterSkillsWithCardId(int cardrId);
    string[] GetCharacterCharcterIdWithCardId(int characterId);
    void ResetCardID();
    /// <summary>
    /// PlayerUpgradeLevel and PlayerUpgradeMaxLevel are keyed by character id, unlike GetCard and
    /// the stage and level checks, which take card ids.
    /// </summary>
    void PlayerUpgradeLevel(int characterId);
    void PlayerUpgradeMaxLevel(int characterId);
    void SetFirstRun();
}
