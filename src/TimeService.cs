/*
 * Reads count-down amounts by key through Unity's PlayerPrefs class, a separate store from the
 * PreviewLabs.PlayerPrefs used by the other services here, so values written through one are not
 * read by the other.
 */
using UnityEngine;

/// <summary>
/// Counts live in Unity's own PlayerPrefs.
/// </summary>
public class TimeService : ITimeService
{
	private const string COUNT_DOWN_AMOUNT_KEY = "COUNT_DOWN_AMOUNT_";

	public int GetCountDownAmount (string key)
	{
		// The key is appended to a fixed prefix, e.g. "abc" reads "COUNT_DOWN_AMOUNT_abc"; an
		// unset key gives GetInt's default of 0.
		return PlayerPrefs.GetInt (COUNT_DOWN_AMOUNT_KEY + key);
	}

	public void RegisterCountDown (string key, int duration) { throw new System.NotImplementedException (); }
	public void RegisterDailyAmount (string key, int count) { throw new System.NotImplementedException (); }
	public void UseDailyAmountCount (string key) { throw new System.NotImplementedException (); }
	public void RegisterTotalAmount (string key, int count) { throw new System.NotImplementedException (); }
	public void UseTotalAmountCount (string key) { throw new System.NotImplementedException (); }
	public void UnregisterCountDown (string key) { throw new System.NotImplementedException (); }
	public void UnregisterDailyAmount (string key) { throw new System.NotImplementedException (); }
	public void UnregisterTotalAmount (string key) { throw new System.NotImplementedException (); }
	public void ResetCountDown (string key) { throw new System.NotImplementedException (); }
	public void RegisterDailyAmountOffSet (string key, int count, int offSetTime) { throw new System.NotImplementedException (); }
	public void UseDailyAmountCountOffSet (string key) { throw new System.NotImplementedException (); }
	public int GetCountDownRemainedDuration (string key) { throw new System.NotImplementedException (); }
	public int GetDailyAmount (string key) { throw new System.NotImplementedException (); }
	public int GetDailyAmountOffSet (string key) { throw new System.NotImplementedException (); }
	public int GetTotalAmount (string key) { throw new System.NotImplementedException (); }
}
