/*
 * Equipment card: the CardPro getters plus level, price and gem fields, an OfferPro list and a
 * GemEffectPro list, both created empty.
 */
using System.Collections.Generic;

public class EquipPro : CardPro
{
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
    public int tGemId1Type1;
    public int tGemId1Type2;
    public int tGemId1Type3;
    /// <summary>
    /// Allocated with 3 slots, indexes 0 to 2.
    /// </summary>
    public int[] tGemIdType = new int[3];
    public List<GemEffectPro> mGemEffectProList = new List<GemEffectPro>();

    /// <summary>
    /// Tells ICard consumers this card belongs to the equipment table.
    /// </summary>
    public override TableType GetTableType()
    {
        return TableType.TABLE_TYPE_EQUIP;
    }
}
