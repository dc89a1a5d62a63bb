/*
 * Holds an id and a list of reward goods, empty at first.
 */
using System.Collections.Generic;

public class RuleRewardPro
{
    public int tId;
    public List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();
}
