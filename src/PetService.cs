/*
 * Reads the pet definitions from a JSON asset once, and keeps each pet's ownership and level, plus
 * the pet in use, in the PlayerPrefs store. GetPet combines the static name and description with
 * the stored level. Buying a chosen pet marks it owned at level 1. The random purchase does not
 * write ownership itself; it hands the drawn pet to the reward service.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Pets 100 to 104 come from Data/Pets (keyed by id); owned status, level and the pet in use are
/// player state.
/// </summary>
public class PetService : IPetService
{
	private const string PET_OWNED_KEY = "PET_OWNED_";
	private const string PET_LEVEL_KEY = "PET_LEVEL_";
	private const string USED_PET_KEY = "USED_PET_KEY";

	/// <summary>
	/// A JSON object keyed by pet id strings. Each entry's name, desc, buyType, buyCount, skills
	/// and chance fields are read from here.
	/// </summary>
	private JsonData pets = JsonMapper.ToObject (Resources.Load<TextAsset> ("Data/Pets").text);

	public Pet GetPet (int petId)
	{
		Pet pet = new Pet ();
		pet.id = petId;
		pet.name = (string)pets [petId.ToString ()] ["name"];
		pet.desc = (string)pets [petId.ToString ()] ["desc"];
		pet.level = GetPetLevel (petId);
		return pet;
	}

	/// <summary>
	/// Draws a pet by the data's coin chances (diamond chances for high quality) and grants it as
	/// a "p" reward does.
	/// </summary>
	public Pet BuyPetSet (bool ishighQuality)
	{
		string chance = ishighQuality ? "diamondChance" : "coinChance";
		// The chances form a weighted pick. With weights 10, 30 and 60 the total is 100. A draw of
		// 35 passes the first pet (35 − 10 = 25) and lands on the second (25 − 30 < 0).
		int total = 0;
		foreach (string petId in pets.Keys) {
			total += (int)pets [petId] [chance];
		}
		// The integer overload of Random.Range excludes its maximum, so the draw runs from 0 to
		// total − 1. If every weight is 0, the draw is 0, no subtraction takes it below 0, and
		// null is returned.
		int draw = Random.Range (0, total);
		foreach (string petId in pets.Keys) {
			draw -= (int)pets [petId] [chance];
			if (draw < 0) {
				ServiceFactory.SharedFactory.GetRewardService ().CollectReward ("p" + petId, 1);
				return GetPet (int.Parse (petId));
			}
		}
		return null;
	}

	public void BuyTargetPet (int targetId)
	{
		SetPetOwnedStatus (targetId, true);
		// Buying always sets level 1, so buying an upgraded pet again resets its level.
		SetPetLevel (targetId, 1);
	}

	public void UpgradePet (int petId)
	{
		SetPetLevel (petId, GetPetLevel (petId) + 1);
	}

	public Pet GetUsedPet ()
	{
		int petId = PreviewLabs.PlayerPrefs.GetInt (USED_PET_KEY, -1);
		// -1 means no pet is in use, so GetUsedPet returns null.
		return petId == -1 ? null : GetPet (petId);
	}

	public void UsePet (int petId)
	{
		PreviewLabs.PlayerPrefs.SetInt (USED_PET_KEY, petId);
	}

	public void SetPetOwnedStatus (int petId, bool owned)
	{
		PreviewLabs.PlayerPrefs.SetInt (PET_OWNED_KEY + petId, owned ? 1 : 0);
	}

	public bool GetPetOwnedStatus (int petId)
	{
		return PreviewLabs.PlayerPrefs.GetInt (PET_OWNED_KEY + petId, 0) == 1;
	}

	public void SetPetLevel (int petId, int level)
	{
		PreviewLabs.PlayerPrefs.SetInt (PET_LEVEL_KEY + petId, level);
	}

	public int GetPetLevel (int petId)
	{
		// A pet that has never been bought or upgraded reads level 0.
		return PreviewLabs.PlayerPrefs.GetInt (PET_LEVEL_KEY + petId, 0);
	}

	public BuyPetData GetBuyDataWithId (int petId)
	{
		BuyPetData buy = new BuyPetData ();
		buy.buyType = (int)pets [petId.ToString ()] ["buyType"];
		buy.buyCount = (int)pets [petId.ToString ()] ["buyCount"];
		return buy;
	}

	public string[] GetPetSkillsWithID (int id)
	{
		// The skills array is written back out as JSON and parsed again to get a string array.
		return JsonMapper.ToObject<string[]> (pets [id.ToString ()] ["skills"].ToJson ());
	}

	public IList<Pet> GetAllPets () { throw new System.NotImplementedException (); }
	public void SetDefaultPet (int petId) { throw new System.NotImplementedException (); }
	public Pet GetDefaultPet () { throw new System.NotImplementedException (); }
	public bool CanGoToNextLevel (int petId) { throw new System.NotImplementedException (); }
	public string[] GetNowUsedPetSkills () { throw new System.NotImplementedException (); }
}
