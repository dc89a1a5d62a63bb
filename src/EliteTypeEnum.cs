/// <summary>
/// Elite kinds (normal, advance and treasure) are numbered 1 to 3 between a zero base and the max
/// bound.
/// </summary>
public	enum	EliteTypeEnum
{
	ELITE_TYPE_BASE = 0,
    ELITE_TYPE_NORMAL , 
    ELITE_TYPE_ADVANCE,  
	ELITE_TYPE_TREASURE, 
	ELITE_TYPE_MAX, 
}
