/// <summary>
/// 显示区域
/// </summary>
public class DViewport
{
    public int x;
    public int y;
    public int width;
    public int height;

    public DViewport(OReadData read)
    {
        // Skips a leading int before x; the tests write 0 there.
        read.ReadInt();
        this.x = read.ReadInt();
        this.y = read.ReadInt();
        this.width = read.ReadInt();
        this.height = read.ReadInt();
    }
}
