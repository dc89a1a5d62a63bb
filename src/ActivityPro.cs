/// <summary>
/// Plain activity data row: id, ActivityTypeEnum type, module id, name, hero, show flag, texts,
/// required country and sort id.
/// </summary>
public class ActivityPro
{
    public int tId;
    public ActivityTypeEnum tType;
    public int tModuleId;
    public string tName;
    public HeroPro mHeroPro;
    public int tIsNeedShow;
    public string tOpenStr;
    public string tRewardStr;
    public CountryTypeEnum tCountryNeed;
    public string tCannotEnterDesc;
    public int tSortId;
}
