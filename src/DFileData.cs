/*
 * Holds a file's name, MD5 string, size and start position. GetData fills them from a stream in
 * that order and skips no leading int.
 */
using UnityEngine;

public class DFileData {
	public string name;
	public string md5;
	public int fileSize;
	public int startPos;
	public DFileData()
	{
		this.name = string.Empty;
		this.md5 = string.Empty;
		this.fileSize = 0;
		this.startPos = 0;
	}

	public void GetData(OReadData read)
	{
		this.name = read.ReadString();
		this.md5 = read.ReadString();
		this.fileSize = read.ReadInt();
		this.startPos = read.ReadInt();
	}
}
