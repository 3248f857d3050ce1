    /// <summary>
    /// Declares the card lineup: slot contents as int arrays, adding, removing and placing cards,
    /// per-slot lock state and the team score multiplier; SetTeamLineup's fourth argument defaults
    /// to -1.
    /// </summary>
    public interface ILineUpService
    {
        int[] GetLineUp();
        int[] GetContinuousLineUp();
        void AddToLineup(int cardId);
        void RemoveFromLineup(int cardId);
        bool isInLineup(int cardId);
        int GetCardLineupIndex(int cardId);
        void ChangeToLineup(int slotId, int cardId);
        int GetTeamNumber();
        float GetTeamScoreMultiplier();
        bool GetSlotStatusIsUnLock(int slotIdx);
        void SetSlotStatusToUnLock(int slotIdx);
        void SetSlotStatusToLock(int slotIdx);
        void SetTeamLineup(int one, int tow, int three, int four=-1);
        int GetLineUpFirstPostionCharacterId();
        
    }
