/*
 * Turns skill numbers into description text through a dictionary read from a JSON resource when
 * the service is constructed. GetNowPetSkillsDes asks the pet service for a pet's skill numbers
 * and looks up each one through GetSkillDesWithSkillNumber. AddSeerSkill only appends to a list
 * held per instance. Because ServiceFactory keeps a single SkillService, both the dictionary and
 * that list last as long as the factory's instance.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Skill descriptions come from Data/Skills (keyed by skill number).
/// </summary>
public class SkillService : ISkillService
{
	/// <summary>
	/// Runs in the constructor; if the resource is missing, Resources.Load returns null and reading
	/// .text throws during the first GetSkillService call.
	/// </summary>
	private Dictionary<string, string> descriptions = JsonMapper.ToObject<Dictionary<string, string>> (Resources.Load<TextAsset> ("Data/Skills").text);

	/// <summary>
	/// Skills added for the current run.
	/// </summary>
	private List<string> seerSkills = new List<string> ();

	public void AddSeerSkill (string skillNum)
	{
		// Duplicates are kept, and nothing here removes entries.
		seerSkills.Add (skillNum);
	}

	/// <summary>
	/// The pet's skill descriptions, one a line.
	/// </summary>
	public string GetNowPetSkillsDes (int currentPetID)
	{
		// Lines follow the order in which the pet service lists the pet's skill numbers.
		List<string> lines = new List<string> ();
		foreach (string skillnum in ServiceFactory.SharedFactory.GetPetDataService ().GetPetSkillsWithID (currentPetID)) {
			lines.Add (GetSkillDesWithSkillNumber (skillnum));
		}
		// Joining puts no newline after the last line, e.g. two skills give "A\nB".
		return string.Join ("\n", lines);
	}

	public string GetSkillDesWithSkillNumber (string skillnum)
	{
		// The dictionary indexer throws KeyNotFoundException for a skill number that the resource
		// does not contain.
		return descriptions [skillnum];
	}

	public void SetAllGameSkillList () { throw new System.NotImplementedException (); }
	public void FireSkill (Skill skill) { throw new System.NotImplementedException (); }
	public void GetAllSkillList () { throw new System.NotImplementedException (); }
	public void GetAllBuffList () { throw new System.NotImplementedException (); }
	public void ClearSkillList () { throw new System.NotImplementedException (); }
	public void FireSkillWithTaskID (int taskid) { throw new System.NotImplementedException (); }
	public PostGameBonusData GetPostGameMultiplierDelta () { throw new System.NotImplementedException (); }
	public List<UIScroreAddData> GetPreGameScoreMultiplierDelta () { throw new System.NotImplementedException (); }
	public float GetPermanantSkillsUp (TOOL_TYPE type) { throw new System.NotImplementedException (); }
	public float GetFligthStatusEnergyBottleExtraUp () { throw new System.NotImplementedException (); }
	public float GetFligthStatusEnergyConsumptionDown () { throw new System.NotImplementedException (); }
	public float GetFligthStatusCoinGetAddPercent () { throw new System.NotImplementedException (); }
	public float GetDoubleCoinExtraPercent () { throw new System.NotImplementedException (); }
	public float GetEnlargeCoinExtraIncrease () { throw new System.NotImplementedException (); }
	public bool GetIfcanDierushFromMyserious () { throw new System.NotImplementedException (); }
	public string GetTailSkillsDescription (int currentTailID) { throw new System.NotImplementedException (); }
	public string GetNowClicleCardSkillsDes (int currentCardID) { throw new System.NotImplementedException (); }
	public string GetNowClicleCardSkillsDesInTujian (int currentCharcterID) { throw new System.NotImplementedException (); }
	public string[] GetNowClicleCardSkillsDess (int cardID) { throw new System.NotImplementedException (); }
}
