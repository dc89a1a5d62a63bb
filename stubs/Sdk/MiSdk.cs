// Stand-in for the Mi platform SDK: its sign-in service.
public static class MiSdk
{
    public static readonly SignInSdk Sdk = new SignInSdk();
}
