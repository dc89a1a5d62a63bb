/*
 * Plain data: an id and a dictionary of ActivityAdvanceElitePro keyed by int, created empty.
 */
using System.Collections.Generic;

public class ActivityAdvancePro
{
    public int tId;
    public Dictionary<int, ActivityAdvanceElitePro> mActivityAdvanceEliteProList = new Dictionary<int, ActivityAdvanceElitePro>();
}
