/// <summary>
/// A table row read from one line: the columns split on tabs, the id in the first. A line with too
/// few columns, such as a blank one, leaves tId at 0.
/// </summary>
public class IdLinePro
{
    public int tId;

    public IdLinePro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tId = int.Parse(strSplit[0].Trim());
    }
}
