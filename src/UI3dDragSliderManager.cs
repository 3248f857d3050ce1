using UnityEngine;

public class UI3dDragSliderManager : MonoBehaviour {

	/// <summary>
	/// Called for the model placed in the slot parentIndex; subclasses set its layer and pose.
	/// </summary>
	public virtual void SetModelLayer(GameObject model, GameObject parentIndex)
	{
	}
}
