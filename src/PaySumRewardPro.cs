/// <summary>
/// Holds an id, two texts, a reward rule and a gold amount.
/// </summary>
public class PaySumRewardPro
{
    public int tId;
    public string tUserSeeDesc;
    public string tRewardDesc;
    public RuleRewardPro mRuleRewardPro;
    public int tPayGold;
}
