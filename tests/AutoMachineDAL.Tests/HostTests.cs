/*
 * Drives the example host through its public surface to check three things: jobs and tool settings
 * survive a save and a fresh host, the move and delete buttons on a tool panel keep the job's tool
 * list and the panel stack in step, and the light-control tool sends one serial frame per enabled
 * channel and then waits. Each test builds its host with TestEnv.Host, which resets the working
 * folder and, unless keepJobs is set, deletes the saved vision config first.
 */
using AutoMachineModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoMachineDAL.Tests
{
    public class HostTests
    {
        public HostTests()
        {
            TestEnv.Setup();
        }

        [Fact]
        public void SavedJobsComeBackWithTheirToolsAfterRestart()
        {
            using (var host = TestEnv.Host())
            {
                Assert.True(host.Visible);
                Assert.Contains(typeof(CtrlThresholdTool), VisionDemo.MainForm.ToolTypes);
                host.AddJob("J1");
                var threshold = (CtrlThresholdTool)host.AddTool(typeof(CtrlThresholdTool));
                threshold.con.Min = 10;
                threshold.con.Max = 200;
                threshold.con.Cmb_JobImageInput.Items.Add("J1");
                threshold.con.Cmb_JobImageInput.SelectedIndex = 0;
                host.AddJob("J2");
                host.AddTool(typeof(CtrlOPTLightControlTool));
                host.SaveAll();
            }
            // Dropping the in-memory vision config leaves the second host only the file written by
            // SaveAll to learn the jobs from, and keepJobs stops TestEnv.Host from deleting that
            // file.
            ConfigManager.Instance.ConfigVision = null;

            using (var host = TestEnv.Host(keepJobs: true))
            {
                Assert.Equal(new[] { "J1", "J2" }, ConfigManager.Instance.ConfigVision.VisionJobs.Select(j => j.JobName));
                // J1 is expected to be the current job after the reload, so the panel stack must
                // hold its one tool and nothing from J2.
                Assert.Equal("J1", ConfigManager.Instance.ConfigVision.CurrentVisionJob.JobName);
                var panel = (CtrlThreshold)host.Panels.Controls.Cast<Control>().Single();
                Assert.Equal("Threshold1", panel.ToolName);
                Assert.Equal(10, panel.Min);
                Assert.Equal(200, panel.Max);
                Assert.Equal("J1", panel.Cmb_JobImageInput.Text);
                Assert.IsType<CtrlOPTLightControlTool>(ConfigVision.GetVisionJobByName("J2").ToolList.Single());
            }
        }

        [Fact]
        public void PanelButtonsMoveAndRemoveTools()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Edit");
                VisionTool[] tools = { host.AddTool(typeof(CtrlThresholdTool)), host.AddTool(typeof(CtrlThresholdTool)), host.AddTool(typeof(CtrlThresholdTool)) };
                // list is the job's own ToolList, so AssertOrder sees every later reorder without
                // reading it again.
                List<VisionTool> list = ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList;
                void AssertOrder(params int[] order)
                {
                    Assert.Equal(order.Select(i => tools[i]), list);
                    Assert.Equal(order.Select(i => tools[i].con1), host.Panels.Controls.Cast<Control>());
                }

                Ui.Click(tools[1].con1, "上移");
                AssertOrder(1, 0, 2);
                // Moving the tool that is already at the top up again is expected to change
                // nothing, just as moving the bottom tool down again does further on.
                Ui.Click(tools[1].con1, "上移");
                AssertOrder(1, 0, 2);
                Ui.Click(tools[0].con1, "下移");
                AssertOrder(1, 2, 0);
                Ui.Click(tools[0].con1, "下移");
                AssertOrder(1, 2, 0);

                // A Cancel answer must leave both the list and the panels untouched; only the
                // later OK answer removes tools[2].
                Ui.AnswerMessageBox(DialogResult.Cancel);
                Ui.Click(tools[2].con1, "删除");
                AssertOrder(1, 2, 0);
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(tools[2].con1, "删除");
                AssertOrder(1, 0);
            }
        }

        [Fact]
        public void LightControlSendsOneFramePerEnabledChannelThenWaits()
        {
            using (var host = TestEnv.Host())
            {
                var port = new SerialItem { SerialName = "光源控制器", PortName = "/dev/null", BaudRate = 9600 };
                // The item goes into the shared serial config under the same name the panel's
                // combo box selects, so the tool can resolve that name to this item.
                ConfigManager.Instance.ConfigSerial.SerialItems.Add(port);
                host.AddJob("Light");
                var tool = (CtrlOPTLightControlTool)host.AddTool(typeof(CtrlOPTLightControlTool));
                CtrlOPTLightControl panel = tool.con;
                ComboBox serial = panel.Cmb_Seriallist;
                serial.Items.Add("光源控制器");
                serial.SelectedIndex = 0;
                panel.CH3Value = 30;
                panel.CH1Value = 100;
                // Only channels 1 and 3 are enabled, so exactly two frames are expected, both sent
                // to the registered port item.
                panel.CH3Enable = true;
                panel.CH1Enable = true;
                panel.DelayTime = 300;

                var sent = new List<(SerialItem, string)>();
                // Replacing DelSerialSend records each frame, with its target item, in the order
                // the tool sends them.
                SerialHelper.Instance.DelSerialSend = (item, text) => sent.Add((item, text));
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Ui.Click(panel, "执行");
                watch.Stop();

                Assert.Equal(new[] { (port, "FF 01 01 00 64 9B"), (port, "FF 01 03 00 1E E3") }, sent);
                // With DelayTime 300, the whole run must take at least 300 ms.
                Assert.True(watch.ElapsedMilliseconds >= 300);
                Assert.True(tool.IsSuccess);
            }
        }
    }
}
