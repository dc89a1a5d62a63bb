/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class FightDialoguePro : IdLinePro
{
    public FightDialoguePro(string line) : base(line)
    {
    }
}
