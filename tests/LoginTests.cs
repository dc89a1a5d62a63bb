/*
 * Drives the Login scene against the local server through each start path. The paths are a saved
 * account logging in on its own, no saved account opening the login pop, a wrong password, a
 * missing login server, the server list that needs a login first, and entering the game. The
 * platform logins through the 91, Tbt and UC SDKs are covered too. Each test builds the scene and
 * pumps frames until the expected label, tip or server message appears. It then asserts on scene
 * objects, PlayerPrefs and the lines the server received.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LoginTests : GameTest
{
    [Fact]
    public void StartWithSavedAccountLogsInAndShowsIt()
    {
        LoginManager login = LogIn();

        Assert.Equal("hero", login.accountLabel.text);
        Assert.Equal(tableUrl, UserDataManager.Instance.recommendServerManager.tTableUrl);
        Assert.Equal(1, UserDataManager.Instance.recommendServerManager.tTableVersionId);
        Assert.Equal("S1", PlayerPrefs.GetString("serverName"));
        Assert.False(login.processBar.gameObject.activeSelf);
    }

    [Fact]
    public void StartWithoutSavedAccountOpensLoginPopWhichTheLoginCloses()
    {
        LoginManager login = Scenes.BuildLogin();
        // A few frames let the scene start; with no saved account nothing may have been sent yet.
        RunFrames(3);
        Assert.NotNull(PopViewManager.Instance.transform.FindChild("LoginPop"));
        Assert.Empty(server.Received);

        // What the login pop sends for the player.
        GlobalModule.Instance.ShowLoading();
        SendPacket.Instance.LOGIN("hero", "secret");
        RunUntil(() => login.accountLabel.text == "hero");
        Assert.Null(PopViewManager.Instance.transform.FindChild("LoginPop"));
        // The loading overlay shown before the LOGIN must be hidden once the reply is handled.
        Assert.False(GlobalModule.Instance.loading.activeSelf);
        Assert.Equal("hero", PlayerPrefs.GetString("Account"));
    }

    [Fact]
    public void WrongPasswordShowsTheBuiltInErrorTextAndKeepsTheLogin()
    {
        PlayerPrefs.SetString("Account", "hero");
        PlayerPrefs.SetString("pwd", "wrong");
        Scenes.BuildLogin();
        // The text is read from the error table, which already holds the built-in texts once the
        // scene is built, so the tip can be compared with it.
        string text = Tables.mErrCodeProList[Errcode.ERR_USER_PWD_ERR].mErrCodeStr;
        Assert.NotEmpty(text);

        RunUntil(() => Tips == text);
        // A failed login leaves the table URL empty and keeps the saved password as it was.
        Assert.Equal(string.Empty, UserDataManager.Instance.recommendServerManager.tTableUrl);
        Assert.Equal("wrong", PlayerPrefs.GetString("pwd"));
    }

    [Fact]
    public void NoLoginServerStopsStartAfterTheConnection()
    {
        // Stopping the server before the scene starts makes the connection fail.
        server.Dispose();
        LoginManager login = Scenes.BuildLogin();
        RunFrames(3);

        Assert.NotEmpty(Tips);
        Assert.True(login.processBar.gameObject.activeSelf);
        // Start stops before the enter button gets a click handler, so the handler is null.
        Assert.Null(UIEventListener.Get(login.enterGameBtn).onClick);
    }

    [Fact]
    public void ServerListAsksForALoginFirstThenShowsTheServers()
    {
        server.AddServer(1, "S1");
        server.AddServer(2, "S2");
        LoginManager login = Scenes.BuildLogin();
        RunFrames(3);
        Click(login.serverListBtn);
        // Before a login, clicking the server list gives a fixed tip and sends no
        // GET_RECOMMEND_SERVER request.
        Assert.Equal("请先登录！", Tips);
        Assert.False(ServerGot("GET_RECOMMEND_SERVER"));

        SendPacket.Instance.LOGIN("hero", "secret");
        RunUntil(() => login.accountLabel.text == "hero");
        Click(login.serverListBtn);
        Assert.True(GlobalModule.Instance.loading.activeSelf);
        RunUntil(() => login.serverListPop.activeSelf);
        // The pop lists the server names joined by newlines in the order they were added, S1 then
        // S2, and the loading overlay is hidden again.
        Assert.Equal("S1\nS2", login.serverListPop.GetComponentInChildren<UILabel>().text);
        Assert.False(GlobalModule.Instance.loading.activeSelf);
    }

    [Fact]
    public void EnterGameAddsTheLoadDataSceneAndFillsTheBar()
    {
        LoginManager login = LogIn();
        Click(login.enterGameBtn);
        Assert.True(login.processBar.gameObject.activeSelf);
        Assert.NotNull(LoadingManger.Instance);

        RunUntil(() => ServerGot("ENTER_GAME"));
        // The bar is full by the time ENTER_GAME has been sent.
        Assert.Equal(1f, login.processBar.value);
        Assert.Contains(server.Received, line => line.Contains("ENTER_GAME") && line.Contains("\"hero\""));
    }

    [Fact]
    public void EnterGameWaitsForThePlatformLogin()
    {
        ServerConfig.Instance.platEnum = (int)PlatEnum.PlatEnumIOS91;
        LoginManager login = Scenes.BuildLogin();
        RunFrames(3);
        // With the 91 platform the account panel stays hidden; even with a table URL set by hand,
        // entering the game waits for the platform login, so the bar stays hidden.
        Assert.False(login.Account.activeSelf);
        UserDataManager.Instance.recommendServerManager.tTableUrl = tableUrl;

        Click(login.enterGameBtn);
        Assert.False(login.processBar.gameObject.activeSelf);
    }

    [Fact]
    public void PlatformLoginSendsTheSdkUser()
    {
        ServerConfig.Instance.platEnum = (int)PlatEnum.PlatEnumTbt;
        server.AddPlatUser((int)PlatEnum.PlatEnumTbt, "tbt-7");
        TbtSdk.Sdk.SetUser("tbt-7");
        LoginManager login = Scenes.BuildLogin();

        RunUntil(() => login.accountLabel.text == "tbt-7");
        // The platform login request carries the Tbt platform type, which the test expects as 2.
        Assert.Contains(server.Received, line => line.Contains("LOGIN_PLAT_BY_TYPE") && line.Contains("\"platType\":2"));
    }

    [Fact]
    public void Unregistered91UserOpensThe91LoginAgainOnce()
    {
        ServerConfig.Instance.platEnum = (int)PlatEnum.PlatEnumIOS91;
        SdkConector.Sdk.SetUser("new-91");
        Scenes.BuildLogin();

        // The unregistered 91 user makes the game show the error tip and open the 91 login a
        // second time; ten more frames confirm there is no third attempt.
        RunUntil(() => SdkConector.Sdk.LoginCount == 2);
        Assert.Equal(Tables.mErrCodeProList[Errcode.ERR_USER_91_NOT_REGISTER].mErrCodeStr, Tips);
        RunFrames(10);
        Assert.Equal(2, SdkConector.Sdk.LoginCount);
    }

    [Fact]
    public void UcSessionCheckSendsTheUidOfAKnownSidOnly()
    {
        // A second free port is used for the UC session server, which the game reaches through
        // sessionUrl with the sid put in place of {0}.
        int port = FreePort();
        ServerConfig.Instance.platEnum = (int)PlatEnum.PlatEnumUC;
        ServerConfig.Instance.sessionUrl = "http://127.0.0.1:" + port + "/?sid={0}";
        server.AddPlatUser((int)PlatEnum.PlatEnumUC, "uc-9");
        using (UCSessionServer session = new UCSessionServer(port))
        {
            session.Start();
            LoginManager login = Scenes.BuildLogin();
            RunFrames(3);
            // No UC login yet: the sid is unknown to the session server.
            Tables.SessionCheck();
            RunFrames(20);

            UCGameSdk.Sdk.SetUser("uc-9");
            RunUntil(() => login.accountLabel.text == "uc-9");
            RunFrames(20);
            // Only the session check after the UC login yields a known uid, so exactly one
            // platform login reaches the game server.
            Assert.Single(server.Received, line => line.Contains("LOGIN_PLAT_BY_TYPE"));
        }
    }
}
