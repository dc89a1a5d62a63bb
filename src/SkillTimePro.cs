/// <summary>
/// Reuses IdLinePro's tId as the skill id; nothing else is added.
/// </summary>
public class SkillTimePro : IdLinePro
{
    // The key column.
    public int tSkillId
    {
        get { return tId; }
    }

    public SkillTimePro(string line) : base(line)
    {
    }
}
