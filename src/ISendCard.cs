/// <summary>
/// Gives a price for a given quantity of the card.
/// </summary>
public interface ISendCard
{
    int GetPrice(int num);
}
