// Stand-in for the 91 platform SDK: its sign-in service.
public static class SdkConector
{
    public static readonly SignInSdk Sdk = new SignInSdk();

    public static bool IsLogined()
    {
        return Sdk.IsLogin;
    }
}
