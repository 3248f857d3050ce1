/*
 * Loads the level order and each level's road names from a JSON asset at construction, then steps
 * through the levels starting from the first.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class LevelManager
{
	public IDictionary<string, IList<string>> levelToRoads = new Dictionary<string, IList<string>>();

	private IList<string> levels = new List<string>();

	private int levelIdx;

	public LevelManager()
	{
		TextAsset textAsset = (TextAsset)Resources.Load("Data/levels");
		JsonData data = JsonMapper.ToObject(textAsset.text);
		for (int i = 0; i < data.Count; i++)
		{
			// Each entry needs a string level and an array of roads. A repeated level name appears
			// twice in the order, but the map keeps only its last roads.
			string level = (string)data[i]["level"];
			IList<string> roads = new List<string>();
			for (int j = 0; j < data[i]["roads"].Count; j++)
			{
				roads.Add((string)data[i]["roads"][j]);
			}
			levels.Add(level);
			levelToRoads[level] = roads;
		}
	}

	public string GetCurrentLevel()
	{
		return levels[levelIdx];
	}

	/// <summary>
	/// After the last level, the last level is played again.
	/// </summary>
	public void GotoNextLevel()
	{
		if (levelIdx < levels.Count - 1)
		{
			levelIdx++;
		}
	}
}
