/// <summary>
/// 颜色，字符串格式为"R,G,B"或"R,G,B,A"（十进制）
/// </summary>
public class OColor
{
    /// <summary>
    /// Each channel defaults to 255; the three-int constructor keeps alpha at 255.
    /// </summary>
    public int r = 255;
    public int g = 255;
    public int b = 255;
    public int a = 255;

    public OColor(int r, int g, int b)
    {
        this.r = r;
        this.g = g;
        this.b = b;
    }

    //空字符串保持白色
    public OColor(string color)
    {
        if (string.IsNullOrEmpty(color)) return;
        string[] parts = color.Split(',');
        this.r = int.Parse(parts[0]);
        this.g = int.Parse(parts[1]);
        this.b = int.Parse(parts[2]);
        // So "1,2,3" gives alpha 255.
        if (parts.Length > 3) this.a = int.Parse(parts[3]);
    }
}
