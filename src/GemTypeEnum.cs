/// <summary>
/// Sixteen gem kinds are numbered 1 to 16 with no zero member, so a default-initialized value names
/// no gem type.
/// </summary>
public	enum	GemTypeEnum
{
	GEM_TYPE_WU_SHENG = 1,
	GEM_TYPE_TIAN_MING = 2,
	GEM_TYPE_HUN_TIAN = 3,
	GEM_TYPE_YU_FENG = 4,
	GEM_TYPE_PO_JUN = 5,
	GEM_TYPE_ZUO_TIAN = 6,
	GEM_TYPE_QIAN_KUN = 7,
	GEM_TYPE_YI_SHANG = 8,
	GEM_TYPE_SI_HUN = 9,
	GEM_TYPE_SHENG_SU = 10,
	GEM_TYPE_XING_YAO = 11,
	GEM_TYPE_SHEN_WEI = 12,
	GEM_TYPE_XUAN_LING = 13,
	GEM_TYPE_NI_GUI = 14,
	GEM_TYPE_XIU_LUO = 15,
	GEM_TYPE_TIAN_YOU = 16,
}
