/// <summary>
/// The last member has no trailing comma, so add one when you append.
/// </summary>
public enum  GuideTriggerTypeEnum
{
	GUIDE_TRIGGER_TYPE_GATE = 1,
	GUIDE_TRIGGER_TYPE_MAIN_TASK = 2,
	GUIDE_TRIGGER_TYPE_LV = 3
}
