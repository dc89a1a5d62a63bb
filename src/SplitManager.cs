public static class SplitManager
{
    // A '|' in a table text marks a line break.
    public static string GetSplitMsg(string msg)
    {
        return msg.Replace('|', '\n');
    }
}
