/// <summary>
/// Gem formula selector; Equation1 is the only member beside None at zero.
/// </summary>
public enum GemEquationType
{
	None = 0,
	Equation1 = 1,
}
