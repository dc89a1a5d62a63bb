/// <summary>
/// Plain building data row: a BuildProIdEnum id, name, description, and integer arguments and
/// initial values for level-up, cooldown, production and storage, with condition and attribute
/// enums.
/// </summary>
public class BuildPro
{
    public BuildProIdEnum tId;
    public string tName;
    public string tDesc;
    public int tLvUpArgs;
    public BuildConditionEnum tLvUpCondition;
    public int tCdArgs;
    public int tFloorId;
    public int tLvUpExpIncArgs;
    public int tLvUpExpIncInit;
    public int tProductLimitArgs1;
    public int tProductLimitArgs2;
    public int tProductLimitInit;
    public int tProductArgs;
    public int tProductInit;
    public int tProductGap;
    public AttrType tProductAttrId;
    public int tStoreLimitArgs;
    public int tStoreLimitInit;
}
