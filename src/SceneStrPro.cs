/// <summary>
/// Takes the trimmed first and second tab-separated columns as name and value, so "a\t b \tc" gives
/// "a" and "b"; a line with fewer than two columns leaves both null.
/// </summary>
public class SceneStrPro
{
    public string tStrName;
    public string tValue;

    public SceneStrPro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tStrName = strSplit[0].Trim();
        tValue = strSplit[1].Trim();
    }
}
