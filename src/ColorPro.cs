/// <summary>
/// Plain data: a ColorEnum id, a name and an RGB string.
/// </summary>
public class ColorPro
{
    public ColorEnum tId;
    public string tName;
    public string tRGB;
}
