/// <summary>
/// Table row keeping only the id that IdLinePro parses.
/// </summary>
public class FloorPro : IdLinePro
{
    public FloorPro(string line) : base(line)
    {
    }
}
