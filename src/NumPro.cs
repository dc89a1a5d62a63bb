/// <summary>
/// Plain data holder of an int id and a name.
/// </summary>
public class NumPro
{
    public int tId;
    public string tName;
}
