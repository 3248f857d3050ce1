/*
 * Gives tool durations from a dictionary read from a JSON resource at construction, and keeps
 * per-tool counts in PreviewLabs.PlayerPrefs under a key built from the TOOL_TYPE name.
 * AddToolCount reads the stored count and writes it back with the delta added, so a negative delta
 * lowers it.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Durations in seconds come from Data/Tools (keyed by TOOL_TYPE name); counts are player state.
/// </summary>
public class ToolService : IToolService
{
	private const string TOOL_COUNT_KEY = "TOOL_COUNT_";

	private Dictionary<string, float> durations = JsonMapper.ToObject<Dictionary<string, float>> (Resources.Load<TextAsset> ("Data/Tools").text);

	public float GetToolDuration (TOOL_TYPE toolType)
	{
		// The dictionary indexer throws KeyNotFoundException for a TOOL_TYPE without an entry;
		// SpeedManager.Start reads DIE_RUSH through this method.
		return durations [toolType.ToString ()];
	}

	public int GetToolCount (TOOL_TYPE toolType)
	{
		// Concatenation uses the enum's name, e.g. "TOOL_COUNT_DIE_RUSH"; an unset tool reads 0.
		return PreviewLabs.PlayerPrefs.GetInt (TOOL_COUNT_KEY + toolType, 0);
	}

	public void AddToolCount (TOOL_TYPE toolType, int delta)
	{
		// E.g. a stored 2 with delta 3 writes 5.
		PreviewLabs.PlayerPrefs.SetInt (TOOL_COUNT_KEY + toolType, GetToolCount (toolType) + delta);
	}

	public IList<ToolInGame> GetAllToolsData () { throw new System.NotImplementedException (); }
	public int GetToolLevel (TOOL_TYPE toolType) { throw new System.NotImplementedException (); }
	public void UpgradeLevel (TOOL_TYPE toolType) { throw new System.NotImplementedException (); }
	public MyseriousBox GetMyseriousBox (int myseriousBoxId) { throw new System.NotImplementedException (); }
	public MyseriousBox BuyMyseriousBox () { throw new System.NotImplementedException (); }
	public MyseriousBox GetActiveMyseriousBox () { throw new System.NotImplementedException (); }
	public void UseMyseriousBox () { throw new System.NotImplementedException (); }
	public string[] GetNowActiveMyseriousBoxSkill () { throw new System.NotImplementedException (); }
	public void BuyMyseriousBoxIndex (int myseriousIndex) { throw new System.NotImplementedException (); }
	public string GetToolIcon (TOOL_TYPE toolType) { throw new System.NotImplementedException (); }
	public void SetToolCount (TOOL_TYPE toolType, int count) { throw new System.NotImplementedException (); }
}
