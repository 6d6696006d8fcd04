/*
 * Computes how two lines produced by other vision tools relate: their intersection point, the
 * angle between them in degrees and the distance between their contours, each only when its flag
 * is set. The tool owns a CtrlTwoLineRelation control whose events drive it. Edits copy the
 * control's state into serializable fields through Afterdraw, the execute event runs Method, and
 * the check events fill the job and tool combo boxes from configuration. The control is not
 * serialized, so the constructor and Recon each create one and attach the same handlers. Method
 * finds its inputs only through the stored names, so Afterdraw must have run after the last edit.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlTwoLineRelationTool : VisionTool
    {
        /// <summary>
        /// Left out of serialization, so after loading it is null until Recon builds a new control
        /// and copies the saved fields into it.
        /// </summary>
        [NonSerialized]
        public CtrlTwoLineRelation con;
        /// <summary>
        /// Saved copies of the control's selections: names of the job and tool that produce each
        /// input line. Afterdraw writes them and Recon passes them back through SetValue.
        /// </summary>
        public string Cmb_LineInput1Tool;
        public string Cmb_LineInput2Tool;
        public string Cmb_LineInput1Job;
        public string Cmb_LineInput2Job;
        /// <summary>
        /// Each flag enables one of the three calculations in Method, independently of the others.
        /// </summary>
        public bool IntersectingActive;
        public bool AngleActive;
        public bool DistanceActive;

        /// <summary>
        /// The image is held only at runtime and is not saved with the tool.
        /// </summary>
        [NonSerialized]
        private HObject ho_Image;

        public HObject Ho_Image
        {
            get { return ho_Image; }
            set { ho_Image = value; }
        }

        public CtrlTwoLineRelationTool()
        {
            ho_Image = null;
            con = new CtrlTwoLineRelation();
            // These subscriptions are repeated in Recon and must stay in step with it, or a
            // reloaded tool reacts to fewer control events than a new one.
            con.SetChangeEvent += new CtrlTwoLineRelation.SetChangeHandler(Afterdraw);

            con.RemoveEvent += new CtrlTwoLineRelation.RemoveHandler(Remove);

            con.ShiftUPEvent += new CtrlTwoLineRelation.ShiftUPhandler(ShiftUp);

            con.ShiftDownEvent += new CtrlTwoLineRelation.ShiftDownhandler(ShiftDown);

            con.ExeEvent += Method;

            con.CheckLine1JobEvent += CheckLine1Job;

            con.CheckLine2JobEvent += CheckLine2Job;

            con.CheckLine1ToolEvent += CheckLine1Tool;

            con.CheckLine2ToolEvent += CheckLine2Tool;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public override void Init()
        {
            // Init can run while the control is absent, so the name is pushed only if one exists.
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }

        /// <summary>
        /// 控件改变事件，数据存储到本地变量
        /// </summary>
        public override void Afterdraw()
        {
            // Reads the control's current state into the fields that Method and serialization use.
            toolenable = con.ToolEnable;

            Cmb_LineInput1Job = con.Cmb_LineInput1Job.Text;
            Cmb_LineInput2Job = con.Cmb_LineInput2Job.Text;
            Cmb_LineInput1Tool = con.Cmb_LineInput1Tool.Text;
            Cmb_LineInput2Tool = con.Cmb_LineInput2Tool.Text;

            IntersectingActive = con.IntersectingActive;
            AngleActive = con.AngleActive;
            DistanceActive = con.DistanceActive;
        }

        /// <summary>
        /// 功能实现
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "两线关系");
            // Starts as true and is cleared only in the catch block, so any exception from the
            // lookups or the HALCON calls marks the run as failed.
            IsSuccess = true;
            try
            {
                // Both inputs are looked up by name on every run, so renaming a source job or tool
                // breaks the link until it is selected again.
                VisionJob visionJob1 = ConfigVision.GetVisionJobByName(Cmb_LineInput1Job);
                VisionJob visionJob2 = ConfigVision.GetVisionJobByName(Cmb_LineInput2Job);

                VisionTool visionTool1 = ConfigVision.GetVisionToolByName(visionJob1, Cmb_LineInput1Tool);
                VisionTool visionTool2 = ConfigVision.GetVisionToolByName(visionJob2, Cmb_LineInput2Tool);
                if (visionTool1 == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "第一条线输入为空");

                }
                if (visionTool2 == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "第二条线输入为空");
                }
                if (IntersectingActive == true)
                {
                    LogHelper.WriteVisionLog(txtbox, "计算交点");
                    HTuple IsOverlapping;
                    // Each line is passed as two endpoints (row, column). The overlap flag is read
                    // but not used, and the point goes into the inherited result fields.
                    HOperatorSet.IntersectionLines(visionTool1.outRow, visionTool1.outColumn, visionTool1.outRow2, visionTool1.outColumn2,
                                                    visionTool2.outRow, visionTool2.outColumn, visionTool2.outRow2, visionTool2.outColumn2,
                                                    out outRow, out outColumn, out IsOverlapping);
                    // Formatted to three decimals, so 12.3456 shows as "12.346".
                    con.IntersectingRow = (outRow.D).ToString("0.000");
                    con.IntersectingCol = (outColumn.D).ToString("0.000");
                }
                if (AngleActive == true)
                {
                    LogHelper.WriteVisionLog(txtbox, "计算角度");
                    // AngleLl gives the angle in radians and TupleDeg converts it, so 1.5708 shows
                    // as "90.000".
                    HOperatorSet.AngleLl(visionTool1.outRow, visionTool1.outColumn, visionTool1.outRow2, visionTool1.outColumn2,
                                            visionTool2.outRow, visionTool2.outColumn, visionTool2.outRow2, visionTool2.outColumn2,
                                            out outAngle);
                    HTuple DegAngle;
                    HOperatorSet.TupleDeg(outAngle, out DegAngle);
                    con.Angle = (DegAngle.D).ToString("0.000");
                }
                if (DistanceActive == true)
                {
                    LogHelper.WriteVisionLog(txtbox, "计算距离");
                    HTuple DistanceMax;
                    // DistanceCc works on the line contours, not the endpoints, and returns a
                    // minimum and a maximum distance. Only the minimum is kept in outSize and
                    // shown.
                    HOperatorSet.DistanceCc(visionTool1.outLine, visionTool2.outLine, "point_to_point",
                                            out outSize, out DistanceMax);
                    con.ResultDistance = (outSize.D).ToString("0.000");
                }
            }
            catch (Exception)
            {
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            if (IsSuccess)
                LogHelper.WriteVisionLog(txtbox, "成功");
            // The control gets the result state whether the run succeeded or failed.
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);
        }

        public void CheckLine1Job()//检测流程 
        {
            // The list is cleared first so that repeated checks do not add duplicate job names.
            con.Cmb_LineInput1Job.Items.Clear();
            foreach (VisionJob item in AutoMachineDAL.ConfigManager.Instance.ConfigVision.VisionJobs)  
            {
                con.Cmb_LineInput1Job.Items.Add(item.JobName);
            }
        }

        public void CheckLine2Job()//检测流程 
        {
            con.Cmb_LineInput2Job.Items.Clear();
            foreach (VisionJob item in AutoMachineDAL.ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_LineInput2Job.Items.Add(item.JobName);
            }
        }

        public void CheckLine1Tool()//检测工具
        {
            // With no job chosen it returns before clearing, so the tool list keeps its earlier
            // entries.
            if (con.Cmb_LineInput1Job.Text == "")
            {
                return;
            }
            else
            {
                con.Cmb_LineInput1Tool.Items.Clear();
                // If the job name no longer matches any job, the list stays empty.
                List<VisionTool> visonTool = ConfigVision.GetVisionJobByName(con.Cmb_LineInput1Job.Text)?.ToolList ?? new List<VisionTool>();

                foreach (VisionTool item in visonTool)
                {
                    con.Cmb_LineInput1Tool.Items.Add(item.toolname);
                }
            }
        }

        public void CheckLine2Tool()//检测工具
        {
            if (con.Cmb_LineInput2Job.Text == "")
            {
                return;
            }
            else
            {
                con.Cmb_LineInput2Tool.Items.Clear();
                // A job that cannot be found gives an empty list, so the combo box stays empty
                // after the clear.
                List<VisionTool> visonTool = ConfigVision.GetVisionJobByName(con.Cmb_LineInput2Job.Text)?.ToolList ?? new List<VisionTool>();

                foreach (VisionTool item in visonTool)
                {
                    con.Cmb_LineInput2Tool.Items.Add(item.toolname);
                }
            }
        }

        /// <summary>
        /// 赋值、注册事件
        /// </summary>
        public override void Recon()
        {
            // A fresh control replaces any earlier one, and the saved selections and flags are
            // loaded into it next.
            con = new CtrlTwoLineRelation();

            con.SetValue(toolenable, toolname, Cmb_LineInput1Tool, Cmb_LineInput2Tool, Cmb_LineInput1Job, Cmb_LineInput2Job, IntersectingActive, AngleActive, DistanceActive);

            con.SetChangeEvent += new CtrlTwoLineRelation.SetChangeHandler(Afterdraw);

            con.RemoveEvent += new CtrlTwoLineRelation.RemoveHandler(Remove);

            con.ShiftUPEvent += new CtrlTwoLineRelation.ShiftUPhandler(ShiftUp);

            con.ShiftDownEvent += new CtrlTwoLineRelation.ShiftDownhandler(ShiftDown);

            con.ExeEvent += Method;

            con.CheckLine1JobEvent += CheckLine1Job;
            con.CheckLine2JobEvent += CheckLine2Job;
            con.CheckLine1ToolEvent += CheckLine1Tool;
            con.CheckLine2ToolEvent += CheckLine2Tool;

            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;

        }
        /// <summary>
        /// Clears both the success flag and the state the control shows, ready for the next run.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Remove()
        {
            // Removes the control from the panel and this tool from the temp collection.
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
    }
}
