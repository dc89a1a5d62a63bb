/// <summary>
/// Plain data: an IntProEnum id, an int value and a description.
/// </summary>
public class IntPro
{
    public IntProEnum tId;
    public int tValue;
    public string tDesc;
}
