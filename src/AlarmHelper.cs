/*
 * Shared singleton that forwards alarm text to an optional display callback and then appends it,
 * prefixed with the current time, to a daily log file. Both public message methods call the
 * callback first and the log second. The log writer serializes file access with a static lock and
 * discards any I/O failure.
 */
using System;
using System.IO;
namespace AutoMachineDAL
{
    /// <summary>
    /// 警报检测
    /// </summary>
    public class AlarmHelper
    {
        /// <summary>
        /// The bool is true for an alarm and false for an early alarm, as the two message methods
        /// set it.
        /// </summary>
        public delegate void DelShowAlarm(string str, bool Type);
        //告警窗体委托
        public DelShowAlarm delShowAlarm;

        private static readonly object logLock = new object();

        private AlarmHelper()
        {
        }
        public static AlarmHelper Instance { get; } = new AlarmHelper();
        public void WriteAlarmMessage(string Str)
        {
            delShowAlarm?.Invoke(Str, true);
            WriteAlarmLog(Str);
        }
        public void WriteEarlyAlarmMessage(string Str)
        {
            delShowAlarm?.Invoke(Str, false);
            WriteAlarmLog(Str);
        }
        /// <summary>
        /// 写告警日志
        /// </summary>
        /// <param name="Str"></param>
        public void WriteAlarmLog(string Str)
        {
            // No separator is added, so the timestamp runs straight into the message text.
            Log(DateTime.Now.ToString() + Str);
        }

        void Log(string strTxet)
        {
            try
            {
                lock (logLock)
                {
                    string Year = DateTime.Now.Year.ToString();
                    string Month = DateTime.Now.Month.ToString();
                    // Folder names use the unpadded year and month while the file name is
                    // zero-padded, so month 3 gives folder 3 but a name containing -03-.
                    string file = AppDomain.CurrentDomain.BaseDirectory + "\\log\\AlarmLog\\" + Year + "\\" + Month + "\\" + "AlarmLog" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                    if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\log\\AlarmLog\\" + Year + "\\" + Month + "\\"))
                    {
                        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\log\\AlarmLog\\" + Year + "\\" + Month);
                    }
                    FileStream fs = new FileStream(file, FileMode.Append);   //创建FileStream 对象
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(strTxet);
                    sw.Close();
                    fs.Close();
                }
            }
            catch
            {
            }
        }
    }
}
