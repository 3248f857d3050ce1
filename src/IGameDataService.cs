/*
 * Declares lookups into game tuning data: card level and star bounds, feeding experience and cost,
 * score multipliers and skill values for cards, tails and pets, purchase probability tables,
 * per-player upgrade info and skill names.
 */
using System;

    public interface IGameDataService
    {
        int GetTopLevelForStar(int currentStar);
        int GetStartLevelForStar(int topStar);
        int GetStartStarForStar(int topStar);
        int GetExpOfFeedCard(int topStar, int cardLevel);
        float GetCardScoreMultiplier(int topstar, int level, int characterId);
        int GetExpForNextCardLevel(int topStar, int cardLevel);
        int GetCostOfFeedCard(int topStar, int cardLevel);
        float GetCardSkillValue(int cardLevel, int star, int characterId, int skillId);
        float GetCardSkillTopValueMax(int skillId);
        /// <summary>
        /// Each of the four card purchase tables is a separate float array, for coin or diamond and
        /// for the Five variants; what each index means is left to the callers.
        /// </summary>
        float[] GetBuyCardCoinProbability();
        float[] GetBuyCardFiveCoinProbability();
        float[] GetBuyCardDiamondProbability();
        float[] GetBuyCardFiveDiamondProbability();
        /// <summary>
        /// 根据玩家ID 得到玩家升级信息
        /// </summary>
        PlayerUpgradeInfo GetPlayerUpgradeInfoByPlayerId(int id);
        float GetTailSkillValue(int tailId, int tailLevel, int skillId);
        float GetTailSkillTopValue(int tailId, int skillId);
        float GetTailSkillTopValueMax(int skillId);
        float GetTailScoreMultiplyValue(int topLevel, int tailLevel);
        int GetCostForNextTailLevel(int topLevel, int tailLevel);
        /// <summary>
        /// Tail and pet upgrades give their cost as an int plus a separate String cost type, each
        /// from its own call taking the same arguments.
        /// </summary>
        String GetCostTypeForNextTailLevel(int topLevel, int tailLevel);
        float GetPetScoreMultiplier(int quality, int level);
        int GetPetTopLevelForQuality(int currentQuality);
        int GetCostOfUpgradePet(int quality, int level);
        String GetCostTypeOfUpgradePet(int quality, int level);
        float[] GetBuyPetCoinProbability();
        float[] GetBuyPetDiamondProbability();
        int GetSkillCount();
        string GetSkillName(int skillId);
    }
