/// <summary>
/// Plain data: id, three increase rates, needed experience, common colour and a sale chip count.
/// </summary>
public class OfficerStarPro
{
    public int tId;
    public int tAtkIncRate;
    public int tHpIncRate;
    public int tDefendIncRate;
    public int tUplvNeedExp;
    public CommonColorTypePro mCommonColorTypePro;
    public int tSaleAddChip;
}
