/*
 * Record with an id, a description and a skill value held as LitJson JsonData rather than as a
 * typed class.
 */
using LitJson;
public class MyseriousBox
{
	public int id;
	public string desc;
	public JsonData skill;
}
