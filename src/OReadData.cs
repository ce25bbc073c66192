using System.Buffers.Binary;
using System.IO;
using System.Text;

/// <summary>
/// 游戏二进制数据读取：整型 4B 小端，bool 4B，字符串 4B长度 + N字节UTF-8
/// </summary>
public class OReadData
{
    private byte[] data;
    private int pos = 0;

    public OReadData(string path)
    {
        this.data = File.ReadAllBytes(path);
    }

    public int ReadInt()
    {
        // Advance checks the bounds first, so a short file throws EndOfStreamException rather than
        // a range error.
        return BinaryPrimitives.ReadInt32LittleEndian(this.data.AsSpan(Advance(4), 4));
    }

    public bool ReadBool()
    {
        return ReadInt() != 0;
    }

    public string ReadString()
    {
        int length = ReadInt();
        // A negative length or one past the end throws in Advance before decoding.
        return Encoding.UTF8.GetString(this.data, Advance(length), length);
    }

    //跳过length字节并返回其起始位置，超出文件末尾时抛出异常
    private int Advance(int length)
    {
        if (length < 0 || length > this.data.Length - this.pos)
            throw new EndOfStreamException("read " + length + "B at " + this.pos + " of " + this.data.Length + "B");
        int start = this.pos;
        this.pos += length;
        return start;
    }
}
