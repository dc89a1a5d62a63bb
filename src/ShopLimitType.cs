/// <summary>
/// Declares no members, so any value is an unnamed cast int.
/// </summary>
public enum ShopLimitType
{
}
