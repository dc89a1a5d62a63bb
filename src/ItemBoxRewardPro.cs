/// <summary>
/// Plain pair of a RewardGoodPro and a ColorPro.
/// </summary>
public class ItemBoxRewardPro
{
    public RewardGoodPro mRewardGoodPro;
    public ColorPro mColorPro;
}
