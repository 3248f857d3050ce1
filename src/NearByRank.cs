/*
 * Holds the userSelf EventRank plus separate lists of higherRanks and lowerRanks entries.
 */
using System;
using System.Collections.Generic;

public class NearByRank : Serializable
{
	public EventRank userSelf;
	public IList<EventRank> higherRanks;
	public IList<EventRank> lowerRanks;
}
