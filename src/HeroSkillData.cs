/// <summary>
/// Plain data: owning HeroData, a SkillPro, a slot seat id and a rate.
/// </summary>
public class HeroSkillData
{
    public HeroData mHeroData;
    public SkillPro mSkillPro;
    public int mSlotSeatId;
    public int mRate;
}
