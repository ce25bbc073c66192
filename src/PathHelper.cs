using System.IO;

namespace Assets.A
{
    /// <summary>
    /// 资源路径
    /// </summary>
    public class PathHelper
    {
        public static string GetButtonPath(string name)
        {
            // E.g. "start.png" gives gamePath/Graphics/Button/start.png, joined with the platform
            // separator.
            return Path.Combine(OVal.gamePath, "Graphics", "Button", name);
        }
    }
}
