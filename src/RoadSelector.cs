/*
 * Walks the current level's road list one entry per call. Each call returns one road, or a
 * left/right pair for the split road, and after the list's last entry it moves to the next level.
 */
using UnityEngine;
using System.Collections.Generic;

public class RoadSelector : MonoBehaviour {
    /// <summary>
    /// This starts at 1, so the first call after creation skips entry 0. OnSwitchToXiang and
    /// wrapping both set it back to 0.
    /// </summary>
    private int roadIdx = 1;

    void Awake(){
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_ON_PATTERN_WILL_CHANGE);
    }

    public void OnSwitchToXiang(){
        roadIdx = 0;
    }

    public virtual IList<RoadSelectResult> GetNextRoads() {
        string currentLevel = Player.sharedPlayer ().levelManager.GetCurrentLevel ();
        string roadName = Player.sharedPlayer ().levelManager.levelToRoads [currentLevel][roadIdx];

        IList<RoadSelectResult> selectResult = new List<RoadSelectResult>();

        // The split road gives two results, with second argument -1 and 1. Any other road gives
        // one result with 0.
        if (roadName.Equals("seer_road-split")) {
            RoadSelectResult resultLeft = new RoadSelectResult (roadName, -1, 0);
            RoadSelectResult resultRight = new RoadSelectResult ("seer_road-split-right", 1, 0);
            selectResult.Add (resultLeft);
            selectResult.Add (resultRight);
        } else {
            RoadSelectResult result = new RoadSelectResult (roadName, 0, 0);
            selectResult.Add (result);
        }

        roadIdx++;

        // With three roads, calls return entries 1 and 2, then the index wraps to 0 and the level
        // advances, so the next call reads entry 0.
        if (roadIdx == Player.sharedPlayer ().levelManager.levelToRoads [currentLevel].Count) {
            roadIdx = 0;
            Player.sharedPlayer ().levelManager.GotoNextLevel ();
        }

        return selectResult;
    }
}
