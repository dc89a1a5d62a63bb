/// <summary>
/// Orders common quality colors from gray to gold, between a zero base and the COMMON_COLOR_MAX
/// bound.
/// </summary>
public enum CommonColorTypeEnum
{
	COMMON_COLOR_BASE = 0,
	OOMMON_COLOR_GRAY,
	COMMON_COLOR_GREEN,
	COMMON_COLOR_BLUE,
	COMMON_COLOR_PURPLE,
	COMMON_COLOR_GOLD,
	COMMON_COLOR_MAX,
}
