/*
 * Holds an id, a title, a user text and a list of reward goods, each with a worth text.
 */
using System.Collections.Generic;

public class PayFirstRewardPro
{
    public int tId;
    public string tTitle;
    public string tUserDesc;
    public List<PayFirstRewardGoodPro> mPayFirstRewardGoodProList = new List<PayFirstRewardGoodPro>();
}
