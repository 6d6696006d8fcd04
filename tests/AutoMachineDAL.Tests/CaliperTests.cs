/*
 * Draws synthetic pictures with GDI+ (a slanted dark-to-bright edge and a dark disc), saves them
 * as numbered bmps in a new folder for a grab tool, and reads numeric result labels back from a
 * tool panel. The tests run the FitLine and FitCircle tools in a host form through the Ui helpers
 * and compare each result with geometry known from the drawing. They also check the colours the
 * tools paint on the display. The tools are then re-checked after changing limits, polarity, a
 * followed template, or the tool that supplies the rake's position.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisionDemo;
using Xunit;
using static AutoMachineDAL.Tests.CaliperUi;

namespace AutoMachineDAL.Tests
{
    /// <summary>Synthetic images and label readings for the caliper and geometry tests.</summary>
    public static class CaliperUi
    {
        /// <summary>
        /// Every picture has this size; the edge's slope term W / 4f is therefore 60 rows across
        /// the full width.
        /// </summary>
        public const int W = 240, H = 180;

        /// <summary>The edge of EdgeImage: dark above, bright below, row = 60 + col / 4 in image coordinates.</summary>
        public static double EdgeRow(double col, double shift = 0)
        {
            // GDI+ draws in pixel-edge coordinates, where the centre of column c lies at x = c +
            // 0.5 and the centre of row r at y = r + 0.5; hence the +0.5 and the −0.5. Example:
            // column 31 gives 60 + 31.5 / 4 − 0.5 = 67.375.
            return 60 + shift + (col + 0.5) / 4 - 0.5;
        }

        public static Action<Graphics> EdgeImage(int shift = 0)
        {
            return g =>
            {
                g.Clear(Color.FromArgb(40, 40, 40));
                // The polygon's top side runs from (0, 60 + shift) to (240, 120 + shift), so the
                // edge drops one row every four columns, and a shift moves it straight down.
                g.FillPolygon(Brushes.White, new[] { new PointF(0, 60 + shift), new PointF(W, 60 + shift + W / 4f), new PointF(W, H), new PointF(0, H) });
            };
        }

        /// <summary>A dark disc of radius 50 on a bright ground, centred at image point (89.5 + dr, 119.5 + dc).</summary>
        public static Action<Graphics> DiscImage(int dr = 0, int dc = 0)
        {
            return g =>
            {
                g.Clear(Color.FromArgb(220, 220, 220));
                // The 100 x 100 box at (70 + dc, 40 + dr) puts the GDI centre at x = 120 + dc, y =
                // 90 + dr; taking half a pixel off each gives the image-coordinate centre.
                g.FillEllipse(Brushes.Black, 70 + dc, 40 + dr, 100, 100);
            };
        }

        /// <summary>A folder with one bmp per picture, in that order.</summary>
        public static string Images(params Action<Graphics>[] pictures)
        {
            string dir = TestEnv.NewFolder();
            for (int i = 0; i < pictures.Length; i++)
                using (var bmp = new Bitmap(W, H))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                        pictures[i](g);
                    // Files are named by index (0.bmp, 1.bmp, …).
                    bmp.Save(Path.Combine(dir, i + ".bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
                }
            return dir;
        }

        public static double Number(Control panel, string label)
        {
            // A label whose text is not a number makes double.Parse throw, which fails the test.
            return double.Parse(Ui.Named<Label>(panel, label).Text);
        }
    }

    public class CaliperTests
    {
        public CaliperTests()
        {
            TestEnv.Setup();
        }

        /// <summary>How many display pixels have exactly this colour.</summary>
        private static int Pixels(MainForm host, Color color)
        {
            // DrawToBitmap renders the display control, so the count includes whatever the tools
            // drew over the image.
            using (var bmp = new Bitmap(host.Display.Width, host.Display.Height))
            {
                host.Display.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                int n = 0;
                for (int y = 0; y < bmp.Height; y++)
                    for (int x = 0; x < bmp.Width; x++)
                        if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                            n++;
                return n;
            }
        }

        private static void AssertOnEdge(CtrlFitLine panel, double shift, double col1, double col2)
        {
            // Each end must be within 2 columns of the expected one, and its row within half a
            // pixel of EdgeRow at the column actually reported. This allows slack along the edge
            // but almost none across it.
            double r1 = Number(panel, "Lable_ResultRow1"), c1 = Number(panel, "Lable_ResultCol1");
            double r2 = Number(panel, "Lable_ResultRow2"), c2 = Number(panel, "Lable_ResultCol2");
            Assert.InRange(c1, col1 - 2, col1 + 2);
            Assert.InRange(c2, col2 - 2, col2 + 2);
            Assert.InRange(r1, EdgeRow(c1, shift) - 0.5, EdgeRow(c1, shift) + 0.5);
            Assert.InRange(r2, EdgeRow(c2, shift) - 0.5, EdgeRow(c2, shift) + 0.5);
        }

        [Fact]
        public void FitLineFindsTheDrawnEdgeAndChecksItsLength()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Line");
                TestEnv.Grab(host, Images(EdgeImage()));
                var tool = (CtrlFitLineTool)host.AddTool(typeof(CtrlFitLineTool));
                CtrlFitLine panel = tool.con;
                Ui.DrawWithMouse(host.Display, panel, "Draw", new double[] { 70, 30, 90, 120, 110, 210 });
                Ui.Pick(panel.Cmb_ToollistImageInput, "Grab1");
                Ui.Click(panel, "执行");

                Assert.True(tool.IsSuccess, host.Log.Text);
                // On the unshifted edge, column 31 lies at row 67.375 and column 209 at row
                // 111.875.
                AssertOnEdge(panel, 0, 31, 209);
                double length = Math.Sqrt(Math.Pow(tool.outRow2.D - tool.outRow.D, 2) + Math.Pow(tool.outColumn2.D - tool.outColumn.D, 2));
                // The size label must equal the distance between the two output points to three
                // decimals.
                Assert.Equal(length, Number(panel, "Lable_ResultSize"), 3);
                // The edge falls one row per four columns and rows grow downward, so the expected
                // angle is −atan(0.25) ≈ −14.04 degrees.
                Assert.Equal(-Math.Atan(0.25) * 180 / Math.PI, Number(panel, "Lable_ResultAngle"), 1);
                Assert.True(Pixels(host, Color.LimeGreen) > 0);
                Assert.Equal(0, Pixels(host, Color.Red));

                // The found line is about sqrt(178² + 44.5²) ≈ 183.5 pixels long, so a maximum of
                // 150 fails it and 200 passes. Setting the property re-runs the tool without a
                // click.
                panel.SizeMax = 150;
                Assert.False(tool.IsSuccess);
                panel.SizeMax = 200;
                Assert.True(tool.IsSuccess);
            }
        }

        [Fact]
        public void FitLineFollowsTheTemplateInTheHostJobAndFailsRedWhereNoEdgeIs()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Follow");
                // The second picture moves the edge 40 rows down.
                CtrlGrabTool grab = TestEnv.Grab(host, Images(EdgeImage(), EdgeImage(40)));
                var template = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
                var tool = (CtrlFitLineTool)host.AddTool(typeof(CtrlFitLineTool));
                CtrlFitLine panel = tool.con;
                Ui.DrawWithMouse(host.Display, panel, "Draw", new double[] { 70, 30, 110, 210 });
                Ui.Pick(panel.Cmb_ToollistImageInput, "Grab1");
                Ui.Pick(panel.Cmb_ToollistFollowTmp, "Roi1");
                grab.con.ToolEnable = true;
                // Enabling the fit tool runs it at once, as the assert after it shows.
                panel.ToolEnable = true;
                Assert.True(tool.IsSuccess, host.Log.Text);

                host.RunJob();
                Assert.False(tool.IsSuccess);
                // A failed fit leaves 0 in the result labels and paints red on the display.
                Assert.Equal("0", Ui.Named<Label>(panel, "Lable_ResultRow1").Text);
                Assert.True(Pixels(host, Color.Red) > 0);

                template.IsSuccess = true;
                // A HALCON 2D matrix is [1 0 tx 0 1 ty] in row/column order, so this moves the
                // rake 40 rows, the same as the second picture; turning FollowTemplate on re-runs
                // the fit.
                template.outHomMat2D = new HTuple(1.0, 0.0, 40.0, 0.0, 1.0, 0.0);
                panel.FollowTemplate = true;
                Assert.True(tool.IsSuccess, host.Log.Text);
                AssertOnEdge(panel, 40, 31, 209);
                // Once the followed template is marked failed, the fit fails too and the tool name
                // turns red.
                template.IsSuccess = false;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Equal(Color.Red, Ui.Named<Label>(panel, "Lable_ToolName").BackColor);
            }
        }

        [Fact]
        public void FitLinePlacesTheRakeFromAnotherToolsPointAngleAndOffsets()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("From");
                TestEnv.Grab(host, Images(EdgeImage()));
                var source = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
                source.outRow = 100.0;
                source.outColumn = 120.0;
                source.outAngle = 0.0;
                var tool = (CtrlFitLineTool)host.AddTool(typeof(CtrlFitLineTool));
                CtrlFitLine panel = tool.con;
                Ui.Pick(panel.Cmb_ToollistImageInput, "Grab1");
                Ui.Pick(panel.Cmb_JoblistDrawFrom, "From");
                Ui.Pick(panel.Cmb_ToollistDrawFrom, "Roi1");
                Ui.Pick(panel.Cmb_ToollistDrawAngle, "Roi1");
                // The expected ends fit offsets of 1 / 0.05 = 20 columns and 0.5 / 0.05 = 10 rows.
                // The centre is then at column 140, and the ends at 140 ± 50, that is 190 and 90.
                panel.PixelAccuracy = 0.05;
                panel.XOffset = 1;
                panel.YOffset = 0.5;
                panel.RoiLength = 50;
                panel.RoiType = true;
                // Centre 10 px up and 20 px right of the point; a horizontal rake drawn right to left.
                Assert.True(tool.IsSuccess, host.Log.Text);
                AssertOnEdge(panel, 0, 190, 90);

                // A vertical rake turned by 90° about the point lies horizontal again.
                source.outAngle = Math.PI / 2;
                panel.XOffset = 0;
                panel.YOffset = 0;
                panel.VerticalRoi = true;
                Assert.True(tool.IsSuccess, host.Log.Text);
                // With no offset the centre sits on the point's column 120, so the ends are 120 ±
                // 50.
                AssertOnEdge(panel, 0, 170, 70);
            }
        }

        [Fact]
        public void FitCircleFindsTheDrawnDiscAndFollowsTheTemplate()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Circle");
                CtrlGrabTool grab = TestEnv.Grab(host, Images(DiscImage(), DiscImage(30, 40)));
                var template = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
                var tool = (CtrlFitCircleTool)host.AddTool(typeof(CtrlFitCircleTool));
                CtrlFitCircle panel = tool.con;
                // The circle from its centre to its rim, then a click inside: calipers point inward.
                Ui.DrawWithMouse(host.Display, panel, "Draw", new double[] { 88, 122, 88, 175 }, new double[] { 90, 120, 90, 120 });
                Ui.Pick(panel.Cmb_ToollistImageInput, "Grab1");
                Ui.Click(panel, "执行");

                Assert.True(tool.IsSuccess, host.Log.Text);
                // The disc's centre is row 89.5, column 119.5 and its radius is 50; each result
                // gets about one pixel of slack.
                Assert.InRange(Number(panel, "Lable_ResultRow"), 88.5, 90.5);
                Assert.InRange(Number(panel, "Lable_ResultCol"), 118.5, 120.5);
                Assert.InRange(Number(panel, "Lable_ResultRadius"), 49, 51);
                // A radius range that excludes 50 fails the fit; widening it to 40..60 passes
                // again, and each change re-runs the tool.
                panel.RadiusMax = 45;
                Assert.False(tool.IsSuccess);
                panel.RadiusMin = 40;
                panel.RadiusMax = 60;
                Assert.True(tool.IsSuccess);

                Ui.Click(grab.con, "执行");
                // The grab moved to DiscImage(30, 40), centred at row 119.5, column 159.5; this
                // matrix shifts the drawn circle by 30 rows and 40 columns to match.
                template.outHomMat2D = new HTuple(1.0, 0.0, 30.0, 0.0, 1.0, 40.0);
                Ui.Pick(panel.Cmb_ToollistFollowTmp, "Roi1");
                panel.FollowTemplate = true;
                Assert.True(tool.IsSuccess, host.Log.Text);
                Assert.InRange(tool.outRow.D, 118.5, 120.5);
                Assert.InRange(tool.outColumn.D, 158.5, 160.5);
            }
        }

        [Fact]
        public void SpokeDirectionAndPolarityDecideWhichRimEdgesCount()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Spoke");
                TestEnv.Grab(host, Images(DiscImage()));
                var tool = (CtrlFitCircleTool)host.AddTool(typeof(CtrlFitCircleTool));
                CtrlFitCircle panel = tool.con;
                // A click outside the circle: calipers point outward, from the dark disc to the bright ground.
                Ui.DrawWithMouse(host.Display, panel, "Draw", new double[] { 90, 120, 90, 168 }, new double[] { 10, 10, 10, 10 });
                Ui.Pick(panel.Cmb_ToollistImageInput, "Grab1");
                // Dark to bright is a positive transition, so negative polarity finds no rim
                // points and the fit fails.
                Ui.Named<ComboBox>(panel, "Cmb_Polarity").SelectedItem = "negative";
                Assert.False(tool.IsSuccess);
                Ui.Named<ComboBox>(panel, "Cmb_Polarity").SelectedItem = "positive";
                Assert.True(tool.IsSuccess, host.Log.Text);
                Assert.InRange(tool.outRadius.D, 49, 51);
            }
        }
    }
}
