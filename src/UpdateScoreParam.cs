/// <summary>
/// Declares no fields or members, so an instance carries no data.
/// </summary>
public class UpdateScoreParam
{
}
