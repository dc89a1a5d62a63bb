/// <summary>
/// Numbers the platforms; 0, PlatEnumNo, is the value IsNoPlat tests for.
/// </summary>
public enum PlatEnum
{
    PlatEnumNo = 0,
    PlatEnumIOS91 = 1,
    PlatEnumTbt = 2,
    PlatEnumUC = 3,
    PlatEnumMi = 4,
    PlatEnumLengJing = 5,
    PlatEnumKaiying = 6,
}
