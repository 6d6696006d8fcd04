/*
 * Checks the image tools against a synthetic 80 x 60 picture whose dark block and single marker
 * pixel give exact expected areas and positions. ImageFolder writes that picture as bitmaps, a
 * grab tool in check mode from TestEnv.Grab reads them, and each other tool takes the grab or an
 * earlier tool as input. Results are read from tool fields, panel properties and the tool-name
 * label colour, and Gray turns a Halcon image back into pixels for comparison.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// Roi, Threshold, Rotate_Mirror and LoadRegion in a job whose image comes from a grab tool in
    /// check mode. The image is 80 x 60, gray 200, with a dark 20 x 10 block (gray 40) at rows
    /// 20..29, columns 30..49 and one marker pixel (gray 7) at row 5, column 10.
    /// </summary>
    public class ImageToolTests
    {
        public ImageToolTests()
        {
            TestEnv.Setup();
        }

        /// <summary>
        /// Every copy holds the same picture; the count only sets how many grab reads the folder
        /// can serve, and the rotate test uses one copy so that a second read fails.
        /// </summary>
        private static string ImageFolder(int copies)
        {
            string folder = TestEnv.NewFolder();
            using (var bmp = new Bitmap(80, 60))
            {
                for (int r = 0; r < 60; r++)
                    for (int c = 0; c < 80; c++)
                    {
                        // The conditions are tested in order: the marker pixel first, then the
                        // dark block, then the background.
                        int g = r == 5 && c == 10 ? 7 : r >= 20 && r < 30 && c >= 30 && c < 50 ? 40 : 200;
                        bmp.SetPixel(c, r, Color.FromArgb(g, g, g));
                    }
                for (int i = 0; i < copies; i++)
                    bmp.Save(Path.Combine(folder, "img" + i + ".bmp"));
            }
            return folder;
        }

        /// <summary>
        /// The tool-name label's background is the pass/fail signal the tests read: Lime after a
        /// good run, Red after a failed one.
        /// </summary>
        private static Color NameColor(Control panel)
        {
            return Ui.Named<Label>(panel, "Lable_ToolName").BackColor;
        }

        private static int Gray(HObject image, int row, int col)
        {
            // A fresh folder for each call keeps repeated reads from overwriting one another, and
            // the red component is compared because the picture is gray.
            string file = Path.Combine(TestEnv.NewFolder(), "out.bmp");
            HOperatorSet.WriteImage(image, "bmp", 0, file);
            using (var bmp = new Bitmap(file))
                return bmp.GetPixel(col, row).R;
        }

        [Fact]
        public void GrabRoiThresholdGivesTheDarkAreaInsideTheDrawnRectangle()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Img");
                CtrlGrabTool grab = TestEnv.Grab(host, ImageFolder(2), enabled: true, runNow: false);
                var roi = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
                Ui.Choose(roi.con.Cmb_ToollistImageInput, "Grab1");
                roi.con.ToolEnable = true;
                var threshold = (CtrlThresholdTool)host.AddTool(typeof(CtrlThresholdTool));
                Ui.Choose(threshold.con.Cmb_JobImageInput, "Img");
                Ui.Choose(threshold.con.Cmb_ToolImageInput, "Roi1");
                Ui.Choose(threshold.con.Cmb_LineInput1Job, "Img");
                Ui.Choose(threshold.con.Cmb_LineInput1Tool, "Roi1");
                // Min 0 and Max 100 pass both the block (40) and the marker (7), but the marker at
                // row 5 lies outside the drawn rows 15..40, so only the 20 x 10 block counts: area
                // 200.
                threshold.con.Min = 0;
                threshold.con.Max = 100;
                threshold.con.ToolEnable = true;

                Ui.Click(grab.con, "执行");
                // The rectangle runs from row 15, column 25 to row 40, column 60 and fully
                // contains the dark block.
                Ui.DrawWithMouse(host.Display, roi.con, "Draw", new double[] { 15, 25, 40, 60 });
                host.RunJob();

                Assert.True(roi.IsSuccess);
                HOperatorSet.AreaCenter(roi.outRegion, out HTuple roiArea, out HTuple roiRow, out HTuple roiCol);
                // The rectangle covers 25 x 35 or 26 x 36 pixels, depending on whether the end
                // rows and columns count, with 80 pixels of slack either way: 795 to 1016.
                Assert.InRange(roiArea.D, 25 * 35 - 80, 26 * 36 + 80);
                Assert.Equal(200, threshold.outArea.I);
                Assert.Equal("200.0", threshold.con.ResultArea);
                Assert.Equal(Color.Lime, NameColor(threshold.con));
            }
        }

        [Fact]
        public void RoiFollowsTheChosenToolsPose()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Follow");
                CtrlGrabTool grab = TestEnv.Grab(host, ImageFolder(2), enabled: true, runNow: false);
                var roi = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
                Ui.Choose(roi.con.Cmb_ToollistImageInput, "Grab1");
                Ui.Click(grab.con, "执行");
                Ui.DrawWithMouse(host.Display, roi.con, "Draw", new double[] { 10, 10, 20, 30 });
                Ui.Click(roi.con, "执行");
                HOperatorSet.AreaCenter(roi.outRegion, out HTuple area, out HTuple row, out HTuple col);

                // A pure shift of 12 rows and 5 columns with no turn is written straight into the
                // grab tool's outputs, so the ROI has a pose to follow.
                HOperatorSet.VectorAngleToRigid(0, 0, 0, 12, 5, 0, out grab.outHomMat2D);
                grab.outAngle = 0.0;
                Ui.Choose(roi.con.Cmb_ToollistFollowTmp, "Grab1");
                roi.con.FollowTemplate = true;
                // No run happens between switching FollowTemplate on and this read: switching it
                // on is expected to move outRegion at once by 12 rows and 5 columns, with the area
                // unchanged.
                HOperatorSet.AreaCenter(roi.outRegion, out HTuple movedArea, out HTuple movedRow, out HTuple movedCol);

                Assert.True(roi.IsSuccess);
                Assert.Equal(area.D, movedArea.D);
                Assert.Equal(row.D + 12, movedRow.D, 0);
                Assert.Equal(col.D + 5, movedCol.D, 0);
            }
        }

        [Theory]
        [InlineData(typeof(CtrlThresholdTool))]
        [InlineData(typeof(CtrlTwoLineRelationTool))]
        [InlineData(typeof(CtrlLineCircleIntersectionTool))]
        public void ToolWithoutInputFailsRedAndLogsNoSuccess(Type toolType)
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("NoInput");
                VisionTool tool = host.AddTool(toolType);
                if (tool is CtrlTwoLineRelationTool relation)
                    relation.con.IntersectingActive = true;
                Ui.Click(tool.con1, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Equal(Color.Red, NameColor(tool.con1));
                // The log must mention 输入 and 异常 and must not contain 成功, so a failed run may not
                // also report success.
                Assert.Contains("输入", host.Log.Text);
                Assert.Contains("异常", host.Log.Text);
                Assert.DoesNotContain("成功", host.Log.Text);
            }
        }

        [Fact]
        public void RotateAndMirrorMoveAKnownPixel()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Turn");
                CtrlGrabTool grab = TestEnv.Grab(host, ImageFolder(1), enabled: true, runNow: false);
                var turn = (CtrlRotate_MirrorTool)host.AddTool(typeof(CtrlRotate_MirrorTool));
                Ui.Choose(turn.con.Cmb_Joblist, "Turn");
                Ui.Choose(turn.con.Cmb_Toollist, "Grab1");
                Ui.Click(grab.con, "执行");

                // Each case gives where the marker at (5,10) should end up. With 90 it goes to
                // (79-10, 5) = (69,5) in the 60-wide result; 180 gives (59-5, 79-10) = (54,69);
                // 270 gives (10, 59-5) = (10,54); 行镜像 flips the rows to (54,10); and 列镜像 flips the
                // columns to (5,69).
                var cases = new[] { ("90", "不镜像", 69, 5), ("180", "不镜像", 54, 69), ("270", "不镜像", 10, 54), ("0", "行镜像", 54, 10), ("0", "列镜像", 5, 69) };
                foreach (var (rotate, mirror, row, col) in cases)
                {
                    turn.con.Rotate = rotate;
                    turn.con.Mirror = mirror;
                    Ui.Click(turn.con, "执行");
                    Assert.True(turn.IsSuccess);
                    Assert.Equal(7, Gray(turn.outImage, row, col));
                }

                // The folder holds one image, which has already been read, so this second grab is
                // expected to fail, and the rotate tool run after it must fail too.
                Ui.Click(grab.con, "执行");
                Assert.False(grab.IsSuccess);
                Ui.Click(turn.con, "执行");
                Assert.False(turn.IsSuccess);
            }
            // A panel with no subscriber yet takes settings without raising anything.
            using (var panel = new CtrlRotate_Mirror())
            {
                panel.ToolEnable = true;
                panel.Rotate = "90";
            }
        }

        [Fact]
        public void RgbToGrayPanelKeepsTheLoadedTypeWhenAnotherSettingChanges()
        {
            using (var panel = new CtrlRGBtoGray())
            {
                string reported = null;
                // The handler records ChangeType whenever the event fires; the R loaded by
                // SetValue must still be reported after the unrelated ToolEnable change.
                panel.SetChangeEvent += () => reported = panel.ChangeType;
                panel.SetValue(false, "RGB", "", "", "R");
                panel.ToolEnable = true;
                Assert.Equal("R", reported);
            }
        }

        [Fact]
        public void LoadRegionReadsTheMaskAndFollowsTheBasePose()
        {
            string mask = Path.Combine(TestEnv.NewFolder(), "region.bmp");
            using (var bmp = new Bitmap(80, 60))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.Black);
                // White rows 10..19 and columns 10..15 on black give a 10 x 6 region of 60 pixels.
                for (int r = 10; r < 20; r++)
                    for (int c = 10; c < 16; c++)
                        bmp.SetPixel(c, r, Color.White);
                bmp.Save(mask);
            }
            using (var host = TestEnv.Host())
            {
                host.AddJob("Load");
                CtrlGrabTool mark = TestEnv.Grab(host, ImageFolder(1), enabled: true, runNow: false);
                var load = (CtrlLoadRegionTool)host.AddTool(typeof(CtrlLoadRegionTool));
                load.con.RegionPath = mask;
                load.con.Ckb_Show = true;
                Ui.Click(load.con, "执行");
                Assert.True(load.IsSuccess);
                HOperatorSet.AreaCenter(load.outRegion, out HTuple area, out HTuple row, out HTuple col);
                Assert.Equal(60, area.I);

                load.con.FollowTemplate = true;
                // With FollowTemplate on but no follow tool chosen yet, the tool is expected to
                // fail at once.
                Assert.False(load.IsSuccess);

                mark.outRow = 30.0;
                mark.outColumn = 40.0;
                mark.outAngle = 0.0;
                Ui.Choose(load.con.Cmb_ToollistFollowTmp, "Grab1");
                Ui.Choose(load.con.Cmb_ToollistFollowAngle, "Grab1");
                // An OK answer is set up before Base, which takes the grab tool's current outputs
                // (row 30, column 40, angle 0) as the base pose.
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(load.con, "Base");
                // Moving the mark to row 40, column 45 is a shift of +10 rows and +5 columns from
                // the base, and both the region centre and outHomMat2D must show it.
                mark.outRow = 40.0;
                mark.outColumn = 45.0;
                Ui.Click(load.con, "执行");

                Assert.True(load.IsSuccess);
                HOperatorSet.AreaCenter(load.outRegion, out HTuple movedArea, out HTuple movedRow, out HTuple movedCol);
                Assert.Equal(60, movedArea.I);
                Assert.Equal(row.D + 10, movedRow.D, 6);
                Assert.Equal(col.D + 5, movedCol.D, 6);
                HOperatorSet.AffineTransPoint2d(load.outHomMat2D, 30, 40, out HTuple baseRow, out HTuple baseCol);
                Assert.Equal(40, baseRow.D, 6);
                Assert.Equal(45, baseCol.D, 6);
            }
        }
    }
}
