/*
 * Holds an id and a list of reward goods, each paired with an int rate.
 */
using System.Collections.Generic;

public class RuleOneToOnePro
{
    public int tId;
    public List<RuleOneToOneReward> mRuleOneToOneRewardList = new List<RuleOneToOneReward>();
}
