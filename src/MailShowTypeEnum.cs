/// <summary>
/// Enum with no named members; any stored value is unnamed.
/// </summary>
public enum MailShowTypeEnum
{
}
