/// <summary>
/// Declares an enum with no members.
/// </summary>
public enum SkillType
{
}
