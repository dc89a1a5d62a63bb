// Stand-in for the Tbt platform SDK: its sign-in service.
public static class TbtSdk
{
    public static readonly SignInSdk Sdk = new SignInSdk();
}
