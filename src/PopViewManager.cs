using UnityEngine;

public class PopViewManager : MonoBehaviour
{
    public static PopViewManager Instance = null;

    void Awake()
    {
        Instance = this;
    }

    // Opens the pop-up prefab at path under this object, named after the path's last part.
    public static GameObject CreatePopPanel(string path)
    {
        GameObject go = Object.Instantiate(Resources.Load(path)) as GameObject;
        go.transform.parent = Instance.transform;
        go.name = path.Substring(path.LastIndexOf('/') + 1);
        return go;
    }

    public static void ClosePopPanel(GameObject go)
    {
        Object.Destroy(go);
    }
}
