/// <summary>
/// Forwards its line to IdLinePro and adds no members.
/// </summary>
public class StarSoulLayerPro : IdLinePro
{
    public StarSoulLayerPro(string line) : base(line)
    {
    }
}
