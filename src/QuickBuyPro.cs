/// <summary>
/// Adds nothing to IdLinePro; the constructor only forwards its line.
/// </summary>
public class QuickBuyPro : IdLinePro
{
    public QuickBuyPro(string line) : base(line)
    {
    }
}
