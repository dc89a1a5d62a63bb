/// <summary>
/// Holds a skill type, a level, a point cost and an increase value.
/// </summary>
public class RankerTelentPro
{
    public RankerSkillTypeEnum tTelentType;
    public int tLv;
    public int tCostPoint;
    public int tIncValue;
}
