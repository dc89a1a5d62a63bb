/// <summary>
/// The platform this build runs on, and the logins through its SDK.
/// </summary>
public class PlatDataManager
{
    public PlatEnum CurrentPlatEnum = (PlatEnum)ServerConfig.Instance.platEnum;
    public string sessionUrl = ServerConfig.Instance.sessionUrl;

    public bool IsNoPlat()
    {
        return CurrentPlatEnum == PlatEnum.PlatEnumNo;
    }

    public void Login91()
    {
        SdkConector.Sdk.Login(LoginPlatByType);
    }

    public void LoginTbt()
    {
        TbtSdk.Sdk.Login(LoginPlatByType);
    }

    // The UC login hands back a session id, whose uid SessionCheck asks the UC server for.
    public void LoginUC()
    {
        UCGameSdk.Sdk.Login(delegate(string sid)
        {
            UserDataManager.Instance.downLoadDataManager.SessionCheck();
        });
    }

    public void LoginMi()
    {
        MiSdk.Sdk.Login(LoginPlatByType);
    }

    public void LoginLengJing()
    {
        Singleton<XMGameProxy>.Instance.Login(LoginPlatByType);
    }

    public void LoginKaiYing()
    {
        KaiYingSdk.Sdk.Login(LoginPlatByType);
    }

    void LoginPlatByType(string uid)
    {
        SendPacket.Instance.LOGIN_PLAT_BY_TYPE((PlatTorreTorSubEnum)CurrentPlatEnum, uid);
    }
}
