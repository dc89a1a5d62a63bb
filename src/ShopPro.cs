/// <summary>
/// A table type with a goods id, plus price, limit, show, VIP, sort and level ints; no behaviour.
/// </summary>
public class ShopPro
{
    public int tId;
    public TableType tTableType;
    public int tGoodsId;
    public PriceType tPriceType;
    public int tPrice;
    public ShopLimitType tLimitType;
    public int tBuyLimit;
    public int tIsShow;
    public int tVipLv;
    public int tIsControlByVip;
    public ShopShowType tShowType;
    public int tSort;
    public int tUserLvLimit;
}
