/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class ExplanationPro : IdLinePro
{
    public ExplanationPro(string line) : base(line)
    {
    }
}
