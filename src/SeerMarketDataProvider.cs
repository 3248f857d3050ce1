using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class SeerMarketDataProvider
{
	/// <summary>
	/// The market list from Data/market; the coin packs 4000, 25000 and 60000 stand at 2, 3 and 4.
	/// </summary>
	public static IList GetMarketlistDatas()
	{
		TextAsset text = Resources.Load<TextAsset>("Data/market");
		return JsonMapper.ToObject<List<SeerMarketData>>(text.text);
	}
}
