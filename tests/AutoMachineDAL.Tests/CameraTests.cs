/*
 * Drives both camera kinds through the grab tool. Each test writes numbered frames into a device
 * folder under Root, opens the camera with the tool's open button, grabs by a click or a job run,
 * and uses FrameNumber to check which frame reached the tool output and the display. Closing must
 * disconnect the camera and restore the open caption. The Dalsa test also requires every Sapera
 * object to be released. With no device folder, opening must leave each camera closed and the
 * caption unchanged.
 */
using AutoMachineModel;
using DALSA.SaperaLT.SapClassBasic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AutoMachineDAL.Tests
{
    /// <summary>Dalsa (Sapera LT) and OPT (ThridLibray) cameras through the grab tool.</summary>
    public class CameraTests : CameraFolderTest
    {
        [Fact]
        public void GrabToolTriggersADalsaCameraAndFreesTheBoardOnClose()
        {
            WriteFrames(Path.Combine(Root, "Xtium-CL_MX4_1"), 2);
            using (var host = TestEnv.Host())
            {
                host.AddJob("Dalsa");
                host.AddCamera("DalsaCam", CameraType.Dalsa, "", "");
                var tool = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));
                var camera = (CameraDalsa)ConfigCamera.GetCameraByName("DalsaCam");
                Ui.Pick(tool.con.CameraInterface, "DalsaCam");

                Ui.Click(tool.con, "打开相机");
                Assert.True(camera.IsConnected);
                // The button caption switches to the close text only once the camera is connected.
                Assert.Equal("关闭相机", tool.con.OpenCamera);
                // Opening again releases the transfer of the first open.
                SapAcqToBuf first = camera.m_Xfer;
                CameraDalsaHelper2.OpenCamera(camera);
                // Reopening a connected camera must release the transfer object from the earlier
                // open.
                Assert.False(first.Initialized);
                Ui.Click(tool.con, "执行");
                Assert.True(tool.IsSuccess);
                // The first trigger yields frame 0, both as the tool's output and on the host
                // display.
                Assert.Equal(0, FrameNumber(tool.outImage));
                Assert.Equal(0, FrameNumber(host.Display.Image));

                Ui.Click(tool.con, "关闭相机");
                Assert.False(camera.IsConnected);
                Assert.Equal("打开相机", tool.con.OpenCamera);
                // Close must drop every Sapera object the open created.
                Assert.Null(camera.m_acqDevice);
                Assert.Null(camera.m_Acquisition);
                Assert.Null(camera.m_Buffers);
                Assert.Null(camera.m_BufferMono8);
                Assert.Null(camera.m_Xfer);
            }
        }

        [Fact]
        public void GrabToolSnapsTheFirstTwoFramesOfAnOptCamera()
        {
            WriteFrames(Path.Combine(Root, "opt1"), 3);
            using (var host = TestEnv.Host())
            {
                host.AddJob("OPT");
                host.AddCamera("OptCam", CameraType.OPT, "", "");
                var tool = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));
                var camera = (CameraOPT)ConfigCamera.GetCameraByName("OptCam");
                // Enabling the tool lets RunJob run the grab, so each run triggers one frame.
                Ui.Named<CheckBox>(tool.con, "CheckBox_Enable").Checked = true;
                Ui.Pick(tool.con.CameraInterface, "OptCam");

                Ui.Click(tool.con, "打开相机");
                Assert.True(camera.IsConnected);
                for (int k = 0; k < 2; k++)
                {
                    host.RunJob();
                    Assert.True(tool.IsSuccess);
                    // Run k yields frame k, so frames arrive in order and none is skipped.
                    Assert.Equal(k, FrameNumber(tool.outImage));
                    Assert.Equal(k, FrameNumber(host.Display.Image));
                }
                // An unplugged camera takes no trigger: the run fails and does not wait.
                Directory.Delete(Path.Combine(Root, "opt1"), true);
                host.RunJob();
                Assert.False(tool.IsSuccess);
                Ui.Click(tool.con, "关闭相机");
                Assert.False(camera.IsConnected);
                Assert.Equal("打开相机", tool.con.OpenCamera);
            }
        }

        [Fact]
        public void WithoutDeviceFolderTheCamerasStayClosed()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("NoDevice");
                host.AddCamera("NoDalsa", CameraType.Dalsa, "", "");
                host.AddCamera("NoOpt", CameraType.OPT, "", "");
                var tool = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));

                // The Sapera helper fails on the missing board without an error of its own.
                Ui.Pick(tool.con.CameraInterface, "NoDalsa");
                Assert.False(Ui.ShowsABox(() => Ui.Click(tool.con, "打开相机")));
                Assert.False(ConfigCamera.GetCameraByName("NoDalsa").IsConnected);
                Assert.Equal("打开相机", tool.con.OpenCamera);

                Ui.Pick(tool.con.CameraInterface, "NoOpt");
                // No device folder exists, so Open fails and the camera stays disconnected.
                Ui.Click(tool.con, "打开相机");
                Assert.False(ConfigCamera.GetCameraByName("NoOpt").IsConnected);
                Assert.Equal("打开相机", tool.con.OpenCamera);
            }
        }
    }
}
