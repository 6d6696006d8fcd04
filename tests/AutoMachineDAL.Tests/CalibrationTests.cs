/*
 * Tests the vision calibration tools end to end through a test host. Each test makes a job and
 * plants shape-model tools whose outputs it sets by hand as found marks. It fills the tool panels
 * by control name, clicks the panel buttons or runs the job, and checks the results and panel
 * text. The nine-point test solves a pixel-to-machine matrix from a 3×3 grid and applies it
 * through the pixel-to-world tool. The eye-in-hand test finds a rotation centre from two mark
 * poses and reads it back after a restart, and the plane test maps points and a line contour
 * through camera parameters and a pose.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VisionDemo;
using Xunit;

namespace AutoMachineDAL.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the environment is set up again before
        /// each one.
        /// </summary>
        public CalibrationTests()
        {
            TestEnv.Setup();
        }

        /// <summary>A mark finder of the job whose result the test sets: centre, angle (radians), passed.</summary>
        private static VisionTool Mark(MainForm host, string name, double row, double col, double angle = 0)
        {
            VisionTool tool = host.AddTool(typeof(CtrlShapeModelTool), name);
            tool.outRow = row;
            tool.outColumn = col;
            tool.outAngle = angle;
            tool.IsSuccess = true;
            return tool;
        }

        private static void Type(Control panel, string box, double value)
        {
            // The "R" format round-trips the double, so the panel parses back exactly the value
            // the assertions are computed from.
            Ui.Named<TextBox>(panel, box).Text = value.ToString("R");
        }

        private static void Check(Control panel, string radio)
        {
            Ui.Named<RadioButton>(panel, radio).Checked = true;
        }

        [Fact]
        public void NinePointCalibrationWritesTheMatrixPixelToWorldApplies()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("NP");
                // The nine-point tool is expected to write its matrix here; the pixel-to-world
                // tool reads it, and the test deletes it.
                string file = FolderHelper.AppPath + "\\vision\\NP\\HomMat.tup";
                var nine = (CtrlNinePointCalibrationTool)host.AddTool(typeof(CtrlNinePointCalibrationTool));
                VisionTool first = null;
                for (int i = 1; i <= 9; i++)
                {
                    // The machine coordinates of the marks: X = 0.02·col + 100, Y = 0.02·row + 50.
                    double row = 100 + 150 * ((i - 1) / 3), col = 200 + 150 * ((i - 1) % 3);
                    // The grid runs row by row: for i = 5, row = 100 + 150·1 = 250 and col = 200 +
                    // 150·1 = 350, so the machine point is (107, 55).
                    VisionTool mark = Mark(host, i.ToString(), row, col);
                    // The first mark is kept so it can be made to fail later.
                    first = first ?? mark;
                    // A second tool with a name already in use is refused with null.
                    Assert.Null(host.AddTool(typeof(CtrlShapeModelTool), i.ToString()));
                    Type(nine.con, "Txtbox_X" + i, 0.02 * col + 100);
                    Type(nine.con, "Txtbox_Y" + i, 0.02 * row + 50);
                }
                try
                {
                    Ui.Click(nine.con, "执行");
                    Assert.True(nine.IsSuccess);
                    // The tool copies each mark's pixel row into its panel with four decimals;
                    // mark 5 sits at row 250.
                    Assert.Equal("250.0000", Ui.Named<TextBox>(nine.con, "Txtbox_Row5").Text);

                    Mark(host, "M", 321, 456);
                    var toWorld = (CtrlPixelToWorldTool)host.AddTool(typeof(CtrlPixelToWorldTool));
                    Ui.Named<TextBox>(toWorld.con, "Txtbox_HomMat2DPath").Text = file;
                    Check(toWorld.con, "Rbtn_NinePointCalib");
                    Ui.Choose(toWorld.con.Cmb_Joblist, "NP");
                    Ui.Choose(toWorld.con.Cmb_Toollist, "M");
                    Ui.Click(toWorld.con, "执行");
                    Assert.True(toWorld.IsSuccess);
                    // The worked values are 0.02·456 + 100 = 109.12 in outRow and 0.02·321 + 50 =
                    // 56.42 in outColumn, so outRow carries X and outColumn carries Y.
                    Assert.Equal(0.02 * 456 + 100, toWorld.outRow.D, 6);
                    Assert.Equal(0.02 * 321 + 50, toWorld.outColumn.D, 6);

                    // With the file removed, the File.Exists check below can only see a file
                    // written by the failing run.
                    File.Delete(file);
                    first.IsSuccess = false;
                    Ui.Click(nine.con, "执行");
                    Assert.False(nine.IsSuccess);
                    Assert.Equal(Color.Red, Ui.Named<Label>(nine.con, "Lable_ToolName").BackColor);
                    Assert.False(File.Exists(file));
                }
                finally
                {
                    // The file lies in the application folder, so it is removed even when an
                    // assertion throws first.
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void EyeInHandUpCameraFindsTheRotationCentreAndCorrectsATurnedPart()
        {
            // The calibration matrix in the stand-in's tuple file form: X = 0.1·col, Y = 0.1·row.
            string calib = Path.Combine(TestEnv.NewFolder(), "HomMat.tup");
            File.WriteAllText(calib, "D 0.1\nD 0\nD 0\nD 0\nD 0.1\nD 0\n");
            // Mark 1 at (40, 20) turns about the centre (30, 20): a turn by +u in X/Y lowers the mark
            // angle by u. Mark 2 is turned by 30° and taken with the axis moved by (5, -3).
            double Rad(double deg) => deg * Math.PI / 180;
            double[] Turned(double deg) => new[] { 30 + 10 * Math.Cos(Rad(deg)), 20 + 10 * Math.Sin(Rad(deg)) };
            // To three places, m2 = (38.660, 25.000) and m3 = (39.781, 22.079).
            double[] m2 = Turned(30), m3 = Turned(12);
            using (var host = TestEnv.Host())
            {
                host.AddJob("EH");
                // The pixel values are ten times the world values because the matrix scales by
                // 0.1, and the angle follows the rule above.
                VisionTool mark = Mark(host, "Mark", 10 * m3[1], 10 * m3[0], Rad(-12));
                var eye = (CtrlEyeInHandUpCameraTool)host.AddTool(typeof(CtrlEyeInHandUpCameraTool));
                // In the first pose, pixel (200, 400) is world (40, 20), mark 1 unturned, with the
                // axis at its origin.
                Type(eye.con, "Txtbox_row1", 200);
                Type(eye.con, "Txtbox_col1", 400);
                Type(eye.con, "Txtbox_Angle1", 0);
                // The second pose is mark 2 plus the axis move (5, −3), in pixels; the tool must
                // take the move off before solving the centre.
                Type(eye.con, "Txtbox_row2", 10 * (m2[1] - 3));
                Type(eye.con, "Txtbox_col2", 10 * (m2[0] + 5));
                Type(eye.con, "Txtbox_Angle2", Rad(-30));
                Type(eye.con, "Txtbox_XRC1", 0);
                Type(eye.con, "Txtbox_YRC1", 0);
                Type(eye.con, "Txtbox_XRC2", 5);
                Type(eye.con, "Txtbox_YRC2", -3);
                // Loading the file trains at once with it.
                Ui.AnswerFileDialog(calib);
                Ui.Click(eye.con, "Load");
                Assert.Equal(calib, eye.con.CalibraionFile);
                // The only centre that turns (40, 20) into (38.660, 25.000) by 30° is (30, 20).
                Assert.Equal(30, eye.XVC, 6);
                Assert.Equal(20, eye.YVC, 6);
                eye.CheckToolList();
                // Before a job is chosen, CheckToolList leaves the tool list empty.
                Assert.Empty(eye.con.Toollist.Items);
                Ui.Choose(eye.con.Joblist, "EH");
                Ui.Choose(eye.con.Toollist, "Mark");

                // The part turned 12° about the centre needs no shift, only the turn.
                Ui.Click(eye.con, "Test");
                Assert.True(eye.IsSuccess);
                Assert.Equal(0, eye.outCDX.D, 6);
                Assert.Equal(0, eye.outCDY.D, 6);
                // outCDU is in degrees: a mark angle of −12° gives a correction of 12.
                Assert.Equal(12, eye.outCDU.D, 6);
                // Saving stores the trained centre and the panel values for the second host.
                host.SaveAll();

                mark.IsSuccess = false;
                Ui.Click(eye.con, "Test");
                Assert.False(eye.IsSuccess);
                // The host log receives the tool's failure text.
                Assert.Contains("输入Mark点失败", host.Log.Text);
            }
            // Clearing the loaded configuration makes the second host start from what SaveAll
            // wrote.
            ConfigManager.Instance.ConfigVision = null;

            // After a restart the trained centre comes back with the panel.
            using (var host = TestEnv.Host(keepJobs: true))
            {
                VisionTool mark = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName("EH"), "Mark");
                var eye = ConfigVision.GetVisionJobByName("EH").ToolList.OfType<CtrlEyeInHandUpCameraTool>().Single();
                Assert.Equal("5", Ui.Named<TextBox>(eye.con, "Txtbox_XRC2").Text);
                // The reloaded mark is given the same pose and success again.
                mark.outRow = 10 * m3[1];
                mark.outColumn = 10 * m3[0];
                mark.outAngle = Rad(-12);
                mark.IsSuccess = true;
                Ui.Click(eye.con, "Test");
                // Load is not clicked this time, so the same correction shows the centre came back
                // with the saved panel.
                Assert.Equal(12, eye.outCDU.D, 6);
                Assert.Equal(0, eye.outCDX.D, 6);
            }
        }

        [Fact]
        public void PixelToWorldCalibratedModesMeasurePointsAndContoursInThePlane()
        {
            string dir = TestEnv.NewFolder(), cam = Path.Combine(dir, "campar.dat"), pose = Path.Combine(dir, "pose.dat");
            // A 10 mm lens with 10 µm pixels, principal point at row 240, column 320; the plane
            // 0.5 m in front, turned 90° about the optical axis and moved by T = (2, -1, 500) mm.
            File.WriteAllLines(cam, new[] { "Focus 0.01", "Kappa -500", "Sx 1e-5", "Sy 1e-5", "Cx 320", "Cy 240", "ImageWidth 640", "ImageHeight 480" });
            File.WriteAllLines(pose, new[] { "Tx 0.002", "Ty -0.001", "Tz 0.5", "Alpha 0", "Beta 0", "Gamma 90" });
            // Both points lie 1 mm from the principal point on the sensor, 100 px, so the division
            // model gives 1 mm / k, and the plane point (a, b) = 500/10·(u, v) - T maps to X = b, Y = -a.
            double k = 1 - 500 * 1e-6, ax = 50 / k + 1, ay = 2, bx = 1, by = -50 / k + 2;
            // Here k = 0.9995, so ax = 50/k + 1 ≈ 51.025 and by ≈ −48.025, while ay = 2 and bx =
            // 1.
            using (var host = TestEnv.Host())
            {
                host.AddJob("PW");
                // A lies 100 px below the principal point and B lies 100 px to its right: the two
                // sensor points of the comment above.
                Mark(host, "A", 340, 320);
                Mark(host, "B", 240, 420);
                var line = (CtrlLineFromTwoPointsTool)host.AddTool(typeof(CtrlLineFromTwoPointsTool));
                Ui.Choose(line.con.Cmb_LineInput1Job, "PW");
                Ui.Choose(line.con.Cmb_LineInput1Tool, "A");
                Ui.Choose(line.con.Cmb_LineInput2Job, "PW");
                Ui.Choose(line.con.Cmb_LineInput2Tool, "B");
                // Both the line tool and the converters are enabled so that the job run includes
                // them.
                line.con.ToolEnable = true;
                CtrlPixelToWorldTool Calibrated(string tool2, string mode, string other)
                {
                    var tool = (CtrlPixelToWorldTool)host.AddTool(typeof(CtrlPixelToWorldTool));
                    Ui.Named<TextBox>(tool.con, "Txtbox_CaltabCamparPath").Text = cam;
                    Ui.Named<TextBox>(tool.con, "Txtbox_CaltabPosePath").Text = pose;
                    // The user clicks each mode, the other button first, so the click counts
                    // even where the panel already shows the mode.
                    Check(tool.con, "Rbtn_NinePointCalib");
                    Check(tool.con, "Rbtn_OneCameraCalib");
                    Check(tool.con, other);
                    Check(tool.con, mode);
                    Ui.Choose(tool.con.Cmb_Joblist, "PW");
                    Ui.Choose(tool.con.Cmb_Toollist, "A");
                    Ui.Choose(tool.con.Cmb_Toollist2, tool2);
                    tool.con.ToolEnable = true;
                    return tool;
                }
                // The points tool converts A and B and measures between them; the contour tool
                // converts the line drawn through A and B.
                CtrlPixelToWorldTool points = Calibrated("B", "Rbtn_ConversionData", "Rbtn_ConversionXld");
                CtrlPixelToWorldTool contour = Calibrated(line.toolname, "Rbtn_ConversionXld", "Rbtn_ConversionData");

                host.RunJob();
                Assert.True(points.IsSuccess);
                Assert.Equal(ax, points.outRow.D, 6);
                Assert.Equal(ay, points.outColumn.D, 6);
                // Both legs of the distance are 50/k, so outSize ≈ 50.025·√2 ≈ 70.746.
                Assert.Equal(Math.Sqrt((ax - bx) * (ax - bx) + (ay - by) * (ay - by)), points.outSize.D, 6);
                // The panel label shows the size with four decimals.
                Assert.Equal(points.outSize.D.ToString("0.0000"), Ui.Named<Label>(points.con, "Label_Size").Text);
                // The world contour holds X as its column and Y as its row.
                Assert.True(contour.IsSuccess);
                HOperatorSet.AreaCenterPointsXld(contour.outLine, out HTuple _, out HTuple row, out HTuple col);
                // The mean of the contour points is the world midpoint of A and B: row ≈ (2 −
                // 48.025)/2 ≈ −23.013, and col ≈ (51.025 + 1)/2 ≈ 26.013.
                Assert.Equal((ay + by) / 2, row.D, 6);
                Assert.Equal((ax + bx) / 2, col.D, 6);
            }
        }
    }
}
