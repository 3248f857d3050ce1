/// <summary>
/// One entry of the market list; value is the number of coins the pack gives.
/// </summary>
public class SeerMarketData
{
	public int value;
}
