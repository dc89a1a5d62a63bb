/// <summary>
/// Battle modes, from None at zero through the guide battle at 6.
/// </summary>
public enum FightingWith
{
    None = 0,
    Level = 1,
    Arena = 2,
    Plunder = 3,
    Elite = 4,
    Actity = 5,
	GuideFighting = 6,
}
