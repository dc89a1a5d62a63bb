using LitJson;
using UnityEngine;

/// <summary>
/// The game's settings, read from Resources/ServerConfig.
/// </summary>
public class ServerConfig
{
    public static ServerConfig Instance = JsonMapper.ToObject<ServerConfig>((Resources.Load("ServerConfig") as TextAsset).text);

    public bool mIsTest;
    public int localServerVersionId;
    public string loginServerIp;
    public int loginServerPort;
    // A PlatEnum value; 0 is no platform.
    public int platEnum;
    // {0} receives the UC session id.
    public string sessionUrl;
}
