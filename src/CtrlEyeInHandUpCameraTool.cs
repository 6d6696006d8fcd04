/*
 * Turns the mark found by another vision tool into an X, Y and angle correction in robot
 * coordinates. Train reads a calibration matrix from a file and maps two taught marks from pixels
 * to robot coordinates. From them it derives the correction centre XVC/YVC. Method then finds the
 * source tool named by Joblist and Toollist, maps its latest mark the same way, and rotates the
 * taught offset about that centre to give CDX, CDY and CDU. Train must have run, or its results
 * must have been restored by Recon, before Method gives meaningful output.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// Fields without NonSerialized are saved: the taught marks, the calibration path, Train's
    /// results and the source names. The control and the per-run values are rebuilt or recomputed
    /// instead.
    /// </summary>
    [Serializable]
    public class CtrlEyeInHandUpCameraTool : VisionTool
    {
        #region 参数

        /// <summary>
        /// Because it is not saved, this is null after deserialization until Recon creates a new
        /// control.
        /// </summary>
        [NonSerialized]
        public CtrlEyeInHandUpCamera con;//对应的控件，不用保存

        public string CalibraionFile;//标定文件


        public double Row1;//第一个Mark点的位置
        public double Col1;
        public double Angle1;

        public double XVM1;//第一个Mark点对应的机械手坐标
        public double YVM1;
        public double UVM1;

        /// <summary>
        /// Train only uses the differences XRC2 - XRC1 and YRC2 - YRC1, which give how far the
        /// rotation axis moved between the two taught shots.
        /// </summary>
        public double XRC1;//第一个Mark点的转轴位置
        public double YRC1;
        public double RU1;

        public double Row2;//第二个Mark点的位置
        public double Col2;
        public double Angle2;

        public double XVM2;//第二个Mark点对应的机械手坐标
        public double YVM2;
        public double UVM2;

        public double XRC2;//第二个Mark点的转轴位置
        public double YRC2;
        public double RU2;

        /// <summary>
        /// Written by Train and read by Method. It is saved, so a restored tool needs no
        /// retraining.
        /// </summary>
        public double XVC;//矫正中心
        public double YVC;

        public string Joblist;//运行的Joblist名称
        public string Toollist;//运行的toollist名称

        [NonSerialized]
        public double NewMarkRow;//新看到的mark点
        [NonSerialized]
        public double NewMarkCol;
        [NonSerialized]
        public double NewMarkAngle;

        [NonSerialized]
        public double XVM3;//新看到的mark点对应的机械手坐标

        [NonSerialized]
        public double YVM3;
        [NonSerialized]
        public double UVM3;

        //最终输出的偏移量
        [NonSerialized]
        public double CDX;//X偏移量
        [NonSerialized]
        public double CDY;
        [NonSerialized]
        public double CDU;//旋转角度偏移量了

        #endregion

        /// <summary>
        /// The same event wiring is repeated in Recon, so any handler added here must be added
        /// there too.
        /// </summary>
        public CtrlEyeInHandUpCameraTool()
        {
            con = new CtrlEyeInHandUpCamera();
            con.SetChangeEvent += new CtrlEyeInHandUpCamera.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlEyeInHandUpCamera.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlEyeInHandUpCamera.ShiftUPhandler(base.ShiftUp);
            con.ShiftDownEvent += new CtrlEyeInHandUpCamera.ShiftDownhandler(base.ShiftDown);
            con.ExeEvent += new CtrlEyeInHandUpCamera.Exehandler(this.Method);
            con.CheckJobListEvent += new CtrlEyeInHandUpCamera.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlEyeInHandUpCamera.CheckToolListhandler(CheckToolList);
            con.TrainEvent += new CtrlEyeInHandUpCamera.Trainhandler(Train);
            // Gives the base class its reference to this tool's control.
            con1 = con;

            //线程UI操作需要这条语句
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region VisionTool

        /// <summary>
        /// Detaches the control from the panel and removes this tool from the base's temp
        /// collection.
        /// </summary>
        void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }

        public override void Init()
        {
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }

        /// <summary>
        /// Copies the operator's inputs from the control. XVM1/XVM2/XVC are left alone because only
        /// Train writes them.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            CalibraionFile = con.CalibraionFile;
            Row1 = con.Row1;
            Col1 = con.Col1;
            Angle1 = con.Angle1;
            XRC1 = con.XRC1;
            YRC1 = con.YRC1;
            RU1 = con.RU1;

            Row2 = con.Row2;
            Col2 = con.Col2;
            Angle2 = con.Angle2;
            XRC2 = con.XRC2;
            YRC2 = con.YRC2;
            RU2 = con.RU2;

            Joblist = con.Joblist.Text;
            Toollist = con.Toollist.Text;
        }

        /// <summary>
        /// Each exit path sets IsSuccess and writes a log line, and the control's state is updated
        /// at the end whatever the outcome.
        /// </summary>
        public override void Method()
        {
            IsSuccess = true;

            //先找到job和tool
            VisionJob vj = ConfigVision.GetVisionJobByName(Joblist);
            // The lookups use the saved names from the last Afterdraw, not the current control
            // selection.
            VisionTool vt = ConfigVision.GetVisionToolByName(vj, Toollist);

            if (vt == null)
            {
                IsSuccess = false;
                LogHelper.WriteVisionLog(txtbox, "输入Mark点为空");
            }
            else
            {
                if (!vt.IsSuccess)
                {
                    IsSuccess = false;
                    LogHelper.WriteVisionLog(txtbox, "输入Mark点失败");
                }
                else
                {
                    //最新的Mark点位置
                    con.NewMarkRow = vt.outRow.D;
                    con.NewMarkCol = vt.outColumn.D;
                    con.NewMarkAngle = vt.outAngle.D;

                    HTuple HomMat2DIdentityInv = new HTuple();
                    // A failed read sets IsSuccess to false, but the transform block below still
                    // runs with the empty tuple.
                    try
                    {
                        //仿射转换矩阵获取
                        HOperatorSet.ReadTuple(CalibraionFile, out HomMat2DIdentityInv);
                    }
                    catch
                    {
                        IsSuccess = false;
                        LogHelper.WriteVisionLog(txtbox, "读取标定文件失败");
                    }

                    try
                    {
                        //最新的Mark点的机械手坐标值Xvm3,YVM3,UVM3
                        HTuple XVM, YVM;
                        // The column is passed as x and the row as y, matching the order Train
                        // uses, so the same matrix applies to both.
                        HOperatorSet.AffineTransPoint2d(HomMat2DIdentityInv, vt.outColumn, vt.outRow, out XVM, out YVM);

                        XVM3 = XVM.D;
                        YVM3 = YVM.D;
                        // TupleDeg converts the tool's radian angle to degrees, so B is in degrees
                        // as the Sin and Cos helpers expect.
                        UVM3 = vt.outAngle.TupleDeg().D;
                      
                        // B is the turn needed to bring the new mark back to the taught angle. For
                        // example, UVM1 = 10 and UVM3 = 12 give B = -2.
                        double B=UVM1-UVM3;
                        //进行旋转及偏移运算

                        CDX = Cos(B) * (XVC - XVM1) - Sin(B)*(YVC-YVM1) + XVM3 - XVC;
                        // This rotates the vector from taught mark 1 to the centre by B, places it
                        // at the new mark and subtracts the centre. With B = 0 it reduces to CDX =
                        // XVM3 - XVM1 and CDY = YVM3 - YVM1, a pure translation.
                        CDY = Cos(B) * (YVC - YVM1)+ Sin(B)*(XVC-XVM1) + YVM3 - YVC;

                        CDU = B;

                        //输出结果到控件上
                        con.XVM3 = XVM3;
                        con.YVM3 = YVM3;
                        con.UVM3 = UVM3;
                        con.CDX = CDX;
                        con.CDY = CDY;
                        con.CDU = CDU;

                        // These base-class outputs carry the correction to later tools; the con
                        // assignments above are for display only.
                        outCDX = CDX;
                        outCDY = CDY;
                        outCDU = CDU;
                    }
                    catch
                    {
                        IsSuccess = false;
                        LogHelper.WriteVisionLog(txtbox, "异常");
                    }
                }
            }
            // The control shows the final IsSuccess, including failures logged in any branch
            // above.
            con.State(IsSuccess);
        }

        /// <summary>
        /// Rebuilds the unsaved control after deserialization and loads it from the saved fields.
        /// Without this call, con stays null and every handler that uses it would fail.
        /// </summary>
        public override void Recon()
        {
            //本来要反序列化全部成员，
            con = new CtrlEyeInHandUpCamera();
            //但控件我没必要存到文件，就是恢复部分成员阿
            con.SetValue(toolenable,
                toolname,
                CalibraionFile,

                Row1,
                Col1,
                Angle1,

                XRC1,
                YRC1,
                RU1,

                Row2,
                Col2,
                Angle2,

                XRC2,
                YRC2,
                RU2,

                Joblist,
                Toollist
                );

            //XVM1，XVM2也需要
            con.XVM1 = XVM1;
            con.YVM1 = YVM1;
            con.UVM1 = UVM1;

            con.XVM2 = XVM2;
            con.YVM2 = YVM2;
            con.UVM2 = UVM2;

            // Restoring the centre lets Method run directly after loading.
            con.XVC = XVC;
            con.YVC = YVC;

            //还要添加几个Handler，然后更改con1的引用
            con.SetChangeEvent += new CtrlEyeInHandUpCamera.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlEyeInHandUpCamera.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlEyeInHandUpCamera.ShiftUPhandler(base.ShiftUp);
            con.ShiftDownEvent += new CtrlEyeInHandUpCamera.ShiftDownhandler(base.ShiftDown);
            con.ExeEvent += new CtrlEyeInHandUpCamera.Exehandler(this.Method);
            con.CheckJobListEvent += new CtrlEyeInHandUpCamera.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlEyeInHandUpCamera.CheckToolListhandler(CheckToolList);
            con.TrainEvent += new CtrlEyeInHandUpCamera.Trainhandler(Train);
            con1 = con;

            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Only the control's displayed values are zeroed. The tool's own XVM3 and CDX/CDY/CDU keep
        /// their last values until Method overwrites them.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();

            con.NewMarkRow = 0;
            con.NewMarkCol = 0;
            con.NewMarkAngle = 0;

            con.XVM3 = 0;
            con.YVM3 = 0;
            con.UVM3 = 0;
            con.CDX = 0;
            con.CDY = 0;
            con.CDU = 0;
        }

        #endregion

        #region   添加数据源

        /// <summary>
        /// Fills the job choice from every job in the current vision configuration, in
        /// configuration order.
        /// </summary>
        public void CheckJobList()//刷新JobList
        {
            con.Joblist.Items.Clear();
            foreach (VisionJob tempjob in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Joblist.Items.Add(tempjob.JobName);
            }
        }

        public void CheckToolList()//刷新ToolList
        {
            con.Toollist.Items.Clear();
            // Reads the saved Joblist, so the tool list reflects the job chosen at the last
            // Afterdraw; with no such job the list stays empty.
            VisionJob vj = ConfigVision.GetVisionJobByName(Joblist);

            foreach (VisionTool temptool in vj?.ToolList ?? new List<VisionTool>())
            {
                con.Toollist.Items.Add(temptool.toolname);
            }
        }

        /// <summary>
        /// Must run after both marks, the axis positions and the calibration file are set through
        /// Afterdraw, because it reads those fields rather than the control.
        /// </summary>
        public void Train()
        {
            
            try
            {


                //先获得第一个Mark点对应的机械坐标XVM1，YVM1，UVM1
                HTuple homMat2DIdentityInv, hXVM1, hYVM1, hXVM2, hYVM2;
                // Any failure from here on (bad file, bad tuple) jumps to the catch. Values
                // assigned before the failure keep their new contents.
                HOperatorSet.ReadTuple(CalibraionFile, out homMat2DIdentityInv);

                //第一个Mark点机械
                HOperatorSet.AffineTransPoint2d(homMat2DIdentityInv, Col1, Row1, out hXVM1, out hYVM1);
                this.XVM1 = hXVM1.D;
                this.YVM1 = hYVM1.D;

                HTuple htempu;
                HOperatorSet.TupleDeg(Angle1, out htempu);
                UVM1 = htempu.D;


                //第二个Mark点机械
                HOperatorSet.AffineTransPoint2d(homMat2DIdentityInv, Col2, Row2, out hXVM2, out hYVM2);
                this.XVM2 = hXVM2.D;
                this.YVM2 = hYVM2.D;

                HTuple htempu2;
                HOperatorSet.TupleDeg(Angle2, out htempu2);
                UVM2 = htempu2.D;


                //获得第三个Mark点对应的机械坐标

                double deltaRCx = XRC2 - XRC1;
                double deltaRCY = YRC2 - YRC1;

                // Removing the axis movement between the shots places mark 2 as if only a rotation
                // had happened. Mark 1 and this virtual point then lie on one circle around the
                // centre.
                double XVM3Virtual = XVM2 - deltaRCx;
                double YVM3Virtual = YVM2 - deltaRCY;


                //把XVM1，XVM3Virtual,算成到这个X机械坐标下的偏移
                double VMDistence = Math.Sqrt((XVM1 - XVM3Virtual) * (XVM1 - XVM3Virtual) + (YVM1 - YVM3Virtual) * (YVM1 - YVM3Virtual));
                // Minus the X/Y turn from mark 1 to mark 2: as in Method (CDU = UVM1 - UVM3), a
                // turn by +u in X/Y lowers the mark angle by u.
                double UCDistence = UVM2 - UVM1;
                // The radius comes from the chord: R = chord / (2·sin(turn/2)). Equal angles give
                // Sin(0) = 0, and coincident points give a zero distance; both produce an infinite
                // or NaN centre, not an exception.
                double R = VMDistence / 2 / Sin(UCDistence / 2);
                // Point at distance R from the shifted second mark along the chord direction. It
                // serves as the start of the rotation about that mark that finds the centre.
                double xo = R * (XVM1 - XVM3Virtual) / VMDistence + XVM3Virtual;
                double yo = R * (YVM1 - YVM3Virtual) / VMDistence + YVM3Virtual;

                // This rotates the point at distance R by 90 - turn/2 degrees about the virtual
                // mark. Example: mark 1 at (10,0), virtual mark at (0,10) and a 90 degree turn
                // give R = 10, the point (7.07,2.93), and the centre (10,10), which is 10 from
                // both marks.
                XVC = Cos(90 - UCDistence / 2) * (xo - XVM3Virtual) - Sin(90 - UCDistence / 2) * (yo - YVM3Virtual) + XVM3Virtual;
                YVC = Cos(90 - UCDistence / 2) * (yo - YVM3Virtual) + Sin(90 - UCDistence / 2) * (xo - XVM3Virtual) + YVM3Virtual;



                //赋值

                con.XVM1 = XVM1;
                con.YVM1 = YVM1;
                con.UVM1 = UVM1;

                con.XVM2 = XVM2;
                con.YVM2 = YVM2;
                con.UVM2 = UVM2;

                con.XVC = XVC;
                con.YVC = YVC;


            }
            catch (Exception e)
            {
                // Errors are only shown in a message box. Nothing here marks the tool as failed.
                MessageBox.Show(e.ToString());
            }

        }
        #endregion

        /// <summary>
        /// Both helpers take degrees. For example, Sin(90) converts 90 to π/2 and returns 1.
        /// </summary>
        private double Sin(double d)
        {
            double arc = Math.PI * d / 180;
            return Math.Sin(arc);
        }
        private double Cos(double d)
        {
            double arc = Math.PI * d / 180;
            return Math.Cos(arc);
        }
    }
}
