/*
 * Reads a file name record as a skipped int, an int stored in iFrom and the name. IsNull reports
 * whether the name is empty.
 */
using Assets.A;

/// <summary>
/// 文件名记录结构
/// </summary>
public class DFileName{
	public int iFrom;
	public string strName;

    public DFileName(OReadData read){
		read.ReadInt();
		this.iFrom = read.ReadInt();
		this.strName = read.ReadString();
    }

	/// <summary>
	/// 判断文件名长度是否为空.
	/// </summary>
	public bool IsNull()
	{
		return this.strName.Length <= 0;
	}
}
