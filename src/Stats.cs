/// <summary>
/// Five integer fields: maximum distance, score, level and star, plus a card count.
/// </summary>
public class Stats: Serializable {
	
	public int maxDist;
	public int maxScore;
	public int maxLevel;
	public int cardCount;
	public int maxStar;
}
