/// <summary>
/// ActivityPro subtype with no fields or members of its own.
/// </summary>
public class ActivityChildDevilPro : ActivityPro
{
}
