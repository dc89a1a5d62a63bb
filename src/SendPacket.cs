/*
 * Each request method gets a JsonData from Packet, which sets op to the Opcodes name, then adds
 * its own fields and passes the JSON text to GlobalModule.Send. No method waits for or reads a
 * reply.
 */
using LitJson;

/// <summary>
/// The requests to the login server: one JSON object a line, its Opcodes name under "op".
/// </summary>
public class SendPacket : Singleton<SendPacket>
{
    public void LOGIN(string account, string pwd)
    {
        JsonData data = Packet(Opcodes.LOGIN);
        data["account"] = account;
        data["pwd"] = pwd;
        Send(data);
    }

    public void LOGIN_PLAT_BY_TYPE(PlatTorreTorSubEnum platType, string uid)
    {
        JsonData data = Packet(Opcodes.LOGIN_PLAT_BY_TYPE);
        // Sent as the enum's number, not its name, unlike op.
        data["platType"] = (int)platType;
        data["uid"] = uid;
        Send(data);
    }

    public void GET_RECOMMEND_SERVER(string account)
    {
        JsonData data = Packet(Opcodes.GET_RECOMMEND_SERVER);
        data["account"] = account;
        Send(data);
    }

    public void ENTER_GAME(string account, string pwd, int serverId)
    {
        JsonData data = Packet(Opcodes.ENTER_GAME);
        data["account"] = account;
        data["pwd"] = pwd;
        data["serverId"] = serverId;
        Send(data);
    }

    JsonData Packet(Opcodes opCode)
    {
        JsonData data = new JsonData();
        // The enum's name, so Opcodes.LOGIN gives "LOGIN", the form PacketManager.Receive parses
        // back with Enum.Parse.
        data["op"] = opCode.ToString();
        return data;
    }

    void Send(JsonData data)
    {
        GlobalModule.Instance.Send(data.ToJson());
    }
}
