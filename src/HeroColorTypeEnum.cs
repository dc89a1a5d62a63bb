/// <summary>
/// Starts at 1; within each colour, a higher suffix is a higher grade.
/// </summary>
public enum HeroColorTypeEnum
{
	HERO_COLOR_GRAY	=	1,	//	灰 
	HERO_COLOR_GREEN	=	2,	//	一级绿 
	HERO_COLOR_GREEN_1		=	3,//	二级绿 
	HERO_COLOR_BLUE	=	4,	//	一级蓝 
	HERO_COLOR_BLUE_1	=	5,	//	二级蓝 
	HERO_COLOR_BLUE_2	=	6,	//	三级蓝 
	HERO_COLOR_PURPLE	=	7,	//	一级紫 
	HERO_COLOR_PURPLE_1	=	8,	//	二级紫 
	HERO_COLOR_PURPLE_2	=	9,	//	三级紫 
	HERO_COLOR_PURPLE_3	=	10,//	四级紫 
	HERO_COLOR_GOLD	=	11,	//	金 
	HERO_COLOR_MAX	=	12,
}
