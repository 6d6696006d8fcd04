/*
 * Exercises the camera grab tools and the Dalsa helper against frame folders. Each test points
 * CAMERA_STANDIN_DIR at a fresh folder, writes numbered PNG frames into one subfolder per device,
 * and tells which frame a tool or helper delivered by counting white pixels. Tests open and close
 * cameras through panel buttons, run single snaps and continuous grabs, and delete frames mid-test
 * to force grab failures. Polling helpers pump Windows messages between checks, so background
 * grabbing can reach the UI. Button captions change with the camera and grab state, so several
 * asserts check captions.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// Camera folders for the device stand-ins: each test gets its own CAMERA_STANDIN_DIR, restored
    /// afterwards. Frame k of a folder is black with its k+1 leftmost columns white.
    /// </summary>
    public abstract class CameraFolderTest : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the old value is read before the
        /// constructor replaces it.
        /// </summary>
        private readonly string oldDir = Environment.GetEnvironmentVariable("CAMERA_STANDIN_DIR");
        /// <summary>
        /// A new folder for each test keeps one test's frames from reaching another.
        /// </summary>
        protected readonly string Root = TestEnv.NewFolder();

        protected CameraFolderTest()
        {
            TestEnv.Setup();
            Environment.SetEnvironmentVariable("CAMERA_STANDIN_DIR", Root);
        }

        /// <summary>
        /// xUnit disposes the test class after each test, which puts the variable back.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CAMERA_STANDIN_DIR", oldDir);
        }

        /// <summary>Writes frames first.. first+n-1 (f0.png, f1.png, ...) into the folder, made if missing.</summary>
        public static string WriteFrames(string folder, int n, int first = 0)
        {
            Directory.CreateDirectory(folder);
            // Frame k has columns 0 to k white, so first = 5 with n = 1 writes f0.png with six
            // white columns. From k = 15 on, all 16 columns are white and frames look alike.
            for (int k = first; k < first + n; k++)
                using (var bmp = new Bitmap(16, 8))
                {
                    for (int r = 0; r < 8; r++)
                        for (int c = 0; c < 16; c++)
                            bmp.SetPixel(c, r, c <= k ? Color.White : Color.Black);
                    // File names count from f0 whatever first is, so a device's first file can
                    // hold any frame number.
                    bmp.Save(Path.Combine(folder, "f" + (k - first) + ".png"));
                }
            return folder;
        }

        /// <summary>Deletes the folder's frames: the camera can no longer deliver them.</summary>
        public static void DeleteFrames(string folder)
        {
            // Only the files are removed; the folder itself stays.
            foreach (string file in Directory.GetFiles(folder))
                File.Delete(file);
        }

        /// <summary>The number k of the frame an image shows.</summary>
        public static int FrameNumber(HObject image)
        {
            // Each white column adds 8 pixels, so the area is 8(k + 1); 24 white pixels give frame
            // 2.
            HOperatorSet.Threshold(image, out HObject white, 128, 255);
            HOperatorSet.AreaCenter(white, out HTuple area, out HTuple row, out HTuple column);
            return (int)area.D / 8 - 1;
        }

        public static void Until(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Polls every 10 ms for up to 5 seconds. DoEvents lets messages queued to this UI
            // thread run in between.
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits until the tool has shown two new frames and the button says 停止采集.</summary>
        public static void UntilTwoFrames(VisionTool tool, Button button)
        {
            // The starting image fills the first slot even when null, so three distinct entries
            // mean two new frames. Images are told apart by reference, not by content.
            var seen = new List<HObject> { tool.outImage };
            Until(() =>
            {
                HObject now = tool.outImage;
                if (now != null && !seen.Any(o => ReferenceEquals(o, now)))
                    seen.Add(now);
                // The caption is checked as well, so the wait also covers the button switching to
                // its stop state.
                return seen.Count >= 3 && button.Text == "停止采集";
            });
        }

        /// <summary>Asserts that the tool's grab thread no longer changes outImage.</summary>
        public static void AssertStopped(VisionTool tool)
        {
            // The first sleep lets a frame already in flight land before the reference is taken.
            // The same reference after another 200 ms and a message pump means no new image
            // arrived.
            Thread.Sleep(100);
            HObject last = tool.outImage;
            Thread.Sleep(200);
            Application.DoEvents();
            Assert.Same(last, tool.outImage);
        }
    }

    public class GrabTests : CameraFolderTest
    {
        /// <summary>The exposure time that the stand-in frame grabber of the handle holds (0 when never set).</summary>
        private static double Exposure(HTuple acqHandle)
        {
            // Reads, by reflection, HOperatorSet's non-public static Grabbers dictionary, keyed by
            // the acquisition handle as a long, and then the grabber's ExposureTime field. It
            // throws if either field is absent.
            var grabbers = (IDictionary)typeof(HOperatorSet).GetField("Grabbers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object grabber = grabbers[(long)acqHandle.I];
            return (double)grabber.GetType().GetField("ExposureTime").GetValue(grabber);
        }

        /// <summary>
        /// A Halcon camera on GigEVision2 and a USB camera on USB3Vision go through the same steps;
        /// only the expected exposure differs.
        /// </summary>
        [Theory]
        [InlineData(CameraType.Halcon, "GigEVision2", 0)]
        [InlineData(CameraType.USB, "USB3Vision", 2500)]
        public void GrabToolOpensSnapsGrabsAndClosesAHalconOrUsbCamera(CameraType type, string interFace, double exposure)
        {
            // Three frames go into dev1, the device the camera below names.
            WriteFrames(Path.Combine(Root, "dev1"), 3);
            using (var host = TestEnv.Host())
            {
                host.AddJob("Grab");
                host.AddCamera("Cam" + type, type, interFace, "dev1");
                var tool = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));
                Camera camera = ConfigCamera.GetCameraByName("Cam" + type);
                Ui.Pick(tool.con.CameraInterface, "Cam" + type);
                // Only a USB camera's frame grabber takes the ticked exposure.
                tool.con.SetExposureTime = true;
                tool.con.ExposureTime = 2500;

                Ui.Click(tool.con, "打开相机");
                Assert.True(camera.IsConnected);
                Assert.Equal("关闭相机", tool.con.OpenCamera);

                // A single snap delivers the first file, frame 0, to the tool output and to the
                // display.
                Ui.Click(tool.con, "执行");
                Assert.True(tool.IsSuccess);
                Assert.Equal(0, FrameNumber(tool.outImage));
                Assert.Equal(0, FrameNumber(host.Display.Image));
                Assert.Equal(exposure, Exposure(camera.Hv_AcqHandle));

                var grab = Ui.Named<Button>(tool.con, "Btn_GrapImage");
                // The 连续采集 button starts continuous grabbing, and its caption reads 停止采集 while the
                // grab runs.
                Ui.Click(tool.con, "连续采集");
                UntilTwoFrames(tool, grab);
                Ui.Click(tool.con, "停止采集");
                Assert.Equal("连续采集", grab.Text);
                AssertStopped(tool);

                // Frames that can no longer be grabbed fail the run.
                DeleteFrames(Path.Combine(Root, "dev1"));
                Ui.Click(tool.con, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Contains("抓图失败", host.Log.Text);

                // Closing drops the connection and the acquisition handle and restores the open
                // caption.
                Ui.Click(tool.con, "关闭相机");
                Assert.False(camera.IsConnected);
                Assert.Null(camera.Hv_AcqHandle);
                Assert.Equal("打开相机", tool.con.OpenCamera);
            }
        }

        [Fact]
        public void HalconGrabToolListsDevicesOpensSnapsGrabsAndCloses()
        {
            // devA holds frame 5 as its only file and devB holds frames 0 to 2, so a snap showing
            // frame 0 proves that devB was opened.
            WriteFrames(Path.Combine(Root, "devA"), 1, 5);
            WriteFrames(Path.Combine(Root, "devB"), 3);
            using (var host = TestEnv.Host())
            {
                host.AddJob("HalconGrab");
                var tool = (CtrlHalconGrabTool)host.AddTool(typeof(CtrlHalconGrabTool));
                Ui.Pick(Ui.Named<ComboBox>(tool.con, "Cmb_CameraInterface"), "GigEVision2");
                var devices = Ui.Named<ComboBox>(tool.con, "Cmb_CameraID");
                Ui.Pick(devices, "devB");
                // The device box lists the folders under the root by name.
                Assert.Equal(new[] { "devA", "devB" }, devices.Items.Cast<object>().Select(o => o.ToString()));
                // The exposure goes to the frame grabber before each snap.
                Ui.Named<CheckBox>(tool.con, "CheckBox_SetExposureTime").Checked = true;

                Ui.Click(tool.con, "打开相机");
                Assert.Equal("关闭相机", tool.con.OpenCamera);
                Ui.Click(tool.con, "执行");
                Assert.True(tool.IsSuccess);
                Assert.Equal(0, FrameNumber(tool.outImage));
                // Here the display holds the very same image object as the tool.
                Assert.Same(tool.outImage, host.Display.Image);

                var grab = Ui.Named<Button>(tool.con, "Btn_GrapImage");
                Ui.Click(tool.con, "连续采集");
                UntilTwoFrames(tool, grab);
                // Closing the camera during a continuous grab also ends the grab: the caption
                // returns to 连续采集 and outImage stops changing.
                Ui.Click(tool.con, "关闭相机");
                Assert.Equal("打开相机", tool.con.OpenCamera);
                Assert.Equal("连续采集", grab.Text);
                AssertStopped(tool);
            }
        }

        [Fact]
        public void DalsaBoardServesItsFolderToTheHalconGrabToolAndCameraDalsaHelper()
        {
            // The board folder name is the device the Dalsa path opens; two frames serve both
            // halves of the test.
            WriteFrames(Path.Combine(Root, "Xtium-CL_MX4_1"), 2);
            using (var host = TestEnv.Host())
            {
                host.AddJob("Sapera");
                var tool = (CtrlHalconGrabTool)host.AddTool(typeof(CtrlHalconGrabTool));
                Ui.Named<CheckBox>(tool.con, "CheckBox_Enable").Checked = true;
                Ui.Named<CheckBox>(tool.con, "CheckBox_DalsaSdk").Checked = true;
                // With the tool enabled, a job run opens the camera by itself, as the caption
                // change shows, and snaps frame 0.
                host.RunJob();
                Assert.True(tool.IsSuccess);
                Assert.Equal("关闭相机", tool.con.OpenCamera);
                Assert.Equal(0, FrameNumber(tool.outImage));
                Assert.Same(tool.outImage, host.Display.Image);
                DeleteFrames(Path.Combine(Root, "Xtium-CL_MX4_1"));
                host.RunJob();
                Assert.False(tool.IsSuccess);
                Ui.Click(tool.con, "关闭相机");
            }

            // The frames are written again for the direct helper calls.
            WriteFrames(Path.Combine(Root, "Xtium-CL_MX4_1"), 2);
            var camera = new CameraDalsa { CameraName = "Dalsa", CameraType = CameraType.Dalsa };
            CameraDalsaHelper.OpenCamera(camera);
            Assert.True(camera.IsConnected);
            // Successive grabs walk through the files in order: frame 0, then frame 1.
            CameraDalsaHelper.GrabImage(camera);
            Assert.Equal(0, FrameNumber(camera.Image));
            CameraDalsaHelper.GrabImage(camera);
            Assert.Equal(1, FrameNumber(camera.Image));
            // A grab that keeps failing ends, releases waiters and tells the caller.
            DeleteFrames(Path.Combine(Root, "Xtium-CL_MX4_1"));
            camera.Grabing = true;
            Assert.ThrowsAny<Exception>(() => CameraDalsaHelper.GrabImage(camera));
            Assert.False(camera.Grabing);
            CameraDalsaHelper.CloseCamera(camera);
            Assert.False(camera.IsConnected);
            Assert.Null(camera.Hv_AcqHandle);
        }

        [Theory]
        [InlineData(typeof(CtrlGrabTool))]
        [InlineData(typeof(CtrlHalconGrabTool))]
        public void CheckModeReadsTheFolderImagesInOrderThenFails(Type toolType)
        {
            // Two frames go into a folder that no camera uses; the tool reads them directly from
            // the path in the panel.
            string folder = WriteFrames(TestEnv.NewFolder(), 2);
            using (var host = TestEnv.Host())
            {
                host.AddJob("Check");
                VisionTool tool = host.AddTool(toolType);
                Ui.Named<CheckBox>(tool.con1, "CheckBox_Enable").Checked = true;
                Ui.Named<CheckBox>(tool.con1, "CheckBox_CheckMode").Checked = true;
                Ui.Named<TextBox>(tool.con1, "TxtBox_ImgPath").Text = folder;
                // Each run reads the next file: the k-th run gives frame k and hands the same
                // object to the display.
                for (int k = 0; k < 2; k++)
                {
                    host.RunJob();
                    Assert.True(tool.IsSuccess);
                    Assert.Equal(k, FrameNumber(tool.outImage));
                    Assert.Same(tool.outImage, host.Display.Image);
                }
                // A third run finds no more files, fails and logs 抓图失败.
                host.RunJob();
                Assert.False(tool.IsSuccess);
                Assert.Contains("抓图失败", host.Log.Text);

                // An image file that cannot be read fails the run too.
                File.WriteAllText(Path.Combine(folder, "f2.png"), "not an image");
                // The file is named f2.png so that it follows the two frames already in the
                // folder.
                host.RunJob();
                Assert.False(tool.IsSuccess);
            }
        }

        [Theory]
        [InlineData(typeof(CtrlGrabTool))]
        [InlineData(typeof(CtrlHalconGrabTool))]
        public void EmptyCameraChoiceFails(Type toolType)
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("NoCamera");
                VisionTool tool = host.AddTool(toolType);
                // No camera or interface was chosen, so the run fails and logs 相机接口为空.
                Ui.Click(tool.con1, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Contains("相机接口为空", host.Log.Text);
            }
        }

        [Fact]
        public void ClosingTheHostWithACheckModeGrabToolShowsNoBox()
        {
            // The host is not in a using block, because closing it is the step under test.
            var host = TestEnv.Host();
            host.AddJob("Close");
            // TestEnv.Grab sets up a check-mode grab step that reads this one-frame folder.
            TestEnv.Grab(host, WriteFrames(TestEnv.NewFolder(), 1));
            // Ui.ShowsABox runs host.Close and reports whether a message box appeared; closing
            // must show none.
            Assert.False(Ui.ShowsABox(host.Close));
        }

        [Fact]
        public void UnknownDeviceLeavesTheCameraClosed()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Unknown");
                // The device nosuch has no folder under the root, so opening it fails.
                host.AddCamera("MissingCam", CameraType.Halcon, "GigEVision2", "nosuch");
                var grab = (CtrlGrabTool)host.AddTool(typeof(CtrlGrabTool));
                Ui.Pick(grab.con.CameraInterface, "MissingCam");
                Ui.Click(grab.con, "打开相机");
                // The failed open leaves the camera disconnected and the caption unchanged.
                Assert.False(ConfigCamera.GetCameraByName("MissingCam").IsConnected);
                Assert.Equal("打开相机", grab.con.OpenCamera);
                // A run opens the camera, which fails, and does not wait for a frame.
                Ui.Click(grab.con, "执行");
                Assert.False(grab.IsSuccess);

                var halcon = (CtrlHalconGrabTool)host.AddTool(typeof(CtrlHalconGrabTool));
                Ui.Pick(Ui.Named<ComboBox>(halcon.con, "Cmb_CameraInterface"), "GigEVision2");
                halcon.con.CameraID = "nosuch";
                // The Halcon grab tool shows a message box when its open fails, so the OK answer
                // is queued before the click.
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(halcon.con, "打开相机");
                // The tool name label turns red to mark the failed open.
                Assert.Equal(Color.Red, Ui.Named<Label>(halcon.con, "Lable_ToolName").BackColor);
                Assert.Equal("打开相机", halcon.con.OpenCamera);
            }
        }
    }
}
