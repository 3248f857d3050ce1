/*
 * Declares pet operations: lookup by id, buying, upgrading, choosing the default and used pets,
 * per-pet owned status and level, and skill names returned as string arrays.
 */
using System.Collections.Generic;

public interface IPetService
{
    Pet GetPet(int petId);
    IList<Pet> GetAllPets();
    /// <summary>
    /// Returns the bought Pet, while BuyTargetPet takes a target id and returns nothing.
    /// </summary>
    Pet BuyPetSet(bool ishighQuality);
    void BuyTargetPet(int targetId);
    void UpgradePet(int petId);
    void SetDefaultPet(int petId);
    Pet GetDefaultPet();
    Pet GetUsedPet();
    void UsePet(int petId);
    void SetPetOwnedStatus(int petId, bool owned);
    bool GetPetOwnedStatus(int petId);
    void SetPetLevel(int petId, int level);
    int GetPetLevel(int petId);
    BuyPetData GetBuyDataWithId(int petId);
    bool CanGoToNextLevel(int petId);
    string[] GetNowUsedPetSkills();
    string[] GetPetSkillsWithID(int id);
}
