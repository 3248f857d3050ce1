/// <summary>
/// Plain data record for a card; id and topStar start at -1, while the other ints start at 0.
/// </summary>
public class Card{
	public int id=-1;
	public int characterId;
	public int level;
	public int star;
	public int exp;
	public int topStar=-1;

	
}
