/// <summary>
/// Plain data: an id, a TreasureEventEnum type and a user-facing description.
/// </summary>
public class ActivityTreasureEventPro
{
    public int tId;
    public TreasureEventEnum tType;
    public string tDescForUser;
}
