/// <summary>
/// Pairs a daily task type with an icon image name.
/// </summary>
public class TaskDailyTypePro
{
    public TaskDailyTypeEnum tId;
    public string tIconImg;
}
