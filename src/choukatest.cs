using UnityEngine;

public class choukatest : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	    int [] temp = new int[20];
		for(int i=0;i<temp.Length;i++)
		{
			temp[i] = 0;
		}
		// Tallies 10000 draws by id; any id outside 0 to 19 throws on the index.
		for(int i=0;i<10000;i++)
		{
			int petIndex = ( ServiceFactory.SharedFactory.GetPetDataService().BuyPetSet(false) ).id;
			temp[petIndex]++;
		}
		for(int i=0;i<temp.Length;i++)
		{
			Debug.Log("characterId="+i.ToString()+"Time is "+temp[i]);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
