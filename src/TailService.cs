using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Tail names come from Data/Tails (keyed by id); bought status and level are player state, level
/// 1 until raised.
/// </summary>
public class TailService
{
	private const string TAIL_BOUGHT_KEY = "TAIL_BOUGHT_";
	private const string TAIL_LEVEL_KEY = "TAIL_LEVEL_";

	private Dictionary<string, string> names = JsonMapper.ToObject<Dictionary<string, string>> (Resources.Load<TextAsset> ("Data/Tails").text);

	public Tail GetTail (int tailId)
	{
		Tail tail = new Tail ();
		tail.id = tailId;
		tail.name = names [tailId.ToString ()];
		tail.isBought = PreviewLabs.PlayerPrefs.GetInt (TAIL_BOUGHT_KEY + tailId, 0) == 1;
		tail.level = PreviewLabs.PlayerPrefs.GetInt (TAIL_LEVEL_KEY + tailId, 1);
		return tail;
	}

	/// <summary>
	/// A tail not yet bought is bought at level 1; a bought one goes one level up.
	/// </summary>
	public void AddTail (int tailId)
	{
		Tail tail = GetTail (tailId);
		PreviewLabs.PlayerPrefs.SetInt (TAIL_LEVEL_KEY + tailId, tail.isBought ? tail.level + 1 : 1);
		PreviewLabs.PlayerPrefs.SetInt (TAIL_BOUGHT_KEY + tailId, 1);
	}
}
