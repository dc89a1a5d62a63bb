public class SkillTimePro
{
    public int tSkillId;

    public SkillTimePro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tSkillId = int.Parse(strSplit[0].Trim());
    }
}
