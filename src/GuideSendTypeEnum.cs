/// <summary>
/// GIODE is spelled this way, so callers must match it.
/// </summary>
public enum GuideSendTypeEnum
{
	GUIDE_SEND_TYPE_LOBBY = 1,
	GUIDE_SEND_TYPE_BATTLE = 2,
	GIODE_SEND_TYPE_TRIGGER = 3,
}
