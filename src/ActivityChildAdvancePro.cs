/// <summary>
/// ActivityPro subtype that adds a reference to an ActivityAdvancePro.
/// </summary>
public class ActivityChildAdvancePro : ActivityPro
{
    public ActivityAdvancePro mAdvancePro;
}
