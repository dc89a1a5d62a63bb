/// <summary>
/// The card getters that items, equipment and gems share; a gem has no common colour.
/// </summary>
public abstract class CardPro : ICard
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tImg;
    public CommonColorTypePro mCommonColorTypePro;

    public abstract TableType GetTableType();

    public int GetId()
    {
        return tId;
    }

    public string GetName()
    {
        return tName;
    }

    public string GetImg()
    {
        return tImg;
    }

    public string GetDesc()
    {
        return tDesc;
    }

    // A prototype holds no count; a reward's count is RewardGoodPro.mRewardNum.
    public int GetNum()
    {
        return 0;
    }

    public string GetColorRGB()
    {
        return mCommonColorTypePro == null ? string.Empty : mCommonColorTypePro.tRGBColor;
    }

    public CommonColorTypePro GetCommonColor()
    {
        return mCommonColorTypePro;
    }
}
