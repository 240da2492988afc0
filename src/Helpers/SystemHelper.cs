/*
 * Opens a path with its associated program; on Unix the path is quoted so a name containing spaces
 * reaches xdg-open as one argument.
 */
using System;
using System.Diagnostics;

namespace Avatar
{
    public static class SystemHelper
    {
        /// <summary> 用系统默认程序打开文件（Unix 上交给 xdg-open） </summary>
        public static void OpenFile(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + path + "\"");
            else Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
