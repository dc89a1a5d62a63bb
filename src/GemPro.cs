using System.Collections.Generic;

public class GemPro : ICard
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tImg;
    public GemTypeEnum tGemTypeId;
    public GemColorType tGemColorType;
    public int tLevel;
    public List<GemEffectPro> mGemEffectProList = new List<GemEffectPro>();
    // What the gem's effects add, summed by effect type.
    public Dictionary<GemEffectTypeEnum, int> mAdditionData = new Dictionary<GemEffectTypeEnum, int>();
    public GemColorTypePro mGemColorTypePro;
    public int tTurnCostItemId;
    public int tTurnCostNum;
    public int tTurnCostGemNum;
    public int tInlayCostPriceType;
    public int tInlayCostPriceNum;

    public void ResetAdditionData()
    {
        mAdditionData.Clear();
        foreach (GemEffectPro effectPro in mGemEffectProList)
        {
            int value = 0;
            mAdditionData.TryGetValue(effectPro.tEffectType, out value);
            mAdditionData[effectPro.tEffectType] = value + effectPro.tValue;
        }
    }

    public TableType GetTableType()
    {
        return TableType.TABLE_TYPE_GEM;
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

    // A gem's grade is a GemColorType, which has no common colour of its own.
    public string GetColorRGB()
    {
        return string.Empty;
    }

    public CommonColorTypePro GetCommonColor()
    {
        return null;
    }
}
