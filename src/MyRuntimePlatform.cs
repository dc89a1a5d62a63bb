/// <summary>
/// Names platform values 0 to 2; RuntimePlatformMax, value 3, equals their count.
/// </summary>
public enum MyRuntimePlatform {
    RuntimePlatformBase,
    RuntimePlatformIos,
    RuntimePlatformAndroid,
    RuntimePlatformMax,
}
