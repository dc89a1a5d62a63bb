/// <summary>
/// Links a VIP level to a shop entry id with a buy count.
/// </summary>
public class VipShopPro
{
    public int tVipLv;
    public int tShopProId;
    public int tCanBuyNum;
}
