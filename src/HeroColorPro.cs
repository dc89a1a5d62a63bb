/*
 * Plain data: colour type and name, a colour bonus, a HeroTurnCost list created empty, a silver
 * cost, an open-skill count and a common colour.
 */
using System.Collections.Generic;

public class HeroColorPro
{
    public HeroColorTypeEnum tColorType;
    public string tColorName;
    public int tColorAdd;
    public List<HeroTurnCost> mHeroTurnCostList = new List<HeroTurnCost>();
    public int tTurnCostSliver;
    public int tOpenSkillNum;
    public CommonColorTypePro mCommonColorTypePro;
}
