/// <summary>
/// Links a payment entry and a reward rule to an id and two texts.
/// </summary>
public class PayOneRewardPro
{
    public int tId;
    public PaymentPro mPaymentPro;
    public string tUserSeeDesc;
    public string tRewardDesc;
    public RuleRewardPro mRuleRewardPro;
}
