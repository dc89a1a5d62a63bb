/*
 * Holds the RankerTypePro entries of one ranker type, keyed by int.
 */
using System.Collections.Generic;

public class RankerTypeByLvPro
{
    public RankerTypeEnum tRankerType;
    public Dictionary<int, RankerTypePro> mRankerTypeProList = new Dictionary<int, RankerTypePro>();
}
