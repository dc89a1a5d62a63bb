/*
 * Hero prototype: stats, colour, skill, speech and name references, exposed to card code through
 * ICard. The ICard getters read fields directly, and the colour getters go through mHeroColorPro.
 */
using System.Collections.Generic;

public class HeroPro : ICard
{
    public int tId;
    public string tName;
    public string tImgName;
    public CountryTypeEnum tCountryID;
    public string tCountryName;
    public int tSkillId;
    public SkillPro mSkillPro;
    public int tRankerId;
    public int tLeader;
    public int tAtk;
    public int tHp;
    public int tDefend;
    public int tAtkSort;
    public HeroColorTypeEnum tColorType;
    public HeroColorPro mHeroColorPro;
    public string tColorTypeImg;
    public int tCostOffer;
    public int tIsCanBuy;
    public int tLvIncRankerNum;
    public int tHitRate;
    public int tCritRate;
    public int tAvoidRate;
    public int tSkillCritRate;
    public int tMinHurt;
    public int tBlockRateRate;
    public int tTurnAtkRate;
    public int tNextProId;
    public int tBeforeProId;
    public int tMaxLv;
    public int tMinLv;
    public int tIsCanTurn;
    public int tHeadPixelX;
    public int tHeadPixelY;
    public int tHeroSpeakProId;
    public HeroSpeakPro mHeroSpeakPro;
    public SexType tSex;
    public int tHeroNameProId;
    public HeroNamePro mHeroNamePro;
    public List<SkillPro> skillInfoList = new List<SkillPro>();
    public int tSaleNum;
    public string tHeroDesc;
    public RankerPro mRankerPro;
    public int tColorAdd;
    public string tColorAddStr;
    public CountryPro mCountryPro;

    public TableType GetTableType()
    {
        return TableType.TABLE_TYPE_HERO;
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
        return tImgName;
    }

    public string GetDesc()
    {
        return tHeroDesc;
    }

    /// <summary>
    /// Always 0: a hero prototype carries no count.
    /// </summary>
    public int GetNum()
    {
        return 0;
    }

    /// <summary>
    /// Needs mHeroColorPro and its mCommonColorTypePro to be set before it is called.
    /// </summary>
    public string GetColorRGB()
    {
        return GetCommonColor().tRGBColor;
    }

    public CommonColorTypePro GetCommonColor()
    {
        return mHeroColorPro.mCommonColorTypePro;
    }
}
