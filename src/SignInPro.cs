/// <summary>
/// Holds an id and one reward good.
/// </summary>
public class SignInPro
{
    public int tId;
    public RewardGoodPro mRewardGoodPro;
}
