/// <summary>
/// Guide trigger IDs; the equip trigger is the only one beside the zero base.
/// </summary>
public enum GuideTriggerIdEnum
{
	GUIDE_TRIGGER_ID_BASE = 0,
	GUIDE_TRIGGER_ID_EQUIP = 1,
}
