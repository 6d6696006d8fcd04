/*
 * Teaches a shape model on a drawn part and checks that it is found again at the moved and turned
 * pose. The constructor draws three 640 x 480 bitmaps. Start builds a host whose grab tool feeds
 * the shape-model tool, Teach draws the search rectangle, picks the L into the template and
 * creates the model, and Moved predicts where a taught point lands in 2.bmp. The model path is
 * relative, so steps that load it go through InProgramFolder, and Dispose removes the job's folder
 * under the program path.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VisionDemo;
using Xunit;

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// The shape-model job: a grab tool in check mode reads 1.bmp (the part at its taught pose),
    /// 2.bmp (moved and turned 4° counter-clockwise) and 3.bmp (no part).
    /// </summary>
    public class ShapeModelTests : IDisposable
    {
        const string Job = "SM";
        /// <summary>
        /// C2 is C1 shifted by 40 columns and 30 rows.
        /// </summary>
        static readonly PointF C1 = new PointF(300, 240), C2 = new PointF(340, 270);   // part centres (x column, y row)
        const double Turn = 4;
        readonly string folder = TestEnv.NewFolder();

        public ShapeModelTests()
        {
            TestEnv.Setup();
            DrawPart(Path.Combine(folder, "1.bmp"), C1, 0);
            DrawPart(Path.Combine(folder, "2.bmp"), C2, Turn);
            DrawPart(Path.Combine(folder, "3.bmp"), PointF.Empty, 0);
        }

        public void Dispose()
        {
            // Model files are written under the program path, not the working folder, so they are
            // removed here; the Vision folder itself goes only when nothing else is left in it.
            string dir = Path.Combine(FolderHelper.AppPath, "Vision");
            if (Directory.Exists(Path.Combine(dir, Job)))
                Directory.Delete(Path.Combine(dir, Job), true);
            if (Directory.Exists(dir) && !Directory.EnumerateFileSystemEntries(dir).Any())
                Directory.Delete(dir);
            File.Delete(FolderHelper.AppPath + "\\Vision\\" + Job + "\\ShapeModel1.bmp");
        }

        /// <summary>A dark L with a disc in its notch on a light background; an empty point draws no part.</summary>
        static void DrawPart(string file, PointF centre, double degrees)
        {
            using (var bmp = new Bitmap(640, 480))
            using (var g = Graphics.FromImage(bmp))
            using (var dark = new SolidBrush(Color.FromArgb(50, 50, 50)))
            {
                g.Clear(Color.FromArgb(200, 200, 200));
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (!centre.IsEmpty)
                {
                    // The part is drawn about its centre: translate first, then rotate by minus
                    // the angle, which turns it counter-clockwise on screen because the y axis
                    // points down.
                    g.TranslateTransform(centre.X, centre.Y);
                    g.RotateTransform((float)-degrees);
                    // The L spans -80..80 by -60..60 with its top-right 60 x 60 corner cut away:
                    // 19200 - 3600 = 15600 pixels, which is why the L contour is expected between
                    // 14000 and 16500.
                    g.FillPolygon(dark, new[] { new PointF(-80, -60), new PointF(20, -60), new PointF(20, 0), new PointF(80, 0), new PointF(80, 60), new PointF(-80, 60) });
                    // The disc's box starts at (40,-50) with size 30, so the disc has centre
                    // (55,-35) and radius 15, an area of about 707, and sits inside the cut-away
                    // corner.
                    g.FillEllipse(dark, 40, -50, 30, 30);
                }
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }

        /// <summary>Where a point of the part at its taught pose lies in 2.bmp.</summary>
        static PointF Moved(double row, double col)
        {
            // Rotates the offset from C1 by Turn and adds C2. Example: the L corner at row 180,
            // column 220 gives dr = -60 and dc = -80; with sin 4° ≈ 0.0698 and cos 4° ≈ 0.9976 it
            // lands near column 256.0, row 215.7.
            double a = Turn * Math.PI / 180, dr = row - C1.Y, dc = col - C1.X;
            return new PointF((float)(C2.X + Math.Sin(a) * dr + Math.Cos(a) * dc), (float)(C2.Y + Math.Cos(a) * dr - Math.Sin(a) * dc));
        }

        static void Menu(MainForm host, string item)
        {
            // Single throws unless exactly one item has the text, so a missing or duplicated menu
            // entry fails the test here.
            host.Display.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        static double Area(HObject xld)
        {
            HOperatorSet.GenRegionContourXld(xld, out HObject region, "filled");
            HOperatorSet.AreaCenter(region, out HTuple area, out _, out _);
            return area.D;
        }

        /// <summary>A host with the job: grab tool in check mode (1.bmp read), shape-model tool fed by it.</summary>
        (MainForm, CtrlGrabTool, CtrlShapeModelTool) Start()
        {
            MainForm host = TestEnv.Host();
            host.AddJob(Job);
            CtrlGrabTool grab = TestEnv.Grab(host, folder, enabled: true, runNow: false);
            var tool = (CtrlShapeModelTool)host.AddTool(typeof(CtrlShapeModelTool));
            Ui.Choose(tool.con.Cmb_Joblist, Job);
            Ui.Choose(tool.con.Cmb_Toollist, "Grab1");
            tool.con.ToolEnable = true;
            // This first grab run reads 1.bmp, the taught pose, before any teaching.
            Ui.Click(grab.con, "执行");
            return (host, grab, tool);
        }

        /// <summary>Edges in a rectangle around the part, the L picked into the template, model created.</summary>
        static void Teach(MainForm host, CtrlShapeModelTool tool)
        {
            // Rows 160..320 and columns 200..400 enclose the L, which spans rows 180..300 and
            // columns 220..380 in 1.bmp.
            Ui.DrawWithMouse(host.Display, tool.con, "DrawRegion", new double[] { 160, 200, 320, 400 });
            Ui.Click(tool.con, "ShowXld");
            // Row 270, column 260 lies inside the L, 30 rows below and 40 columns left of its
            // centre.
            Ui.Mouse(host.Display, "OnMouseUp", 270, 260);
            Menu(host, "添加到模板");
            Ui.Click(tool.con, "CreateModel");
        }

        /// <summary>Runs a step as the program does, in its own folder, where the relative model path points.</summary>
        static void InProgramFolder(Action step)
        {
            // Because Setup runs in the finally block, the working folder comes back even when the
            // step throws.
            Directory.SetCurrentDirectory(FolderHelper.AppPath);
            try { step(); }
            finally { TestEnv.Setup(); }
        }

        [Fact]
        public void ShownEdgesFollowTheScrollBarsAndClicksEditTheTemplate()
        {
            var (host, _, tool) = Start();
            using (host)
            {
                Ui.DrawWithMouse(host.Display, tool.con, "DrawRegion", new double[] { 160, 200, 320, 400 });
                Ui.Click(tool.con, "ShowXld");
                Assert.Equal(2, tool.RegionsList.Count);
                void Scroll(string bar, int value)
                {
                    var scroll = Ui.Named<HScrollBar>(tool.con, bar);
                    scroll.Value = value;
                    // Setting Value alone does not raise the Scroll event in WinForms, so the
                    // protected OnScroll is invoked by reflection to reach the panel's handler.
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(scroll, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, value) });
                }
                // A high threshold of 100 is expected to leave no edge regions, and 10 to bring
                // both back.
                Scroll("ScrollBar_High", 100);
                Assert.Empty(tool.RegionsList);
                Scroll("ScrollBar_High", 10);
                Assert.Equal(2, tool.RegionsList.Count);

                Ui.Mouse(host.Display, "OnMouseUp", 270, 260);            // in the L
                Assert.InRange(Area(tool.CurrentXld), 14000, 16500);
                Menu(host, "添加到模板");
                // Row 205, column 355 is the disc centre: row 240 - 35, column 300 + 55.
                Ui.Mouse(host.Display, "OnMouseUp", 205, 355);            // in the disc
                Assert.InRange(Area(tool.CurrentXld), 600, 760);
                Menu(host, "添加到模板");
                Assert.Equal(2, tool.XLD_Template.Count);
                Ui.Mouse(host.Display, "OnMouseUp", 205, 355);
                Menu(host, "从模板移除");
                Assert.InRange(Area(tool.XLD_Template.Single()), 14000, 16500);
                // Removing the disc has left only the L, and 重新选择XLD then empties the template.
                Menu(host, "重新选择XLD");
                Assert.Empty(tool.XLD_Template);

                var menu = new ContextMenuStrip();
                tool.con.MenuStrip1 = menu;
                Assert.Same(menu, tool.con.MenuStrip1);
                // Once a new menu is assigned, the next click on the display is expected to show
                // that menu in place of the built-in one.
                Ui.Mouse(host.Display, "OnMouseUp", 270, 260);
                Assert.Same(menu, host.Display.ContextMenuStrip);
            }
        }

        [Fact]
        public void CreateModelWritesTheModelOrSaysNoneIsChosen()
        {
            var (host, _, tool) = Start();
            using (host)
            {
                Assert.True(Ui.ShowsABox(() => Ui.Click(tool.con, "CreateModel")));
                Assert.Equal("", tool.con.ModelPath);

                Teach(host, tool);
                // ModelPath is stored relative to the program folder, which is why Find and RunJob
                // go through InProgramFolder.
                Assert.Equal("Vision\\" + Job + "\\ShapeModel1.shm", tool.con.ModelPath);
                Assert.True(File.Exists(Path.Combine(FolderHelper.AppPath, "Vision", Job, "ShapeModel1.shm")));
                Assert.True(File.Exists(FolderHelper.AppPath + "\\Vision\\" + Job + "\\ShapeModel1.bmp"));
                // The reference pose is the mean of the L's edge points, near the L's own centre.
                Assert.InRange(tool.hv_Row1.D, 235, 255);
                Assert.InRange(tool.hv_Column1.D, 280, 300);
                Assert.InRange(tool.hv_Angle1.D, -0.01, 0.01);
            }
        }

        [Fact]
        public void FindGivesThePoseOfTheMovedPartAndFailsWithoutIt()
        {
            var (host, grab, tool) = Start();
            using (host)
            {
                Teach(host, tool);
                Ui.Click(grab.con, "执行");
                InProgramFolder(() => Ui.Click(tool.con, "Find"));

                Assert.True(tool.IsSuccess);
                // The expected point is the taught centre carried through the known move, and the
                // found pose must lie within 1.5 pixels of it.
                PointF at = Moved(tool.hv_Row1.D, tool.hv_Column1.D);
                Assert.InRange(tool.outRow.D, at.Y - 1.5, at.Y + 1.5);
                Assert.InRange(tool.outColumn.D, at.X - 1.5, at.X + 1.5);
                Assert.InRange(tool.outAngle.TupleDeg().D, Turn - 1, Turn + 1);
                DataGridViewRow result = Ui.Find<DataGridView>(tool.con, g => true).Rows[0];
                // Grid column 0 holds the row, column 2 the angle in degrees and column 3 the
                // score, which must be between 0.8 and 1.
                Assert.Equal(tool.outRow.D, double.Parse((string)result.Cells[0].Value, System.Globalization.CultureInfo.InvariantCulture), 3);
                Assert.InRange(double.Parse((string)result.Cells[2].Value, System.Globalization.CultureInfo.InvariantCulture), Turn - 1, Turn + 1);
                Assert.InRange(double.Parse((string)result.Cells[3].Value, System.Globalization.CultureInfo.InvariantCulture), 0.8, 1);
                // outHomMat2D takes a corner of the L in 1.bmp to the same corner in 2.bmp.
                HOperatorSet.AffineTransPoint2d(tool.outHomMat2D, 180, 220, out HTuple r, out HTuple c);
                PointF corner = Moved(180, 220);
                Assert.InRange(r.D, corner.Y - 1.5, corner.Y + 1.5);
                Assert.InRange(c.D, corner.X - 1.5, corner.X + 1.5);

                // This third grab read is 3.bmp, which has no part in it.
                Ui.Click(grab.con, "执行");
                InProgramFolder(() => Ui.Click(tool.con, "Find"));
                Assert.False(tool.IsSuccess);
                Assert.Contains("未找到模板", host.Log.Text);

                // Outside the program folder the model file is missing: the run fails, nothing escapes.
                host.Log.Clear();
                Ui.Click(tool.con, "Find");
                Assert.False(tool.IsSuccess);
                Assert.Contains("异常", host.Log.Text);
            }
        }

        [Fact]
        public void TaughtJobFindsThePartAfterTheHostRestarts()
        {
            var (host, _, tool) = Start();
            using (host)
            {
                Teach(host, tool);
                host.SaveAll();
            }
            ConfigManager.Instance.ConfigVision = null;
            using (MainForm host2 = TestEnv.Host(keepJobs: true))
            {
                // The new host's grab is expected to read 1.bmp on the first run and 2.bmp on the
                // second, so the moved part is only the one searched after two runs.
                InProgramFolder(host2.RunJob);
                InProgramFolder(host2.RunJob);
                // Index 1 is the shape-model tool; index 0 is the grab tool, which was added
                // first.
                var found = (CtrlShapeModelTool)ConfigVision.GetVisionJobByName(Job).ToolList[1];
                Assert.True(found.IsSuccess);
                PointF at = Moved(found.hv_Row1.D, found.hv_Column1.D);
                Assert.InRange(found.outRow.D, at.Y - 1.5, at.Y + 1.5);
                Assert.InRange(found.outColumn.D, at.X - 1.5, at.X + 1.5);
            }
        }
    }
}
