/// <summary>
/// Plain data: id, name, reward text, a UserAttrPro, price, ten-draw discount, free cooldown and
/// daily free count.
/// </summary>
public class LuckyBoxPro
{
    public int tId;
    public string tName;
    public string tSureRewardDesc;
    public UserAttrPro mUserAttrPro;
    public int tOnePrice;
    public int tTenDiscountRate;
    public int tFreeCd;
    public int tDailySendFreeNum;
}
