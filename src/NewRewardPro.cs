/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class NewRewardPro : IdLinePro
{
    public NewRewardPro(string line) : base(line)
    {
    }
}
