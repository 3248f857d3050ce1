/*
 * Records a team member by character id and top star value.
 */
using System;

public class TeamMember : Serializable {
	public int characterId;
	public int topStar;
}
