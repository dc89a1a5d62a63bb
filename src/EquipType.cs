/// <summary>
/// Starts at 1, so a zero value is not a valid equipment slot.
/// </summary>
public enum EquipType
{
    EQUIP_TYPE_WEAPON = 1, //武器
    EQUIP_TYPE_DEFEND = 2, //防御
    EQUIP_TYPE_HP = 3, //生命
    EQUIP_TYPE_RANKER = 4, //远程
};
