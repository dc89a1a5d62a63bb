/*
 * Groups RankerTelentPro entries of one skill type under int keys.
 */
using System.Collections.Generic;

public class RankerTelentProListByType
{
    public RankerSkillTypeEnum tTelentType;
    public Dictionary<int, RankerTelentPro> mRankerTelentProList = new Dictionary<int, RankerTelentPro>();
}
