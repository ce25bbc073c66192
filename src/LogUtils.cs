using System.IO;

namespace Assets.A
{
    /// <summary>
    /// 日志，逐行追加到OVal.logPath
    /// </summary>
    public class LogUtils
    {
        private static LogUtils instance = new LogUtils();

        public static LogUtils GetInstance()
        {
            return instance;
        }

        public void WriteLog(string message)
        {
            // Creates the file if absent and reads OVal.logPath anew on each call.
            File.AppendAllText(OVal.logPath, message + System.Environment.NewLine);
        }
    }
}
