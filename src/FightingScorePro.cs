/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class FightingScorePro : IdLinePro
{
    public FightingScorePro(string line) : base(line)
    {
    }
}
