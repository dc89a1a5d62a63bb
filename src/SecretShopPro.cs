/// <summary>
/// Holds a reward good with its price type, price and buy count.
/// </summary>
public class SecretShopPro
{
    public int tId;
    public RewardGoodPro mRewardGoodPro;
    public PriceType tPriceType;
    public int tPrice;
    public int tCanBuyNum;
}
