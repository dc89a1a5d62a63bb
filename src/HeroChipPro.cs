/// <summary>
/// Plain data: a hero colour, a needed chip count and a HeroPro.
/// </summary>
public class HeroChipPro
{
    public HeroColorTypeEnum mHeroColorTypeEnum;
    public int mNeedChipNum;
    public HeroPro mHeroPro;
}
