/*
 * Turns each reply line from the login server into JsonData and its op field into an Opcodes
 * value, then dispatches on that value. A reply carrying err goes only to OnErr and returns early,
 * so OnReceiveEvent is not raised for it. LOGIN and LOGIN_PLAT_BY_TYPE both go to OnLogin, which
 * stores the account and server in PlayerPrefs and the table data in the RecommendServerManager
 * before LoginManager's callback runs. GET_RECOMMEND_SERVER closes the loading mask and refills
 * the server name list. Other opcodes only raise OnReceiveEvent, which also follows each handled
 * reply.
 */
using System;
using LitJson;
using UnityEngine;

/// <summary>
/// Reads the login server's replies on the main thread and raises their events.
/// </summary>
public static class PacketManager
{
    public static event EventPopViewHandler OnReceiveEvent;
    public static event Action<Errcode> OnErrEvent;

    public static void Receive(string line)
    {
        Debuger.Log("Receive " + line);
        JsonData data = JsonMapper.ToObject(line);
        // Parsed before the err check, so an error reply must also carry an op name that Opcodes
        // defines.
        Opcodes opCode = (Opcodes)Enum.Parse(typeof(Opcodes), (string)data["op"]);
        if (data.ContainsKey("err"))
        {
            OnErr((Errcode)Enum.Parse(typeof(Errcode), (string)data["err"]));
            return;
        }
        switch (opCode)
        {
            case Opcodes.LOGIN:
            case Opcodes.LOGIN_PLAT_BY_TYPE:
                OnLogin(data);
                break;
            case Opcodes.GET_RECOMMEND_SERVER:
                GlobalModule.Instance.CloseLoading();
                RecommendServerManager serverManager = UserDataManager.Instance.recommendServerManager;
                // Cleared first, so a second reply replaces the names rather than adding to them.
                serverManager.mServerNameList.Clear();
                foreach (JsonData server in data["servers"])
                {
                    serverManager.mServerNameList.Add((string)server["name"]);
                }
                LoginManager.Instance.GetServerListCallBack();
                break;
        }
        if (OnReceiveEvent != null)
        {
            OnReceiveEvent(opCode);
        }
    }

    static void OnLogin(JsonData data)
    {
        PlayerPrefs.SetString("Account", (string)data["account"]);
        PlayerPrefs.SetString("pwd", (string)data["pwd"]);
        PlayerPrefs.SetInt("serverId", (int)data["serverId"]);
        PlayerPrefs.SetString("serverName", (string)data["serverName"]);
        PlayerPrefs.SetString("lastServerIpAddr", (string)data["serverIp"]);
        PlayerPrefs.SetInt("lastServerPort", (int)data["serverPort"]);
        RecommendServerManager serverManager = UserDataManager.Instance.recommendServerManager;
        serverManager.tTableUrl = (string)data["tableUrl"];
        serverManager.tNewTableUrl = (string)data["newTableUrl"];
        serverManager.tTableVersionId = (int)data["tableVersion"];
        serverManager.tServerLogTableVersionId = (int)data["serverLogTableVersion"];
        serverManager.tServerVersionId = (int)data["serverVersion"];
        serverManager.tStopDesc = (string)data["stopDesc"];
        // The table server's error texts, ahead of the other tables.
        UserDataManager.Instance.downLoadDataManager.LoadErrCodeData();
        // Runs after every field above is stored, so the callback can read the new values.
        LoginManager.Instance.LoginCallBack();
    }

    // Closes the loading mask, shows the error's text and raises the error event.
    static void OnErr(Errcode errCode)
    {
        GlobalModule.Instance.CloseLoading();
        ErrCodePro errCodePro;
        // An error absent from mErrCodeProList shows its enum name as the text instead.
        if (UserDataManager.Instance.downLoadDataManager.mErrCodeProList.TryGetValue(errCode, out errCodePro))
        {
            GlobalModule.Instance.ShowTextTips(errCodePro.mErrCodeStr);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(errCode.ToString());
        }
        if (OnErrEvent != null)
        {
            OnErrEvent(errCode);
        }
    }
}
