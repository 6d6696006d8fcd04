/*
 * Writes run messages to an on-screen text box, and appends each exception with its local time to
 * a per-day file under the program folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 运行日志与异常日志
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// Every WriteErrorLog call shares this lock, so writes from several threads append whole
        /// entries one at a time.
        /// </summary>
        private static readonly object logLock = new object();

        /// <summary>
        /// 在日志框追加一行
        /// </summary>
        public static void WriteVisionLog(TextBox box, string text)
        {
            box?.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// 在日志框追加空行，分隔各工具的日志
        /// </summary>
        public static void WriteVisionLog(TextBox box)
        {
            box?.AppendText(Environment.NewLine);
        }

        /// <summary>
        /// 异常写入当天的日志文件：log\ErrorLog\年\月\ErrorLogyyyy-MM-dd.log
        /// </summary>
        public static void WriteErrorLog(Exception ex)
        {
            // Any failure, such as a locked file or missing write access, is swallowed, so logging
            // never throws to the caller.
            try
            {
                lock (logLock)
                {
                    // The month is not zero-padded: month 3 gives a folder named "3".
                    // CreateDirectory does nothing if the folder already exists.
                    string folder = Path.Combine(FolderHelper.AppPath, "log", "ErrorLog", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString());
                    Directory.CreateDirectory(folder);
                    // ex is written through its ToString, so its type, message and stack trace
                    // land on the same entry.
                    File.AppendAllText(Path.Combine(folder, "ErrorLog" + DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString() + " " + ex + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
