/*
 * Computes the distance, angle and connecting line between two points, each read from the output
 * of another vision tool chosen by job name and tool name. The panel con raises events that call
 * back into this class. Afterdraw copies the panel's selections into the serialized string fields,
 * and the Check methods refill the combo boxes. Method resolves the two tools from those fields
 * and writes the results to the panel and to the inherited output fields. The panel is not
 * serialized, so Recon must rebuild it and rewire the same handlers after loading.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlLineFromTwoPointsTool : VisionTool
    {
        /// <summary>
        /// The panel is excluded from serialization, so after loading it is null until Recon
        /// creates a new one.
        /// </summary>
        [NonSerialized]
        public CtrlLineFromTwoPoints con;
        [NonSerialized]
        HObject ho_Image = null;

        public HObject Ho_Image { get => ho_Image; set => ho_Image = value; }

        /// <summary>
        /// These job and tool names are the persisted copy of the panel selections. Method reads
        /// these fields, not the combo boxes, so a panel change takes effect only after
        /// SetChangeEvent has run Afterdraw.
        /// </summary>
        public string Cmb_LineInput1Tool;
        public string Cmb_LineInput2Tool;
        public string Cmb_LineInput1Job;
        public string Cmb_LineInput2Job;
        /// <summary>
        /// When true, Method draws the resulting line in hwim1.
        /// </summary>
        public Boolean Show;

        /// <summary>
        /// Each panel event is bound to its handler here. Recon repeats the same wiring, so any
        /// event added here must also be added there.
        /// </summary>
        public CtrlLineFromTwoPointsTool()
        {
            con = new CtrlLineFromTwoPoints();
            con.SetChangeEvent += new CtrlLineFromTwoPoints.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlLineFromTwoPoints.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlLineFromTwoPoints.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlLineFromTwoPoints.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlLineFromTwoPoints.Exehandler(Method);
            con.CheckLine1JobEvent += new CtrlLineFromTwoPoints.CheckLine1Jobhandler(CheckLine1Job);
            con.CheckLine2JobEvent += new CtrlLineFromTwoPoints.CheckLine2Jobhandler(CheckLine2Job);
            con.CheckLine1ToolEvent += new CtrlLineFromTwoPoints.CheckLine1Toolhandler(CheckLine1Tool);
            con.CheckLine2ToolEvent += new CtrlLineFromTwoPoints.CheckLine2Toolhandler(CheckLine2Tool);
            // Points the base-class panel reference at the same control.
            con1 = con;
            // Turns off the WinForms cross-thread check, so handlers can update panel controls
            // from whichever thread runs them.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public override void Init()
        {
            if (con != null)
                con.ToolName = toolname;
        }
        /// <summary>
        /// Called by the panel's SetChangeEvent. It only stores values and does not run Method.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            Cmb_LineInput1Job = con.Cmb_LineInput1Job.Text;
            Cmb_LineInput2Job = con.Cmb_LineInput2Job.Text;
            Cmb_LineInput1Tool = con.Cmb_LineInput1Tool.Text;
            Cmb_LineInput2Tool = con.Cmb_LineInput2Tool.Text;
            Show = con.ShowResult;
        }

        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "两点连线");
            IsSuccess = true;
            try
            {
                //获取输入工具
                VisionJob job1 = ConfigVision.GetVisionJobByName(Cmb_LineInput1Job);
                VisionJob job2 = ConfigVision.GetVisionJobByName(Cmb_LineInput2Job);
                VisionTool lineinput1 = ConfigVision.GetVisionToolByName(job1, Cmb_LineInput1Tool);
                VisionTool lineinput2 = ConfigVision.GetVisionToolByName(job2, Cmb_LineInput2Tool);
                if (lineinput1 == null)
                    LogHelper.WriteVisionLog(txtbox, "第一个点输入为空");
                if (lineinput2 == null)
                    LogHelper.WriteVisionLog(txtbox, "第二个点输入为空");

                // The first point goes to outRow/outColumn and the second to outRow2/outColumn2,
                // so later tools can read both endpoints.
                outRow = lineinput1.outRow;
                outColumn = lineinput1.outColumn;

                outRow2 = lineinput2.outRow;
                outColumn2 = lineinput2.outColumn;

                // Values are shown on the panel with four decimals, so 12.5 becomes "12.5000".
                con.Row1 = lineinput1.outRow.D.ToString("0.0000");
                con.Col1 = lineinput1.outColumn.D.ToString("0.0000");
                con.Row2 = lineinput2.outRow.D.ToString("0.0000");
                con.Col2 = lineinput2.outColumn.D.ToString("0.0000");

                LogHelper.WriteVisionLog(txtbox, "计算长度");
                // Euclidean distance between the points: for (100,100) and (100,200) it gives 100,
                // shown as "100.0000".
                HOperatorSet.DistancePp(lineinput1.outRow, lineinput1.outColumn, lineinput2.outRow, lineinput2.outColumn, out outSize);
                con.ResultDistance = outSize.D.ToString("0.0000");
                LogHelper.WriteVisionLog(txtbox, "计算角度");
                // AngleLx returns, in radians, the angle between the horizontal axis and the line
                // from the first point to the second. For the same two points it is 0, which
                // TupleDeg converts to 0 degrees.
                HOperatorSet.AngleLx(lineinput1.outRow, lineinput1.outColumn, lineinput2.outRow, lineinput2.outColumn, out outAngle);
                HOperatorSet.TupleDeg(outAngle, out HTuple hV_angle);
                con.ResultAngle = hV_angle.D.ToString("0.0000");

                // Rows and columns are concatenated in matching order, so the polygon runs from
                // the first point to the second.
                HTuple tmpRow = new HTuple();
                LogHelper.WriteVisionLog(txtbox, "画线");
                tmpRow = tmpRow.TupleConcat(lineinput1.outRow);
                tmpRow = tmpRow.TupleConcat(lineinput2.outRow);
                HTuple tmpCol = new HTuple();
                tmpCol = tmpCol.TupleConcat(lineinput1.outColumn);
                tmpCol = tmpCol.TupleConcat(lineinput2.outColumn);
                // The previous run's contour is released before a new one is created in the same
                // field.
                outLine?.Dispose();
                HOperatorSet.GenContourPolygonXld(out outLine, tmpRow, tmpCol);
                // The center of the two contour points is their midpoint, (100,150) in the example
                // above. The area output is not used.
                HOperatorSet.AreaCenterPointsXld(outLine, out HTuple area, out outCenterRow, out outCenterColumn);
                if (Show)
                    hwim1.DispObj(outLine, Color.Blue);
                LogHelper.WriteVisionLog(txtbox, "成功");
            }
            catch
            {
                // Any exception from the lookups or the HALCON calls lands here and marks the run
                // as failed.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            // This runs after both success and failure, so the panel always shows the last
            // outcome.
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);
        }

        public void CheckLine1Job()
        {
            con.Cmb_LineInput1Job.Items.Clear();
            foreach (var job in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_LineInput1Job.Items.Add(job.JobName);
            }
        }
        public void CheckLine2Job()
        {
            con.Cmb_LineInput2Job.Items.Clear();
            foreach (var job in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_LineInput2Job.Items.Add(job.JobName);
            }
        }
        public void CheckLine1Tool()
        {
            // When no job is chosen, the tool list is left unchanged.
            if (con.Cmb_LineInput1Job.Text == string.Empty)
                return;
            con.Cmb_LineInput1Tool.Items.Clear();
            // Tool names come from the job chosen in the first job box, not from the current job.
            foreach (var tool in ConfigVision.GetVisionJobByName(con.Cmb_LineInput1Job.Text).ToolList)
            {
                con.Cmb_LineInput1Tool.Items.Add(tool.toolname);
            }
        }
        public void CheckLine2Tool()
        {
            if (con.Cmb_LineInput2Job.Text == string.Empty)
                return;
            con.Cmb_LineInput2Tool.Items.Clear();
            foreach (var tool in ConfigVision.GetVisionJobByName(con.Cmb_LineInput2Job.Text).ToolList)
            {
                con.Cmb_LineInput2Tool.Items.Add(tool.toolname);
            }
        }

        /// <summary>
        /// Creates a fresh panel, for example after deserialization has left con null. It restores
        /// the controls from the stored fields, then wires the same events as the constructor.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlLineFromTwoPoints();
            con.SetValue(toolenable, toolname, Cmb_LineInput1Tool, Cmb_LineInput2Tool, Cmb_LineInput1Job, Cmb_LineInput2Job, Show);
            con.SetChangeEvent += new CtrlLineFromTwoPoints.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlLineFromTwoPoints.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlLineFromTwoPoints.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlLineFromTwoPoints.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlLineFromTwoPoints.Exehandler(Method);
            con.CheckLine1JobEvent += new CtrlLineFromTwoPoints.CheckLine1Jobhandler(CheckLine1Job);
            con.CheckLine2JobEvent += new CtrlLineFromTwoPoints.CheckLine2Jobhandler(CheckLine2Job);
            con.CheckLine1ToolEvent += new CtrlLineFromTwoPoints.CheckLine1Toolhandler(CheckLine1Tool);
            con.CheckLine2ToolEvent += new CtrlLineFromTwoPoints.CheckLine2Toolhandler(CheckLine2Tool);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Detaches the panel from its container and removes this tool from the list temp.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
    }
}
