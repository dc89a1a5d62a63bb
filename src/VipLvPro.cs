/// <summary>
/// Holds a level, a gold need, a text and two int limits.
/// </summary>
public class VipLvPro
{
    public int tLv;
    public int tNeedGold;
    public string tDesc;
    public int tSpeedLv;
    public int tBuyMuscleNum;
}
