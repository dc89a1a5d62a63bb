/*
 * Plain data: id, name, chip costs keyed by hero colour, chip ids and experience values, an
 * illustration flag, a chip ItemPro, and a HeroPro list created empty.
 */
using System.Collections.Generic;

public class HeroNamePro
{
    public int tId;
    public string tName;
    public Dictionary<HeroColorTypeEnum, HeroChipPro> mChipCostList = new Dictionary<HeroColorTypeEnum, HeroChipPro>();
    public int tChipProId;
    public int tStarEatSelfExp;
    public int tStarEatOtherExp;
    public int tIsIllustrationsShow;
    public ItemPro mChipPro;
    public List<HeroPro> mHeroProList = new List<HeroPro>();
}
