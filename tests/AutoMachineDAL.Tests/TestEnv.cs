using AutoMachineDAL;
using System;
using System.IO;
using System.Windows.Forms;
using VisionDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// One machine ID for the whole run, set before any Config type is touched, and a fresh
    /// working folder that holds the relative config\... files.
    /// </summary>
    public static class TestEnv
    {
        public const string MachineID = "T1";
        public static readonly string WorkDir;

        static TestEnv()
        {
            WorkDir = Path.Combine(Path.GetTempPath(), "amdal-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            Directory.SetCurrentDirectory(WorkDir);
            ConfigManager.Instance.ConfigMachineID = new ConfigMachineID { MachineID = MachineID };
        }

        /// <summary>Call first in every test class constructor.</summary>
        public static void Setup()
        {
            Directory.SetCurrentDirectory(WorkDir);
        }

        /// <summary>
        /// Starts the example host as a user would, on the saved settings of the working folder;
        /// without keepJobs it starts with no saved jobs.
        /// </summary>
        public static MainForm Host(bool keepJobs = false)
        {
            Setup();
            ConfigManager.Instance.ConfigMachineID.Save();
            if (!keepJobs)
                File.Delete(ConfigVision.ConfigName);
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A grab tool of the current job in check mode on the folder; enabled, the job runs it
        /// too; run now, its first image is read and shown at once.
        /// </summary>
        public static CtrlGrabTool Grab(MainForm host, string folder, bool enabled = false, bool runNow = true)
        {
            var grab = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));
            grab.con.Check_mode = true;
            grab.con.ImgFolder = folder;
            grab.con.ToolEnable = enabled;
            if (runNow)
                Ui.Click(grab.con, "执行");
            return grab;
        }

        /// <summary>A new empty folder under the working folder.</summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(WorkDir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
