public class UserDataManager : Singleton<UserDataManager>
{
    public RecommendServerManager recommendServerManager = new RecommendServerManager();
    // The component that GlobalModule adds to the scene.
    public DownLoadDataManger downLoadDataManager;
}
