/// <summary>
/// Holds an id, a type, two texts, a reward rule and the type's data.
/// </summary>
public class TaskMainPro
{
    public int tId;
    public TaskMainTypeEnum tType;
    public string tDescForUser;
    public string tTitle;
    public RuleRewardPro mRuleRewardPro;
    public TaskMainTypePro mTaskMainTypePro;
}
