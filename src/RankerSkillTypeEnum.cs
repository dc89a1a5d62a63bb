/// <summary>
/// Declares no members; its values exist only as cast ints.
/// </summary>
public enum RankerSkillTypeEnum
{
}
