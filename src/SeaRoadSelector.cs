/*
 * Replaces the base road walk with a single fixed sea road at argument 0, so the level and index
 * state are never used.
 */
using UnityEngine;
using System.Collections.Generic;

public class SeaRoadSelector : RoadSelector
{
    
    public override IList<RoadSelectResult> GetNextRoads() 
    {
        Debug.Log("get next roads ");
        RoadSelectResult result = new RoadSelectResult ("road-seaaaa", 0, 0);
        IList<RoadSelectResult> selectResult = new List<RoadSelectResult>();
        selectResult.Add (result);
        
        return selectResult;
    }
}
