/// <summary>
/// Plain data holder of an int id and a user-facing description.
/// </summary>
public class ExchangeCardPro
{
    public int tId;
    public string tDescForUser;
}
