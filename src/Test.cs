using UnityEngine;

/// <summary>
/// 组队测试。
/// </summary>
public class Test : MonoBehaviour {
	
	// 测试数据。
	int situation = 0;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Empty placeholder; nothing calls it.
	/// </summary>
	void test()
	{
		
	}
	
	// 得到进化队伍。
	void GetEvolutionTeam()
	{
	}

}
