/*
 * Renders barcode and QR symbols with ZXing's pixel writer into white 320 x 240 bmps, feeds them
 * to the host through a grab tool, and runs the DataCode or BarCode tool inside a rectangle drawn
 * with the mouse. Results are checked in the tool's sorted result list, the host log and the found
 * region. Failing cases clear the log first, so the message checked comes from that run. One test
 * moves the symbol between two images and requires the rectangle to follow a template's rigid
 * transform.
 */
using HalconDotNet;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VisionDemo;
using Xunit;
using ZXing;
using ZXing.Common;

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// The BarCode and DataCode tools in the host, on images of symbols rendered by ZXing's
    /// writer and read by a grab tool in check mode.
    /// </summary>
    public class CodeTests
    {
        private const int W = 320, H = 240;

        public CodeTests()
        {
            TestEnv.Setup();
        }

        /// <summary>Writes a white gray image with each symbol (format, text, top, left, width, height) rendered into it.</summary>
        private static void WriteImage(string folder, string name, params (BarcodeFormat Format, string Text, int Row, int Col, int Width, int Height)[] symbols)
        {
            using (var bmp = new Bitmap(W, H))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.White);
                foreach (var s in symbols)
                {
                    // Margin 0 keeps the quiet zone out of the box.
                    var writer = new BarcodeWriterPixelData { Format = s.Format, Options = new EncodingOptions { Width = s.Width, Height = s.Height, Margin = 0 } };
                    var pixels = writer.Write(s.Text);
                    for (int y = 0; y < pixels.Height; y++)
                        for (int x = 0; x < pixels.Width; x++)
                        {
                            // The writer returns four bytes per pixel; since symbols are only
                            // black and white, the first byte serves as the gray value. A symbol
                            // that reaches past the image makes SetPixel throw.
                            byte v = pixels.Pixels[(y * pixels.Width + x) * 4];
                            bmp.SetPixel(s.Col + x, s.Row + y, Color.FromArgb(v, v, v));
                        }
                }
                bmp.Save(Path.Combine(folder, name), ImageFormat.Bmp);
            }
        }

        private static string[] Listed(CtrlDataCode panel)
        {
            // Sorting makes the comparison independent of the order in which the tool finds codes.
            return panel.ListBoxResultList.Items.Cast<string>().OrderBy(s => s).ToArray();
        }

        /// <summary>A DataCode tool reading the grab tool's image, with the code type chosen in its panel.</summary>
        private static CtrlDataCodeTool DataCode(MainForm host, string codeType)
        {
            var tool = (CtrlDataCodeTool)host.AddTool(typeof(CtrlDataCodeTool));
            Ui.Choose(tool.con.Cmb_ToollistImageInput, "Grab1");
            Ui.Choose(Ui.Named<ComboBox>(tool.con, "Cmb_CodeType"), codeType);
            return tool;
        }

        [Fact]
        public void DataCodeReadsTheSymbolInTheDrawnRectangle()
        {
            string dir = TestEnv.NewFolder();
            // The symbol covers rows 60–160 and columns 80–180, centre (110, 130), inside the
            // rectangle drawn below.
            WriteImage(dir, "1.bmp", (BarcodeFormat.QR_CODE, "AMDAL-QR-1", 60, 80, 100, 100));
            using (var host = TestEnv.Host())
            {
                host.AddJob("QR");
                TestEnv.Grab(host, dir);
                CtrlDataCodeTool tool = DataCode(host, "QR Code");
                Ui.DrawWithMouse(host.Display, tool.con, "Draw", new double[] { 50, 70, 170, 190 });
                Ui.Click(tool.con, "执行");

                Assert.True(tool.IsSuccess);
                Assert.Equal(new[] { "AMDAL-QR-1" }, Listed(tool.con));
                Assert.Contains("AMDAL-QR-1", host.Log.Text);
                HOperatorSet.AreaCenter(tool.outRegion, out HTuple area, out HTuple row, out HTuple col);
                // The found region may be smaller than the full 100 x 100 symbol but must be at
                // least a quarter of it, centred within 3 pixels of (110, 130).
                Assert.InRange(area.D, 2500, 100 * 100);
                Assert.InRange(row.D, 107, 113);
                Assert.InRange(col.D, 127, 133);
            }
        }

        [Fact]
        public void DataCodeFailsWithoutASymbolOfItsType()
        {
            string dir = TestEnv.NewFolder();
            WriteImage(dir, "1.bmp", (BarcodeFormat.QR_CODE, "AMDAL-QR-2", 20, 20, 100, 100));
            using (var host = TestEnv.Host())
            {
                host.AddJob("None");
                TestEnv.Grab(host, dir);
                CtrlDataCodeTool tool = DataCode(host, "QR Code");
                // The symbol covers rows 20–120 and columns 20–120; this rectangle starts at row
                // 140, so it holds no symbol.
                Ui.DrawWithMouse(host.Display, tool.con, "Draw", new double[] { 140, 160, 230, 310 });
                host.Log.Clear();
                Ui.Click(tool.con, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Contains("没有搜索到二维码", host.Log.Text);
            }
        }

        [Fact]
        public void DataCodeRectangleFollowsTheTemplate()
        {
            string dir = TestEnv.NewFolder();
            WriteImage(dir, "1.bmp", (BarcodeFormat.QR_CODE, "MOVED-QR", 30, 30, 100, 100));
            WriteImage(dir, "2.bmp", (BarcodeFormat.QR_CODE, "MOVED-QR", 110, 190, 100, 100));
            using (var host = TestEnv.Host())
            {
                host.AddJob("Follow");
                CtrlGrabTool grab = TestEnv.Grab(host, dir);
                // the locating tool found the part moved by 80 rows and 160 columns, not turned
                var template = host.AddTool(typeof(CtrlRoiTool));
                // A pure translation of 80 rows and 160 columns, matching the second image, where
                // the symbol's top-left moves from (30, 30) to (110, 190).
                HOperatorSet.VectorAngleToRigid(0, 0, 0, 80, 160, 0, out template.outHomMat2D);
                template.outAngle = 0.0;
                CtrlDataCodeTool tool = DataCode(host, "QR Code");
                Ui.DrawWithMouse(host.Display, tool.con, "Draw", new double[] { 20, 20, 140, 140 });
                Ui.Click(tool.con, "执行");
                Assert.True(tool.IsSuccess);

                Ui.Click(grab.con, "执行");
                Ui.Click(tool.con, "执行");
                // After the grab advances to the second image, the fixed rectangle (rows and
                // columns 20–140) is empty.
                Assert.False(tool.IsSuccess);
                tool.con.FollowTemplate = true;
                Ui.Choose(tool.con.Cmb_ToollistFollowTmp, "Roi1");
                // Choosing the template re-runs the tool, now with the rectangle moved to rows
                // 100–220, columns 180–300, which covers the moved symbol.
                Assert.True(tool.IsSuccess);
                Assert.Equal(new[] { "MOVED-QR" }, Listed(tool.con));
            }
        }

        [Fact]
        public void BarCodeReadsEan13AndCode128()
        {
            string dir = TestEnv.NewFolder();
            // The EAN-13 symbol covers rows 20–90 and the Code 128 symbol rows 130–200, both
            // within the rectangle drawn below.
            WriteImage(dir, "1.bmp", (BarcodeFormat.EAN_13, "5901234123457", 20, 30, 260, 70), (BarcodeFormat.CODE_128, "AMD-128-OK", 130, 30, 260, 70));
            using (var host = TestEnv.Host())
            {
                host.AddJob("Bar");
                TestEnv.Grab(host, dir);
                var tool = (CtrlBarCodeTool)host.AddTool(typeof(CtrlBarCodeTool));
                Ui.Choose(tool.con.Cmb_ToollistImageInput, "Grab1");
                Ui.DrawWithMouse(host.Display, tool.con, "Draw", new double[] { 10, 15, 210, 305 });
                Ui.Click(tool.con, "执行");

                Assert.True(tool.IsSuccess);
                // The sorted list puts the digit string first.
                Assert.Equal(new[] { "5901234123457", "AMD-128-OK" }, Listed(tool.con));
                Assert.Contains("AMD-128-OK", host.Log.Text);
            }
        }

        [Fact]
        public void BarCodeFailsWithoutABarCode()
        {
            string dir = TestEnv.NewFolder();
            WriteImage(dir, "1.bmp", (BarcodeFormat.QR_CODE, "NOT-A-BAR-CODE", 20, 20, 100, 100));
            using (var host = TestEnv.Host())
            {
                host.AddJob("NoBar");
                TestEnv.Grab(host, dir);
                var tool = (CtrlBarCodeTool)host.AddTool(typeof(CtrlBarCodeTool));
                Ui.Choose(tool.con.Cmb_ToollistImageInput, "Grab1");
                // The rectangle covers only a QR symbol, which the BarCode tool must not report.
                Ui.DrawWithMouse(host.Display, tool.con, "Draw", new double[] { 10, 10, 130, 130 });
                host.Log.Clear();
                Ui.Click(tool.con, "执行");
                Assert.False(tool.IsSuccess);
                Assert.Contains("没有搜索到条码", host.Log.Text);
            }
        }
    }
}
