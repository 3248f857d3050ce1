/// <summary>
/// Holds a road name with integer x and y values, set once by the constructor.
/// </summary>
public class RoadSelectResult
{
	public string roadName;

	public int x;

	public int y;

	public RoadSelectResult(string roadName, int x, int y)
	{
		this.roadName = roadName;
		this.x = x;
		this.y = y;
	}
}
