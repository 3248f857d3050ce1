/*
 * Enumerates payable item kinds with explicit values from 0 to 20, followed by NONE as 21.
 */
using UnityEngine;

public enum PayItemType
{
    /// <summary>
    /// Values are explicit, so a new entry needs its own number rather than relying on position.
    /// </summary>
    SEERDOU4000 = 0,
    SEERDOU25000 = 1,
    SEERDOU60000 = 2,
    REBIRTH = 3,
    UNLOCKATD = 4,
    UNLOCKKLL = 5,
    UPGRADE4 = 6,
    UPGRADE5SXX = 7,
    UPGRADEMAXSXX = 8,
    UPGRADE5ATD = 9,
    UPGRADEMAXATD = 10,
    UPGRADE5KLL = 11,
    UPGRADEMAXKLL = 12,
    GIFTKUXUAN = 13,
    GIFTCAOZHI = 14,
    GIFTDAOJU = 15,
    UNLOCKQQ = 16,
    UNLOCKZR = 17,
    UNLOCKKS = 18,
    UNLODKLY = 19,
    ASSISTOOL = 20,
    NONE = 21,
}
