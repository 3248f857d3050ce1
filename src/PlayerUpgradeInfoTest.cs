/*
 * Dumps the upgrade data of player 102 to the console on each left mouse press, logging its
 * top-level fields and then, for every entry of its level list, the cost, type and addition.
 */
using UnityEngine;

public class PlayerUpgradeInfoTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetMouseButtonDown is true only on the frame the button goes down, so each click prints
		// one dump.
		if (Input.GetMouseButtonDown (0)) {
			PlayerUpgradeInfo playerUpgradeInfo = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(102);
			Debug.LogError("id========="+playerUpgradeInfo.playerId);
			Debug.LogError("name======="+playerUpgradeInfo.playerName);
			Debug.LogError("maxLevelType========"+playerUpgradeInfo.maxLevelType);
			Debug.LogError("maxlevel===="+playerUpgradeInfo.maxLevel);
			Debug.LogError("maxLevelCost==="+playerUpgradeInfo.maxLevelCost);
			Debug.LogError("maxLevelSkillId===="+playerUpgradeInfo.maxLevelSkillId);

			for(int i=0;i<playerUpgradeInfo.levelInfoList.Count;i++)
			{
				Debug.LogError("levelCost===="+playerUpgradeInfo.levelInfoList[i].levelCost);
				Debug.LogError("levelType===="+playerUpgradeInfo.levelInfoList[i].levelType);
				Debug.LogError("levelAddtion===="+playerUpgradeInfo.levelInfoList[i].levelAddtion);
				
			}
		}
	}
}
