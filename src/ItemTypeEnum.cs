/// <summary>
/// Item kinds; only the chip kind, value 1, is named.
/// </summary>
public enum ItemTypeEnum
{
    ITEM_TYPE_CHIP = 1,
}
