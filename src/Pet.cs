/// <summary>
/// Plain data: a pet's id, name, description and stored level.
/// </summary>
public class Pet
{
	public int id;
	public string name;
	public string desc;
	public int level;
}
