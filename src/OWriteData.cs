using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// 游戏二进制数据写入
/// </summary>
public class OWriteData
{
    //写入4B小端整型，pos为-1时追加到末尾，否则覆盖从pos开始的字节
    public static void writeInt(List<byte> data, int value, int pos)
    {
        byte[] bytes = new byte[4];
        BinaryPrimitives.WriteInt32LittleEndian(bytes, value);
        // Any other pos overwrites in place: pos 4 rewrites bytes 4 to 7, which must already be in
        // the list.
        if (pos == -1)
        {
            data.AddRange(bytes);
            return;
        }
        for (int i = 0; i < bytes.Length; i++)
        {
            data[pos + i] = bytes[i];
        }
    }

    public static void writeFile(byte[] data, string path)
    {
        File.WriteAllBytes(path, data);
    }
}
