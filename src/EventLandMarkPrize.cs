/*
 * Pairs an event id and a mark count with a list of EventPrize entries.
 */
using System;
using System.Collections.Generic;

public class EventLandMarkPrize : Serializable
{
	public int eventId;	
	public int markCount;
	public IList<EventPrize> markPrize;
}
