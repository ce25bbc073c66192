using UnityEngine;
using System.IO;

/// <summary>
/// 游戏全局变量
/// </summary>
public class OVal
{
    public static string flowerPath = "flower.dat";
    public static string logPath = "log.txt";
    /// <summary>
    /// The working directory at initialisation; tests replace it, as they do the other paths.
    /// </summary>
    public static string gamePath = Directory.GetCurrentDirectory();
    public static int startOwnFlowerNum = 0;
    public static int curentOwnFlowerNum = 0;

    public static void print(string message)
    {
        Debug.Log(message);
    }
}
