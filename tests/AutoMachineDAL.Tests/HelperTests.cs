/*
 * Checks three helpers on their own: alarm messages reach a display delegate and the day's alarm
 * log, the light controller builds the same frame as bytes and as hex text, and the log helper
 * writes to a text box and to the day's error log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AutoMachineDAL.Tests
{
    public class HelperTests
    {
        public HelperTests()
        {
            TestEnv.Setup();
        }

        [Fact]
        public void AlarmMessagesReachTheWindowAndTheDayLog()
        {
            var shown = new System.Collections.Generic.List<Tuple<string, bool>>();
            AlarmHelper.Instance.delShowAlarm = (s, t) => shown.Add(Tuple.Create(s, t));
            // A fresh GUID makes the messages unique, so finding them in the shared day log proves
            // this run wrote them.
            string stamp = Guid.NewGuid().ToString("N");
            AlarmHelper.Instance.WriteAlarmMessage("A" + stamp);
            AlarmHelper.Instance.WriteEarlyAlarmMessage("W" + stamp);
            // The singleton keeps the delegate, so it is cleared to stop later alarms from adding
            // to this list.
            AlarmHelper.Instance.delShowAlarm = null;

            // Alarms arrive flagged true and early alarms flagged false.
            Assert.Equal(new[] { Tuple.Create("A" + stamp, true), Tuple.Create("W" + stamp, false) }, shown);
            // The month folder has no zero padding, while the file name carries the full date.
            string file = AppDomain.CurrentDomain.BaseDirectory + "\\log\\AlarmLog\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + "AlarmLog" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            string log = File.ReadAllText(file);
            Assert.Contains("A" + stamp, log);
            Assert.Contains("W" + stamp, log);
        }

        [Fact]
        public void LightControllerFrame()
        {
            // The byte array and its spaced upper-case hex text must agree for the same arguments.
            Assert.Equal(new byte[] { 0xFF, 0x01, 0x01, 0x00, 0x64, 0x9B }, LightControllerHelper.SetLightPrame(1, 100));
            Assert.Equal("FF 01 01 00 64 9B", LightControllerHelper.SetLightPrame2(1, 100));
        }

        [Fact]
        public void LogHelperWritesBoxAndErrorFile()
        {
            var box = new TextBox { Multiline = true };
            LogHelper.WriteVisionLog(box, "二值化");
            LogHelper.WriteVisionLog(box);
            // Each call appends a line break; the call without text adds only the break.
            Assert.Equal("二值化" + Environment.NewLine + Environment.NewLine, box.Text);

            string stamp = Guid.NewGuid().ToString("N");
            LogHelper.WriteErrorLog(new InvalidOperationException(stamp));
            string file = Path.Combine(FolderHelper.AppPath, "log", "ErrorLog", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString(), "ErrorLog" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Assert.Contains(stamp, File.ReadAllText(file));
        }
    }
}
