/*
 * Runs the login screen. Start connects to the login server, wires the three buttons, then logs in
 * through the current platform's SDK; on the default platform it sends the credentials saved in
 * PlayerPrefs, or opens the login pop-up when none are saved. The static Instance, set in Awake,
 * lets outside code call LoginCallBack and GetServerListCallBack once replies arrive. StartGame
 * checks the platform login and the table URL, then shows the progress bar and loads the LoadData
 * level. UpdateProcessBar moves that bar forward.
 */
using UnityEngine;
using LitJson;
public class LoginManager : MonoBehaviour 
{
	public GameObject serverListPop;

	public GameObject Account;

	public GameObject serverListBtn;

	public GameObject enterGameBtn;

	public RoleSelectionManager roleSelectionManager;

	public UILabel accountLabel;
	public UILabel serverNameLabel;
	public UIProgressBar processBar;

	/// <summary>
	/// Start fills ip and port from PlayerPrefs only when a saved account exists. LoginCallBack
	/// fills all three, including serverId.
	/// </summary>
	public string serverIp;
	public int serverPort;
	public int serverId;
	
	/// <summary>
	/// Stays null until Awake runs; a later LoginManager that awakes replaces it.
	/// </summary>
	public static LoginManager Instance = null;
	void Awake ()
	{
		Instance = this;
	}

	void Start () 
	{
		Debuger.Log("Start Init");

		GlobalModule.Instance.isEnterLobby = false;

        // On a failed connection Start returns here, so the progress bar stays visible and no
        // button gets a click handler.
        if (!GlobalModule.Instance.ConnectLoginServer())
        {
            return;
        }
		processBar.gameObject.SetActive(false);

		UIEventListener.Get(serverListBtn).onClick = OnShowServerListPop;
		UIEventListener.Get(enterGameBtn).onClick = StartGame;
		UIEventListener.Get(Account).onClick = OnShowLoginPop;

		// With a platform configured, login goes through that platform's call, so the manual
		// account button is hidden.
		if(!GlobalModule.Instance.mPlatDataManager.IsNoPlat())
		{
			Account.SetActive(false);
		}

		// Only the "Account" key picks this branch. The other keys are read unchecked, so a
		// missing one yields an empty string or 0.
		if(PlayerPrefs.HasKey("Account"))
		{
			string account =  PlayerPrefs.GetString("Account");
			string pwd =  PlayerPrefs.GetString("pwd");
			string ipAddr = PlayerPrefs.GetString("lastServerIpAddr");
			int port = PlayerPrefs.GetInt("lastServerPort");
            string serverName = PlayerPrefs.GetString("serverName");
			switch (GlobalModule.Instance.mPlatDataManager.CurrentPlatEnum)
			{
				case PlatEnum.PlatEnumIOS91: 
				{
					Debuger.Log("LoginManager start method, login 91 ");
						GlobalModule.Instance.mPlatDataManager.Login91();
						break;
				}
			case PlatEnum.PlatEnumTbt: 
			{
				Debuger.Log("LoginManager start method, login tbt ");
				GlobalModule.Instance.mPlatDataManager.LoginTbt();
				break;
			}
			case PlatEnum.PlatEnumUC: 
			{
				GlobalModule.Instance.mPlatDataManager.LoginUC();
				break;
			}
			case PlatEnum.PlatEnumMi: 
			{
				GlobalModule.Instance.mPlatDataManager.LoginMi();
				break;
			}
			case PlatEnum.PlatEnumLengJing:
			{
				GlobalModule.Instance.mPlatDataManager.LoginLengJing();
				break;
			}
			case PlatEnum.PlatEnumKaiying:
				GlobalModule.Instance.mPlatDataManager.LoginKaiYing();
					break;
			default:
				// Default platform: the saved account and password go straight to the server.
				Singleton<SendPacket>.Instance.LOGIN(account, pwd);
					break;
			}

			accountLabel.text = account;
			serverIp = ipAddr;
			serverPort = port;
            // Checked separately because "serverName" may be missing even when "Account" exists.
            if (PlayerPrefs.HasKey("serverName"))
            {
                serverNameLabel.text = serverName;
            }
            else
            {
                serverNameLabel.text = "（空）";
            }
		}
		else
		{
			switch (GlobalModule.Instance.mPlatDataManager.CurrentPlatEnum)
			{
			case PlatEnum.PlatEnumIOS91: 
			{
				
				GlobalModule.Instance.mPlatDataManager.Login91();
				break;
			}
			case PlatEnum.PlatEnumTbt: 
			{
				
				GlobalModule.Instance.mPlatDataManager.LoginTbt();
				break;
			}
			case PlatEnum.PlatEnumUC: 
			{
				GlobalModule.Instance.mPlatDataManager.LoginUC();
				break;
			}
			case PlatEnum.PlatEnumMi: 
			{
				GlobalModule.Instance.mPlatDataManager.LoginMi();
				break;
			}

			case PlatEnum.PlatEnumLengJing: 
			{
				GlobalModule.Instance.mPlatDataManager.LoginLengJing();
				break;
			}
				case PlatEnum.PlatEnumKaiying:
					GlobalModule.Instance.mPlatDataManager.LoginKaiYing();
					break;

			default:
				// No saved account and no platform SDK, so the player must type credentials.
				PopViewManager.CreatePopPanel("Login/LoginPop");
				break;
			}
		}
	}
	
	public void UpdateProcessBar(float value)
	{
		processBar.value = value;
		// ForceUpdate makes the bar redraw at once rather than waiting for its own refresh.
		processBar.ForceUpdate();
	}


	void OnEnable()
	{
		// Paired with the removals in OnDisable, so a disabled or destroyed manager gets no packet
		// events.
		PacketManager.OnReceiveEvent += OnReceive;
		PacketManager.OnErrEvent += OnErr;
	}
	
	void OnDisable()
	{
		PacketManager.OnReceiveEvent -= OnReceive;
		PacketManager.OnErrEvent -= OnErr;
	}

	void OnReceive(Opcodes opCode)
	{
	}

	void OnErr(Errcode errCode)
	{
		// Only the not-registered error is handled, by retrying that platform's login; every other
		// code is ignored.
		switch(errCode)
		{
			case Errcode.ERR_USER_91_NOT_REGISTER:
				GlobalModule.Instance.mPlatDataManager.Login91();
					break;
		}
	}

	void OnShowServerListPop(GameObject sender)
	{
		string path = Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl;
		// An empty table URL blocks the request: the error is logged, a tip is shown and nothing
		// is sent.
		if(string.IsNullOrEmpty(path))
		{
			Debuger.LogError("table path err");
			GlobalModule.Instance.ShowTextTips("请先登录！");
			return;
		}

		GlobalModule.Instance.ShowLoading();

		Singleton<SendPacket>.Instance.GET_RECOMMEND_SERVER(accountLabel.text);
	}

	void OnClosePop(GameObject sender)
	{
		sender.transform.parent.gameObject.SetActive(false);
	}

	public void StartGame(GameObject sender)
	{
		// Platforms not listed here skip the login check and go on to the table URL check.
		switch (GlobalModule.Instance.mPlatDataManager.CurrentPlatEnum)
		{
			case PlatEnum.PlatEnumIOS91: 
			{
				if (!SdkConector.IsLogined())
				{
					return;
				}
				break;
			}
		case PlatEnum.PlatEnumUC: 
		{
			if (!UCGameSdk.IsLogin())
			{
				return;
			}
			break;
		}
		case PlatEnum.PlatEnumLengJing: 
		{
			if (!Singleton<XMGameProxy>.Instance.isLogin)
				{
					return;
				
			}
			break;
		}
	}

		string path = Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl;
		if(string.IsNullOrEmpty(path))
		{
			Debuger.LogError("table path err");
			// The tip text comes from tStopDesc rather than a fixed message.
			GlobalModule.Instance.ShowTextTips(Singleton<UserDataManager>.Instance.recommendServerManager.tStopDesc);
			return;
		}

		processBar.gameObject.SetActive(true);
		// Reset to 0 before the level load so later UpdateProcessBar calls start from empty.
		processBar.value = 0;
		processBar.ForceUpdate();

        GlobalModule.Instance.LoadLevel("LoadData");
		
	}

	void OnShowLoginPop(GameObject sender)
	{
		PopViewManager.CreatePopPanel("Login/LoginPop");
	}

	void ShowTips(string info)
	{
		GlobalModule.Instance.ShowTips(info);
	}

	public void ResetInstance()
	{
		Debuger.LogError("Reset Login Instance");
	}

	/// <summary>
	/// Re-reads PlayerPrefs, so the caller must save the account and server values before calling.
	/// It then closes the loading view and any open LoginPop or RegisterPop child.
	/// </summary>
	public void LoginCallBack()
	{
		accountLabel.text = PlayerPrefs.GetString("Account");
        serverIp = PlayerPrefs.GetString("lastServerIpAddr");
        serverPort = PlayerPrefs.GetInt("lastServerPort");
        serverId = PlayerPrefs.GetInt("serverId");

		GlobalModule.Instance.CloseLoading();

		Transform loginPop = PopViewManager.Instance.transform.FindChild("LoginPop");
		if(loginPop != null)
		{
			PopViewManager.ClosePopPanel(loginPop.gameObject);
		}
		
		loginPop = PopViewManager.Instance.transform.FindChild("RegisterPop");
		if(loginPop != null)
		{
			PopViewManager.ClosePopPanel(loginPop.gameObject);
		}
	}

	public void GetServerListCallBack()
	{
		// Activated first because GetComponentInChildren without includeInactive skips inactive
		// objects, so Init would not be reached otherwise.
		serverListPop.SetActive(true);
		serverListPop.transform.GetComponentInChildren<ServerListManager>().Init();
	}
}
