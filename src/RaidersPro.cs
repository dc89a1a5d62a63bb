/// <summary>
/// Passes its line unchanged to IdLinePro and declares no members.
/// </summary>
public class RaidersPro : IdLinePro
{
    public RaidersPro(string line) : base(line)
    {
    }
}
