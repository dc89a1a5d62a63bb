/// <summary>
/// Lists four country factions, numbered 1 to 4 between a zero base and a max of 5.
/// </summary>
public enum CountryTypeEnum
{
	COUNTRY_TYPE_BASE = 0,
	COUNTRY_TYPE_SHU ,
	COUNTRY_TYPE_WEI ,
	COUNTRY_TYPE_WU ,
	COUNTRY_TYPE_QUN, 
	COUNTRY_TYPE_MAX ,
}
