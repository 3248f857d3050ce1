/*
 *  管理游戏中道具的枚举
 */
public enum TOOL_TYPE
{
    /// <summary>
    /// Explicit values 0 to 9 keep each tool's integer stable if entries are reordered.
    /// </summary>
    SHIELD = 0,
    DIE_RUSH = 1,
    MAGNET = 2,
    ENLARGE = 3,
    DOULE_COIN = 4,
    MYSTERIOUS_BOX = 5,
    SCORE_MULTIPLIER_UP = 6,
    LIFE_RELAY = 7,
    PET_ADDITION = 8,
    TAIL_ADDITION = 9,
}
