/*
 * Holds text fields, one separate reward good in mRewardImg and a list of reward goods.
 */
using System.Collections.Generic;

public class SystemMailPro
{
    public int tId;
    public string tTitle;
    public string tSendName;
    public string tDesc;
    public string tTimeStr;
    public RewardGoodPro mRewardImg;
    public List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();
}
