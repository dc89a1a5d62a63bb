using System.Collections.Generic;

public class EquipPro : ICard
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tImg;
    public EquipType tType;
    public int tInitValueRate;
    public int tLvGrowUpRate;
    public int tMaxLv;
    public int tLvUpArgs;
    public int tNextId;
    public List<OfferPro> mOfferProList = new List<OfferPro>();
    public PriceType tTurnPriceType;
    public int tTurnCostPrice;
    public int tMaxGemNum;
    public int tSendPriceArgs;
    public CommonColorTypePro mCommonColorTypePro;
    public int tGemId1Type1;
    public int tGemId1Type2;
    public int tGemId1Type3;
    public int[] tGemIdType = new int[3];
    public List<GemEffectPro> mGemEffectProList = new List<GemEffectPro>();

    public TableType GetTableType()
    {
        return TableType.TABLE_TYPE_EQUIP;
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
