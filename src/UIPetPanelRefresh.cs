/*
 * Fills the pet info panel for one pet and lets the player equip it. RefreshData stores the pet
 * id, caches the panel, switches the action buttons by ownership and current use, then calls
 * SetLable for the text and price. EqiupmentPet uses the panel cached by RefreshData, so
 * RefreshData must have run first.
 */
using UnityEngine;

public class UIPetPanelRefresh : MonoBehaviour
{
	private GameObject SeerPetInfoPanel;
	/// <summary>
	/// Read by SeerPetUnLock and EqiupmentPet as the pet currently shown.
	/// </summary>
	public int nowSelectedPetId;
    
	public void RefreshData(int petID)
	{
		nowSelectedPetId=petID;
		//appear or disappear buttons
		SeerPetInfoPanel=transform.GetChild(0).gameObject;
		//刷新可用宠物和宠物所有权
		Pet selectedPet = ServiceFactory.SharedFactory.GetPetDataService().GetUsedPet();
		bool ownPet = ServiceFactory.SharedFactory.GetPetDataService().GetPetOwnedStatus(petID);
		// Button child 4 shows for the pet in use, and child 3 for an owned pet not in use. Child
		// 0 shows when the pet is not owned or when no pet is in use at all.
		if(ownPet)
		{
			if (selectedPet != null)
			{
				if (petID == selectedPet.id)
				{
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(4).gameObject.SetActive(true);
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(false);
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(false);
				}
				else
				{
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(4).gameObject.SetActive(false);
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(false);
					SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(true);
				}
			}
			else
			{
				SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(true);
				SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(false);
				SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(4).gameObject.SetActive(false);
				
			}
		}
		else
		{            
			SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(true);
			SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(false);
			SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(4).gameObject.SetActive(false);
		}

		SetLable(nowSelectedPetId);		
	}
	
	private void SetLable(int nowSelectedPetId)
	{

		// The name and description come from GetPet, and the same skill description fills two
		// labels.
		transform.GetChild(0).GetChild(1).GetComponent<UILabel>().text=ServiceFactory.SharedFactory.GetPetDataService().GetPet(nowSelectedPetId).name;
		
		transform.GetChild(0).GetChild(10).GetComponent<UILabel>().text=ServiceFactory.SharedFactory.GetPetDataService().GetPet(nowSelectedPetId).desc;

		transform.GetChild(0).GetChild(5).GetChild(0).GetChild(2).GetComponent<UILabel>().text=ServiceFactory.SharedFactory.GetSkillService().GetNowPetSkillsDes(nowSelectedPetId);
		transform.GetChild(0).GetChild(5).GetChild(0).GetChild(3).GetComponent<UILabel>().text=ServiceFactory.SharedFactory.GetSkillService().GetNowPetSkillsDes(nowSelectedPetId);


		// The price area resets to the child 1 layout first, so switching between pets with
		// different price types does not leave the other layout showing.
		transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(false);
		transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(false);
		transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(1).gameObject.SetActive(true);
		
		BuyPetData buy=ServiceFactory.SharedFactory.GetPetDataService().GetBuyDataWithId(nowSelectedPetId);

		// buyType 0 matches the coin path in SeerPetUnLock, and children 2 and 3 show the plain
		// count. Other types write the count followed by 元 into both labels under child 1.
		if(buy.buyType==0)
		{
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(1).gameObject.SetActive(false);
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);
			
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(2).GetComponent<UILabel>().text=buy.buyCount+""+"";
		}
		else {
			
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(1).GetChild(0).GetComponent<UILabel>().text=buy.buyCount+"元";
			transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetChild(1).GetChild(1).GetComponent<UILabel>().text=buy.buyCount+"元";
		}
		
		
	}
	
	
	//玩家装备宠物
	public void EqiupmentPet()
	{
		// The in-use button shows before the ownership check. UsePet then runs only for an owned
		// pet that is not already in use.
		SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(false);
		SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(false);
		SeerPetInfoPanel.transform.GetChild(3).GetChild(0).GetChild(4).gameObject.SetActive(true);
		//刷新宠物和所有权状态
		bool ownPet = ServiceFactory.SharedFactory.GetPetDataService().GetPetOwnedStatus(nowSelectedPetId);
		Pet usedPet = ServiceFactory.SharedFactory.GetPetDataService().GetUsedPet();
		if(ownPet&&(usedPet==null||usedPet.id!=nowSelectedPetId))
		{
			ServiceFactory.SharedFactory.GetPetDataService().UsePet(nowSelectedPetId);
		}
	}
}
