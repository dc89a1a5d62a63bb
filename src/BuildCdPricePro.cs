/// <summary>
/// Plain pair of a count and its gold cost.
/// </summary>
public class BuildCdPricePro
{
    public int tNum;
    public int tCostGold;
}
