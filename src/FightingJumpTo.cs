/// <summary>
/// Screens a battle can jump to, numbered from the lobby at zero to the wine house at 3.
/// </summary>
public enum FightingJumpTo
{
	JumpToLobby = 0,
	JumpToHeroHouse = 1,
	JumpToStarSoul = 2,
	JumpToWineHouse = 3,
}
