/*
 * Finds a center point and an angle from six line results of other tools, each chosen by a job
 * name and a tool name. The centers of four corner lines are paired into a left-side midpoint and
 * a right-side midpoint. The mean of those two gives the output row, and the line joining them
 * gives the angle. The midpoint between a separate left line and right line gives the output
 * column. Afterdraw stores the twelve panel selections, CheckJobList and CheckToolList refill the
 * combo boxes, Method computes and reports to the panel, and Recon rebuilds and rewires the panel
 * after loading.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlTweeterM150CenterTool : VisionTool
    {
        /// <summary>
        /// Not serialized, so Recon recreates it.
        /// </summary>
        [NonSerialized]
        public CtrlTweeterM150Center con;
        [NonSerialized]
        HObject ho_Image = null;

        public HObject Ho_Image { get => ho_Image; set => ho_Image = value; }

        /// <summary>
        /// Six job/tool name pairs, one per input line. Method resolves each pair separately, so
        /// the inputs may come from different jobs.
        /// </summary>
        public string Cmb_jobLineLeftUp;
        public string Cmb_toolLineLeftUp;
        public string Cmb_jobLineRightUp;
        public string Cmb_toolLineRightUp;
        public string Cmb_jobLineLeftDown;
        public string Cmb_toolLineLeftDown;
        public string Cmb_jobLineRightDown;
        public string Cmb_toolLineRightDown;
        public string Cmb_jobLineLeft;
        public string Cmb_toolLineLeft;
        public string Cmb_jobLineRight;
        public string Cmb_toolLineRight;

        /// <summary>
        /// Binds the panel events to this tool's handlers. Recon does the same for a rebuilt panel.
        /// </summary>
        public CtrlTweeterM150CenterTool()
        {
            con = new CtrlTweeterM150Center();
            con.SetChangeEvent += new CtrlTweeterM150Center.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlTweeterM150Center.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlTweeterM150Center.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlTweeterM150Center.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlTweeterM150Center.Exehandler(Method);
            con.CheckJobEvent += new CtrlTweeterM150Center.CheckLine1Jobhandler(CheckJobList);
            con.CheckJobEvent += new CtrlTweeterM150Center.CheckLine1Jobhandler(CheckJobList);
            con.CheckToolEvent += new CtrlTweeterM150Center.CheckLine1Toolhandler(CheckToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public override void Init()
        {
            if (con != null)
                con.ToolName = toolname;
        }

        /// <summary>
        /// Only copies the twelve combo box texts into fields. Method is not run here.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            Cmb_jobLineLeftUp = con.Cmb_jobLineLeftUp.Text;
            Cmb_toolLineLeftUp = con.Cmb_toolLineLeftUp.Text;
            Cmb_jobLineRightUp = con.Cmb_jobLineRightUp.Text;
            Cmb_toolLineRightUp = con.Cmb_toolLineRightUp.Text;
            Cmb_jobLineLeftDown = con.Cmb_jobLineLeftDown.Text;
            Cmb_toolLineLeftDown = con.Cmb_toolLineLeftDown.Text;
            Cmb_jobLineRightDown = con.Cmb_jobLineRightDown.Text;
            Cmb_toolLineRightDown = con.Cmb_toolLineRightDown.Text;
            Cmb_jobLineLeft = con.Cmb_jobLineLeft.Text;
            Cmb_toolLineLeft = con.Cmb_toolLineLeft.Text;
            Cmb_jobLineRight = con.Cmb_jobLineRight.Text;
            Cmb_toolLineRight = con.Cmb_toolLineRight.Text;
        }

        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "两线关系");
            IsSuccess = true;
            try
            {
                //获取输入工具     
                VisionJob job_LT = ConfigVision.GetVisionJobByName(Cmb_jobLineLeftUp);
                // Each tool is looked up in the job named by its own combo box.
                VisionJob job_LD = ConfigVision.GetVisionJobByName(Cmb_jobLineLeftDown);
                VisionJob job_RT = ConfigVision.GetVisionJobByName(Cmb_jobLineRightUp);
                VisionJob job_RD = ConfigVision.GetVisionJobByName(Cmb_jobLineRightDown);
                VisionJob job_L = ConfigVision.GetVisionJobByName(Cmb_jobLineLeft);
                VisionJob job_R = ConfigVision.GetVisionJobByName(Cmb_jobLineRight);
                VisionTool tool_LT = ConfigVision.GetVisionToolByName(job_LT, Cmb_toolLineLeftUp);
                VisionTool tool_LD = ConfigVision.GetVisionToolByName(job_LD, Cmb_toolLineLeftDown);
                VisionTool tool_RT = ConfigVision.GetVisionToolByName(job_RT, Cmb_toolLineRightUp);
                VisionTool tool_RD = ConfigVision.GetVisionToolByName(job_RD, Cmb_toolLineRightDown);
                VisionTool tool_L = ConfigVision.GetVisionToolByName(job_L, Cmb_toolLineLeft);
                VisionTool tool_R = ConfigVision.GetVisionToolByName(job_R, Cmb_toolLineRight);
                // AreaCenterPointsXld gives the mean of a contour's points, which for a two-point
                // line is its midpoint. The area outputs are not used.
                HOperatorSet.AreaCenterPointsXld(tool_LT.outLine, out HTuple area1, out HTuple RowOut_LT, out HTuple ColOut_LT);
                HOperatorSet.AreaCenterPointsXld(tool_LD.outLine, out HTuple area2, out HTuple RowOut_LD, out HTuple ColOut_LD);
                HOperatorSet.AreaCenterPointsXld(tool_RT.outLine, out HTuple area3, out HTuple RowOut_RT, out HTuple ColOut_RT);
                HOperatorSet.AreaCenterPointsXld(tool_RD.outLine, out HTuple area4, out HTuple RowOut_RD, out HTuple ColOut_RD);
                HOperatorSet.AreaCenterPointsXld(tool_L.outLine, out HTuple area5, out HTuple RowOut_L, out HTuple ColOut_L);
                HOperatorSet.AreaCenterPointsXld(tool_R.outLine, out HTuple area6, out HTuple RowOut_R, out HTuple ColOut_R);

                // Joining the upper and lower left centers and taking the center of that segment
                // gives the left side's midpoint, and likewise for the right. For example, left
                // centers (100,50) and (300,50) give (200,50), and right centers (100,450) and
                // (300,450) give (200,450).
                HOperatorSet.GenContourPolygonXld(out HObject LineLU, RowOut_LT.TupleConcat(RowOut_LD), ColOut_LT.TupleConcat(ColOut_LD));
                HOperatorSet.GenContourPolygonXld(out HObject LineRU, RowOut_RT.TupleConcat(RowOut_RD), ColOut_RT.TupleConcat(ColOut_RD));

                HOperatorSet.AreaCenterPointsXld(LineLU, out HTuple area7, out HTuple RowLU, out HTuple ColLU);
                HOperatorSet.AreaCenterPointsXld(LineRU, out HTuple area8, out HTuple RowRU, out HTuple ColRU);

                // LineU's center is the midpoint of the two side midpoints, (200,250) in the
                // example, and supplies only the row. LineLR's center, from the separate left and
                // right lines, supplies only the column. For example, lines centered at (200,40)
                // and (200,460) give column 250.
                HOperatorSet.GenContourPolygonXld(out HObject LineU, RowLU.TupleConcat(RowRU), ColLU.TupleConcat(ColRU));
                HOperatorSet.GenContourPolygonXld(out HObject LineLR, RowOut_L.TupleConcat(RowOut_R), ColOut_L.TupleConcat(ColOut_R));
                HOperatorSet.AreaCenterPointsXld(LineU, out HTuple area9, out HTuple RowOut, out HTuple ColOut);
                HOperatorSet.AreaCenterPointsXld(LineLR, out HTuple area10, out HTuple RowOut1, out HTuple ColOut1);
                // These temporary contours are freed once their centers have been read.
                LineLU.Dispose();
                LineRU.Dispose();
                LineU.Dispose();
                LineLR.Dispose();
                // The result combines two sources: the row comes from the four corner lines and
                // the column from the left and right lines, giving (200,250) in the example.
                outRow = RowOut;
                outColumn = ColOut1;
            
                // Angle, in radians, of the line from the left midpoint to the right midpoint
                // against the horizontal axis. From (200,50) to (200,450) it is 0, and TupleDeg
                // converts it to degrees for display.
                HOperatorSet.AngleLx(RowLU, ColLU, RowRU, ColRU, out outAngle);
                HOperatorSet.TupleDeg(outAngle, out HTuple angle);
                // Panel values use four decimals.
                con.Row = outRow.D.ToString("0.0000");
                con.Col = outColumn.D.ToString("0.0000");
                con.Angle = angle.D.ToString("0.0000");
            }
            catch
            {
                // Any failed lookup or HALCON call ends here and marks the run as failed, so
                // success is logged only when no exception was thrown.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            if (IsSuccess)
                LogHelper.WriteVisionLog(txtbox, "成功");
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);
        }

        /// <summary>
        /// All six job boxes get the same list, containing every configured job name.
        /// </summary>
        public void CheckJobList()
        {
            con.Cmb_jobLineLeftUp.Items.Clear();
            con.Cmb_jobLineRightUp.Items.Clear();
            con.Cmb_jobLineLeftDown.Items.Clear();
            con.Cmb_jobLineRightDown.Items.Clear();
            con.Cmb_jobLineLeft.Items.Clear();
            con.Cmb_jobLineRight.Items.Clear();
            foreach (var job in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_jobLineLeftUp.Items.Add(job.JobName);
                con.Cmb_jobLineRightUp.Items.Add(job.JobName);
                con.Cmb_jobLineLeftDown.Items.Add(job.JobName);
                con.Cmb_jobLineRightDown.Items.Add(job.JobName);
                con.Cmb_jobLineLeft.Items.Add(job.JobName);
                con.Cmb_jobLineRight.Items.Add(job.JobName);
            }
        }
        public void CheckToolList()
        {
            con.Cmb_toolLineLeftUp.Items.Clear();
            con.Cmb_toolLineRightUp.Items.Clear();
            con.Cmb_toolLineLeftDown.Items.Clear();
            con.Cmb_toolLineRightDown.Items.Clear();
            con.Cmb_toolLineLeft.Items.Clear();
            con.Cmb_toolLineRight.Items.Clear();
            // Tool names come from the current job, not from the job chosen in each box. Method,
            // however, resolves each tool in its chosen job.
            foreach (var tool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_toolLineLeftUp.Items.Add(tool.toolname);
                con.Cmb_toolLineRightUp.Items.Add(tool.toolname);
                con.Cmb_toolLineLeftDown.Items.Add(tool.toolname);
                con.Cmb_toolLineRightDown.Items.Add(tool.toolname);
                con.Cmb_toolLineLeft.Items.Add(tool.toolname);
                con.Cmb_toolLineRight.Items.Add(tool.toolname);
            }
        }
        /// <summary>
        /// Rebuilds the panel from the stored fields after loading, then rewires its events.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlTweeterM150Center();
            con.SetValue(toolenable, toolname, Cmb_jobLineLeftUp, Cmb_toolLineLeftUp, Cmb_jobLineRightUp, Cmb_toolLineRightUp,
                Cmb_jobLineLeftDown, Cmb_toolLineLeftDown, Cmb_jobLineRightDown, Cmb_toolLineRightDown, Cmb_jobLineLeft, Cmb_toolLineLeft, Cmb_jobLineRight, Cmb_toolLineRight);
            con.SetChangeEvent += new CtrlTweeterM150Center.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlTweeterM150Center.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlTweeterM150Center.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlTweeterM150Center.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlTweeterM150Center.Exehandler(Method);
            con.CheckJobEvent += new CtrlTweeterM150Center.CheckLine1Jobhandler(CheckJobList);
            con.CheckToolEvent += new CtrlTweeterM150Center.CheckLine1Toolhandler(CheckToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        /// <summary>
        /// Clears IsSuccess and the panel state, like the other tools.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Takes the panel off its container and removes this tool from temp.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
    }
}
