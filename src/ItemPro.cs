/*
 * Item card: the CardPro getters plus type, rule, price, hero links, chip count, source gates, and
 * two reward lists, all lists created empty.
 */
using System.Collections.Generic;

public class ItemPro : CardPro
{
    public string tKitUseDesc;
    public ItemTypeEnum tType;
    public RuleTypeEnum tRuleType;
    public int tRuleId;
    public int tSendPrice;
    public KitBagUseTypeEnum tKitBagUseType;
    public HeroPro mHeroPro;
    public HeroNamePro mHeroNamePro;
    public int tNeedChipNum;
    public string tGetPath;
    public int tIsCanSale;
    public List<GatePro> mGetGateProList = new List<GatePro>();
    public List<RewardGoodPro> mRewardGoodsBaseProList = new List<RewardGoodPro>();
    public List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();

    /// <summary>
    /// Tells ICard consumers this card belongs to the normal item table.
    /// </summary>
    public override TableType GetTableType()
    {
        return TableType.TABLE_TYPE_NORMA_ITEM;
    }
}
