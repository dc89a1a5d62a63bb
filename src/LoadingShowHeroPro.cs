/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class LoadingShowHeroPro : IdLinePro
{
    public LoadingShowHeroPro(string line) : base(line)
    {
    }
}
