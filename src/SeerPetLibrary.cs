/*
 * Pet-specific overrides for the 3D drag slider. Both turn the model to -180 degrees on Y and put
 * a nested child on layer 8, and the manager also refreshes the pet info panel for the pet held by
 * the passed data set.
 */
using UnityEngine;

public class SliderDataSetForPet : SliderItemDataSet
{
	
	public override void ResetModel (GameObject model,GameObject parentModel)
	{
		//must set the rotate to
		model.transform.GetChild(0).GetChild(0).GetComponent<SwitchLaneParticleTurner>().enabled=false;
		model.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<Animator>().enabled=false;
		model.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(1).gameObject.layer=8;
		model.transform.eulerAngles=new Vector3(0f,-180f,0f);
		
	}
}


public class UI3dDragSliderManagerForPet : UI3dDragSliderManager
{
	
	public override void SetModelLayer (GameObject model,GameObject parentIndex)
	{
		model.transform.eulerAngles=new Vector3(0f,-180f,0f);
		
		model.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(1).gameObject.layer=8;
		
		// Needs a UIPetPanelRefresh on the parent and a SliderDataSetForPet on parentIndex.
		transform.parent.GetComponent<UIPetPanelRefresh>().RefreshData(parentIndex.GetComponent<SliderDataSetForPet>().pet.id);


	}
}
