public class GoldExchangePro
{
    public int tUserAttrId;

    public GoldExchangePro(string line)
    {
        string[] strSplit = line.Split('\t');
        if (strSplit.Length < 2)
        {
            return;
        }
        tUserAttrId = int.Parse(strSplit[0].Trim());
    }
}
