/// <summary>
/// Pairs one reward good with an int rate.
/// </summary>
public class RuleOneToOneReward
{
    public RewardGoodPro mRewardGoodPro;
    public int tRate;
}
