/*
 * Describes one tool by id, TOOL_TYPE, name and disc text, plus a list of ToolInGameData entries.
 */
using System.Collections.Generic;

public class ToolInGame
{
	public int id;
	public TOOL_TYPE toolType;
	public string name;
	public string disc;
	public IList<ToolInGameData> toolData;
}
