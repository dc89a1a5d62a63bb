/// <summary>
/// Pairs a level with one reward good.
/// </summary>
public class StudentRewardPro
{
    public int tLv;
    public RewardGoodPro mRewardGoodPro;
}
