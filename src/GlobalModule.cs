/*
 * Holds scene-wide login state: a static Instance, the tips and loading widgets, and one
 * line-based TCP connection to the login server. Awake sets Instance, builds the managers and adds
 * the table downloader. ConnectLoginServer opens the socket and starts a reader thread that queues
 * each reply line; Update, on the main thread, passes queued lines to PacketManager, while Send
 * writes one line per call. The tips methods set the label and choose which of OK and Cancel show.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

/// <summary>
/// The scene's global object: the login server connection, the managers, and the tips and
/// loading UI that the scene wires.
/// </summary>
public class GlobalModule : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; null before any GlobalModule has awakened, and the last one awakened wins.
    /// </summary>
    public static GlobalModule Instance = null;

    public UILabel tipsLabel;
    public GameObject okBtn;
    public GameObject cancelBtn;
    public GameObject loading;

    public bool isEnterLobby = false;
    public PlatDataManager mPlatDataManager;
    public LanguageControlManager mLanguageControlManager;

    TcpClient client;
    StreamWriter writer;
    // Reply lines from the receive thread, handed to PacketManager in Update.
    ConcurrentQueue<string> received = new ConcurrentQueue<string>();

    void Awake()
    {
        Instance = this;
        mPlatDataManager = new PlatDataManager();
        mLanguageControlManager = new LanguageControlManager();
        // The downloader lives on this object and is published through UserDataManager so other
        // code finds it there.
        UserDataManager.Instance.downLoadDataManager = gameObject.AddComponent<DownLoadDataManger>();
        UserDataManager.Instance.downLoadDataManager.LoadErrcodeLocal();
    }

    void Update()
    {
        string line;
        // Drains the whole queue each frame, so PacketManager.Receive runs on the main thread in
        // arrival order.
        while (received.TryDequeue(out line))
        {
            PacketManager.Receive(line);
        }
    }

    public bool ConnectLoginServer()
    {
        try
        {
            client = new TcpClient();
            // Connect blocks until it connects or fails; on failure writer stays unset, so Send
            // must only follow a true return.
            client.Connect(ServerConfig.Instance.loginServerIp, ServerConfig.Instance.loginServerPort);
        }
        catch (SocketException e)
        {
            Debuger.LogError("ConnectLoginServer err = " + e.Message);
            ShowTextTips(e.Message);
            return false;
        }
        NetworkStream stream = client.GetStream();
        writer = new StreamWriter(stream, new UTF8Encoding(false));
        // AutoFlush sends each line at once instead of leaving it in the buffer;
        // UTF8Encoding(false) writes no byte-order mark.
        writer.AutoFlush = true;
        StreamReader reader = new StreamReader(stream, Encoding.UTF8);
        // The thread ends when ReadLine returns null at end of stream or an IOException occurs; as
        // a background thread it won't keep the process alive.
        Thread thread = new Thread(delegate()
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    received.Enqueue(line);
                }
            }
            catch (IOException)
            {
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return true;
    }

    public void Send(string line)
    {
        Debuger.Log("Send " + line);
        // Needs a prior successful ConnectLoginServer, since writer is only created there.
        writer.WriteLine(line);
    }

    public void ShowTextTips(string text)
    {
        tipsLabel.text = text;
        okBtn.SetActive(false);
        cancelBtn.SetActive(false);
    }

    /// <summary>
    /// One-button form: OK closes the tips with no action, and Cancel is hidden again.
    /// </summary>
    public void ShowTips(string info)
    {
        ShowTips(info, null, null);
        cancelBtn.SetActive(false);
    }

    // OK and Cancel close the tips, then run their action.
    public void ShowTips(string info, Action ok, Action cancel)
    {
        tipsLabel.text = info;
        okBtn.SetActive(true);
        cancelBtn.SetActive(true);
        // Each call replaces the previous handlers, so only the latest ok and cancel actions run.
        UIEventListener.Get(okBtn).onClick = delegate(GameObject go) { CloseTips(ok); };
        UIEventListener.Get(cancelBtn).onClick = delegate(GameObject go) { CloseTips(cancel); };
    }

    void CloseTips(Action action)
    {
        // Clearing before the action means tips the action shows are not wiped afterwards.
        ShowTextTips(string.Empty);
        if (action != null)
        {
            action();
        }
    }

    public void ShowLoading()
    {
        loading.SetActive(true);
    }

    public void CloseLoading()
    {
        loading.SetActive(false);
    }

    // Hides the progress bar that LoginManager.StartGame showed.
    public void CloseSceneLoading()
    {
        // Needs LoginManager.Instance to be set.
        LoginManager.Instance.processBar.gameObject.SetActive(false);
    }

    public void LoadLevel(string name)
    {
        Application.LoadLevel(name);
    }
}
