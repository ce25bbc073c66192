using System.Text;

// Writes ints, bools and strings as OReadData reads them, then opens the file with it.
public class DataFile
{
    private readonly List<byte> bytes = new List<byte>();

    public DataFile Int(params int[] values)
    {
        foreach (int value in values) bytes.AddRange(BitConverter.GetBytes(value));
        return this;
    }

    public DataFile Bool(bool value)
    {
        return Int(value ? 1 : 0);
    }

    public DataFile Str(string value)
    {
        byte[] text = Encoding.UTF8.GetBytes(value);
        Int(text.Length);
        bytes.AddRange(text);
        return this;
    }

    // the 4-byte lead, where it came from, and the name
    public DataFile FileName(string name)
    {
        return Int(0, 1).Str(name);
    }

    public OReadData Open()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "data.bin");
        File.WriteAllBytes(path, bytes.ToArray());
        return new OReadData(path);
    }
}
