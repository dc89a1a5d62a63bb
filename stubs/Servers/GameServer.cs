// Stand-in for the game server: a TCP server on 127.0.0.1 that keeps the accounts it is given
// and answers login, server-list and enter-game requests. Messages are JSON objects, one a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

public class GameServer : IDisposable
{
    // The game's platform type for the 91 platform.
    private const int Plat91 = 1;

    public string TableUrl = "";
    public int TableVersion = 1;
    public int ServerVersion = 1;
    public string StopDesc = "";

    private readonly int port;
    private readonly object sync = new object();
    private readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
    private readonly HashSet<string> platUsers = new HashSet<string>();
    private readonly List<KeyValuePair<int, string>> servers = new List<KeyValuePair<int, string>>();
    private readonly List<string> received = new List<string>();
    private readonly List<TcpClient> clients = new List<TcpClient>();
    private TcpListener listener;

    public GameServer(int port)
    {
        this.port = port;
    }

    public List<string> Received
    {
        get
        {
            lock (sync)
            {
                return new List<string>(received);
            }
        }
    }

    public void AddAccount(string account, string pwd)
    {
        lock (sync)
        {
            accounts[account] = pwd;
        }
    }

    public void AddPlatUser(int platType, string uid)
    {
        lock (sync)
        {
            platUsers.Add(platType + ":" + uid);
        }
    }

    public void AddServer(int id, string name)
    {
        lock (sync)
        {
            servers.Add(new KeyValuePair<int, string>(id, name));
        }
    }

    public void Start()
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Thread thread = new Thread(Accept);
        thread.IsBackground = true;
        thread.Start();
    }

    public void Dispose()
    {
        if (listener != null)
        {
            listener.Stop();
        }
        lock (sync)
        {
            foreach (TcpClient client in clients)
            {
                client.Close();
            }
            clients.Clear();
        }
    }

    private void Accept()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }
            lock (sync)
            {
                clients.Add(client);
            }
            Thread thread = new Thread(() => Serve(client));
            thread.IsBackground = true;
            thread.Start();
        }
    }

    private void Serve(TcpClient client)
    {
        try
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.NewLine = "\n";
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lock (sync)
                {
                    received.Add(line);
                }
                writer.WriteLine(Answer(line).ToJsonString());
                writer.Flush();
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            client.Close();
        }
    }

    private JsonObject Answer(string line)
    {
        JsonNode msg;
        try
        {
            msg = JsonNode.Parse(line);
        }
        catch (JsonException)
        {
            return Error("", "ERR_INVALID_REQUEST");
        }
        string op = msg is JsonObject && msg["op"] is JsonValue ? msg["op"].ToString() : "";
        lock (sync)
        {
            switch (op)
            {
                case "LOGIN":
                {
                    string account = (string)msg["account"];
                    string pwd;
                    if (account == null || !accounts.TryGetValue(account, out pwd))
                    {
                        return Error(op, "ERR_USER_ACCOUNT_NOT_EXIST");
                    }
                    if (pwd != (string)msg["pwd"])
                    {
                        return Error(op, "ERR_USER_PWD_ERR");
                    }
                    return LoginReply(op, account, pwd);
                }
                case "LOGIN_PLAT_BY_TYPE":
                {
                    int platType = (int)msg["platType"];
                    string uid = (string)msg["uid"];
                    if (!platUsers.Contains(platType + ":" + uid))
                    {
                        return Error(op, platType == Plat91 ? "ERR_USER_91_NOT_REGISTER" : "ERR_USER_NOT_EXIST");
                    }
                    return LoginReply(op, uid, "");
                }
                case "GET_RECOMMEND_SERVER":
                {
                    JsonArray list = new JsonArray();
                    foreach (KeyValuePair<int, string> server in Servers())
                    {
                        list.Add(new JsonObject
                        {
                            ["id"] = server.Key,
                            ["name"] = server.Value,
                            ["ip"] = "127.0.0.1",
                            ["port"] = port,
                        });
                    }
                    return new JsonObject { ["op"] = op, ["servers"] = list };
                }
                case "ENTER_GAME":
                {
                    string account = (string)msg["account"];
                    if (account == null || !(accounts.ContainsKey(account) || IsPlatUser(account)))
                    {
                        return Error(op, "ERR_USER_ACCOUNT_NOT_EXIST");
                    }
                    return new JsonObject { ["op"] = op, ["account"] = account };
                }
                default:
                    return Error(op, "ERR_INVALID_REQUEST");
            }
        }
    }

    private bool IsPlatUser(string uid)
    {
        foreach (string key in platUsers)
        {
            if (key.Substring(key.IndexOf(':') + 1) == uid)
            {
                return true;
            }
        }
        return false;
    }

    private List<KeyValuePair<int, string>> Servers()
    {
        if (servers.Count == 0)
        {
            return new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(1, "S1") };
        }
        return servers;
    }

    private JsonObject LoginReply(string op, string account, string pwd)
    {
        KeyValuePair<int, string> server = Servers()[0];
        return new JsonObject
        {
            ["op"] = op,
            ["account"] = account,
            ["pwd"] = pwd,
            ["serverId"] = server.Key,
            ["serverName"] = server.Value,
            ["serverIp"] = "127.0.0.1",
            ["serverPort"] = port,
            ["tableUrl"] = TableUrl,
            ["newTableUrl"] = TableUrl,
            ["tableVersion"] = TableVersion,
            ["serverLogTableVersion"] = TableVersion,
            ["serverVersion"] = ServerVersion,
            ["stopDesc"] = StopDesc,
        };
    }

    private static JsonObject Error(string op, string err)
    {
        return new JsonObject { ["op"] = op, ["err"] = err };
    }
}
