/// <summary>
/// Plain data holder of an int id and a name.
/// </summary>
public class OfficerPro
{
    public int tId;
    public string tName;
}
