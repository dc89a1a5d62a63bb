public class FightingValuePowerPro
{
    public FightingValuePowerEnum tFightingValuePowerEnum;

    public FightingValuePowerPro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tFightingValuePowerEnum = (FightingValuePowerEnum)int.Parse(strSplit[0].Trim());
    }
}
