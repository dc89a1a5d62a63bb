using System.Collections.Generic;

/// <summary>
/// Plain data: owning HeroData and a HeroSkillData dictionary keyed by int.
/// </summary>
public class HeroSkillDataManager
{
    public HeroData mHeroData;
    public Dictionary<int, HeroSkillData> mHeroSkillDataList = new Dictionary<int, HeroSkillData>();
}
