/// <summary>
/// The platform of a LOGIN_PLAT_BY_TYPE; the values are PlatEnum's, so one casts to the other.
/// </summary>
public enum PlatTorreTorSubEnum
{
    PlatEnumNo = 0,
    PlatEnumIOS91 = 1,
    PlatEnumTbt = 2,
    PlatEnumUC = 3,
    PlatEnumMi = 4,
    PlatEnumLengJing = 5,
    PlatEnumKaiying = 6,
}
