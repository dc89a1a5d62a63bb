/*
 * Gem card: the CardPro getters plus type, colour, level, turn and inlay costs, and a list of
 * effects that ResetAdditionData totals into mAdditionData.
 */
using System.Collections.Generic;

public class GemPro : CardPro
{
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

    /// <summary>
    /// mAdditionData is not kept in step with mGemEffectProList on its own; call this again after
    /// the list changes.
    /// </summary>
    public void ResetAdditionData()
    {
        // Clearing first keeps totals from a previous call from being added twice.
        mAdditionData.Clear();
        foreach (GemEffectPro effectPro in mGemEffectProList)
        {
            int value = 0;
            // A missing key leaves value at 0, so the first effect of a type starts its total.
            // Example: effects (A, 5), (A, 3), (B, 2) give A = 8 and B = 2.
            mAdditionData.TryGetValue(effectPro.tEffectType, out value);
            mAdditionData[effectPro.tEffectType] = value + effectPro.tValue;
        }
    }

    /// <summary>
    /// Tells ICard consumers this card belongs to the gem table.
    /// </summary>
    public override TableType GetTableType()
    {
        return TableType.TABLE_TYPE_GEM;
    }
}
