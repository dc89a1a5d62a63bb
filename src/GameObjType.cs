/// <summary>
/// Kinds of game objects. Values 1–4 are the elemental props, 5 is blank and 6–10 are special
/// pieces. Values 11–23 are visual effects, several in Self and Enemy pairs, and 24 is a prop
/// effect description.
/// </summary>
public enum GameObjType
{
	GameObjTypeNone = 0,
	GameObjTypePropsBlue	=	1,	//水
	GameObjTypeGreen	=	2,	//木
	GameObjTypeYellow	=	3,	//土
	GameObjTypeRed	=	4,	//火
	GameObjTypeWood		=	5,	//空白
	GameObjTypeRever	=	6,	//反转
	GameObjTypeBuddha	=	7,	//佛
	GameObjTypeNude = 8,	//裸
	GameObjTypeSleep = 9,	//睡
	GameObjTypeAnger = 10,	//怒
	/// <summary>
	/// The four level effects are consecutive, each equal to 10 plus its level, so level 3 gives
	/// 13.
	/// </summary>
	GameObjTypeLv1Effect = 11,
	GameObjTypeLv2Effect = 12,
	GameObjTypeLv3Effect = 13,
	GameObjTypeLv4Effect = 14,
	GameObjTypeCombineEffect = 15,
	GameObjTypeNudeEffect = 16,
	GameObjTypeSleepEffectSelf = 17,
	GameObjTypeSleepEffectEnemy = 18,
	GameObjTypeAngryEffectSelf = 19,
	GameObjTypeAngryEffectEnemy = 20,
	GameObjTypeReverEffectSelf = 21,
	GameObjTypeReverEffectEnemy = 22,
	GameObjTypeFontEffect = 23,

	GameObjTypePropsEffectDesc = 24,
}
