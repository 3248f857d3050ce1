/*
 * Groups an event id and a rankStart to rankEnd span with a list of EventPrize entries.
 */
using System.Collections.Generic;

public class EventFinalRankPrize
{
	public int eventId;	
	public int rankStart;
	public int rankEnd;
	public IList<EventPrize> rankPrize;
}
