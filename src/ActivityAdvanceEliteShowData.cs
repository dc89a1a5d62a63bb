/// <summary>
/// Plain holder that wraps a single ActivityAdvanceElitePro reference for display.
/// </summary>
public class ActivityAdvanceEliteShowData
{
    public ActivityAdvanceElitePro mActivityAdvanceElitePro;
}
