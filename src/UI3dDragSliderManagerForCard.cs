/*
 * When the slider settles on a model, this turns the model and sets a nested layer. It refreshes
 * the parent's card labels from the slot's card and stores that card's id as the default
 * selection.
 */
using UnityEngine;

public class UI3dDragSliderManagerForCard : UI3dDragSliderManager {
	
	public int NowSelectedCardId;
	
	public override void SetModelLayer(GameObject model , GameObject parentIndex)
	{
		  model.transform.eulerAngles = new Vector3(0,-180,0);
		  model.transform.GetChild(1).GetChild(0).GetChild(0).GetChild(1).gameObject.layer = 8;
	      this.transform.parent.GetComponent<SeerRefreshCardInfo>().InitLableData(parentIndex.transform.GetComponent<SliderDataSetForCard>().card);
		  int tempId = parentIndex.transform.GetComponent<SliderDataSetForCard>().card.id;
		  NowSelectedCardId = tempId;
		  ServiceFactory.SharedFactory.GetCardService().SetSelecTedDeafultCardID( NowSelectedCardId );
		  
		  Card tampCard = ServiceFactory.SharedFactory.GetCardService().GetCard(tempId);
		  
		  // Only a card returned by the card service with level above zero is put in the lineup's
		  // first slot, with the other three arguments -1.
		  if (tampCard!=null)
		  {
		      if (tampCard.level>0)
		      {
		         ServiceFactory.SharedFactory.GetLineUpService().SetTeamLineup(tempId,-1,-1,-1);
		      }  
		  }
	}

}
