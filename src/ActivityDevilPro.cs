/// <summary>
/// Plain data: id, level, an ElitePro, a HeroPro and a reward string.
/// </summary>
public class ActivityDevilPro
{
    public int tId;
    public int tLv;
    public ElitePro mElitePro;
    public string tRewardStr;
    public HeroPro mHeroPro;
}
