/// <summary>
/// Links a ranker type and unlock level to a RankerPro, by id and by reference.
/// </summary>
public class RankerTypePro
{
    public RankerTypeEnum tRankerType;
    public int UnLockLevel;
    public int tRankerProId;
    public RankerPro mRankerPro;
}
