using System.Diagnostics;

namespace Avatar
{
    public static class SystemHelper
    {
        /// <summary> 用系统默认程序打开文件 </summary>
        public static void OpenFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
