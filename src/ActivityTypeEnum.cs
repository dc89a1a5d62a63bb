/// <summary>
/// Activity kinds, numbered from 1: advance, devil and treasure.
/// </summary>
public enum ActivityTypeEnum
{
    ACTIVITY_TYPE_ADVANCE = 1,
    ACTIVITY_TYPE_DEVIL = 2,
    ACTIVITY_TYPE_TREASURE = 3,
}
