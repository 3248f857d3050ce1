using UnityEngine;

public class choukatest : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	    int [] temp = new int[20];
		for(int i=0;i<temp.Length;i++)
		{
			temp[i] = 0;
		}
		// Tallies 10000 draws by pet id, 100 to 104 at 0 to 4.
		for(int i=0;i<10000;i++)
		{
			int petIndex = ( ServiceFactory.SharedFactory.GetPetDataService().BuyPetSet(false) ).id;
			temp[petIndex-100]++;
		}
		for(int i=0;i<temp.Length;i++)
		{
			Debug.Log("characterId="+(i+100).ToString()+"Time is "+temp[i]);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
