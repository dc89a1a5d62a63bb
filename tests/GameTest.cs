/*
 * Provides the shared base for the integration tests. The constructor resets the engine, points
 * persistent data at a fresh temporary folder, picks a free loopback port for the login server,
 * resets the three platform SDKs, publishes the tables and starts the local game server with one
 * account. Dispose resets the engine again, stops the server and deletes the folder. Tests drive
 * the game by pumping frames with RunUntil or RunFrames and inspect the lines the server received.
 * LoadTables builds on LogIn: it logs in first, then loads the LoadData scene and waits for the
 * download to finish.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets a new scene, an empty PlayerPrefs folder, the published tables and its own game
/// server stand-in, which knows the account hero/secret.
/// </summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// A new GUID folder per instance keeps one test's PlayerPrefs, published tables and cache out
    /// of the next test.
    /// </summary>
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
    protected readonly string tableUrl;
    protected readonly GameServer server;

    /// <summary>
    /// The port is chosen before the server is built because the server listens on loginServerPort;
    /// TableUrl and the account are set before Start so the server has them from its first reply.
    /// </summary>
    protected GameTest()
    {
        Engine.Reset();
        Application.persistentDataPath = dataPath;
        UserDataManager.Instance.recommendServerManager = new RecommendServerManager();
        ServerConfig.Instance.loginServerPort = FreePort();
        ServerConfig.Instance.platEnum = 0;
        SdkConector.Sdk.Reset();
        TbtSdk.Sdk.Reset();
        UCGameSdk.Sdk.Reset();
        tableUrl = Publish("tableServer");
        server = new GameServer(ServerConfig.Instance.loginServerPort);
        server.TableUrl = tableUrl;
        server.AddAccount("hero", "secret");
        server.Start();
    }

    public void Dispose()
    {
        Engine.Reset();
        server.Dispose();
        Directory.Delete(dataPath, true);
    }

    protected string Publish(string folder)
    {
        return TableServer.Publish(Path.Combine(AppContext.BaseDirectory, "tables"),
            Path.Combine(AppContext.BaseDirectory, "Resources", "Table", "tableName.txt"), Path.Combine(dataPath, folder));
    }

    /// <summary>
    /// Binding to port 0 makes the OS pick an unused port, which is read back and released; it is
    /// free at the moment of the call.
    /// </summary>
    protected static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// The condition is checked before each frame, so a condition that already holds runs no frame;
    /// otherwise one frame runs per loop with a 2 ms pause, and the test fails once 10 seconds have
    /// passed.
    /// </summary>
    protected static void RunUntil(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.Elapsed.TotalSeconds < 10, "timed out");
            Engine.RunFrame();
            Thread.Sleep(2);
        }
    }

    // Runs frames for a moment, for checks that something does not happen.
    protected static void RunFrames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.RunFrame();
            Thread.Sleep(2);
        }
    }

    protected static void Click(GameObject button)
    {
        // Calls the registered onClick delegate directly; if no handler is registered this throws.
        UIEventListener.Get(button).onClick(button);
    }

    protected bool ServerGot(string op)
    {
        // Matches the op as a quoted JSON string anywhere in a received line; for example,
        // ServerGot("ENTER_GAME") looks for "ENTER_GAME" with its quotes.
        return server.Received.Any(line => line.Contains("\"" + op + "\""));
    }

    protected static string Tips
    {
        get { return GlobalModule.Instance.tipsLabel.text; }
    }

    protected static DownLoadDataManger Tables
    {
        get { return UserDataManager.Instance.downLoadDataManager; }
    }

    // The Login scene started with the saved account hero/secret, once the login reply is in.
    protected LoginManager LogIn()
    {
        PlayerPrefs.SetString("Account", "hero");
        PlayerPrefs.SetString("pwd", "secret");
        LoginManager login = Scenes.BuildLogin();
        // The table URL stays empty until the login reply is handled, so its change marks the end
        // of the login.
        RunUntil(() => UserDataManager.Instance.recommendServerManager.tTableUrl != string.Empty);
        return login;
    }

    // Logs in and loads every table through the LoadData scene.
    protected LoginManager LoadTables()
    {
        LoginManager login = LogIn();
        Application.LoadLevel("LoadData");
        RunUntil(() => Tables.isFinishDownload);
        return login;
    }
}
