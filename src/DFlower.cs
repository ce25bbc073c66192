/*
 * Keeps a flower count in a one-int file at OVal.flowerPath. The constructor creates the file
 * holding 0 when it is missing. Otherwise it loads the stored value into both
 * OVal.startOwnFlowerNum and OVal.curentOwnFlowerNum.
 */
using UnityEngine;

using System.Collections.Generic;
using System.IO;

/// <summary>
/// 鲜花数量存储
/// </summary>
public class DFlower
{
    public DFlower()
    {
        if (!File.Exists(OVal.flowerPath))
        {
            List<byte> _index = new List<byte>();
            OWriteData.writeInt(_index, 0,-1);
            OWriteData.writeFile(_index.ToArray(), OVal.flowerPath);
        }
        else
        {
            OReadData _index = new OReadData(OVal.flowerPath);
			OVal.startOwnFlowerNum = OVal.curentOwnFlowerNum = _index.ReadInt();
        }
    }

    public void SaveData(int flowerNum)
    {
        // Saving happens only when the file already exists, which the constructor ensures. The old
        // file is deleted and rewritten with the new count.
        if (File.Exists(OVal.flowerPath))
        {
            File.Delete(OVal.flowerPath);
            List<byte> _index = new List<byte>();
            OWriteData.writeInt(_index, flowerNum,-1);
            OWriteData.writeFile(_index.ToArray(), OVal.flowerPath);
        }
        else
        {
            OVal.print(OVal.flowerPath + "  不存在");
        }
    }
}
