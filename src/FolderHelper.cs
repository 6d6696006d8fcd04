/*
 * Gives the program's base folder with any trailing slash or backslash removed, so callers can
 * append a separator themselves.
 */
using System;
using System.IO;

namespace AutoMachineDAL
{
    public class FolderHelper
    {
        /// <summary>
        /// 程序所在文件夹，末尾不带分隔符
        /// </summary>
        public static string AppPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar); }
        }
    }
}
