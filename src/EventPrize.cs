/*
 * Prize record of a type string and a count; the parameterless constructor leaves type null and
 * count 0.
 */
using System;

public class EventPrize : Serializable
{
	public string type;
	public int count;
	
	public EventPrize()
	{
	}
	
	public EventPrize(string aType, int aCount)
	{
		type=aType;
		count=aCount;
	}
}
