/// <summary>
/// Effects 1 to 17 are explicit; GEM_EFFECT_MAX becomes 18 implicitly.
/// </summary>
public enum GemEffectTypeEnum
{
	GEM_EFFECT_BASE = 0,
	GEM_EFFECT_ADD_ATK = 1,
	GEM_EFFECT_ADD_HP = 2,
	GEM_EFFECT_ADD_DEFEND = 3,
	GEM_EFFECT_ADD_AVOID= 4,
	GEM_EFFECT_ADD_CRITRATE= 5,
	GEM_EFFECT_ADD_BLOCKRATE= 6,
	GEM_EFFECT_ADD_LEADER= 7,
	GEM_EFFECT_ADD_MINHURT= 8,
	/// <summary>
	/// The EFFCET spelling is part of the name, so callers must match it.
	/// </summary>
	GEM_EFFCET_SUCK_BLOOD	= 9,		// 吸血效果
	GEM_EFFECT_ADD_ATKSORT	= 10,		// 出手顺序
	GEM_EFFECT_ADD_SKILLCRITRATE	= 11,		// 必杀技暴击概率
	GEM_EFFECT_ADD_HITRATE	= 12,		// 命中概率
	GEM_EFFECT_ADD_SKILLLINKRATE	= 13,		// 必杀技连击概率
	GEM_EFFECT_ADD_HITLINKRATE	= 14,		// 攻击连击概率
	GEM_EFFECT_IMMUNITYBADEFFECT	= 15,		// 免疫负面效果
	GEM_EFFECT_ADD_REVIVE	= 16,		// 复活
	GEM_EFFECT_ADD_TURNATKRATE	= 17,		// 回合开始时攻击概率
	GEM_EFFECT_MAX,
}
