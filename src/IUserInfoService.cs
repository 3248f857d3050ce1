/// <summary>
/// Declares the player profile store: coin, diamond and event coin balances, tool counts by int id,
/// slot locks, strength, and the latest and best run results. Several adders take a bool type
/// alongside the delta. Free and paid pet and card draws expose counts, cooldowns and prices, with
/// separate single and ten-times card prices. The challenge ball group keeps a count, cooldown and
/// rate, and stores the last cooldown as a string rather than an int. Music and audio status are
/// set and read as int keys.
/// </summary>
public interface IUserInfoService
{
    int GetCoinCount();

    int GetDiamondCount();

    int GetEventCoinCount();

    int GetToolCount(int toolId);

    void AddCoinCount(int delta);
    void SetCoinCount(int count);

    void AddDiamondCount(int delta);

    void AddEventCoinCount(int delta);

    void AddToolCount(int toolId, int delta);

    bool IsSlotLocked(int slotId);

    void SetSlotLocked(int slotId, bool locked);

    int GetStrengthCount();
    void AddStrengthCount(int delta, bool type);

    int GetStrengthRecoverySeconds();

    int GetMaxScore();

    void SetMaxScore(int score);

    int GetLatestScore();

    void SetLatestScore(int score);

    int GetLatestCoinGain();

    void SetLatestCoinGain(int coinGain);

    int GetLatestDist();

    void SetLatestDist(int dist);

    float GetLatestInGameScoreMultiplier();

    void SetLatestInGameScoreMultiplier(float scoreMultiplier);

    float GetBaseScoreMultiplier();

    bool GetScoreMultiplierIsChange();

    void SetLastScoreMultiplier(float lastScoreMultiplier);
    /// <summary>
    /// 获取上局游戏获得的偏心女神币-----闯三关
    /// </summary>
    /// <returns>The last game gain cion.</returns>
    int GetLastGameGainCion();

    #region 神秘助手相关
    int GetFreeCoinPetCount();

    int GetFreeDiamondPetCount();

    int GetCostCoinPetCount();

    int GetCostDiamondPetCount();

    void AddFreeCoinPetCount(int delta, bool type);

    void AddFreeDiamondPetCount(int delta, bool type);

    void ReduceFreeCoinPetCount();

    void ReduceFreeDiamondPetCount();

    void ReduceCostCoinPetCount();

    void ReduceCostDiamondPetCount();

    int GetCurrentFreeDiamondPetCooldown();

    int GetCurrentFreeCoinPetCooldown();

    int GetCostCoinPetPrice();

    int GetCostDiamondPetPrice();
    #endregion

    #region 神秘卡牌相关
    int GetFreeCoinCardCount();

    int GetFreeDiamondCardCount();

    void AddFreeCoinCardCount(int delta, bool type);

    void AddFreeDiamondCardCount(int delta, bool type);

    int GetCostCoinCardPrice();

    int GetCostDiamondCardPrice();

    int GetTenTimesCostCoinCardPrice();

    int GetTenTimesCostDiamondCardPrice();
    #endregion

    #region 活力之石相关
    int GetChallangeBallCount();

    void SetChallangeBallCount(int count);

    void AddChallengeBallCount(int delta);

    void ReduceChallengeBallCount();

    int GetCurrentChallangeBallCooldown();

    float GetChallangeBallRate();

    void SetChallangeBallRate(float rate);

    void AddChallangeBallRate(float delta);

    string GetLastChallangeBallCoolDown();
    void SetLastChallangeBallCoolDown(string cd);
    #endregion
    void SetMusicStutas(int key);
    void SetAudioStutas(int key);
    int GetMusicStutas();
    int GetAudioStutas();

}
