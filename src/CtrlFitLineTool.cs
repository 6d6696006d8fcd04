/*
 * Measures a straight edge: a rake of calipers along a segment collects edge points, a line is
 * fitted to them, and the length of that line decides pass or fail. The segment ends live in
 * hv_Row1 to hv_Col2. Draw sets them from the user's drawing, or Draw2 sets them from another
 * tool's point and angle plus configured offsets. Afterdraw copies the panel's settings into
 * fields and runs Method, which reads the input image and an optional template pose from tools of
 * its job, measures and fits, then shows the line, points and name on the window and the numbers
 * on the panel. Recon rebuilds the non-serialized panel from the saved fields.
 */
using AutoMachineModel;
using HalconDotNet;
using HOperatorSet_EX;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// The settings and segment ends are serialized with the tool. The panel and the Halcon objects
    /// are not, and stay absent until Recon or a run creates them again.
    /// </summary>
    [Serializable]
    public class CtrlFitLineTool : VisionTool
    {
        [NonSerialized]
        public CtrlFitLine con;

        [NonSerialized]
        private HObject roi;    

        #region Variable
        [NonSerialized]
        private HObject ho_rake, ho_Image;
        /// <summary>
        /// Start and end of the rake segment in pixel coordinates. Draw or Draw2 writes them,
        /// Method reads them, and they stay empty until one of the two has run.
        /// </summary>
        private HTuple hv_Row1, hv_Col1, hv_Row2, hv_Col2;
        private double Sigma;
        private double Threshold;
        private bool FollowTemplate;
        private String FromToolFollowTmp;
        private String FromToolImageInput;
        /// <summary>
        /// The integer codes are read only by GetPolarity and GetPointSelect. Polarity2 and
        /// SelectLine, copied from the panel, are the strings rake receives.
        /// </summary>
        private Int32 Polarity;
        private String Polarity2;
        private Int32 SelectCircle;
        private String SelectLine;
        private Int32 MetrologyNumber;
        private Int32 MetrologyHeight;
        private Int32 MetrologyWidth;

        /// <summary>
        /// Exclusive bounds on the fitted segment length in pixels; a length equal to either bound
        /// fails.
        /// </summary>
        private Double SizeMin;
        private Double SizeMax;

        /// <summary>
        /// Draw2 divides the X and Y offsets by this value to turn them into pixels, so it must not
        /// be zero.
        /// </summary>
        private Double PixelAccuracy;
        private Double XOffset;
        private Double YOffset;
        /// <summary>
        /// Half the segment length in pixels. Draw2 adds it to and subtracts it from the centre
        /// without scaling, so the segment is twice this long.
        /// </summary>
        private Double RoiLength;
        /// <summary>
        /// The job and the two tools Draw2 reads: DrawFrom supplies the centre point and DrawAngle
        /// supplies the rotation. The job may differ from this tool's own job.
        /// </summary>
        private string DrawFromJob;
        private string  DrawFrom;
        private string  DrawAngle;
        /// <summary>
        /// True gives a vertical segment, where only the rows differ; false gives a horizontal one,
        /// where only the columns differ.
        /// </summary>
        private Boolean VerticalRoi;//水平搜索 垂直搜索
        /// <summary>
        /// When true and not following a template, Method calls Draw2 on every run, replacing the
        /// drawn segment.
        /// </summary>
        private Boolean RoiType;//是否从其他工具画
        public bool ShowMeasure = true;
        public bool ShowDot = true;
        public bool ShowLine = true;
        public bool ShowName = true;
        /// <summary>
        /// Text drawn at the midpoint of the fitted line when ShowName is on.
        /// </summary>
        public String ShowMessage;
        #endregion
        /// <summary>
        /// Wires the panel like the circle tool does, plus the two events that fill the job list
        /// and the draw-from lists. Recon repeats this wiring, so the two lists must be kept in
        /// step when an event is added.
        /// </summary>
        public CtrlFitLineTool()
        {
            #region initial values
            ho_Image = null; 
            hv_Row1 = new HTuple();
            hv_Col1 = new HTuple();
            hv_Row2 = new HTuple();
            hv_Col2 = new HTuple();
            #endregion

            #region delegate
            #region Ctrl实例化
            con = new CtrlFitLine();                        
            con.SetChangeEvent += Afterdraw;
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.DrawEvent += Draw;
            con.ExeEvent += Method;
            con.CheckFollowTmpToolListEvent += CheckFollowTmpToolList;
            con.CheckInputImageToolListEvent += CheckInputImageToolList;
            con.CheckDrawFromToolListEvent += CheckDrawFromToolList;
            con.CheckJobListEvent += CheckJobList;


            con1 = con;
            #endregion

            // This static switch turns off the WinForms cross-thread check for every control in
            // the process.
            Control.CheckForIllegalCrossThreadCalls = false;
            #endregion
        }      

        #region Property

        public HObject Ho_Image
        {
            get { return ho_Image; }
            set { ho_Image = value; }
        }       
        #endregion  
        #region  override function

        // 初始化
        public override void Init()
        {
            // con is null on a deserialized tool until Recon, and the check skips the name update
            // then.
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }

        //在halconwindow画工具的画roi
        public override void Draw()
        {
            // The context menu is detached while the user draws and is restored afterwards.
            ContextMenuStrip contextm = hwim1.ContextMenuStrip;
            hwim1.ContextMenuStrip = null;

            this.hwim1.DrawModel = true;
            this.hwim1.SetColor(Color.Blue);
            HOperatorSet.GenEmptyObj(out roi);
            roi.Dispose();

            // The drawn segment's ends go into hv_Row1 to hv_Col2. Method uses them as they are,
            // or moved by the template pose, unless RoiType makes Draw2 overwrite them.
            HOperatorSet_Ex.draw_rake(out roi, hwim1.HalconID, 30, 50, 20, out hv_Row1, out hv_Col1, out hv_Row2, out hv_Col2);           

            hwim1.DispObj(roi, Color.LimeGreen);
            this.hwim1.DrawModel = false;

            hwim1.ContextMenuStrip = contextm;

        }        

       /// <summary>
       /// Builds the segment around another tool's result point and turns it by another tool's
       /// angle. Example: outRow 500, outColumn 300, XOffset 2, YOffset 1, PixelAccuracy 0.01 and
       /// RoiLength 50 give a centre at row 400, column 500. A vertical segment then runs from
       /// (450, 500) to (350, 500); a horizontal one runs from (400, 550) to (400, 450). Rows grow
       /// downward, so a positive YOffset moves the segment up.
       /// </summary>
       public void Draw2()
       {
            VisionJob visionJob = ConfigVision.GetVisionJobByName(DrawFromJob);
            VisionTool visionToolDrawFrom = ConfigVision.GetVisionToolByName(visionJob, DrawFrom);
            VisionTool visionToolAngle = ConfigVision.GetVisionToolByName(visionJob,DrawAngle);

            if (VerticalRoi)
            {
                hv_Row1 = visionToolDrawFrom.outRow - YOffset/PixelAccuracy + RoiLength;
                hv_Col1 = visionToolDrawFrom.outColumn + XOffset/PixelAccuracy;
                hv_Row2 = visionToolDrawFrom.outRow - YOffset / PixelAccuracy - RoiLength;
                hv_Col2 = visionToolDrawFrom.outColumn + XOffset / PixelAccuracy;
            }
            else
            {
                hv_Row1 = visionToolDrawFrom.outRow - YOffset / PixelAccuracy;
                hv_Col1 = visionToolDrawFrom.outColumn + XOffset / PixelAccuracy + RoiLength;
                hv_Row2 = visionToolDrawFrom.outRow - YOffset / PixelAccuracy;
                hv_Col2 = visionToolDrawFrom.outColumn + XOffset / PixelAccuracy - RoiLength;
            }
            HTuple hv_HomMatReg1;                        
            
            // Both poses use the same point, so the matrix is a pure rotation about the reference
            // point, from 0 to the angle tool's outAngle in radians.
            HOperatorSet.VectorAngleToRigid(visionToolDrawFrom.outRow, visionToolDrawFrom.outColumn, 0, visionToolDrawFrom.outRow, visionToolDrawFrom.outColumn, visionToolAngle.outAngle, out hv_HomMatReg1);
            // Both ends are rotated in place, so the segment keeps its length and its centre turns
            // around the reference point.
            HOperatorSet.AffineTransPixel(hv_HomMatReg1, hv_Row1, hv_Col1, out hv_Row1, out hv_Col1);
            HOperatorSet.AffineTransPixel(hv_HomMatReg1, hv_Row2, hv_Col2, out hv_Row2, out hv_Col2);           
                     
        }


        //执行工具写的东西--//执行操作（1.用到软件的检测参数进行操作）（2.用到其他算法的工具模板匹配）（3.用其他工具的运行结果）
        public override void Afterdraw()
        {            
            // Copies every setting from the panel into the serialized fields, including the
            // draw-from job and tool names, then sets Setting so Method repaints the bare image
            // before drawing new results.
            this.toolenable = con.ToolEnable;
            this.toolname = con.ToolName;

            this.Sigma = con.Sigma;
            this.Threshold = con.Threshold;
            this.FollowTemplate = con.FollowTemplate;
            this.FromToolFollowTmp = con.Cmb_ToollistFollowTmp.Text;
            this.FromToolImageInput = con.Cmb_ToollistImageInput.Text;
            this.Polarity2 = con.Polarity;
            this.SelectLine = con.SelectLine;
            this.MetrologyNumber = con.MetrologyNumber;
            this.MetrologyHeight = con.MetrologyHeight;
            this.MetrologyWidth = con.MetrologyWidth;

            this.SizeMin = con.SizeMin;
            this.SizeMax = con.SizeMax;

            this.PixelAccuracy = con.PixelAccuracy;
            this.XOffset = con.XOffset;
            this.YOffset = con.YOffset;
            this.RoiLength = con.RoiLength;
            this.VerticalRoi = con.VerticalRoi;

            this.DrawFrom = con.Cmb_ToollistDrawFrom.Text;
            this.RoiType = con.RoiType;
            this.DrawAngle = con.Cmb_ToollistDrawAngle.Text;
            // The stored job name is also what CheckDrawFromToolList reads when it fills the tool
            // lists.
            this.DrawFromJob = con.Cmb_JoblistDrawFrom.Text;
            this.ShowMeasure= con.ShowMeasure;
            this.ShowDot = con.ShowDot;
            this.ShowLine = con.ShowLine;
            this.ShowName = con.ShowName;
            this.ShowMessage = con.ShowMessage;
            con.Setting = true;
            Method();
        }
        #region 执行（不片面追求将代码整体设计好，先做出功能）
        /// <summary>
        /// Measurement and display sit in two separate try blocks, so a measuring failure still
        /// updates the panel state and the display.
        /// </summary>
        public override void Method()
        {            
            LogHelper.WriteVisionLog(txtbox, "直线卡尺");
            // outLine starts each run as an empty, freed object, so a run that fails before
            // fitting has no line from an earlier run.
            HOperatorSet.GenEmptyObj(out outLine);
            outLine.Dispose();
            HTuple edgeColumns = new HTuple();
            HTuple edgeRows = new HTuple();
            HTuple outLength = new HTuple();
            HTuple outAngleDeg = new HTuple();
            IsSuccess = true;
            try
            {
                // The source tools are looked up in this tool's job by the names chosen in the
                // panel. A missing tool is only logged; if it is then used below, the call throws
                // into the catch and the run fails.
                VisionJob visionJob = ConfigVision.GetVisionJobByName(JobName);

                VisionTool visionToolImageInput = ConfigVision.GetVisionToolByName(visionJob,FromToolImageInput);
                VisionTool visionToolFollowTmp = ConfigVision.GetVisionToolByName(visionJob,FromToolFollowTmp);

                if (visionToolImageInput==null)
                {
                    LogHelper.WriteVisionLog(txtbox, "图片输入为空");
                }
                if (visionToolFollowTmp == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "跟随模板为空");
                }


                // When following a template whose run failed, the run stops before measuring; the
                // panel shows the failure, the results and display are not updated this time.
                if (this.FollowTemplate && !visionToolFollowTmp.IsSuccess)
                {
                    IsSuccess = false;
                    con.State(IsSuccess);
                    return;
                }

                // The previous run's rake is freed before rake writes a new one.
                ho_rake?.Dispose();
                // Following moves both drawn ends by the template's matrix. Draw2 runs only in the
                // other branch, so RoiType has no effect while following.
                if (this.FollowTemplate && visionToolFollowTmp.outHomMat2D != null)
                {
                    LogHelper.WriteVisionLog(txtbox, "仿射变换");
                    HOperatorSet.AffineTransPixel(visionToolFollowTmp.outHomMat2D, hv_Row1, hv_Col1, out HTuple outRow1, out HTuple outColumn1);
                    HOperatorSet.AffineTransPixel(visionToolFollowTmp.outHomMat2D, hv_Row2, hv_Col2, out HTuple outRow2, out HTuple outColumn2);
                    HOperatorSet_Ex.rake(visionToolImageInput.outImage, out ho_rake,
                        MetrologyNumber, MetrologyHeight,
                        MetrologyWidth, Sigma,
                        Threshold, Polarity2,
                        SelectLine, outRow1, outColumn1,
                        outRow2, outColumn2, out edgeRows, out edgeColumns);
                }
                else
                {  
                    // Draw2 rebuilds the ends from the reference tools' current results before
                    // each measurement.
                    if (this.RoiType)
                    {
                        Draw2();
                    }
                    HOperatorSet_Ex.rake(visionToolImageInput.outImage, out ho_rake,
                        MetrologyNumber, MetrologyHeight,
                        MetrologyWidth, Sigma,
                        Threshold, Polarity2,
                        SelectLine, hv_Row1, hv_Col1,
                        hv_Row2, hv_Col2, out edgeRows, out edgeColumns);
                }
                LogHelper.WriteVisionLog(txtbox, "拟合直线");
                //用得到的轮廓做拟合
                if (outLine != null) { outLine.Dispose(); }
                HObject ho_Contour;
                HOperatorSet.GenContourPolygonXld(out ho_Contour, edgeRows, edgeColumns);//ho_Contour仅仅是要拟合的点组成的轮廓
                // Fits a line with Tukey weights: -1 uses all points, 0 skips no end points, 5
                // iterations with clipping factor 2. Fewer than two points throws and the run
                // fails; the contour is freed either way.
                using (ho_Contour)
                    HOperatorSet.FitLineContourXld(ho_Contour, "tukey", -1, 0, 5, 2, out outRow, out outColumn, out outRow2, out outColumn2, out HTuple RowE,
                        out HTuple ColumnE, out HTuple Nr);
                // The fitted line is stored as a two-point contour between its end points;
                // outLength and outAngle are taken from those same points.
                HOperatorSet.GenContourPolygonXld(out outLine, outRow.TupleConcat(outRow2), outColumn.TupleConcat(outColumn2));
                HOperatorSet.DistancePp(outRow, outColumn, outRow2, outColumn2, out outLength);//成功时，拟合出的线段长度
                // AngleLx measures the direction from the first fitted point to the second against
                // the horizontal axis, in radians from -pi to pi.
                HOperatorSet.AngleLx(outRow, outColumn, outRow2, outColumn2, out outAngle);//角度：弧度；
                HOperatorSet.TupleDeg(outAngle, out outAngleDeg);//角度：度

                // For a two-point contour the centre is the midpoint, for example (100, 200) and
                // (100, 400) give (100, 300). The name text is placed there.
                HOperatorSet.AreaCenterPointsXld(outLine, out HTuple outArea,out  outCenterRow, out  outCenterColumn);
               
                // Example: SizeMin 80 and SizeMax 120 pass a length of 100.5, but fail both 120.0
                // and 79.9.
                IsSuccess = outLength.D > SizeMin && outLength.D < SizeMax;      
            }
            catch 
            {
                // Any exception in lookup, measuring or fitting lands here, and the run is marked
                // failed.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }

            // The panel shows pass or fail before the display step runs.
            con.State(IsSuccess);

            try
            {
                LogHelper.WriteVisionLog(txtbox, "显示结果");
                // Only a run started from the panel repaints the image. Setting is then cleared,
                // so later runs draw over what is already shown.
                if (con.Setting)
                {
                    hwim1.DispImage(hwim1.Image);
                    con.Setting = false;
                }
                HOperatorSet.SetLineWidth(hwim1.HalconID, 1);
                if (IsSuccess)
                {
                    LogHelper.WriteVisionLog(txtbox, "成功");
                    //画外面轮廓 
                    if (this.ShowMeasure)
                    {
                        // The calipers are shown green on success and red on failure.
                        hwim1.DispObj(ho_rake, Color.LimeGreen);
                    }
                    // tuple ctrlpt
                    if (this.ShowDot)
                    {
                        // A blue cross for each edge point, with bars as long as the caliper
                        // width.
                        Disp_Coss(edgeRows, edgeColumns, this.MetrologyWidth, 0);
                    }
                    // outLine ctrlpt
                    if (this.ShowLine)
                    {
                        hwim1.DispObj(outLine, Color.Orange);
                    }
                    //名称
                    if (this.ShowName && ShowMessage != null && outCenterRow != null && outCenterColumn != null)
                    {
                        // The name text is drawn in orange at the line's midpoint, at size 20.
                        hwim1.DispMessage(ShowMessage, outCenterRow, outCenterColumn, 20, Color.Orange, false);
                    }
                }
                else
                {
                    LogHelper.WriteVisionLog(txtbox, "失败");
                    if (ho_rake != null)
                    {
                        // On failure only the calipers are drawn, in red, where they exist.
                        hwim1.DispObj(ho_rake, Color.Red);
                    }
                    
                }
                if (edgeRows > 0)
                {
                    // The fitted ends, the length in pixels and the angle in degrees are written
                    // with four decimals, for example 12.3 becomes 12.3000.
                    con.ResultRow1 = outRow.D.ToString("0.0000");
                    con.ResultCol1 = outColumn.D.ToString("0.0000");
                    con.ResultRow2 = outRow2.D.ToString("0.0000");
                    con.ResultCol2 = outColumn2.D.ToString("0.0000");
                    con.ResultSize = outLength.D.ToString("0.0000");
                    con.ResultAngle = outAngleDeg.D.ToString("0.0000");
                }
                else
                {
                    // Without edge points, every result box shows 0.
                    con.ResultRow1 = "0";
                    con.ResultCol1 = "0";
                    con.ResultRow2 = "0";
                    con.ResultCol2 = "0";
                    con.ResultSize = "0";
                    con.ResultAngle = "0";
                }
            }
            catch 
            {
                LogHelper.WriteVisionLog(txtbox, "异常");
            }
            
            LogHelper.WriteVisionLog(txtbox);
        }
        #endregion
        #endregion

        /// <summary>
        /// Lists the names of every job in the configuration. Any exception is swallowed, leaving
        /// the list cleared or partly filled.
        /// </summary>
        public void CheckJobList()
        {
            try
            {
                con.Cmb_JoblistDrawFrom.Items.Clear();

                foreach (VisionJob visionJob in ConfigManager.Instance.ConfigVision.VisionJobs)
                {
                    con.Cmb_JoblistDrawFrom.Items.Add(visionJob.JobName);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Lists every tool of the current job, this tool included, and swallows any exception.
        /// </summary>
        public void CheckFollowTmpToolList()
        { 
            try
            {
                con.Cmb_ToollistFollowTmp.Items.Clear();

                foreach (VisionTool visionTool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
                {
                    con.Cmb_ToollistFollowTmp.Items.Add(visionTool.toolname);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills the image input list the same way, from the current job's tools.
        /// </summary>
        public void CheckInputImageToolList()
        {
            try
            {
                con.Cmb_ToollistImageInput.Items.Clear();

                foreach (VisionTool visionTool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
                {
                    con.Cmb_ToollistImageInput.Items.Add(visionTool.toolname);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Both lists receive the same tool names, taken from the job saved in DrawFromJob rather
        /// than the combo box's current text. A job that cannot be read leaves the lists cleared,
        /// because the exception is swallowed.
        /// </summary>
        public void CheckDrawFromToolList()
        {
            try
            {
                con.Cmb_ToollistDrawFrom.Items.Clear();
                con.Cmb_ToollistDrawAngle.Items.Clear();

                VisionJob visionJob=  ConfigVision.GetVisionJobByName(this.DrawFromJob);


                foreach (VisionTool visionTool in visionJob.ToolList)
                {
                    con.Cmb_ToollistDrawFrom.Items.Add(visionTool.toolname);
                    con.Cmb_ToollistDrawAngle.Items.Add(visionTool.toolname);
                }
            }
            catch
            {

            }
        }

       
             
        public override void Recon()
        {
                // A fresh panel is filled from the saved fields and gets the same event wiring as
                // in the constructor, because the panel is not serialized.
                con = new CtrlFitLine();
                con.SetValue(this.toolenable,this.toolname, this.Sigma, this.Threshold,
                    this.FollowTemplate, this.FromToolFollowTmp,
                    this.FromToolImageInput, this.Polarity2,
                    this.SelectLine, this.MetrologyNumber,
                    this.MetrologyHeight, this.MetrologyWidth,
                    this.SizeMin, this.SizeMax,
                    this.PixelAccuracy, this.XOffset, this.YOffset, this.RoiLength, this.VerticalRoi,this.DrawFrom,this.RoiType,this.DrawAngle,this.DrawFromJob,
                    this.ShowMeasure, this.ShowDot, this.ShowLine, this.ShowName, this.ShowMessage);

                con.SetChangeEvent += Afterdraw;
                con.RemoveEvent += Remove;
                con.ShiftUPEvent += ShiftUp;
                con.ShiftDownEvent += ShiftDown;
                con.DrawEvent += Draw;
                con.ExeEvent += Method;
                con.CheckFollowTmpToolListEvent += CheckFollowTmpToolList;
                con.CheckInputImageToolListEvent += CheckInputImageToolList;
                con.CheckDrawFromToolListEvent += CheckDrawFromToolList;
                con.CheckJobListEvent += CheckJobList;

                con1 = con;

                Control.CheckForIllegalCrossThreadCalls = false;
        }

        public override void Reset()
        {
            // Clears the result flag and the panel state; the stored segment is kept.
            IsSuccess = false;
            con.ClearState();
        }

        private void Remove()
        {
            // Takes the panel off its container and the tool out of temp.
            pannel.Controls.Remove(con);

            temp.Remove(this);
        }

        /// <summary>
        /// Maps 1 to positive and 2 to negative; 3 and any other value give all.
        /// </summary>
        private string GetPolarity()
        {
            string result = "all";

            if (Polarity == 3)
            {
                result = "all";
            }
            else if (Polarity == 1)
            {
                result = "positive";
            }
            else if (Polarity == 2)
            {
                result = "negative";
            }

            return result;
        }

        /// <summary>
        /// Maps 1 to first and 2 to last; 3 and any other value give all.
        /// </summary>
        private string GetPointSelect()
        {
            string result = "all";

            if (SelectCircle == 3)
            {
                result = "all";
            }
            else if (SelectCircle == 1)
            {
                result = "first";
            }
            else if (SelectCircle == 2)
            {
                result = "last";
            }

            return result;
        }

        /// <summary>
        /// Draws one blue cross for each row and column pair and frees the contour after showing
        /// it.
        /// </summary>
        private void Disp_Coss(HTuple hv_Row, HTuple hv_Col, HTuple hv_Size,
        HTuple hv_angle)
        {
            HObject cross;


            HOperatorSet.GenCrossContourXld(out cross, hv_Row, hv_Col, hv_Size,
                hv_angle);
            this.hwim1.DispObj(cross, Color.Blue);
            cross.Dispose();
            return;
        }
    }
}
