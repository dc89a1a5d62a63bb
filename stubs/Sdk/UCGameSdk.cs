// Stand-in for the UC platform SDK: its sign-in service, which issues a session id (sid)
// at each login; the UC session check stand-in (UCSessionServer) looks the sid up here.
using System;
using System.Collections.Concurrent;

public static class UCGameSdk
{
    public static readonly SignInSdk Sdk = new UCSignInSdk();

    private static readonly ConcurrentDictionary<string, string> uidOfSid = new ConcurrentDictionary<string, string>();
    private static string sid = "";

    public static bool IsLogin()
    {
        return Sdk.IsLogin;
    }

    // The sid issued at the last successful login, else empty.
    public static string GetSid()
    {
        return sid;
    }

    // The uid that the sid was issued for, or null.
    public static string UidOfSid(string sid)
    {
        string uid;
        return sid != null && uidOfSid.TryGetValue(sid, out uid) ? uid : null;
    }

    private class UCSignInSdk : SignInSdk
    {
        protected override void OnLogin(string uid)
        {
            string newSid = Guid.NewGuid().ToString("N");
            uidOfSid[newSid] = uid;
            sid = newSid;
        }

        public override void Reset()
        {
            base.Reset();
            sid = "";
        }
    }
}
