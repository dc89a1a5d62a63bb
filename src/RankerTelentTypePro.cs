/// <summary>
/// Holds a skill type, a ranker type, and image, name and description texts.
/// </summary>
public class RankerTelentTypePro
{
    public RankerSkillTypeEnum mRankerSkillTypeEnum;
    public RankerTypeEnum mRankerTypeEnum;
    public string tImg;
    public string tName;
    public string tDesc;
}
