/// <summary>
/// Player state in PreviewLabs.PlayerPrefs, read on each call. SOLTS_KEY holds one bit a slot,
/// set when the slot is unlocked.
/// </summary>
public class UserInfoService : IUserInfoService
{
	/// <summary>
	/// Coin total is stored under this key; a key that was never written reads as 0.
	/// </summary>
	private const string COIN_KEY = "COIN_KEY";
	private const string DIAMOND_KEY = "DIAMOND_KEY";
	private const string STRENGTH_KEY = "STRENGTH_KEY";
	/// <summary>
	/// One int holds every slot's state: bit n is set once slot n is unlocked. A store without this
	/// key reads 0, so every slot starts locked. For example, a stored 5 (binary 101) means slots 0
	/// and 2 are unlocked.
	/// </summary>
	private const string SOLTS_KEY = "SOLTS_KEY";
	/// <summary>
	/// Strength reported while the key is unset; the first AddStrengthCount builds on it and stores
	/// the result.
	/// </summary>
	private const int START_STRENGTH = 5;

	/// <summary>
	/// Read from the store on every call, so it reflects the latest AddCoinCount without any cached
	/// copy here.
	/// </summary>
	public int GetCoinCount ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (COIN_KEY, 0);
	}

	/// <summary>
	/// Read, add, write back: a negative delta subtracts, and nothing here keeps the total at or
	/// above zero. With no stored coins, AddCoinCount(30) stores 30, then AddCoinCount(-50) stores
	/// -20.
	/// </summary>
	public void AddCoinCount (int delta)
	{
		PreviewLabs.PlayerPrefs.SetInt (COIN_KEY, GetCoinCount () + delta);
	}

	/// <summary>
	/// Same pattern as coins: an unset key reads as 0.
	/// </summary>
	public int GetDiamondCount ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (DIAMOND_KEY, 0);
	}

	/// <summary>
	/// Same read-add-write as AddCoinCount, with no lower bound on the result.
	/// </summary>
	public void AddDiamondCount (int delta)
	{
		PreviewLabs.PlayerPrefs.SetInt (DIAMOND_KEY, GetDiamondCount () + delta);
	}

	/// <summary>
	/// Tests bit slotId of the stored mask. With 5 stored, slot 2 gives 5 &amp; 4 = 4, so it is
	/// unlocked; slot 1 gives 5 &amp; 2 = 0, so it is locked. C# takes an int shift count modulo
	/// 32, so only slots 0 to 31 are distinct: slot 32 reads the same bit as slot 0.
	/// </summary>
	public bool IsSlotLocked (int slotId)
	{
		return (PreviewLabs.PlayerPrefs.GetInt (SOLTS_KEY, 0) & (1 << slotId)) == 0;
	}

	/// <summary>
	/// Clears the slot's bit to lock it and sets it to unlock it, leaving every other bit as
	/// stored. From 5, unlocking slot 1 stores 7, and locking slot 0 then stores 6. Repeating a
	/// call with the same arguments writes the same value again.
	/// </summary>
	public void SetSlotLocked (int slotId, bool locked)
	{
		int slots = PreviewLabs.PlayerPrefs.GetInt (SOLTS_KEY, 0);
		PreviewLabs.PlayerPrefs.SetInt (SOLTS_KEY, locked ? slots & ~(1 << slotId) : slots | (1 << slotId));
	}

	/// <summary>
	/// An unset key gives START_STRENGTH, so a new player reads 5.
	/// </summary>
	public int GetStrengthCount ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (STRENGTH_KEY, START_STRENGTH);
	}

	/// <summary>
	/// The type argument is not read. The sum is built on GetStrengthCount, so a first call with -1
	/// on an empty store writes 4, not -1.
	/// </summary>
	public void AddStrengthCount (int delta, bool type)
	{
		PreviewLabs.PlayerPrefs.SetInt (STRENGTH_KEY, GetStrengthCount () + delta);
	}

	public int GetEventCoinCount () { throw new System.NotImplementedException (); }
	public int GetToolCount (int toolId) { throw new System.NotImplementedException (); }
	public void SetCoinCount (int count) { throw new System.NotImplementedException (); }
	public void AddEventCoinCount (int delta) { throw new System.NotImplementedException (); }
	public void AddToolCount (int toolId, int delta) { throw new System.NotImplementedException (); }
	public int GetStrengthRecoverySeconds () { throw new System.NotImplementedException (); }
	public int GetMaxScore () { throw new System.NotImplementedException (); }
	public void SetMaxScore (int score) { throw new System.NotImplementedException (); }
	public int GetLatestScore () { throw new System.NotImplementedException (); }
	public void SetLatestScore (int score) { throw new System.NotImplementedException (); }
	public int GetLatestCoinGain () { throw new System.NotImplementedException (); }
	public void SetLatestCoinGain (int coinGain) { throw new System.NotImplementedException (); }
	public int GetLatestDist () { throw new System.NotImplementedException (); }
	public void SetLatestDist (int dist) { throw new System.NotImplementedException (); }
	public float GetLatestInGameScoreMultiplier () { throw new System.NotImplementedException (); }
	public void SetLatestInGameScoreMultiplier (float scoreMultiplier) { throw new System.NotImplementedException (); }
	public float GetBaseScoreMultiplier () { throw new System.NotImplementedException (); }
	public bool GetScoreMultiplierIsChange () { throw new System.NotImplementedException (); }
	public void SetLastScoreMultiplier (float lastScoreMultiplier) { throw new System.NotImplementedException (); }
	public int GetLastGameGainCion () { throw new System.NotImplementedException (); }
	public int GetFreeCoinPetCount () { throw new System.NotImplementedException (); }
	public int GetFreeDiamondPetCount () { throw new System.NotImplementedException (); }
	public int GetCostCoinPetCount () { throw new System.NotImplementedException (); }
	public int GetCostDiamondPetCount () { throw new System.NotImplementedException (); }
	public void AddFreeCoinPetCount (int delta, bool type) { throw new System.NotImplementedException (); }
	public void AddFreeDiamondPetCount (int delta, bool type) { throw new System.NotImplementedException (); }
	public void ReduceFreeCoinPetCount () { throw new System.NotImplementedException (); }
	public void ReduceFreeDiamondPetCount () { throw new System.NotImplementedException (); }
	public void ReduceCostCoinPetCount () { throw new System.NotImplementedException (); }
	public void ReduceCostDiamondPetCount () { throw new System.NotImplementedException (); }
	public int GetCurrentFreeDiamondPetCooldown () { throw new System.NotImplementedException (); }
	public int GetCurrentFreeCoinPetCooldown () { throw new System.NotImplementedException (); }
	public int GetCostCoinPetPrice () { throw new System.NotImplementedException (); }
	public int GetCostDiamondPetPrice () { throw new System.NotImplementedException (); }
	public int GetFreeCoinCardCount () { throw new System.NotImplementedException (); }
	public int GetFreeDiamondCardCount () { throw new System.NotImplementedException (); }
	public void AddFreeCoinCardCount (int delta, bool type) { throw new System.NotImplementedException (); }
	public void AddFreeDiamondCardCount (int delta, bool type) { throw new System.NotImplementedException (); }
	public int GetCostCoinCardPrice () { throw new System.NotImplementedException (); }
	public int GetCostDiamondCardPrice () { throw new System.NotImplementedException (); }
	public int GetTenTimesCostCoinCardPrice () { throw new System.NotImplementedException (); }
	public int GetTenTimesCostDiamondCardPrice () { throw new System.NotImplementedException (); }
	public int GetChallangeBallCount () { throw new System.NotImplementedException (); }
	public void SetChallangeBallCount (int count) { throw new System.NotImplementedException (); }
	public void AddChallengeBallCount (int delta) { throw new System.NotImplementedException (); }
	public void ReduceChallengeBallCount () { throw new System.NotImplementedException (); }
	public int GetCurrentChallangeBallCooldown () { throw new System.NotImplementedException (); }
	public float GetChallangeBallRate () { throw new System.NotImplementedException (); }
	public void SetChallangeBallRate (float rate) { throw new System.NotImplementedException (); }
	public void AddChallangeBallRate (float delta) { throw new System.NotImplementedException (); }
	public string GetLastChallangeBallCoolDown () { throw new System.NotImplementedException (); }
	public void SetLastChallangeBallCoolDown (string cd) { throw new System.NotImplementedException (); }
	public void SetMusicStutas (int key) { throw new System.NotImplementedException (); }
	public void SetAudioStutas (int key) { throw new System.NotImplementedException (); }
	public int GetMusicStutas () { throw new System.NotImplementedException (); }
	public int GetAudioStutas () { throw new System.NotImplementedException (); }
}
