/// <summary>
/// Holds an id and a refresh time text.
/// </summary>
public class SecretShopRefreshPro
{
    public int tId;
    public string tRefreshTimeStr;
}
