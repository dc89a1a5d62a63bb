using UnityEngine;

/// <summary>
/// The LoadData scene: loads the tables and shows their progress on the login screen's bar.
/// </summary>
public class LoadingManger : MonoBehaviour
{
    public static LoadingManger Instance = null;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        UserDataManager.Instance.downLoadDataManager.DownLoadCallBack += OnDownLoadFinish;
        UserDataManager.Instance.downLoadDataManager.GetData();
    }

    public void UpdateBar(float value)
    {
        LoginManager.Instance.UpdateProcessBar(value);
    }

    // The tables are whole: the cache may be trusted for this version from now on.
    void OnDownLoadFinish()
    {
        UserDataManager.Instance.downLoadDataManager.DownLoadCallBack -= OnDownLoadFinish;
        PlayerPrefs.SetInt("VersionCode", UserDataManager.Instance.recommendServerManager.tTableVersionId);
        UpdateBar(1f);
    }
}
