/// <summary>
/// Holds a task's texts, level range, sort key and reward rule, plus seven int values that start at
/// zero.
/// </summary>
public class TaskDailyPro
{
    public int tId;
    public TaskDailyTypePro mTaskDailyTypePro;
    public string tDescForUser;
    public string tTitle;
    public int tSort;
    public int tOpenLvMin;
    public int tOpenLvMax;
    public int[] tValue = new int[7];
    public RuleRewardPro mRuleRewardPro;
}
