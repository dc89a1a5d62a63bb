/// <summary>
/// Plain data holder: an id, a HeroPro, an ElitePro, two strings and a count.
/// </summary>
public class ActivityAdvanceElitePro
{
    public int tId;
    public HeroPro mHeroPro;
    public string tRewardStr;
    public ElitePro mElitePro;
    public int tCrossMaxNum;
    public string tRecommentStr;
}
