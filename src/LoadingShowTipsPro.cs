/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class LoadingShowTipsPro : IdLinePro
{
    public LoadingShowTipsPro(string line) : base(line)
    {
    }
}
