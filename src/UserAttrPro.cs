/// <summary>
/// Lets a user attribute serve as an ICard. The id, name, image and description come from its
/// fields. The table type is always TABLE_TYPE_ATTR and the count always 0. The colour text is
/// always empty and the common colour always null, so callers get no colour from it.
/// </summary>
public class UserAttrPro : ICard
{
    public AttrType tId;
    public string tName;
    public string tImg;
    public string tDesc;

    public TableType GetTableType()
    {
        return TableType.TABLE_TYPE_ATTR;
    }

    public int GetId()
    {
        return (int)tId;
    }

    public string GetName()
    {
        return tName;
    }

    public string GetImg()
    {
        return tImg;
    }

    public string GetDesc()
    {
        return tDesc;
    }

    public int GetNum()
    {
        return 0;
    }

    // A user attribute has no colour grade.
    public string GetColorRGB()
    {
        return string.Empty;
    }

    public CommonColorTypePro GetCommonColor()
    {
        return null;
    }
}
