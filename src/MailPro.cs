/// <summary>
/// Plain data: id, two enum types, a format string, title and inscriber.
/// </summary>
public class MailPro
{
    public int tId;
    public MailTypeEnum tType;
    public MailShowTypeEnum tShowType;
    public string tStrFormat;
    public string tTitle;
    public string tInscriber;
}
