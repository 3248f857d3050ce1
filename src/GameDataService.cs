/*
 * Loads the table of character upgrade info once, when the service is built. It parses a JSON text
 * asset from Resources into a list and answers every lookup by searching that list. Nothing here
 * writes player state, so results depend only on the bundled data. CardService relies on it for
 * each card's top star, which means every GetCard call goes through this lookup for the card's
 * character.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Static game data: the characters' upgrade info from Data/Players.
/// </summary>
public class GameDataService : IGameDataService
{
	/// <summary>
	/// This runs as a field initializer during construction. A missing asset, or JSON that cannot
	/// be read, therefore fails when the service is created, not at a later lookup. LitJson fills
	/// each PlayerUpgradeInfo by matching the JSON keys to member names, so a renamed field in the
	/// data or in the class leaves that member at its default value.
	/// </summary>
	private List<PlayerUpgradeInfo> players = JsonMapper.ToObject<List<PlayerUpgradeInfo>> (Resources.Load<TextAsset> ("Data/Players").text);

	public PlayerUpgradeInfo GetPlayerUpgradeInfoByPlayerId (int id)
	{
		// List.Find walks the list in order and returns the first entry whose playerId matches, or
		// null when none does. Duplicate ids in the data mean later entries are never found.
		// Callers such as CardService.GetCard read fields from the result directly, so an id
		// missing from the data surfaces there as a NullReferenceException.
		return players.Find (player => player.playerId == id);
	}

	public int GetTopLevelForStar (int currentStar) { throw new System.NotImplementedException (); }
	public int GetStartLevelForStar (int topStar) { throw new System.NotImplementedException (); }
	public int GetStartStarForStar (int topStar) { throw new System.NotImplementedException (); }
	public int GetExpOfFeedCard (int topStar, int cardLevel) { throw new System.NotImplementedException (); }
	public float GetCardScoreMultiplier (int topstar, int level, int characterId) { throw new System.NotImplementedException (); }
	public int GetExpForNextCardLevel (int topStar, int cardLevel) { throw new System.NotImplementedException (); }
	public int GetCostOfFeedCard (int topStar, int cardLevel) { throw new System.NotImplementedException (); }
	public float GetCardSkillValue (int cardLevel, int star, int characterId, int skillId) { throw new System.NotImplementedException (); }
	public float GetCardSkillTopValueMax (int skillId) { throw new System.NotImplementedException (); }
	public float[] GetBuyCardCoinProbability () { throw new System.NotImplementedException (); }
	public float[] GetBuyCardFiveCoinProbability () { throw new System.NotImplementedException (); }
	public float[] GetBuyCardDiamondProbability () { throw new System.NotImplementedException (); }
	public float[] GetBuyCardFiveDiamondProbability () { throw new System.NotImplementedException (); }
	public float GetTailSkillValue (int tailId, int tailLevel, int skillId) { throw new System.NotImplementedException (); }
	public float GetTailSkillTopValue (int tailId, int skillId) { throw new System.NotImplementedException (); }
	public float GetTailSkillTopValueMax (int skillId) { throw new System.NotImplementedException (); }
	public float GetTailScoreMultiplyValue (int topLevel, int tailLevel) { throw new System.NotImplementedException (); }
	public int GetCostForNextTailLevel (int topLevel, int tailLevel) { throw new System.NotImplementedException (); }
	public string GetCostTypeForNextTailLevel (int topLevel, int tailLevel) { throw new System.NotImplementedException (); }
	public float GetPetScoreMultiplier (int quality, int level) { throw new System.NotImplementedException (); }
	public int GetPetTopLevelForQuality (int currentQuality) { throw new System.NotImplementedException (); }
	public int GetCostOfUpgradePet (int quality, int level) { throw new System.NotImplementedException (); }
	public string GetCostTypeOfUpgradePet (int quality, int level) { throw new System.NotImplementedException (); }
	public float[] GetBuyPetCoinProbability () { throw new System.NotImplementedException (); }
	public float[] GetBuyPetDiamondProbability () { throw new System.NotImplementedException (); }
	public int GetSkillCount () { throw new System.NotImplementedException (); }
	public string GetSkillName (int skillId) { throw new System.NotImplementedException (); }
}
