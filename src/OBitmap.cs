using UnityEngine;
using System.IO;

/// <summary>
/// 图片加载
/// </summary>
public class OBitmap
{
    //文件不存在时返回null
    public static Texture2D LoadBitmap(string path)
    {
        if (!File.Exists(path)) return null;
        // LoadImage replaces the 2x2 size with the image's own.
        Texture2D texture = new Texture2D(2, 2);
        texture.LoadImage(File.ReadAllBytes(path));
        return texture;
    }
}
