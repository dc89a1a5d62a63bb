/// <summary>
/// Plain data: a CountryTypeEnum id, a name and a chat colour string.
/// </summary>
public class CountryPro
{
    public CountryTypeEnum tId;
    public string tName;
    public string tChatColor;
}
