using UnityEngine;

/// <summary>
/// One slot of a slider: the card or pet it shows.
/// </summary>
public class SliderItemDataSet : MonoBehaviour {

	public Card card;

	public Pet pet;

	public virtual void ResetModel(GameObject model, GameObject parentModel)
	{
	}
}
