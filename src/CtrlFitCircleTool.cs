/*
 * Measures a circle in an image: the user draws a spoke of calipers once, and each run finds edge
 * points along them and fits a circle whose radius decides pass or fail. Draw stores the spoke's
 * points and direction in fields. Afterdraw copies the panel's settings into fields and runs
 * Method, which reads the input image and an optional template pose from other tools of the same
 * job. Method moves the spoke with that pose when following is on, fits the circle, then shows the
 * result on the window and on the panel. The panel is not serialized, so Recon rebuilds it from
 * the saved fields and wires the same events the constructor wires.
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
    /// The settings and the drawn spoke points are serialized with the tool, while the panel and
    /// the Halcon objects are marked NonSerialized. On a deserialized tool these are absent until
    /// Recon or the next run creates them again.
    /// </summary>
    [Serializable]
    public class CtrlFitCircleTool : VisionTool
    {
        [NonSerialized]
        public CtrlFitCircle con;

        [NonSerialized]
        private HObject roi; 

        #region Variable
        [NonSerialized]
        private HObject ho_spoke, ho_Image,ho_circle;
        /// <summary>
        /// Spoke points and direction stored by Draw. Each run passes them to spoke, after moving
        /// them first when following a template. They stay empty until Draw has run once.
        /// </summary>
        private HTuple  hv_Rows,hv_Cols,hv_Direct;
        private double Sigma;//高斯滤波
        private double Threshold;//阈值
        private bool FollowTemplate;//随角度转动
        private String FromToolFollowTmp;//角度
        private String FromToolImageInput;//输入图片
        /// <summary>
        /// The integer codes are read only by GetPolarity and GetPointSelect. The string forms,
        /// which Afterdraw copies from the panel, are what spoke receives.
        /// </summary>
        private Int32 Polarity;
        private String Polarity2;
        private Int32 SelectCircle;
        private String SelectCircle2;
        /// <summary>
        /// Caliper count and size passed to spoke. MetrologyWidth is also the size of the crosses
        /// drawn at the edge points.
        /// </summary>
        private Int32 MetrologyNumber;
        private Int32 MetrologyHeight;
        private Int32 MetrologyWidth;

        /// <summary>
        /// Exclusive bounds on the fitted radius in pixels; a radius equal to either bound fails.
        /// </summary>
        private Double RadiusMin;
        private Double RadiusMax;

        public bool ShowMeasure = true;
        public bool ShowDot = true;
        public bool ShowCircle = true;
        #endregion
        /// <summary>
        /// Creates the panel and routes its buttons and edits to this tool's methods, then stores
        /// the same panel in con1. Recon repeats this wiring, so the two lists must be kept in step
        /// when an event is added.
        /// </summary>
        public CtrlFitCircleTool()
        {
            #region initial values
            ho_Image = null;
            hv_Rows = new HTuple();
            hv_Cols = new HTuple();
            hv_Direct = new HTuple();      

            #endregion

            #region delegate
            #region Ctrl实例化
            con = new CtrlFitCircle();
            con.SetChangeEvent += Afterdraw;
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.DrawEvent += Draw;
            con.ExeEvent += Method;
            con.CheckFollowTmpToolListEvent += CheckFollowTmpToolList;
            con.CheckInputImageToolListEvent += CheckInputImageToolList;


            con1 = con;
            #endregion

            // This static switch turns off the WinForms cross-thread check for every control in
            // the process, not just this panel.
            Control.CheckForIllegalCrossThreadCalls = false;
            #endregion
        }

        #region Property

        public HObject Ho_Image
        {
            get { return this.ho_Image; }
            set { this.ho_Image = value; }
        }
        #endregion

        #region  override function
            // 初始化
        public override void Init()
        {
            // con is null on a deserialized tool until Recon rebuilds it, and this check skips the
            // name update in that case.
            if (con != null)
            {
                con.ToolName = this.toolname;
            }
        }

        //在halconwindow画工具的画roi
        public override void Draw()
        {
            // The window's context menu is taken off for the interactive drawing and is put back
            // once the drawing ends.
            ContextMenuStrip contextm = hwim1.ContextMenuStrip;
            hwim1.ContextMenuStrip = null;

            this.hwim1.DrawModel = true;
            this.hwim1.SetColor(Color.Blue);

            // The old roi is replaced by an empty object and freed before draw_spoke writes a new
            // one into it.
            HOperatorSet.GenEmptyObj(out roi);
            roi.Dispose();

            // Fixed settings of 30, 100 and 20 for the spoke drawing; hv_Direct is "inner" or
            // "outer", which a turn of the part leaves as it is.
            HOperatorSet_Ex.draw_spoke(hwim1.Image, out roi, hwim1.HalconID, 30, 100, 20, out hv_Rows, out hv_Cols, out hv_Direct);
            // The drawn spoke is shown in green, and DrawModel is then switched off so the window
            // returns to normal use.
            hwim1.DispObj(roi, Color.LimeGreen);
            this.hwim1.DrawModel = false;
            hwim1.ContextMenuStrip = contextm;
        }

        //执行工具写的东西--//执行操作（1.用到软件的检测参数进行操作）（2.用到其他算法的工具模板匹配）（3.用其他工具的运行结果）
        public override void Afterdraw()
        {
            // Copies every setting from the panel into the serialized fields, then sets Setting so
            // that Method repaints the bare image before drawing new results, clearing overlays
            // from earlier runs.
            this.toolenable = con.ToolEnable;
            this.toolname = con.ToolName;

            this.Sigma = con.Sigma;
            this.Threshold = con.Threshold;
            this.FollowTemplate = con.FollowTemplate;
            this.FromToolFollowTmp = con.Cmb_ToollistFollowTmp.Text;
            this.FromToolImageInput = con.Cmb_ToollistImageInput.Text;
            this.Polarity2 = con.Polarity;
            this.SelectCircle2 = con.SelectCircle;
            this.MetrologyNumber = con.MetrologyNumber;
            this.MetrologyHeight = con.MetrologyHeight;
            this.MetrologyWidth = con.MetrologyWidth;

            this.RadiusMin = con.RadiusMin;
            this.RadiusMax = con.RadiusMax;
            this.ShowMeasure = con.ShowMeasure;
            this.ShowDot = con.ShowDot;
            this.ShowCircle = con.ShowCircle;
            con.Setting = true;
            Method();
        }
        #region  执行（不片面追求将代码整体设计好，先做出功能）
        /// <summary>
        /// Measurement and display sit in two separate try blocks. A failure while measuring only
        /// sets IsSuccess to false, and the panel state and the display are still updated
        /// afterwards.
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "圆形卡尺");
            HTuple edgeRows = new HTuple();
            HTuple edgeColumns = new HTuple();
            HTuple arcType = new HTuple();
            // A run that fails before fitting leaves no radius, so no earlier result is shown.
            outRadius = new HTuple();
            IsSuccess = true;
            try
            {
                // The source tools are looked up in this tool's job by the names chosen in the
                // panel. A missing tool is only logged; if that tool is then used below, the call
                // throws into the catch and the run fails.
                VisionJob visionJob = ConfigVision.GetVisionJobByName(JobName);

                VisionTool visionToolImageInput = ConfigVision.GetVisionToolByName(visionJob, FromToolImageInput);
                VisionTool visionToolFollowTmp = ConfigVision.GetVisionToolByName(visionJob, FromToolFollowTmp);

                if (visionToolImageInput == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "图片输入为空");
                }
                if (visionToolFollowTmp == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "跟随模板为空");
                }

                // The previous run's spoke and circle are freed before this run replaces them
                // through out parameters.
                ho_spoke?.Dispose();
                ho_circle?.Dispose();
                // The && stops the check on the follow tool when following is off. When following
                // is on and the template tool has a matrix, the drawn points are moved by it;
                // otherwise the spoke stays exactly where Draw put it.
                if (this.FollowTemplate && visionToolFollowTmp.outHomMat2D != null)//跟随角度转动
                {
                    LogHelper.WriteVisionLog(txtbox, "仿射变换");
 
                    // Only the circle's points are transformed: spoke aims each caliper along the
                    // radius of the circle through them, so the directions turn with the part.
                    HOperatorSet.AffineTransPixel(visionToolFollowTmp.outHomMat2D, hv_Rows, hv_Cols, out HTuple hv_DeformedRows, out HTuple hv_DeformedCols);            
                    HOperatorSet_Ex.spoke(visionToolImageInput.outImage, out ho_spoke,
                       MetrologyNumber, MetrologyHeight,
                         MetrologyWidth, Sigma,
                         Threshold,Polarity2,
                         SelectCircle2, hv_DeformedRows, hv_DeformedCols, hv_Direct, out edgeRows, out edgeColumns, out arcType);                   
                }
                else
                {
                    HOperatorSet_Ex.spoke(visionToolImageInput.outImage, out ho_spoke,
                    MetrologyNumber, MetrologyHeight,
                     MetrologyWidth, Sigma,
                    Threshold, Polarity2,
                    SelectCircle2, hv_Rows, hv_Cols, hv_Direct, out edgeRows, out edgeColumns, out arcType);
                }

                //拟合--过析得到的点拟合出圆
                LogHelper.WriteVisionLog(txtbox, "拟合");
                // Fits a circle to the edge points, which must number at least 10, with the arc
                // type spoke gave; too few points throws and the run fails.
                HOperatorSet_Ex.pts_to_best_circle(out ho_circle,edgeRows,edgeColumns,10,arcType,out outRow,out outColumn,out outRadius);


                // Example: RadiusMin 50 and RadiusMax 60 pass a radius of 55.2, but fail both 60.0
                // and 49.9.
                IsSuccess = outRadius.D > RadiusMin && outRadius.D < RadiusMax;          

            }
            catch 
            {
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }

            // The panel shows pass or fail before the display step runs, so the state is set even
            // if drawing throws.
            con.State(IsSuccess);
            //*****显示
            try
            {
                LogHelper.WriteVisionLog(txtbox, "显示结果");
                // Only a run started from the panel repaints the image. Setting is cleared
                // afterwards, so later runs draw on top of what is already shown.
                if (con.Setting)
                {
                    hwim1.DispImage(hwim1.Image);
                    con.Setting = false;
                }
                HOperatorSet.SetLineWidth(hwim1.HalconID, 1);
                //画检测成功后的结果
                if (IsSuccess)
                {
                    LogHelper.WriteVisionLog(txtbox, "成功");
                    //画外面轮廓
                    if (this.ShowMeasure)
                    {
                        hwim1.DispObj(ho_spoke, Color.LimeGreen);
                    }
                    //搜索方向上的点
                    if (this.ShowDot)
                    {
                        Disp_Coss(edgeRows, edgeColumns, this.MetrologyWidth, 0);
                    }
                   
                    // A cross at the fitted centre whose bars are as long as the radius. It is
                    // drawn on every successful run, whatever ShowCircle says.
                    Disp_Coss(outRow, outColumn, outRadius, 0);
                    //画圆
                    if (this.ShowCircle)
                    {
                        hwim1.DispObj(ho_circle, Color.Blue);
                    }

                }
                else
                {
                    // On failure only the calipers are drawn, in red, to show where the search
                    // took place.
                    LogHelper.WriteVisionLog(txtbox, "失败");
                    if (ho_spoke != null)
                    {
                        hwim1.DispObj(ho_spoke, Color.Red);
                    }
                }
                // outRadius is empty when this run threw before fitting, so zeros are shown.
                if (outRadius > 0)
                {
                    // Values are shown with four decimals, for example 123.45678 becomes 123.4568.
                    // Row and column are also written to the log.
                    con.ResultRadius = outRadius.D.ToString("0.0000");
                    con.ResultRow = outRow.D.ToString("0.0000");
                    con.ResultCol = outColumn.D.ToString("0.0000");
                    LogHelper.WriteVisionLog(txtbox, outRow.D.ToString("0.0000"));
                    LogHelper.WriteVisionLog(txtbox,outColumn.D.ToString("0.0000"));

                }

                else
                {
                    con.ResultRadius = "0";
                    con.ResultRow = "0";
                    con.ResultCol = "0";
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
        /// Refills the list with the names of every tool in the current job, this tool's own name
        /// included.
        /// </summary>
        public void CheckFollowTmpToolList()
        {
            con.Cmb_ToollistFollowTmp.Items.Clear();

            foreach (VisionTool visionTool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_ToollistFollowTmp.Items.Add(visionTool.toolname);
            }
            
        }
        /// <summary>
        /// Fills the image input list the same way, from the current job's tools.
        /// </summary>
        public void CheckInputImageToolList()
        {
            con.Cmb_ToollistImageInput.Items.Clear();

            foreach (VisionTool visionTool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_ToollistImageInput.Items.Add(visionTool.toolname);
            }
            
        }
  

        // 一般为编辑修改参数后，重新绑定控件
        public override void Recon()
        {
                // A fresh panel is filled from the saved fields, then gets the same event wiring
                // as in the constructor, because the panel is not part of the serialized state.
                con = new CtrlFitCircle();
                con.SetValue(this.toolenable, this.toolname, this.Sigma, this.Threshold,
                    this.FollowTemplate, this.FromToolFollowTmp,
                    this.FromToolImageInput, this.Polarity2,
                    this.SelectCircle2, this.MetrologyNumber,
                    this.MetrologyHeight, this.MetrologyWidth,
                    this.RadiusMin, this.RadiusMax,
                    this.ShowMeasure,this.ShowDot,this.ShowCircle);
                con.SetChangeEvent += Afterdraw;
                con.RemoveEvent += Remove;
                con.ShiftUPEvent += ShiftUp;
                con.ShiftDownEvent += ShiftDown;
                con.DrawEvent += Draw;
                con.ExeEvent += Method;
                con.CheckFollowTmpToolListEvent += CheckFollowTmpToolList;
                con.CheckInputImageToolListEvent += CheckInputImageToolList;

                con1 = con;

                Control.CheckForIllegalCrossThreadCalls = false;
        }

        public override void Reset()
        {
            // Clears the result flag and the panel's pass or fail state without touching the
            // stored spoke.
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
        /// Draws one blue cross for each row and column pair, then frees the contour once it has
        /// been shown.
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
