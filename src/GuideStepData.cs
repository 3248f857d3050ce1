/// <summary>
/// Declares no members and is used only as a return type here.
/// </summary>
public class GuideStepData
{
}
