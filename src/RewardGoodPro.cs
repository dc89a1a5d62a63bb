/// <summary>
/// Holds an ICard together with a count and a star level.
/// </summary>
public class RewardGoodPro
{
    public ICard mCard;
    public int mRewardNum;
    public int tStarLv;
}
