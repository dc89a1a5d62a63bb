/// <summary>
/// Battle categories take explicit values 1 to 6, and ENSURE_BATTLE_TYPE_MAX at 7 sits one past the
/// last real type.
/// </summary>
enum EnsureBattleTypeEnum
{
	ENSURE_BATTLE_TYPE_BASE = 0,
	ENSURE_BATTLE_TYPE_GATE = 1,
	ENSURE_BATTLE_TYPE_ELITE = 2,
	ENSURE_BATTLE_TYPE_ADVANCE = 3,
	ENSURE_BATTLE_TYPE_ARENA = 4,
	ENSURE_BATTLE_TYPE_DEMON = 5,
	ENSURE_BATTLE_TYPE_OTHER = 6,
	ENSURE_BATTLE_TYPE_MAX = 7,
}
