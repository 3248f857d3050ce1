/// <summary>
/// Mode 1 is the normal run, 2 the relay.
/// </summary>
public class GameModeService : IGameModeService
{
	/// <summary>
	/// Store key for the mode.
	/// </summary>
	private const string CURRENT_GAME_MODE_KEY = "CURRENT_GAME_MODE_KEY";

	public int GetCurrentGameMode ()
	{
		// Returns mode 1 until SetCurrentGameMode writes a value. After that it returns whatever
		// integer was written, with no range check.
		return PreviewLabs.PlayerPrefs.GetInt (CURRENT_GAME_MODE_KEY, 1);
	}

	public void SetCurrentGameMode (int currentMode)
	{
		PreviewLabs.PlayerPrefs.SetInt (CURRENT_GAME_MODE_KEY, currentMode);
	}

	public int GetLastGameMode () { throw new System.NotImplementedException (); }
	public void SetLastGameMode (int inGameMode) { throw new System.NotImplementedException (); }
}
