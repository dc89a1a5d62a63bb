/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class HeroSpeakPro : IdLinePro
{
    public HeroSpeakPro(string line) : base(line)
    {
    }
}
