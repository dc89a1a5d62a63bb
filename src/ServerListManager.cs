using UnityEngine;

public class ServerListManager : MonoBehaviour
{
    public UILabel serverListLabel;

    // One line per server of the last GET_RECOMMEND_SERVER reply.
    public void Init()
    {
        serverListLabel.text = string.Join("\n", UserDataManager.Instance.recommendServerManager.mServerNameList);
    }
}
