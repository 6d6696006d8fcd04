/*
 * Produces a 2D rigid transform matrix that maps a stored base pose onto the current pose read
 * from two other vision tools. One tool supplies row and column, the other supplies the angle, and
 * each is found by a job name and a tool name. CheckBaseBtn captures the base by copying those
 * tools' current outputs and setting BaseOK. Method then computes outHomMat2D from base to current
 * whenever BaseOK is set. Selections are held in the control con and copied into serializable
 * string fields by Afterdraw, which also reruns Method, and the Check handlers fill the control's
 * combo boxes from the vision configuration.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    //工具类继承tool类
    [Serializable]
    public class CtrlOutPutHomMat2DTool : VisionTool
    {
        /// <summary>
        /// Null after deserialization until Recon recreates it from the string fields; Method and
        /// Reset use it without a check.
        /// </summary>
        [NonSerialized]
        public CtrlOutPutHomMat2D con;

        //图像对象
        [NonSerialized]
        private HObject ho_Image;
        #region 基准
        /// <summary>
        /// 基准是否OK
        /// </summary>
        public bool BaseOK;

        /// <summary>
        ///基准行列角度
        /// </summary>
        public HTuple RowBase;
        /// <summary>
        /// Together with RowBase and AngleBase, written only by CheckBaseBtn. Method passes them
        /// unchanged as the source pose.
        /// </summary>
        public HTuple ColBase;
        public HTuple AngleBase;

        /// <summary>
        /// 基准点 job名称
        /// </summary>
        public string Cmb_BasePointjob;

        /// <summary>
        /// 基准点 工具名称
        /// </summary>
        public string Cmb_BasePointtool;

        /// <summary>
        /// 基准角度 job名称
        /// </summary>
        public string Cmb_BaseAnglejob;

        /// <summary>
        /// 基准角度 工具名称
        /// </summary>
        public string Cmb_BaseAngletool;

        #endregion
        /// <summary>
        /// Starts without a base, so Method logs and fails until CheckBaseBtn succeeds. The nine
        /// event hookups here are repeated in Recon and must be kept in step.
        /// </summary>
        public CtrlOutPutHomMat2DTool()
        {
            
            ho_Image = null;
            BaseOK=false;

            con = new CtrlOutPutHomMat2D();
            con.SetChangeEvent += Afterdraw;  //draw是自定义方法名，参数变化时调用。
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;
            con.CheckBaseEvent += CheckBaseBtn;
            con.CheckJobListEvent += CheckBaseJobList;
            con.CheckPointToolEvent += CheckBasePointTool;
            con.CheckAngleToolEvent += CheckBaseAngleTool;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;  //禁止跨线程检查


        }

        /// <summary>
        /// 原图
        /// </summary>
        public HObject Ho_Image
        {
            get => ho_Image;
            set => ho_Image = value;
        }
        #region 运行方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {

            if (con != null)
            {
                con.ToolName = this.toolname;
            }

        }
        /// <summary>
        /// 画出控件
        /// </summary>
        public override void Draw()
        {

        }
        /// <summary>
        /// 输入参数改变时获取参数
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            toolname = con.ToolName;
            Cmb_BasePointjob = con.Cmb_BasePointjob.Text;
            Cmb_BasePointtool = con.Cmb_BasePointtool.Text;
            Cmb_BaseAnglejob = con.Cmb_BaseAnglejob.Text;
            Cmb_BaseAngletool = con.Cmb_BaseAngletool.Text;
            // Runs the step right away, so every edit in the control recomputes the matrix and
            // refreshes the displayed state against the current source tools.
            Method();
        }
        /// <summary>
        /// 运行方法 （检测执行） 
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "输出矩阵");

            IsSuccess = true;
            try
            {
               
                // Each lookup goes from job name to job and then from tool name to tool. Both
                // names come from the fields last synced by Afterdraw.
                VisionTool pointTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(Cmb_BasePointjob), Cmb_BasePointtool);
                VisionTool angleTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(Cmb_BaseAnglejob), Cmb_BaseAngletool);
                // If a tool is missing, execution carries on to the next check, where reading
                // pointTool or angleTool throws. The catch then logs the exception and marks the step
                // failed.
                if (pointTool == null || angleTool == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "基准点或基准角度为空");
                    IsSuccess = false;
                }
                // A failed source tool marks this step failed but does not stop the matrix
                // computation below when BaseOK is set, so outHomMat2D is still written.
                if (!pointTool.IsSuccess|| !angleTool.IsSuccess)
                {
                    IsSuccess = false;
                }
                // Without a stored base there is no matrix to output, so the step fails.
                if (BaseOK == true)
                {
                    // The transform maps the base pose (point from pointTool, angle from angleTool) onto
                    // their current outputs. If the current pose equals the base, the result is
                    // the identity matrix.
                    HOperatorSet.VectorAngleToRigid(RowBase, ColBase, AngleBase, pointTool.outRow, pointTool.outColumn, angleTool.outAngle, out this.outHomMat2D);
                }
                else
                {
                    LogHelper.WriteVisionLog(txtbox, "未设置基准");
                    IsSuccess = false;
                }
            }
            catch
            {
                // Any exception from the lookups or the HALCON call ends here, after the log
                // entry, with the step marked failed.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }

            // Reached on both paths, so the control shows the final result of every run.
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);
        }
        /// <summary>
        /// 检查job列表，对应CheckJobListEvent
        /// </summary>
        public void CheckBaseJobList()
        {
            // Both job combos get the same list in configuration order. They are cleared first so
            // repeated checks don't duplicate entries.
            con.Cmb_BaseAnglejob.Items.Clear();
            con.Cmb_BasePointjob.Items.Clear();
            foreach (VisionJob job in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_BaseAnglejob.Items.Add(job.JobName);
                con.Cmb_BasePointjob.Items.Add(job.JobName);
            }
        }

        /// <summary>
        /// 检查参数1,跟conCheckPointToolEvent绑定
        /// </summary>
        public void CheckBasePointTool()
        {
            try
            {
                // Lists the tools of the job named in the Cmb_BasePointjob field, not the combo
                // text, so the list follows the job last copied by Afterdraw. Any exception while
                // listing is swallowed, leaving the list cleared or partly filled.
                con.Cmb_BasePointtool.Items.Clear();

                foreach (VisionTool vt in ConfigVision.GetVisionJobByName(Cmb_BasePointjob).ToolList)
                {
                    con.Cmb_BasePointtool.Items.Add(vt.toolname);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 检查参数2,跟conCheckAngleToolEvent绑定
        /// </summary>
        public void CheckBaseAngleTool()
        {
            try
            {
                // Same pattern as the point tool list, driven by the Cmb_BaseAnglejob field;
                // failures are swallowed silently.
                con.Cmb_BaseAngletool.Items.Clear();
                foreach (VisionTool vt in ConfigVision.GetVisionJobByName(Cmb_BaseAnglejob).ToolList)
                {
                    con.Cmb_BaseAngletool.Items.Add(vt.toolname);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置基准点
        /// </summary>
        public void CheckBaseBtn()
        {
            try
            {
               // Uses the stored field names, so the job and tool selections must already be
               // synced through Afterdraw when the button is pressed.
               VisionTool pointTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(Cmb_BasePointjob), Cmb_BasePointtool);
               VisionTool angleTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(Cmb_BaseAnglejob), Cmb_BaseAngletool);
               if (pointTool == null || angleTool == null)
                {
                    MessageBox.Show("基准点或基准角度为空");
                }
                else
                {
                    // Takes the outputs as they stand at the click. When either tool is missing or
                    // an exception occurs, the previous base and BaseOK are left as they were.
                    this.RowBase = pointTool.outRow;
                    this.ColBase = pointTool.outColumn;
                    this.AngleBase = angleTool.outAngle;

                    this.BaseOK = true;
                    MessageBox.Show("设置基准成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 重构 （用户转跳） 
        /// </summary>
        public override void Recon()
        {

            // Rebuilds the control from the saved strings only. The base tuples and BaseOK are not
            // passed to it and stay on this object.
            con = new CtrlOutPutHomMat2D();
            con.SetValue(toolenable, toolname, Cmb_BasePointjob, Cmb_BasePointtool, Cmb_BaseAnglejob, Cmb_BaseAngletool);
            con.SetChangeEvent += Afterdraw;  //draw是自定义方法名，参数变化时调用。
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;
            con.CheckBaseEvent += CheckBaseBtn;
            con.CheckJobListEvent += CheckBaseJobList;
            con.CheckPointToolEvent += CheckBasePointTool;
            con.CheckAngleToolEvent += CheckBaseAngleTool;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;  //禁止跨线程检查
        }
        /// <summary>
        /// 用户重置检测状态（手动检测前使用）
        /// </summary>

        public override void Reset()
        {
            // Clears only the result flag and the display; the stored base and BaseOK remain set.
            IsSuccess = false;
            con.ClearState();
        }
        /// <summary>
        /// 删除控件，跟con.RemoveEvent绑定，用户按下"Y"
        /// </summary>
        private void Remove()
        {

            // Takes the control off the panel first, then drops this tool from temp.
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
        #endregion
    }
}
