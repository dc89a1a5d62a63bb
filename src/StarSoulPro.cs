/// <summary>
/// Only forwards its line to the IdLinePro constructor.
/// </summary>
public class StarSoulPro : IdLinePro
{
    public StarSoulPro(string line) : base(line)
    {
    }
}
