/*
 * Maps each skill type to one RankerTelentTypePro for a single ranker type; one entry per key.
 */
using System.Collections.Generic;

public class RankerTelentTypeList
{
    public RankerTypeEnum mmRankerTypeEnum;
    public Dictionary<RankerSkillTypeEnum, RankerTelentTypePro> mRankerTelentTypeProList = new Dictionary<RankerSkillTypeEnum, RankerTelentTypePro>();
}
