/// <summary>
/// Plain data: a needed star count, a rule id and its RuleRewardPro.
/// </summary>
public class GateChapterStarRewardPro
{
    public int tNeedStar;
    public int tRuleId;
    public RuleRewardPro mRuleRewardPro;
}
