/// <summary>
/// Pairs a worth text with one reward good; data only, no behaviour.
/// </summary>
public class PayFirstRewardGoodPro
{
    public string tWorthStr;
    public RewardGoodPro mRewardGoodPro;
}
