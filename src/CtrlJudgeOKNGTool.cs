/*
 * Judges one numeric result of another vision tool as OK or NG by checking it against an inclusive
 * ValueMin to ValueMax range. A CtrlJudgeOKNG control holds the settings and raises events that
 * this tool handles. Afterdraw copies the control's selections into the tool's fields. Method
 * reads the value named by Type from the chosen source tool, sets IsSuccess and reports it back to
 * the control. Because the control is not serialized, Recon rebuilds it from the saved fields.
 */
using AutoMachineModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlJudgeOKNGTool : VisionTool
    {
        /// <summary>
        /// Excluded from serialization, so after loading, Recon must create it again before Init,
        /// Method or Reset use it.
        /// </summary>
        [NonSerialized]
        public CtrlJudgeOKNG con;
        string FromJobname;
        string FromToolname;
        string Type;
        public double ValueMax;
        public double ValueMin;

        /// <summary>
        /// Builds the control and wires each of its events to this tool. The control is also stored
        /// in con1.
        /// </summary>
        public CtrlJudgeOKNGTool()
        {
            con = new CtrlJudgeOKNG();
            con.SetChangeEvent += Afterdraw;
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;

            con.CheckJobListEvent += CheckJobList;
            con.CheckToolListEvent += CheckToolList;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
        /// <summary>
        /// Copies the tool's name into the control, and only when the control exists.
        /// </summary>
        public override void Init()
        {
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }
        /// <summary>
        /// Runs on the control's change event. Method reads only these saved copies, so edits in
        /// the control take effect only after this runs.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            FromJobname = con.Cmb_Joblist.Text;
            FromToolname = con.Cmb_Toollist.Text;
            Type = con.Cmb_Type.Text;
            ValueMax = con.ValueMax;
            ValueMin = con.ValueMin;
        }
        /// <summary>
        /// Looks up the source tool by the saved job and tool names, picks one of its outputs by
        /// Type, and tests it against the bounds. For example, with ValueMin 10 and ValueMax 20, a
        /// value of 20 passes and 20.01 fails.
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "判断OK/NG");
            IsSuccess = true;
            try
            {
                // Both names come from the last Afterdraw call. Until one has run, they are null.
                VisionTool fromTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname);
                if (fromTool == null)
                    LogHelper.WriteVisionLog(txtbox, "输入数据为空");
                if (fromTool.IsSuccess == false)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入数据失败");
                    IsSuccess = false;
                    con.State(IsSuccess);
                }
                else
                {
                    double value = 0;
                    switch (Type)
                    {
                        case "outRow":
                            value = fromTool.outRow.D;
                            break;
                        case "outColumn":
                            value = fromTool.outColumn.D;
                            break;
                        case "outRow2":
                            value = fromTool.outRow2.D;
                            break;
                        case "outColumn2":
                            value = fromTool.outColumn2.D;
                            break;
                        case "outRadius":
                            value = fromTool.outRadius.D;
                            break;
                        // The angle is converted from radians to degrees, so bounds for outAngle
                        // are in degrees. For example, 1.5708 rad gives about 90.
                        case "outAngle":
                            HalconDotNet.HTuple tmp;
                            HalconDotNet.HOperatorSet.TupleDeg(fromTool.outAngle, out tmp);
                            value = tmp.D;
                            break;
                        case "outSize":
                            value = fromTool.outSize.D;
                            break;
                        case "outArea":
                            value = fromTool.outArea.D;
                            break;
                        default:
                            // An empty or unknown Type reads no result, and NaN fails both bounds.
                            value = double.NaN;
                            break;
                    }
                    // Both bounds are inclusive, so a value equal to ValueMin or ValueMax passes.
                    IsSuccess = value <= ValueMax && value >= ValueMin;
                }
            }
            catch
            {
                // Any exception raised while finding the tool or reading its output marks the
                // check as failed, not as an error that stops the caller.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            // Pushes the final result to the control so that it can show the OK or NG state.
            con.State(IsSuccess);
            if (IsSuccess)
            {
                LogHelper.WriteVisionLog(txtbox, "成功");
            }
            else
            {
                LogHelper.WriteVisionLog(txtbox, "失败");
            }
            LogHelper.WriteVisionLog(txtbox);
        }

        /// <summary>
        /// Refills the job combo box from the current vision configuration, clearing it first so
        /// that entries are not added twice.
        /// </summary>
        public void CheckJobList()
        {
            con.Cmb_Joblist.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_Joblist.Items.Add(item.JobName);
            }
        }
        public void CheckToolList()
        {
            con.Cmb_Toollist.Items.Clear();
            // This uses the saved FromJobname, which Afterdraw sets when a job is picked; before
            // that, or when no job has that name, the list stays empty.
            foreach (var item in ConfigVision.GetVisionJobByName(FromJobname)?.ToolList ?? new List<VisionTool>())
            {
                con.Cmb_Toollist.Items.Add(item.toolname);
            }
        }
        /// <summary>
        /// Rebuilds the control after deserialization and loads it with the saved enable flag,
        /// names, type and bounds. It then wires the same events as the constructor.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlJudgeOKNG();
            con.SetValue(toolenable, toolname, FromJobname, FromToolname, Type, ValueMax, ValueMin);
            con.SetChangeEvent += Afterdraw;
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;

            con.CheckJobListEvent += CheckJobList;
            con.CheckToolListEvent += CheckToolList;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        /// <summary>
        /// Clears the last result both in the tool and on the control.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }
    }
}
