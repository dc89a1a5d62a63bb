/// <summary>
/// Parses the trimmed first tab column as an int into AdditionType; a line with fewer than two
/// columns leaves tId 0.
/// </summary>
public class SkillAdditionDescPro
{
    public AdditionType tId;

    public SkillAdditionDescPro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tId = (AdditionType)int.Parse(strSplit[0].Trim());
    }
}
