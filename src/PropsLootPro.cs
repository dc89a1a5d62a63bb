/// <summary>
/// Passes its line straight to the IdLinePro constructor and adds nothing.
/// </summary>
public class PropsLootPro : IdLinePro
{
    public PropsLootPro(string line) : base(line)
    {
    }
}
