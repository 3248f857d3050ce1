/*
 * Each frame shows the first three child objects while this object sits more than 0.05 world units
 * below a y level read once in Start from the third world corner of the grandparent UIPanel, and
 * hides them otherwise.
 */
using UnityEngine;

public class seerToolParticleUpdate : MonoBehaviour {
	private UIPanel mPanel;
	private Vector3 buttom = Vector3.zero;
	// Use this for initialization
	void Start () {
		if(mPanel==null){
			mPanel = transform.parent.parent.transform.GetComponent<UIPanel>();
		}
		Vector3[] ws = mPanel.worldCorners;
		buttom = ws[2];
	}
	
	// Update is called once per frame
	void Update () {
		// A zero vector counts as unset, so no toggling happens then; the corner is never re-read,
		// so later panel moves leave the threshold unchanged.
		if(buttom!=Vector3.zero){
			if(buttom.y > transform.position.y+0.05f){
                transform.GetChild(0).gameObject.SetActive(true);
                transform.GetChild(1).gameObject.SetActive(true);
                transform.GetChild(2).gameObject.SetActive(true);
			}else{
                transform.GetChild(0).gameObject.SetActive(false);
                transform.GetChild(1).gameObject.SetActive(false);
                transform.GetChild(2).gameObject.SetActive(false);
			}
		}
	}


}
