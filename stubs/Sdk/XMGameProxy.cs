// Stand-in for the LengJing platform SDK (XMGameProxy): its sign-in service.
public class XMGameProxy : SignInSdk
{
    public bool isLogin
    {
        get { return IsLogin; }
    }
}
