/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class FightingTimePro : IdLinePro
{
    public FightingTimePro(string line) : base(line)
    {
    }
}
