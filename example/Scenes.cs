using UnityEngine;

/// <summary>
/// The engine's part: builds the objects of the game's scenes and wires their fields, as the
/// engine does from its scene files.
/// </summary>
public static class Scenes
{
    // The Login scene: the global module and its tips, the pop-up root and the login screen.
    // LoadData is registered beside it, for LoginManager.StartGame to add.
    public static LoginManager BuildLogin()
    {
        GameObject global = new GameObject("GlobalModule");
        GlobalModule globalModule = global.AddComponent<GlobalModule>();
        globalModule.tipsLabel = Child(global, "Tips").AddComponent<UILabel>();
        globalModule.okBtn = Child(global, "OkBtn");
        globalModule.okBtn.SetActive(false);
        globalModule.cancelBtn = Child(global, "CancelBtn");
        globalModule.cancelBtn.SetActive(false);
        globalModule.loading = Child(global, "Loading");
        globalModule.loading.SetActive(false);

        new GameObject("PopViewManager").AddComponent<PopViewManager>();

        GameObject login = new GameObject("Login");
        LoginManager loginManager = login.AddComponent<LoginManager>();
        loginManager.Account = Child(login, "Account");
        loginManager.serverListBtn = Child(login, "ServerListBtn");
        loginManager.enterGameBtn = Child(login, "EnterGameBtn");
        loginManager.accountLabel = Child(login, "AccountLabel").AddComponent<UILabel>();
        loginManager.serverNameLabel = Child(login, "ServerNameLabel").AddComponent<UILabel>();
        loginManager.processBar = Child(login, "ProcessBar").AddComponent<UIProgressBar>();
        loginManager.serverListPop = Child(login, "ServerListPop");
        loginManager.serverListPop.AddComponent<ServerListManager>().serverListLabel = Child(loginManager.serverListPop, "List").AddComponent<UILabel>();
        loginManager.serverListPop.SetActive(false);

        Application.AddScene("LoadData", delegate
        {
            new GameObject("LoadData").AddComponent<LoadingManger>();
        });
        return loginManager;
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }
}
