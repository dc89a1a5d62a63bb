/// <summary>
/// Plain data: a NoticeMsgTypeEnum id, a format string, and four string and four int slots.
/// </summary>
public class NoticeMsgTypePro
{
    public NoticeMsgTypeEnum tId;
    public string tFormatMsg;
    public string[] mStrValueArr = new string[4];
    public int[] mIntValueArr = new int[4];
}
