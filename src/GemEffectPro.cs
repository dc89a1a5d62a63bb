/// <summary>
/// Row from a tab-separated line: id from column 0 via IdLinePro, then effect type and value from
/// columns 1 and 2.
/// </summary>
public class GemEffectPro : IdLinePro
{
    public GemEffectTypeEnum tEffectType;
    public int tValue;

    public GemEffectPro(string line) : base(line)
    {
        string[] strSplit = line.Split('\t');
        // With under three columns the type and value stay at their defaults; a non-numeric column
        // makes int.Parse throw.
        if (strSplit.Length < 3)
        {
            return;
        }
        tEffectType = (GemEffectTypeEnum)int.Parse(strSplit[1].Trim());
        tValue = int.Parse(strSplit[2].Trim());
    }
}
