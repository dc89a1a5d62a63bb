/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class CustomGatePro : IdLinePro
{
    public CustomGatePro(string line) : base(line)
    {
    }
}
