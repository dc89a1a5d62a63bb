/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class GoldExchangeNumPro : IdLinePro
{
    public GoldExchangeNumPro(string line) : base(line)
    {
    }
}
