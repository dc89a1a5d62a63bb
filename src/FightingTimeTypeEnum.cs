/// <summary>
/// Keys battle timing settings by number, grouped by thousands. Values 1001–1008 mirror the attack
/// phases named in FightTimeDefine, 2001–2005 the combo link sequence, 3001 one skill delay, and
/// 10001 shake time.
/// </summary>
public enum FightingTimeTypeEnum
{
	FIGHTING_TIME_BASE = 0,
	HERO_COMEOUT_WAITTIME = 1001,
	HERO_MOVETO_TIME = 1002,
	HERO_FIGHTING_TIME = 1003,
	HERO_MOVE_BACK_TIME = 1004,
	SKILL_BACKGROUND_WAIT_TIME = 1005,
	SKILL_NAME_SHOW_WAIT_TIME = 1006,
	SKILL_SHOW_TIME = 1007,
	BE_ATTACKED_TIME = 1008,
	SKILL_LINK_BACKGROUD_COMEOUT_TIME = 2001,//连击背景
	SKILL_LINK_HERO_COMEOUT_TIME = 2002,//连击我方头像
	SKILL_LINK_FIRST_COMEOUT_TIME = 2003,//第一击
	SKILL_LINK_LOCK_COMEOUT_TIME = 2004,//锁链
	SKILL_LINK_SECOUND_COMEOUT_TIME = 2005,//第二击
	SKILL_SHEN_YONG_TU_JI_DELAY_TIME = 3001,  //神勇突击 效果开始动画等待时间
	SKILL_SHAKETIME = 10001,
	FIGHTING_TIME_MAX = 10002,
}

/// <summary>
/// Value keys that continue past FIGHTING_TIME_MAX: an HP multiple at 20001 and three speed levels
/// from 30000.
/// </summary>
public enum FightingValuePowerEnum
{
	FIGHTING_HPMULTIPLE = 20001,		// 血量倍数
	FIGHTING_SPEEDONE = 30000,		// 速度等级一
	FIGHTING_SPEEDTWO = 30001,		// 速度等级二
	FIGHTING_SPEEDTHREE = 30002,		// 速度等级三
}
