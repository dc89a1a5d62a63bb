/// <summary>
/// On = 0 is the default, so an uninitialised state reads as on.
/// </summary>
public enum HeroPositionState
{
	On = 0,	// 上阵，绿色
	Empty = 1, // 空位
	Off = 2,	//未解锁，灰色
}
