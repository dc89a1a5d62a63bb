/// <summary>
/// Plain data: id, texts, a UserAttrPro, a cost count and a prestige increase.
/// </summary>
public class ArenaExchangePro
{
    public int tId;
    public string tTitle;
    public string tImg;
    public string tPriceStr;
    public string tDesc;
    public UserAttrPro mUserAttrPro;
    public int tCostNum;
    public int tIncPrestigeScore;
}
