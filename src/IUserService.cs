/// <summary>
/// Exposes a single call returning an integer user id.
/// </summary>
public interface IUserService
{
    int GetUserId();
}
