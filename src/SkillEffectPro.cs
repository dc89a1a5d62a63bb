/// <summary>
/// Passes its line to IdLinePro unchanged and declares no members.
/// </summary>
public class SkillEffectPro : IdLinePro
{
    public SkillEffectPro(string line) : base(line)
    {
    }
}
