/// <summary>
/// Plain data: id, parent ActivityTreasurePro, and paired string and int values, plus two counts.
/// </summary>
public class ActivityTreasureSliverPro
{
    public int tId;
    public ActivityTreasurePro mActivityTreasurePro;
    public string tEnterLvStr;
    public int tEnterLv;
    public string tCostSliverStr;
    public int tCostSliver;
    public int tOverSearchNum;
    public int tOverDeadNum;
}
