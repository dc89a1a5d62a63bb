using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host: does the engine's part. It publishes the table server's tables, starts the game
/// server stand-in, builds the Login scene, runs frames and clicks the login screen's buttons in
/// turn, printing what the screen shows after each step.
/// Usage: dotnet run --project example -- [ACCOUNT PASSWORD]
/// </summary>
public static class Program
{
    static LoginManager login;

    public static int Main(string[] args)
    {
        string tableUrl = TableServer.Publish(Path.Combine(AppContext.BaseDirectory, "tables"),
            Path.Combine(AppContext.BaseDirectory, "Resources", "Table", "tableName.txt"),
            Path.Combine(Application.persistentDataPath, "tableServer"));
        using (GameServer server = new GameServer(ServerConfig.Instance.loginServerPort))
        {
            server.TableUrl = tableUrl;
            server.AddServer(1, "S1");
            server.AddServer(2, "S2");
            // The login pop's code is not in this code base: an account on the command line
            // stands in for what a player types there.
            if (args.Length >= 2)
            {
                server.AddAccount(args[0], args[1]);
                PlayerPrefs.SetString("Account", args[0]);
                PlayerPrefs.SetString("pwd", args[1]);
            }
            else
            {
                PlayerPrefs.DeleteKey("Account");
            }
            server.Start();

            login = Scenes.BuildLogin();
            RecommendServerManager servers = UserDataManager.Instance.recommendServerManager;
            RunFrames(() => args.Length < 2 || servers.tTableUrl != string.Empty || GlobalModule.Instance.tipsLabel.text != null, 3);
            Print("Start");

            UIEventListener.Get(login.serverListBtn).onClick(login.serverListBtn);
            RunFrames(() => login.serverListPop.activeSelf || GlobalModule.Instance.tipsLabel.text != null, 3);
            Print("Server list clicked");

            UIEventListener.Get(login.enterGameBtn).onClick(login.enterGameBtn);
            RunFrames(() => !login.processBar.gameObject.activeSelf || server.Received.Any(line => line.Contains("ENTER_GAME")), 20);
            Print("Enter game clicked");

            Console.WriteLine("The game server received:");
            foreach (string line in server.Received)
            {
                Console.WriteLine("  " + line);
            }
        }
        return 0;
    }

    // Runs frames until done says so or the seconds pass.
    static void RunFrames(Func<bool> done, int seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        do
        {
            Engine.RunFrame();
            System.Threading.Thread.Sleep(10);
        }
        while (!done() && watch.Elapsed.TotalSeconds < seconds);
        Engine.RunFrame();
    }

    static void Print(string step)
    {
        Console.WriteLine("== " + step);
        Console.WriteLine("  account: " + login.accountLabel.text + "   server: " + login.serverNameLabel.text);
        Console.WriteLine("  tips: " + GlobalModule.Instance.tipsLabel.text);
        Console.WriteLine("  loading mask: " + (GlobalModule.Instance.loading.activeSelf ? "shown" : "hidden"));
        Transform pops = PopViewManager.Instance.transform;
        Console.WriteLine("  open pops: " + string.Join(", ", Enumerable.Range(0, pops.childCount).Select(i => pops.GetChild(i).name)));
        if (login.serverListPop.activeSelf)
        {
            Console.WriteLine("  server list: " + login.serverListPop.GetComponentInChildren<UILabel>().text.Replace("\n", ", "));
        }
        if (login.processBar.gameObject.activeSelf)
        {
            Console.WriteLine("  progress bar: " + login.processBar.value);
        }
        DownLoadDataManger tables = UserDataManager.Instance.downLoadDataManager;
        if (tables.isFinishDownload)
        {
            Console.WriteLine("  tables loaded: " + tables.heroProList.Count + " heroes, " + tables.gateProList.Count + " gates, " + tables.mItemProList.Count + " items");
        }
    }
}
