/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class OnlineRewardPro : IdLinePro
{
    public OnlineRewardPro(string line) : base(line)
    {
    }
}
