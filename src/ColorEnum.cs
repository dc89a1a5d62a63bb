/// <summary>
/// Numbers text colors from COLOR_BASE at 0 to the COLOR_MAX bound at 11. ColorStr holds a
/// bracketed six-digit hex RGB tag for each named color between those two bounds.
/// </summary>
public enum ColorEnum
{
	COLOR_BASE  = 0,
	COLOR_WRITE = 1,
	COLOR_RED = 2, 
	COLOR_ORANGE = 3,
	COLOR_YELLOW = 4,
	COLOR_GREEN = 5,
	COLOR_CYAN = 6,
	COLOR_BLUE = 7,
	COLOR_PURPLE = 8,
	COLOR_GOLD = 9,
	COLOR_GRAY = 10,
	COLOR_MAX = 11,
}

public struct ColorStr
{
	public const string Write = "[FFFFFF]";
	public const string Red = "[FF0000]";
	public const string Orange = "[FF7F00]";
	public const string Yellow = "[FFFF00]";
	public const string Green = "[00FF00]";
	public const string Cyan = "[00FFFF]";
	public const string Blue = "[0000FF]";
	public const string Purple = "[8B00FF]";
	public const string Gold = "[D9D919]";
	public const string Gray = "[CCCCCC]";
}
