/*
 * Holds an id and a list of reward goods, the same shape as RuleRewardPro.
 */
using System.Collections.Generic;

public class RuleMuliToOnePro
{
    public int tId;
    public List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();
}
