/*
 * Prepares a card model for the slider. It disables or removes animation-related components and
 * hides children 0 and 2. It turns the model to -180 degrees about Y and puts the model and one
 * nested child on layer 8.
 */
using UnityEngine;

public class SliderDataSetForCard : SliderItemDataSet {
	
	public SliderDataSetForCard() : base()
	{   
	}
	
	public override void ResetModel( GameObject model , GameObject parentModel )
	{
	    // Child 1 → child 0 must hold a SwitchLaneTurnerHead. GetComponent returns null otherwise,
	    // and setting enabled then throws, unlike the null-checked Animator and
	    // SwitchLaneAnimation below.
	    model.transform.GetChild(1).GetChild(0).GetComponent <SwitchLaneTurnerHead>().enabled = false;
		if(model.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent <Animator>() != null)
		{
		   Object.Destroy(model.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent <Animator>());
		}
		if(model.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent <SwitchLaneAnimation>() != null)
		{
		   Object.Destroy(model.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent <SwitchLaneAnimation>());
		}
		model.transform.GetChild(1).GetChild(0).GetChild(0).GetChild(1).GetComponent <FacialExpression>().enabled = false;
		//隐藏属性区
		model.transform.GetChild(0).gameObject.SetActive(false);
		model.transform.GetChild(2).gameObject.SetActive(false);
		
		//修改层
		model.transform.GetChild(1).GetChild(0).GetChild(0).GetChild(1).gameObject.layer = 8;
		
		model.transform.eulerAngles = new Vector3(0,-180,0);
		model.layer = 8;
	}
}
