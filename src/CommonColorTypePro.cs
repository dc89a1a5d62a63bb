/// <summary>
/// Plain data: a colour type enum, name, RGB string and two sprite names.
/// </summary>
public class CommonColorTypePro
{
    public CommonColorTypeEnum tCommonColorTypeEnum;
    public string tName;
    public string tRGBColor;
    public string tBgSpriteName;
    public string tBgSpriteName2;
}
