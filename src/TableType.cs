/// <summary>
/// Numbers item kinds from 0, TABLE_TYPE_NULL; UserAttrPro reports TABLE_TYPE_ATTR.
/// </summary>
public enum TableType
{
    TABLE_TYPE_NULL = 0,
    TABLE_TYPE_NORMA_ITEM = 1,
    TABLE_TYPE_EQUIP = 2,
    TABLE_TYPE_GEM = 3,
    TABLE_TYPE_HERO = 4,
    TABLE_TYPE_ATTR = 5,
}
