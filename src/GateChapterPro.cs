/*
 * Plain chapter data: id, name, opening level, three star-reward slots, a hero, a pool of GatePro
 * by id, the highest gate and a link to the next chapter.
 */
using System.Collections.Generic;

public class GateChapterPro
{
    public int tId;
    public string tName;
    public int tOpenLv;
    public int tSweepRuleRewardProId;
    /// <summary>
    /// Pre-filled with three instances, so slots 0 to 2 are never null at construction.
    /// </summary>
    public GateChapterStarRewardPro[] mStarRewardArr = { new GateChapterStarRewardPro(), new GateChapterStarRewardPro(), new GateChapterStarRewardPro() };
    public int tHeroProId;
    public HeroPro mHeroPro;
    public Dictionary<int, GatePro> gateProPool = new Dictionary<int, GatePro>();
    public GatePro mMaxGatePro;
    public GateChapterPro mNextGateChapterPro;
}
