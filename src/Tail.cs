/// <summary>
/// A tail as TailService.GetTail builds it: id, name, bought flag, level.
/// </summary>
public class Tail
{
	public int id;
	public string name;
	public bool isBought;
	public int level;
}
