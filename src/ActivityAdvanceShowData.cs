/*
 * Plain data: an ActivityPro plus a dictionary of ActivityAdvanceEliteShowData keyed by int,
 * created empty.
 */
using System.Collections.Generic;

public class ActivityAdvanceShowData
{
    public ActivityPro mActivityPro;
    public Dictionary<int, ActivityAdvanceEliteShowData> mActivityAdvanceEliteShowData = new Dictionary<int, ActivityAdvanceEliteShowData>();
}
