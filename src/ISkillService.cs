/*
 * Declares skill handling: building, clearing and firing skill lists, adding skills by string
 * number or firing them by task id, and reporting score bonuses, float modifiers and description
 * strings for tails, pets and cards.
 */
using UnityEngine;
using System.Collections.Generic;
public interface ISkillService
{
    void SetAllGameSkillList();
    void FireSkill(Skill skill);
    void GetAllSkillList();
    void GetAllBuffList();
    void ClearSkillList();
    void AddSeerSkill(string skillNum);
    void FireSkillWithTaskID(int taskid);
    /// <summary>
    /// Returns a single PostGameBonusData, whereas the pre-game delta below is a list of
    /// UIScroreAddData entries.
    /// </summary>
    PostGameBonusData GetPostGameMultiplierDelta();
    List<UIScroreAddData> GetPreGameScoreMultiplierDelta();


    /// <summary>
    /// Takes a TOOL_TYPE, so permanent bonuses are queried per tool kind, unlike the fixed getters
    /// that follow.
    /// </summary>
    float GetPermanantSkillsUp(TOOL_TYPE type);
    float GetFligthStatusEnergyBottleExtraUp();
    float GetFligthStatusEnergyConsumptionDown();
    float GetFligthStatusCoinGetAddPercent();
    float GetDoubleCoinExtraPercent();
    float GetEnlargeCoinExtraIncrease();
    bool GetIfcanDierushFromMyserious();

    string GetTailSkillsDescription(int currentTailID);
    string GetNowPetSkillsDes(int currentPetID);
    string GetNowClicleCardSkillsDes(int currentCardID);
    string GetNowClicleCardSkillsDesInTujian(int currentCharcterID);
    string GetSkillDesWithSkillNumber(string skillnum);
    string[] GetNowClicleCardSkillsDess(int cardID);
   

}
