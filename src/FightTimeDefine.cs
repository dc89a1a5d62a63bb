/// <summary>
/// Holds fixed float durations for each phase of an attack: a hero appearing, moving, striking and
/// returning. It also covers the big-skill display steps and the hit reaction.
/// </summary>
public static class FightTimeDefine
{
	public const float HeroComeOutWaitTime	= 0.5f;	// 攻击者出生等待时间
	public const float HeroMoveToTime = 1.0f;			// 攻击者移动到攻击位置时间
	public const float HeroFightingTime = 0.5f;			// 攻击者攻击时间
	public const float HeroMoveBackTime = 1.0f;			// 攻击者到达攻击目标后归位消失时间
	public const float SkillBackgroundWaitTime = 0.5f;	// 大招出现背景扭曲的等待时间
	public const float SkillNameShowWaitTime = 1.0f;	// 技能名字展现等待时间
	public const float SkillShowTime = 3.0f;			// 大招持续展示时间 
	public const float BeAttackedTime	= 0.5f;			// 被攻击者动作时间
}
