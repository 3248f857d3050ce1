/// <summary>
/// Data holder for a name, a type string and an int price.
/// </summary>
public class ExchangeItem
{
	public string name;
	public string type;
	public int price;
}
