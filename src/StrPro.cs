/// <summary>
/// Pairs a StrProEnum key with a text value.
/// </summary>
public class StrPro
{
    public StrProEnum tId;
    public string tValue;
}
