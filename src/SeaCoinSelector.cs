/*
 * Picks sea coin pattern names. On the first flight at guide index 14 it returns a guide pattern
 * once. Otherwise it returns random patterns, then an end pattern, then a dummy, and the reset
 * notification restarts the sequence.
 */
using UnityEngine;

public class SeaCoinSelector : PatternSelector {
    /// <summary>
    /// At 0 or 1 a random pattern is returned. At 2 the end pattern is returned and the count moves
    /// to 3. From 3 upward the dummy is returned until ResetSeaPattern.
    /// </summary>
    private int patternIdx = 0;

    void Awake(){
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_RESET_SEA_PATTERN);
    }

    void ResetSeaPattern(){
        patternIdx = 0;
    }

    protected override string GetNormalPattern(){
        bool isFirstGame = ServiceFactory.SharedFactory.GetGuideService().GetIsFirstFly() && ServiceFactory.SharedFactory.GetGuideService().GetGuideIndex() == 14;
        Debug.Log (isFirstGame + "  bbbbbbbbbb");
        if (isFirstGame) {
            Debug.Log ("abccccccccccccccccccccccccccccccc");
            // Clearing the flag makes the guide pattern one-time, and this branch leaves
            // patternIdx unchanged.
            ServiceFactory.SharedFactory.GetGuideService().SetIsFirstFly(false);
            return "sea_lv_Guide";
        } else {
            if(patternIdx == 2){
                Debug.Log("addddddddddddddddddddddddddddddd");
                patternIdx++;
                return "sea_lv_end";
            } else {
                if(patternIdx > 2){
                    Debug.Log("cccccccccccccccccccccccccccccccc");
                    return "sea_lv_dummy";
                } else {
                    Debug.Log("fffffffffffffffffffffffffffffffff");
                    // The integer Range excludes its upper bound, so idx is 1 to 4.
                    int idx = UnityEngine.Random.Range (1,5);
                    patternIdx++;
                    return "sea_lv" + idx;
                }
            } 
        }
    }
}
