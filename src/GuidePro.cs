/// <summary>
/// Plain guide step data: ids, a GameObject name, four int and four string value slots, and enums.
/// </summary>
public class GuidePro
{
    public GuildeProIdEnum tId;
    public int tStepId;
    public string tGameObject;
    public int[] mValue = new int[4];
    public string[] mValueStr = new string[4];
    public GuideSendTypeEnum mGuideSendTypeEnum;
    public GuideTypeEnum tType;
}
