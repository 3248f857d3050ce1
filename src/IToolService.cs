/*
 * Declares tool operations keyed by TOOL_TYPE (level, upgrade, duration, icon, count) and
 * mysterious box handling by id, purchase, activation and use.
 */
using System.Collections.Generic;
public interface IToolService
{
    IList<ToolInGame> GetAllToolsData();

    int GetToolLevel(TOOL_TYPE toolType);

    void UpgradeLevel(TOOL_TYPE toolType);

    MyseriousBox GetMyseriousBox(int myseriousBoxId);
    MyseriousBox BuyMyseriousBox();
    MyseriousBox GetActiveMyseriousBox();
    void UseMyseriousBox();
    string[] GetNowActiveMyseriousBoxSkill();
    void BuyMyseriousBoxIndex(int myseriousIndex);
    float GetToolDuration(TOOL_TYPE toolType);

    string GetToolIcon(TOOL_TYPE toolType);

    int GetToolCount(TOOL_TYPE toolType);

    /// <summary>
    /// Applies a delta, while SetToolCount overwrites the count outright.
    /// </summary>
    void AddToolCount(TOOL_TYPE toolType, int delta);

    void SetToolCount(TOOL_TYPE toolType, int count);

}
