using System.Collections.Generic;

/// <summary>
/// What the login reply tells about the tables and the servers.
/// </summary>
public class RecommendServerManager
{
    public string tTableUrl = string.Empty;
    public string tNewTableUrl = string.Empty;
    public int tTableVersionId;
    public int tServerLogTableVersionId;
    public int tServerVersionId;
    public string tStopDesc = string.Empty;
    public List<string> mServerNameList = new List<string>();
}
