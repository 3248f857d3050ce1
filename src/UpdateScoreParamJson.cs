/// <summary>
/// Declares no fields or members, so every instance is empty.
/// </summary>
public class UpdateScoreParamJson
{
}
