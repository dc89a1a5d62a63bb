using System.Collections.Generic;

public class ItemPro : ICard
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tKitUseDesc;
    public string tImg;
    public ItemTypeEnum tType;
    public RuleTypeEnum tRuleType;
    public int tRuleId;
    public int tSendPrice;
    public KitBagUseTypeEnum tKitBagUseType;
    public HeroPro mHeroPro;
    public HeroNamePro mHeroNamePro;
    public int tNeedChipNum;
    public CommonColorTypePro mCommonColorTypePro;
    public string tGetPath;
    public int tIsCanSale;
    public List<GatePro> mGetGateProList = new List<GatePro>();
    public List<RewardGoodPro> mRewardGoodsBaseProList = new List<RewardGoodPro>();
    public List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();

    public TableType GetTableType()
    {
        return TableType.TABLE_TYPE_NORMA_ITEM;
    }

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

    public int GetNum()
    {
        return 0;
    }

    public string GetColorRGB()
    {
        return mCommonColorTypePro.tRGBColor;
    }

    public CommonColorTypePro GetCommonColor()
    {
        return mCommonColorTypePro;
    }
}
