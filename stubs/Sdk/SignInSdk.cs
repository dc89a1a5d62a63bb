// Stand-in for a platform sign-in SDK: the shared part of the 91, UC, LengJing, Tbt, Mi and
// KaiYing login stand-ins. A test or the host sets the user who signs in at the login screen.
using System;

public class SignInSdk
{
    private string user;
    private Action<string> pending;

    public bool IsLogin { get; private set; }

    public string Uid { get; private set; }

    public int LoginCount { get; private set; }

    // The user who will sign in at the login screen; completes a login that is open.
    public void SetUser(string uid)
    {
        user = uid;
        if (pending != null)
        {
            Action<string> onLogin = pending;
            pending = null;
            Complete(onLogin);
        }
    }

    // Opens the login; it completes at once if a user is set, else when one is set.
    public void Login(Action<string> onLogin)
    {
        LoginCount++;
        if (user != null)
        {
            Complete(onLogin);
        }
        else
        {
            pending = onLogin;
        }
    }

    public virtual void Reset()
    {
        user = null;
        pending = null;
        IsLogin = false;
        Uid = null;
        LoginCount = 0;
    }

    // Runs after a successful login, before the login callback.
    protected virtual void OnLogin(string uid)
    {
    }

    private void Complete(Action<string> onLogin)
    {
        string uid = user;
        user = null;
        IsLogin = true;
        Uid = uid;
        OnLogin(uid);
        onLogin(uid);
    }
}
