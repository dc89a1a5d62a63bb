/// <summary>
/// Holds a level and five int rates, with no checks or methods.
/// </summary>
public class WineLevelInfoPro
{
    public int tLv;
    public int tGrayRate;
    public int tGreenRate;
    public int tBlueRate;
    public int tPurpleRate;
    public int tGoldRate;
}
