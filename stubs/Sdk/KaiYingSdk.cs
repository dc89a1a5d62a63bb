// Stand-in for the KaiYing platform SDK: its sign-in service.
public static class KaiYingSdk
{
    public static readonly SignInSdk Sdk = new SignInSdk();
}
