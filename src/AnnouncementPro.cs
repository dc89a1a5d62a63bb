/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class AnnouncementPro : IdLinePro
{
    public AnnouncementPro(string line) : base(line)
    {
    }
}
