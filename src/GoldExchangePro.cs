/// <summary>
/// Table row whose parsed id is also read as tUserAttrId.
/// </summary>
public class GoldExchangePro : IdLinePro
{
    // The key column.
    public int tUserAttrId
    {
        get { return tId; }
    }

    public GoldExchangePro(string line) : base(line)
    {
    }
}
