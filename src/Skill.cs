/*
 * Defines three data classes: Skill describes one skill with its descriptions and a list of
 * SkillBuff entries; UIScroreAddData pairs a Skill with an added count and percent;
 * PostGameBonusData holds count and percent pairs for score, coin and exp.
 */
using UnityEngine;
using System.Collections.Generic;

public class Skill{
	
	public string skillNumber;
	public int targetMode;
	public SkillType skillType;
	public int refreshskillTime;
	public string carryPet;
	public int task;
	
	public  string skillDescription;
	public  string rewardDescription;
	public List<SkillBuff> buffs;
	public bool isClicleEffect;
}


public class UIScroreAddData{
	public  Skill skill;
	public  float uiScroreAddCount;
	public  float uiScroreAddPercent;
}


public class PostGameBonusData{
	public int gameOverScoreCount;
	public float gameOverScorepercent;
	
	public int gameOverCoinCount;
	public float gameOverCoinpercent;
	
	public  int gameOverExpCount;
	public  float gameOverExppercent;

}
