/// <summary>
/// Gem quality runs from green (1) to gold (4), bounded by MIN at zero and MAX at 5.
/// </summary>
public enum GemColorType
{
	GEM_COLOR_TYPE_MIN = 0,
	GEM_COLOR_TYPE_GREEN = 1,
	GEM_COLOR_TYPE_BLUE = 2,
	GEM_COLOR_TYPE_PURPLE = 3,
	GEM_COLOR_TYPE_GOLD = 4,
	GEM_COLOR_TYPE_MAX ,
}
