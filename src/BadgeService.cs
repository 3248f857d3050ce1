/// <summary>
/// Keeps the player's badge level as a single integer in the PlayerPrefs store. It reads 0 until
/// something has been saved. Reading and advancing share one key: UpdateToNextBadge reads the
/// current level through GetBadgeLevel and writes it back one higher, so the level only moves up
/// one step per call.
/// </summary>
public class BadgeService : IBadgeService
{
	/// <summary>
	/// Store key for the level. Renaming it makes every saved level read as 0 again.
	/// </summary>
	private const string BADGE_LEVEL_KEY = "BADGE_LEVEL_KEY";

	public int GetBadgeLevel ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (BADGE_LEVEL_KEY, 0);
	}

	public void UpdateToNextBadge ()
	{
		// Read-then-write. A stored 2 becomes 3, and a fresh store goes from the default 0 to 1.
		PreviewLabs.PlayerPrefs.SetInt (BADGE_LEVEL_KEY, GetBadgeLevel () + 1);
	}

	public void SetBadgeLevel (int detal) { throw new System.NotImplementedException (); }
	public float GetBadgeRequiredScoreMultiple (int badgeLevel) { throw new System.NotImplementedException (); }
	public float GetBadgeScoreMultiple (int badgeLevel) { throw new System.NotImplementedException (); }
	public string GetRewardDescription (int badgeLevel) { throw new System.NotImplementedException (); }
	public string GetBadgeChallangeName (int badgeLevel) { throw new System.NotImplementedException (); }
	public string GetNextBadgeName (int badgeLevel) { throw new System.NotImplementedException (); }
	public int GetLastActiveBadgeTaskId () { throw new System.NotImplementedException (); }
	public void SetLastActiveBadgeTaskId (int id) { throw new System.NotImplementedException (); }
	public bool JudgeCompleteBadgeTask () { throw new System.NotImplementedException (); }
	public void SetCompleteBadgeTask (bool boolean) { throw new System.NotImplementedException (); }
	public bool GetCanDoBadgeChallange () { throw new System.NotImplementedException (); }
	public void SetCanDoBadgeChallange (bool boolean) { throw new System.NotImplementedException (); }
	public bool GetNoticeBadgeChallange () { throw new System.NotImplementedException (); }
	public void SetNoticeBadgeChallange (bool boolean) { throw new System.NotImplementedException (); }
	public void UpdateBadgeLock () { throw new System.NotImplementedException (); }
	public void GetBadgeChallangeReward () { throw new System.NotImplementedException (); }
}
