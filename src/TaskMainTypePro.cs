/// <summary>
/// Holds a main task type, a sort key and an icon name.
/// </summary>
public class TaskMainTypePro
{
    public TaskMainTypeEnum tId;
    public int tSort;
    public string tIconImg;
}
