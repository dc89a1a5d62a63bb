/// <summary>
/// Sources of hero data, user or gate, numbered 1 and 2.
/// </summary>
public enum HeroDataType
{
	HERO_DATA_TYPE_USER = 1,
	HERO_DATA_TYPE_GATE = 2,
}
