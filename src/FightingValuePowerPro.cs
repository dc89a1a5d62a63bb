/// <summary>
/// Table row whose parsed id is also exposed as a FightingValuePowerEnum by a cast.
/// </summary>
public class FightingValuePowerPro : IdLinePro
{
    // The key column.
    public FightingValuePowerEnum tFightingValuePowerEnum
    {
        get { return (FightingValuePowerEnum)tId; }
    }

    public FightingValuePowerPro(string line) : base(line)
    {
    }
}
