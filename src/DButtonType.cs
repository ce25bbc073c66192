/// <summary>
/// 按钮图片类型
/// </summary>
public enum DButtonType
{
    Normal,
    Hover
}
