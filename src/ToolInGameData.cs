/// <summary>
/// Holds an int cost type, an int price and a float value.
/// </summary>
public class ToolInGameData
{
	public int costType;
	public int price;
	public float value;
}
