/// <summary>
/// One row of data: two show types with their names, a prestige cost, a buy limit, a show flag and
/// a reward good.
/// </summary>
public class PrestigeShopPro
{
    public int tId;
    public int tShowType;
    public string tShowTypeName;
    public int tShowType2;
    public string tShowType2Name;
    public int tCostPrestige;
    public int tBuyLimit;
    public int tIsNeedShow;
    public RewardGoodPro mRewardGoodPro;
}
