    /// <summary>
    /// Holds the current and last game mode as plain ints, each read and written separately.
    /// </summary>
    public interface IGameModeService
    {
        int GetCurrentGameMode();
        void SetCurrentGameMode(int currentMode);
        int GetLastGameMode();
        void SetLastGameMode(int inGameMode);
    }
