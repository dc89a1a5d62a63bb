/// <summary>
/// Plain per-hero record: data type, ids, combat stats and rates, level, a skill manager, a show
/// flag, and references to its HeroPro and RankerPro.
/// </summary>
public class HeroData
{
    public HeroDataType mHeroDataType;
    public int tHeroId;
    public int tHeroProId;
    public int tSkillId;
    public int tRankerId;
    public int tLeader;
    public int tHp;
    public int tAtk;
    public int tDefend;
    public int tAtkSort;
    public int tHitRate;
    public int tCritRate;
    public int tAvoidRate;
    public int tSkillCritRate;
    public int tMinHurt;
    public int tBlockRateRate;
    public int tTurnAtkRate;
    public int tLv;
    public HeroSkillDataManager mHeroSkillDataManager;
    public bool isShowFlag;
    public HeroPro heroPro;
    public RankerPro mRankerPro;
}
