/*
 * Pattern selector that supplies nothing: both the normal pattern and the next object are null.
 * Pattern-change notifications reset idx.
 */
using UnityEngine;

public class SideviewSelector : PatternSelector {

    private int idx = 0;

    protected override string GetNormalPattern(){
        return null;
    }

    void Awake(){
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_ON_PATTERN_CHANGE);
    }

    public override GameObject getNextPatternObject() {
        return null;
    }

    public void OnPatternChange(){
        idx = 0;
    }
}
