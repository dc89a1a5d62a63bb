/*
 * Plain elite stage data: ids, texts, nine seat slots, daily limits, rule and type enums, a cost,
 * background names and a reward list created empty.
 */
using System.Collections.Generic;

public class ElitePro
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tMainHeroName;
    public int tChapterId;
    public int tMainHeroSeatId;
    /// <summary>
    /// Always allocated with 9 slots, so seat indexes 0 to 8 are valid from construction.
    /// </summary>
    public int[] mSeatHeroList = new int[9];
    public int tDailyWinNum;
    public int tDailyGoldAtkNum;
    public int tOpenCondition;
    public RuleTypeEnum tRuleType;
    public EliteTypeEnum tType;
    public int tCostMuscle;
    public string tBGUp;
    public string tBGDown;
    public List<RewardGoodPro> mRewardGoodList = new List<RewardGoodPro>();
}
