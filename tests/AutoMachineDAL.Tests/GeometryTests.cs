/*
 * Drives the geometry and measurement tools end to end through their panels. Each test opens a
 * host form and adds a job, then feeds it either ROI tools whose output fields are set by hand or
 * a line fitted on a drawn edge image. It links the tool under test to those sources by picking
 * job and tool names in its combo boxes, then runs it with the 执行 button or a job run. Results are
 * checked against values worked out from the hand-set geometry. Later steps change the sources in
 * place to reach failure cases, so the statements within a test depend on the earlier ones.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.IO;
using System.Windows.Forms;
using VisionDemo;
using Xunit;
using static AutoMachineDAL.Tests.CaliperUi;

namespace AutoMachineDAL.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so TestEnv.Setup runs before every test.
        /// </summary>
        public GeometryTests()
        {
            TestEnv.Setup();
        }

        /// <summary>A ROI tool of the current job standing for a tool that succeeded with these outputs; its outLine runs from (row, col) to (row2, col2).</summary>
        private static CtrlRoiTool Source(MainForm host, double row, double col, double row2 = 0, double col2 = 0, double angle = 0, double radius = 0)
        {
            var tool = (CtrlRoiTool)host.AddTool(typeof(CtrlRoiTool));
            // IsSuccess is set because consuming tools look at the source's success; JudgeOKNG
            // below fails once it is false.
            tool.IsSuccess = true;
            tool.outRow = row;
            tool.outColumn = col;
            tool.outRow2 = row2;
            tool.outColumn2 = col2;
            tool.outAngle = angle;
            tool.outRadius = radius;
            // outLine is built only here from the given endpoints; tests that later change outRow
            // and the other fields do not rebuild it. With the default second point the contour
            // runs from (row, col) to (0, 0).
            HOperatorSet.GenContourPolygonXld(out tool.outLine, new HTuple(row, row2), new HTuple(col, col2));
            return tool;
        }

        /// <summary>
        /// Reads the Text of the panel's control with this name, for result labels that have no
        /// property of their own.
        /// </summary>
        private static string Text(Control panel, string name)
        {
            return Ui.Named<Control>(panel, name).Text;
        }

        [Fact]
        public void GetLineCenterTakesTheFittedLinesCentreWhenTheHostRunsTheJob()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Center");
                TestEnv.Grab(host, Images(EdgeImage()));
                var line = (CtrlFitLineTool)host.AddTool(typeof(CtrlFitLineTool));
                // Drags a region over the synthetic edge so the fit-line tool has an edge to fit;
                // the four numbers are the drag handed to Ui.DrawWithMouse for the Draw button.
                Ui.DrawWithMouse(host.Display, line.con, "Draw", new double[] { 70, 30, 110, 210 });
                // Grab1 is the image step that TestEnv.Grab added, so the fit runs on the edge
                // image.
                Ui.Pick(line.con.Cmb_ToollistImageInput, "Grab1");
                line.con.ToolEnable = true;
                var tool = (CtrlGetLineCenterTool)host.AddTool(typeof(CtrlGetLineCenterTool));
                // The step list opened before a job is chosen is empty.
                tool.CheckToolList();
                Assert.Empty(tool.con.Cmb_Toollist.Items);
                // Picking the job fills the step list, which then offers FitLine1.
                Ui.Pick(tool.con.Cmb_Joblist, "Center");
                Ui.Pick(tool.con.Cmb_Toollist, "FitLine1");
                tool.con.ToolEnable = true;

                // The job runs its steps in order, so the fitted line has its result before the
                // centre tool reads it.
                host.RunJob();
                Assert.True(tool.IsSuccess, host.Log.Text);
                Assert.Equal(line.outCenterRow.D, tool.outRow.D);
                Assert.Equal(line.outCenterColumn.D, tool.outColumn.D);
                // The centre must lie on the image edge, within half a pixel of EdgeRow at that
                // column.
                Assert.InRange(tool.outRow.D, EdgeRow(tool.outColumn.D) - 0.5, EdgeRow(tool.outColumn.D) + 0.5);
                // The label shows the column with four decimals.
                Assert.Equal(tool.outColumn.D.ToString("0.0000"), Text(tool.con, "Lable_ResultCol1"));

                // A maximum size of 10 makes the fit fail, and the failure carries over to the
                // centre tool.
                line.con.SizeMax = 10;
                host.RunJob();
                Assert.False(line.IsSuccess);
                Assert.False(tool.IsSuccess);
            }
        }

        [Fact]
        public void LineFromTwoPointsGivesDistanceAngleLineAndCentre()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("TwoPoints");
                // Point A (100, 50) and point B (40, 130) are 60 rows up and 80 columns right of
                // each other, a 3-4-5 triangle.
                Source(host, 100, 50);
                Source(host, 40, 130);
                var tool = (CtrlLineFromTwoPointsTool)host.AddTool(typeof(CtrlLineFromTwoPointsTool));
                CtrlLineFromTwoPoints panel = tool.con;
                Ui.Pick(panel.Cmb_LineInput1Job, "TwoPoints");
                Ui.Pick(panel.Cmb_LineInput1Tool, "Roi1");
                Ui.Pick(panel.Cmb_LineInput2Job, "TwoPoints");
                Ui.Pick(panel.Cmb_LineInput2Tool, "Roi2");
                Ui.Click(panel, "执行");

                Assert.True(tool.IsSuccess, host.Log.Text);
                // The distance is sqrt(60² + 80²) = 100.
                Assert.Equal(100, tool.outSize.D, 9);
                Assert.Equal("100.0000", panel.ResultDistance);
                // atan(60 / 80) = 36.8699 degrees. The angle is positive although the row falls,
                // since rows grow downwards.
                Assert.Equal("36.8699", panel.ResultAngle);
                // The centre is the midpoint ((100 + 40) / 2, (50 + 130) / 2) = (70, 90).
                Assert.Equal(70, tool.outCenterRow.D, 9);
                Assert.Equal(90, tool.outCenterColumn.D, 9);
                // A point-to-point distance of 0 shows that the result line shares a contour point
                // with Roi1's outLine, whose points are (100, 50) and (0, 0).
                HOperatorSet.DistanceCc(tool.outLine, ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName("TwoPoints"), "Roi1").outLine, "point_to_point", out HTuple min, out HTuple max);
                Assert.Equal(0, min.D, 9);
            }
        }

        [Fact]
        public void TwoLineRelationComputesOnlyTheTickedValues()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Relation");
                // a is the horizontal line at row 100, and b runs diagonally with row = column -
                // 50, so they cross at (100, 150).
                CtrlRoiTool a = Source(host, 100, 0, 100, 200);
                CtrlRoiTool b = Source(host, 0, 50, 200, 250);
                var tool = (CtrlTwoLineRelationTool)host.AddTool(typeof(CtrlTwoLineRelationTool));
                CtrlTwoLineRelation panel = tool.con;
                Ui.Pick(panel.Cmb_LineInput1Job, "Relation");
                Ui.Pick(panel.Cmb_LineInput1Tool, "Roi1");
                Ui.Pick(panel.Cmb_LineInput2Job, "Relation");
                Ui.Pick(panel.Cmb_LineInput2Tool, "Roi2");
                panel.IntersectingActive = true;
                Ui.Click(panel, "执行");
                Assert.True(tool.IsSuccess, host.Log.Text);
                // Only the crossing is ticked, so angle and distance stay at 0.0000 while the
                // crossing shows three decimals.
                Assert.Equal(new[] { "100.000", "150.000", "0.0000", "0.0000" }, new[] { panel.IntersectingRow, panel.IntersectingCol, panel.Angle, panel.ResultDistance });

                panel.IntersectingActive = false;
                panel.AngleActive = true;
                panel.DistanceActive = true;
                // Moved down 10 rows: the crossing would move, but it is no longer computed.
                b.outRow = 10.0;
                b.outRow2 = 210.0;
                Ui.Click(panel, "执行");
                // The crossing keeps its earlier 150.000, and the angle between horizontal a and
                // diagonal b reads -45.000.
                Assert.Equal(new[] { "150.000", "-45.000", "111.803" }, new[] { panel.IntersectingCol, panel.Angle, panel.ResultDistance });

                // Parallel lines have no crossing: the step fails.
                a.outRow = 0.0;
                a.outColumn = -50.0;
                a.outRow2 = 200.0;
                a.outColumn2 = 150.0;
                // a now has slope 1 like b (row = column + 50), so once the crossing is ticked
                // again there is nothing to intersect.
                panel.IntersectingActive = true;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);

                // Job names no job has list no tools.
                panel.Cmb_LineInput1Job.Text = panel.Cmb_LineInput2Job.Text = "Gone";
                // CheckLine1Tool and CheckLine2Tool rebuild each tool list from the job named in
                // its job box.
                tool.CheckLine1Tool();
                tool.CheckLine2Tool();
                Assert.Empty(panel.Cmb_LineInput1Tool.Items);
                Assert.Empty(panel.Cmb_LineInput2Tool.Items);
            }
        }

        [Fact]
        public void LineCircleIntersectionOrdersTheCrossingsAndFailsOnAMiss()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Cross");
                // The line row + column = 200 passes through the circle centre (100, 100), radius
                // 50, so it cuts the circle at (100 ± d, 100 ∓ d) with d = 50 / √2 ≈ 35.36.
                CtrlRoiTool line = Source(host, 200, 0, 0, 200);
                Source(host, 100, 100, radius: 50);
                var tool = (CtrlLineCircleIntersectionTool)host.AddTool(typeof(CtrlLineCircleIntersectionTool));
                CtrlLineCircleIntersection panel = tool.con;
                Ui.Pick(panel.Cmb_JobLineInput, "Cross");
                Ui.Pick(panel.Cmb_LineInput1Tool, "Roi1");
                Ui.Pick(panel.Cmb_JobCircleInput, "Cross");
                Ui.Pick(panel.Cmb_CircleInputTool, "Roi2");
                double d = 50 / Math.Sqrt(2);
                // Each pair is a sort choice and the row of the first crossing it should give. The
                // first choice puts the crossing with the smaller column first (row 135.36) and
                // the second puts the larger column first. The empty text, for which IndexOf gives
                // -1 and clears the selection, behaves like the first. The last two choices order
                // by row.
                foreach (var (sort, firstRow) in new[] { ("从左到右", 100 + d), ("从右到左", 100 - d), ("", 100 + d), ("从上到下", 100 - d), ("从下到上", 100 + d) })
                {
                    panel.Cmb_sortType.SelectedIndex = panel.Cmb_sortType.Items.IndexOf(sort);
                    Ui.Click(panel, "执行");
                    Assert.True(tool.IsSuccess, host.Log.Text);
                    Assert.Equal(firstRow, tool.outRow.D, 6);
                    // Both crossings lie on row + column = 200, so the first crossing's column is
                    // 200 - firstRow; because the two rows sum to 200, the second crossing's row
                    // is too.
                    Assert.Equal(200 - firstRow, tool.outColumn.D, 6);
                    Assert.Equal(200 - firstRow, tool.outRow2.D, 6);
                }

                // The line becomes row 0 from column 0 to 10, which is 100 rows from the centre
                // and so beyond the radius of 50: there is no crossing, and the step fails.
                line.outRow = 0.0;
                line.outColumn = 0.0;
                line.outRow2 = 0.0;
                line.outColumn2 = 10.0;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);
            }
        }

        [Fact]
        public void TweeterM150CenterCombinesTheSixLinesAndResetClearsSuccess()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Tweeter");
                // Line centres: corners (50,50) (150,50) (40,250) (140,250), sides (100,40) (110,260).
                foreach (var (r, c) in new[] { (50, 50), (40, 250), (150, 50), (140, 250), (100, 40), (110, 260) })
                    Source(host, r - 10, c, r + 10, c);
                // The sources above are vertical 20-pixel segments centred on the listed points,
                // named Roi1 to Roi6 in the order they were added.
                var tool = (CtrlTweeterM150CenterTool)host.AddTool(typeof(CtrlTweeterM150CenterTool));
                CtrlTweeterM150Center panel = tool.con;
                // Job and tool boxes alternate, in the same left-up, right-up, left-down,
                // right-down, left, right order as the sources.
                ComboBox[] boxes = { panel.Cmb_jobLineLeftUp, panel.Cmb_toolLineLeftUp, panel.Cmb_jobLineRightUp, panel.Cmb_toolLineRightUp,
                    panel.Cmb_jobLineLeftDown, panel.Cmb_toolLineLeftDown, panel.Cmb_jobLineRightDown, panel.Cmb_toolLineRightDown,
                    panel.Cmb_jobLineLeft, panel.Cmb_toolLineLeft, panel.Cmb_jobLineRight, panel.Cmb_toolLineRight };
                for (int i = 0; i < 6; i++)
                {
                    Ui.Pick(boxes[2 * i], "Tweeter");
                    Ui.Pick(boxes[2 * i + 1], "Roi" + (i + 1));
                }
                Ui.Click(panel, "执行");

                Assert.True(tool.IsSuccess, host.Log.Text);
                // Row 95 = (50 + 40 + 150 + 140) / 4 and column 150 = (50 + 250 + 50 + 250) / 4,
                // the mean of the four corner centres.
                Assert.Equal(95, tool.outRow.D, 9);
                Assert.Equal(150, tool.outColumn.D, 9);
                // The right corners sit 10 rows above the left ones across 200 columns, giving
                // atan2(10, 200) in radians; the panel shows the angle in degrees.
                Assert.Equal(Math.Atan2(10, 200), tool.outAngle.D, 9);
                Assert.Equal(new[] { "95.0000", "150.0000", (Math.Atan2(10, 200) * 180 / Math.PI).ToString("0.0000") }, new[] { panel.Row, panel.Col, panel.Angle });
                // Reset clears the success flag of a tool that has just succeeded.
                tool.Reset();
                Assert.False(tool.IsSuccess);
            }
        }

        [Fact]
        public void JudgeOKNGChecksTheChosenOutputAgainstItsRange()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Judge");
                // The source reports row 100 and an angle of π/2 radians.
                CtrlRoiTool source = Source(host, 100, 0, angle: Math.PI / 2);
                var tool = (CtrlJudgeOKNGTool)host.AddTool(typeof(CtrlJudgeOKNGTool));
                CtrlJudgeOKNG panel = tool.con;
                // Until a job is picked, the tool list stays empty.
                tool.CheckToolList();
                Assert.Empty(panel.Cmb_Toollist.Items);
                Ui.Pick(panel.Cmb_Joblist, "Judge");
                Ui.Pick(panel.Cmb_Toollist, "Roi1");
                Ui.Pick(panel.Cmb_Type, "outRow");
                // Bounds are inclusive: 100 passes [90, 110] and [100, 100] but fails [90, 99.9].
                foreach (var (min, max, ok) in new[] { (90, 110, true), (100, 100, true), (90, 99.9, false) })
                {
                    panel.ValueMin = min;
                    panel.ValueMax = max;
                    Ui.Click(panel, "执行");
                    Assert.Equal(ok, tool.IsSuccess);
                }
                Ui.Pick(panel.Cmb_Type, "outAngle");
                // π/2 passes 89.9 to 90.1, so the angle is compared in degrees.
                panel.ValueMin = 89.9;
                panel.ValueMax = 90.1;
                Ui.Click(panel, "执行");
                Assert.True(tool.IsSuccess);

                // A source that did not succeed fails the check even though its angle is still in
                // range.
                source.IsSuccess = false;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);
                // A tool name missing from the job also fails, even with the source successful
                // again and the range widened to 91.
                panel.Cmb_Toollist.Text = "Missing";
                panel.ValueMax = 91;
                source.IsSuccess = true;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);

                // With no type nothing is read: the step fails even where the range holds 0.
                Ui.Pick(panel.Cmb_Toollist, "Roi1");
                panel.Cmb_Type.Text = "";
                panel.ValueMin = 0;
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);
            }
        }

        [Fact]
        public void OutPutHomMat2DMapsTheBasePoseOntoTheCurrentOne()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("Mat");
                CtrlRoiTool source = Source(host, 100, 100, angle: 0.0);
                var tool = (CtrlOutPutHomMat2DTool)host.AddTool(typeof(CtrlOutPutHomMat2DTool));
                CtrlOutPutHomMat2D panel = tool.con;
                Ui.Pick(panel.Cmb_BasePointjob, "Mat");
                Ui.Pick(panel.Cmb_BasePointtool, "Roi1");
                Ui.Pick(panel.Cmb_BaseAnglejob, "Mat");
                Ui.Pick(panel.Cmb_BaseAngletool, "Roi1");
                // Running before a base pose is stored logs 未设置基准, fails and leaves no matrix.
                Ui.Click(panel, "执行");
                Assert.Contains("未设置基准", host.Log.Text);
                Assert.False(tool.IsSuccess);
                Assert.Null(tool.outHomMat2D);

                // The Base button asks for confirmation. The OK answer is queued first, so the
                // click stores the current pose (100, 100, angle 0) as the base.
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(panel, "Base");
                // The source moves to (120, 130) and turns by π/6.
                source.outRow = 120.0;
                source.outColumn = 130.0;
                source.outAngle = Math.PI / 6;
                Ui.Click(panel, "执行");

                Assert.True(tool.IsSuccess, host.Log.Text);
                // Maps the base point (100, 100) and a point 10 rows below it through the matrix.
                HOperatorSet.AffineTransPoint2d(tool.outHomMat2D, new HTuple(100.0, 110.0), new HTuple(100.0, 100.0), out HTuple rows, out HTuple cols);
                Assert.Equal(120, rows.TupleSelect(0).D, 9);
                Assert.Equal(130, cols.TupleSelect(0).D, 9);
                // The second point turns about the base by π/6 and moves with it: (120 + 10 cos
                // 30°, 130 + 10 sin 30°) = (128.66, 135).
                Assert.Equal(120 + 10 * Math.Cos(Math.PI / 6), rows.TupleSelect(1).D, 9);
                Assert.Equal(130 + 10 * Math.Sin(Math.PI / 6), cols.TupleSelect(1).D, 9);
            }
        }

        [Fact]
        public void PixelToWorldMatrixModeMapsThePointThroughTheTupFile()
        {
            using (var host = TestEnv.Host())
            {
                host.AddJob("World");
                Source(host, 200, 100);
                string file = Path.Combine(TestEnv.NewFolder(), "hom.tup");
                // The tool reads this six-value tuple file as its pixel-to-world matrix.
                HOperatorSet.WriteTuple(new HTuple(0.1, 0.02, 5.0, -0.02, 0.1, -3.0), file);
                var tool = (CtrlPixelToWorldTool)host.AddTool(typeof(CtrlPixelToWorldTool));
                CtrlPixelToWorld panel = tool.con;
                // The offsets 1 and 2 are added to the mapped x and y.
                panel.HomMat2DPath = file;
                panel.OffSetX = 1;
                panel.OffSetY = 2;
                Ui.Pick(panel.Cmb_Joblist, "World");
                Ui.Pick(panel.Cmb_Toollist, "Roi1");
                // A new panel shows the single-camera mode and the tool runs it (no camera files: it fails).
                Ui.Click(panel, "执行");
                Assert.False(tool.IsSuccess);

                // Ticking the nine-point mode makes the tool map through the tup file.
                Ui.Named<RadioButton>(panel, "Rbtn_NinePointCalib").Checked = true;
                Ui.Click(panel, "执行");
                Assert.True(tool.IsSuccess, host.Log.Text);
                // x = 0.1 col + 0.02 row + 5 + 1, y = -0.02 col + 0.1 row - 3 + 2
                Assert.Equal(20, tool.outRow.D, 9);
                Assert.Equal(17, tool.outColumn.D, 9);
                Assert.Equal("20.0000", Text(panel, "Label_Qx"));
                Assert.Equal("17.0000", Text(panel, "Label_Qy"));
            }
        }
    }
}
