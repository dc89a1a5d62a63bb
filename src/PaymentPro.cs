/// <summary>
/// Plain data of ints and an image name; no methods or checks.
/// </summary>
public class PaymentPro
{
    public int tId;
    public string tImg;
    public int tRmb;
    public int tAddGold;
    public int tExtraAddGold;
    public int tLimitBuyNum;
    public int tLimitAddGold;
    public int tSort;
}
