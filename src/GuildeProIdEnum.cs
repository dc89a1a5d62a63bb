/// <summary>
/// Tutorial ids go up in steps of 1000; MAX is one past the last id.
/// </summary>
public enum GuildeProIdEnum
{
	GUIDE_PRO_ID_BASE = 0,
	GUIDE_PRO_ID_1001 = 1001,//初始战斗教学
	GUIDE_PRO_ID_2001 = 2001,		// 主线任务
	GUIDE_PRO_ID_3001 = 3001,		// 武神装备
	GUIDE_PRO_ID_4001 = 4001,		// 武神装备
	GUIDE_PRO_ID_5001 = 5001,		// 第二关卡战斗教学 生命之泉
	GUIDE_PRO_ID_6001 = 6001,		// 第二关卡战斗教学 生命之泉
	GUIDE_PRO_ID_7001 = 7001,		// 生命之泉教学
	GUIDE_PRO_ID_8001 = 8001,		// 出现武神装备
	GUIDE_PRO_ID_9001 = 9001,		// 破军之怒
	GUIDE_PRO_ID_10001 = 10001,		// 武神装备教学
	GUIDE_PRO_ID_11001 = 11001,		// 武神装备教学
	GUIDE_PRO_ID_12001 = 12001,  //第四关卡战斗 瑕疵点
	GUIDE_PRO_ID_MAX = 12002,

}
