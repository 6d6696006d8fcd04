/*
 * A vision step that takes the output image of a named tool in a named job, rotates it by 0, 90,
 * 180 or 270 degrees, optionally mirrors it by row or column, and shows the result. The settings
 * are private strings that Afterdraw copies from the CtrlRotate_Mirror control. Recon copies them
 * into a new control after deserialization. The control's events call back into this tool, so
 * running, removing, moving and refreshing the lists all start from the control. Method depends on
 * the source tool having already run with IsSuccess set.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlRotate_MirrorTool : VisionTool
    {

        /// <summary>
        /// Not serialized, so it stays null after loading until Recon builds a new control.
        /// </summary>
        [NonSerialized]
        public CtrlRotate_Mirror con = null;
        /// <summary>
        /// Only "0", "90", "180" and "270" match a case in Method; any other text, including null,
        /// leaves the image unrotated.
        /// </summary>
        private String Rotate;
        private String Mirror;
        /// <summary>
        /// These two names pick the source tool again on each run, so renaming that job or tool
        /// breaks the link.
        /// </summary>
        private String FromJobname;
        private String FromToolname;

        public CtrlRotate_MirrorTool()
        {
            // The handlers wired here must match the ones in Recon, because a loaded tool gets its
            // control only from Recon.
            con = new CtrlRotate_Mirror();
            con.SetChangeEvent += new CtrlRotate_Mirror.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlRotate_Mirror.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlRotate_Mirror.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlRotate_Mirror.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlRotate_Mirror.Exehandler(Method);
            con.CheckJobListEvent += new CtrlRotate_Mirror.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlRotate_Mirror.CheckToolListhandler(CheckToolList);
            con1 = con;
            // This property is static, so the setting covers every control in the process and not
            // only this one.
            Control.CheckForIllegalCrossThreadCalls = false;

        }
        /// <summary>
        /// Removes the control from the panel and disposes it, then takes this tool out of the temp
        /// list.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            con.Dispose();
            temp.Remove(this);
        }

        public override void Init()
        {
            if (con != null) con.ToolName = toolname;
        }

        /// <summary>
        /// Method reads only these copies, so a change in the control takes effect once
        /// SetChangeEvent has fired.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            Rotate = con.Rotate;
            Mirror = con.Mirror;
            FromJobname = con.Cmb_Joblist.Text;
            FromToolname = con.Cmb_Toollist.Text;

        }

        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "旋转镜像");
            IsSuccess = true;
            try
            {
                // An unknown job name makes GetVisionJobByName return null, and
                // GetVisionToolByName then returns null too, so the check below covers both cases.
                VisionTool inputTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname);
                if (inputTool == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入图像为空");
                }
                if (inputTool == null || !inputTool.IsSuccess)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入图像失败");
                    IsSuccess = false;
                    con.State(IsSuccess);
                }
                else
                {
                    // The old output is freed unless it is the input tool's own image; after a 0°
                    // run with no mirror the two are the same object and the input must stay
                    // alive.
                    if (outImage != null && outImage != inputTool.outImage)
                    {
                        outImage.Dispose();
                    }

                    // From here outImage is only a reference to the input image; each HALCON call
                    // below writes a new object into it and leaves the input unchanged.
                    outImage = inputTool.outImage;
                    switch (Rotate)
                    {
                        case "0":
                            break;
                        case "90":
                            HOperatorSet.RotateImage(outImage, out outImage, 90, "constant");
                            break;
                        case "180":
                            HOperatorSet.RotateImage(outImage, out outImage, 180, "constant");
                            break;
                        case "270":
                            HOperatorSet.RotateImage(outImage, out outImage, 270, "constant");
                            break;
                    }
                    // Keeps the image from before mirroring. After a 90° rotation and a row
                    // mirror, rotated holds the rotated image and outImage holds its mirror.
                    HObject rotated = outImage;
                    switch (Mirror)
                    {
                        case "不镜像":
                            break;
                        case "行镜像":
                            // The second mirror case flips the image with HALCON's "row" mode; the
                            // third case below uses "column".
                            HOperatorSet.MirrorImage(outImage, out outImage, "row");
                            break;
                        case "列镜像":
                            HOperatorSet.MirrorImage(outImage, out outImage, "column");
                            break;
                    }
                    // A rotated image that mirroring replaced is freed; the input image is not.
                    if (rotated != outImage && rotated != inputTool.outImage)
                        rotated.Dispose();
                    hwim1.DispImage(outImage);
                }
            }
            catch
            {
                // Any HALCON exception marks the step as failed, and outImage may then already
                // hold a partly processed result.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            con.State(IsSuccess);

            if (IsSuccess)
            {
                LogHelper.WriteVisionLog(txtbox, "成功");
            }
            else
            {
                LogHelper.WriteVisionLog(txtbox, "失败");
                // On failure the window is cleared so that no stale image stays on display.
                HOperatorSet.ClearWindow(hwim1.HalconID);
            }

            LogHelper.WriteVisionLog(txtbox);
        }
        
        /// <summary>
        /// Refills the job list from the global configuration each time the control asks for it.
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
            // Uses the job name saved by the last Afterdraw, not the current combo text, so that
            // name must refer to an existing job.
            foreach (var item in ConfigVision.GetVisionJobByName(FromJobname).ToolList)
            {
                con.Cmb_Toollist.Items.Add(item.toolname);
            }
        }

        /// <summary>
        /// Builds a new control after deserialization, loads it with the saved settings and wires
        /// the same handlers as the constructor.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlRotate_Mirror();
            con.SetValue(toolenable, toolname, Rotate, Mirror, FromJobname, FromToolname);
            con.SetChangeEvent += new CtrlRotate_Mirror.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlRotate_Mirror.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlRotate_Mirror.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlRotate_Mirror.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlRotate_Mirror.Exehandler(Method);
            con.CheckJobListEvent += new CtrlRotate_Mirror.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlRotate_Mirror.CheckToolListhandler(CheckToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Clears the result and the control's status display before a new run.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

    }
}
