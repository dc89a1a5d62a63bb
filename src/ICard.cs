/// <summary>
/// Read-only accessors a card offers for its table type, identity, display text, count and colors.
/// </summary>
public interface ICard
{
    TableType GetTableType();
    int GetId();
    string GetName();
    string GetImg();
    string GetDesc();
    int GetNum();
    string GetColorRGB();
    CommonColorTypePro GetCommonColor();
}
