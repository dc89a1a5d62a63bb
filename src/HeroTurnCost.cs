/// <summary>
/// Plain data: a TableType, a cost id and a cost count.
/// </summary>
public class HeroTurnCost
{
    public TableType tTurnTableType;
    public int tTurnCostId;
    public int tTurnCostNum;
}
