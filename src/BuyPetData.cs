/// <summary>
/// buyType 0 is a price in coins, 1 a price in yuan.
/// </summary>
public class BuyPetData
{
	public int buyType;
	public int buyCount;
}
