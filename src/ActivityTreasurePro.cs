/// <summary>
/// Plain data holder of an int id and a rule string.
/// </summary>
public class ActivityTreasurePro
{
    public int tId;
    public string tRuleStr;
}
