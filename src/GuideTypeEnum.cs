/// <summary>
/// Guide kinds, forced or triggered, lie between a zero base and the max bound of 3.
/// </summary>
public enum GuideTypeEnum
{
	GUIDE_TYPE_BASE = 0,
	GUIDE_TYPE_FORCE = 1,
	GUIDE_TYPE_TRIGGER = 2,
	GUIDE_TYPE_MAX = 3,
}
