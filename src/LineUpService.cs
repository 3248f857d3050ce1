/// <summary>
/// Four positions of card ids, -1 when empty; at first card 1 leads alone.
/// </summary>
public class LineUpService : ILineUpService
{
	/// <summary>
	/// Slot i is stored under this prefix followed by i, for i from 0 to 3.
	/// </summary>
	private const string LINEUP_KEY = "LINEUP_";

	public int[] GetLineUp ()
	{
		int[] lineUp = new int[4];
		for (int i = 0; i < lineUp.Length; i++) {
			// Each slot is read on its own, so saved slots keep their values while unsaved ones
			// fall back to the defaults.
			lineUp [i] = PreviewLabs.PlayerPrefs.GetInt (LINEUP_KEY + i, i == 0 ? 1 : -1);
		}
		return lineUp;
	}

	public void SetTeamLineup (int one, int tow, int three, int four = -1)
	{
		// The fourth slot defaults to -1, so a call with three cards empties slot 3. All four keys
		// are written on every call.
		int[] lineUp = { one, tow, three, four };
		for (int i = 0; i < lineUp.Length; i++) {
			PreviewLabs.PlayerPrefs.SetInt (LINEUP_KEY + i, lineUp [i]);
		}
	}

	public int GetLineUpFirstPostionCharacterId ()
	{
		// If slot 0 holds -1, GetCard returns null and reading characterId throws
		// NullReferenceException.
		return ServiceFactory.SharedFactory.GetCardService ().GetCard (GetLineUp () [0]).characterId;
	}

	public int[] GetContinuousLineUp () { throw new System.NotImplementedException (); }
	public void AddToLineup (int cardId) { throw new System.NotImplementedException (); }
	public void RemoveFromLineup (int cardId) { throw new System.NotImplementedException (); }
	public bool isInLineup (int cardId) { throw new System.NotImplementedException (); }
	public int GetCardLineupIndex (int cardId) { throw new System.NotImplementedException (); }
	public void ChangeToLineup (int slotId, int cardId) { throw new System.NotImplementedException (); }
	public int GetTeamNumber () { throw new System.NotImplementedException (); }
	public float GetTeamScoreMultiplier () { throw new System.NotImplementedException (); }
	public bool GetSlotStatusIsUnLock (int slotIdx) { throw new System.NotImplementedException (); }
	public void SetSlotStatusToUnLock (int slotIdx) { throw new System.NotImplementedException (); }
	public void SetSlotStatusToLock (int slotIdx) { throw new System.NotImplementedException (); }
}
