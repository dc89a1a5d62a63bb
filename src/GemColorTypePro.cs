/// <summary>
/// Plain pair of a GemColorType and a sell price.
/// </summary>
public class GemColorTypePro
{
    public GemColorType tColorType;
    public int tSendPrice;
}
