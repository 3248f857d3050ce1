using UnityEngine;

public class ShowVertex : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Reads sharedMesh, so Unity makes no per-instance copy of the mesh.
		Mesh mesh = this.GetComponent<MeshFilter>().sharedMesh;
		Debug.Log("mesh count" + " " +mesh.vertices.Length);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
