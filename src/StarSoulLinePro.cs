/// <summary>
/// Passes its line to IdLinePro unchanged; no members of its own.
/// </summary>
public class StarSoulLinePro : IdLinePro
{
    public StarSoulLinePro(string line) : base(line)
    {
    }
}
