/*
 * Wraps a Halcon gray-value threshold as a serializable vision tool that is driven by a
 * CtrlThreshold panel. When the panel is edited, Afterdraw copies its combo-box texts and limits
 * into the plain fields. The execute event runs Method, and the check events refill the job and
 * tool drop-downs from the global configuration. Method finds an image tool and a region tool by
 * their saved names, thresholds the image inside that region and reports the area. The panel is
 * not serialized, so Recon must rebuild and rewire it after loading.
 */
using AutoMachineModel;
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlThresholdTool : VisionTool
    {
        /// <summary>
        /// Not serialized, so this is null after deserialization until Recon builds a new panel;
        /// Init checks for that.
        /// </summary>
        [NonSerialized] public CtrlThreshold con;
        [NonSerialized] private HalconDotNet.HObject ho_Image;

        /// <summary>
        /// These fields are the serialized copy of the panel's settings: Afterdraw writes them and
        /// Recon feeds them back, and Method reads only them, not the live combo boxes.
        /// </summary>
        public string Cmb_JobImageInput;
        public string Cmb_ToolImageInput;
        public string Cmb_LineInput1Tool;
        public string Cmb_LineInput1Job;
        /// <summary>
        /// Inclusive gray-value limits for Threshold: with Min 100 and Max 255, only pixels valued
        /// 100 through 255 go into outRegion.
        /// </summary>
        public int Min;
        public int Max;
        public bool Show;

        public CtrlThresholdTool()
        {
            ho_Image = null;
            con = new CtrlThreshold();
            // Each panel event is routed to a method here; Recon repeats the same binding for a
            // rebuilt panel, so the two lists must be changed together.
            con.SetChangeEvent += Afterdraw;         //绑定框框改变后方法
            con.RemoveEvent += Remove;               //绑定删除方法
            con.ShiftUPEvent += ShiftUp;             //绑定排序上移
            con.ShiftDownEvent += ShiftDown;         //绑定排序下移
            con.ExeEvent += Method;                  //绑定执行方法
            con.CheckLine1JobEvent += CheckLine1Job; //绑定检查输入1的Job
            con.CheckLine1ToolEvent += CheckLine1Tool;//绑定检查输入1的Tool
            con.CheckImageJobEvent += CheckImageJob;//绑定检查图片Job
            con.CheckImageToolEvent += CheckImageTool;//绑定检查图片Tool
            con1 = con;//赋值con1,用于更新下拉项时相应界面刷新
            //解决Halcon与C#线程冲突
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region 节点属性

        public HalconDotNet.HObject Ho_Image
        {
            get => ho_Image;
            set => ho_Image = value;
        }

        #endregion 节点属性

        public override void Init()
        {
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }

        /// <summary>
        /// 节点UI编辑后,传值
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            Cmb_LineInput1Job = con.Cmb_LineInput1Job.Text;
            Cmb_LineInput1Tool = con.Cmb_LineInput1Tool.Text;

            Cmb_JobImageInput = con.Cmb_JobImageInput.Text;
            Cmb_ToolImageInput = con.Cmb_ToolImageInput.Text;

            Min = con.Min;
            Max = con.Max;

            Show = con.ShowResult;

            // Flags that the settings changed, so the next Method run repaints the base image
            // before drawing, which removes overlays drawn with the old limits.
            con.Setting = true;
        }

        /// <summary>
        /// 节点单步执行
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "二值化");
            IsSuccess = true;
            try
            {
               
                // Turns off Halcon's clipping of regions to the image size for all later operators
                // in the process, not only this tool.
                HalconDotNet.HOperatorSet.SetSystem("clip_region", "false");
                VisionJob JobImage = ConfigVision.GetVisionJobByName(this.Cmb_JobImageInput);
                VisionTool tool = ConfigVision.GetVisionToolByName(JobImage, this.Cmb_ToolImageInput);
                VisionJob JobRegion = ConfigVision.GetVisionJobByName(this.Cmb_LineInput1Job);
                VisionTool toolregion = ConfigVision.GetVisionToolByName(JobRegion, this.Cmb_LineInput1Tool);
                if (tool == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入图片为空");
                }
                if (toolregion == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入区域为空");
                }
                // Frees the region from the previous run before Threshold replaces it, so repeated
                // runs don't keep old Halcon objects alive.
                if (outRegion!=null)
                {
                    outRegion.Dispose();
                }
                // Restricts the image's domain to the input region, so Threshold looks only at
                // pixels inside it.
                HalconDotNet.HOperatorSet.ReduceDomain(tool.outImage, toolregion.outRegion, out HalconDotNet.HObject ho_ImageReduced);
                HalconDotNet.HOperatorSet.Threshold(ho_ImageReduced, out outRegion, Min, Max);
                // Threshold yields one region, so outArea holds one value that D reads as a
                // double; the panel shows it with one decimal, e.g. 1532 as 1532.0.
                HalconDotNet.HOperatorSet.AreaCenter(outRegion, out outArea, out outRow, out outColumn);
                con.ResultArea = outArea.D.ToString("0.0");
                // Setting is used up here, so only the first run after an edit repaints the
                // window's current image.
                if (con.Setting)
                {
                    hwim1.DispImage(hwim1.Image);
                    con.Setting = false;
                }
                if (Show)
                {
                    hwim1.DispObj(outRegion, System.Drawing.Color.Blue);
                }
                // Only the reduced image is freed; outRegion stays alive as this tool's output for
                // other tools to read.
                ho_ImageReduced.Dispose();
            }
            catch
            {
                // Any failure in the lookups or Halcon operators ends up here, and the panel still
                // gets a state update below.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            if (IsSuccess)
                LogHelper.WriteVisionLog(txtbox, "成功");

            con.State(IsSuccess);//状态更新
            LogHelper.WriteVisionLog(txtbox);
        }

        /// <summary>
        /// 下拉项检查
        /// </summary>
        public void CheckLine1Job()
        {
            con.Cmb_LineInput1Job.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_LineInput1Job.Items.Add(item.JobName);
            }
        }
        public void CheckLine1Tool()
        {
            // With no job chosen, the tool list is left as it was, because there is no job to list
            // tools from.
            if (con.Cmb_LineInput1Job.Text == string.Empty)
                return;
            con.Cmb_LineInput1Tool.Items.Clear();
            VisionJob job = ConfigVision.GetVisionJobByName(con.Cmb_LineInput1Job.Text);
            foreach (var item in job.ToolList)
            {
                con.Cmb_LineInput1Tool.Items.Add(item.toolname);
            }
        }
        public void CheckImageJob()
        {
            con.Cmb_JobImageInput.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_JobImageInput.Items.Add(item.JobName);
            }
        }
        public void CheckImageTool()
        {
            if (con.Cmb_JobImageInput.Text == string.Empty)
                return;
            con.Cmb_ToolImageInput.Items.Clear();
            VisionJob job = ConfigVision.GetVisionJobByName(con.Cmb_JobImageInput.Text);
            foreach (var item in job.ToolList)
            {
                con.Cmb_ToolImageInput.Items.Add(item.toolname);
            }
        }

        /// <summary>
        /// Builds a fresh panel, loads it with the saved fields through SetValue, then binds the
        /// same handlers and sets con1 and the cross-thread setting as the constructor does.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlThreshold();
            con.SetValue(
            toolenable,
            toolname,
            Cmb_LineInput1Tool, Cmb_LineInput1Job,
            Cmb_JobImageInput, Cmb_ToolImageInput,
            Min, Max,
            Show);
            con.SetChangeEvent += Afterdraw;
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;
            con.CheckLine1JobEvent += CheckLine1Job; //绑定检查输入1的Job
            con.CheckLine1ToolEvent += CheckLine1Tool;//绑定检查输入1的Tool
            con.CheckImageJobEvent += CheckImageJob;//绑定检查图片Job
            con.CheckImageToolEvent += CheckImageTool;//绑定检查图片Tool
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public override void Reset()
        {
            IsSuccess = false;
            // Clears only the success flag and the panel's state; outRegion and the saved settings
            // are kept.
            con.ClearState();
        }
        /// <summary>
        /// Takes the panel off the screen, disposes it, and takes this tool out of the list that
        /// holds it.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            con.Dispose();
            temp.Remove(this);
        }
    }
}
