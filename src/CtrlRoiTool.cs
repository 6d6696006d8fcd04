/*
 * Defines a rotated-rectangle region of interest and reduces the input image to it. Draw lets the
 * user draw or adjust the rectangle in hwim1 and keeps its center, angle and half lengths in
 * double fields that survive serialization. Method takes an image tool, and optionally a template
 * tool, from this tool's own job. When template following is on, it moves the rectangle by the
 * template's transform, then writes outRegion and a domain-reduced outImage. Panel changes go
 * through Afterdraw, which stores the selections and then runs Method at once.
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
    public class CtrlRoiTool : VisionTool
    {
        [NonSerialized]
        public CtrlRoi con;

        #region DrawRecInPut
        /// <summary>
        /// These hold the HALCON outputs of the drawing call. They are not serialized, so their
        /// values are copied into the double fields below.
        /// </summary>
        [NonSerialized]
        private HTuple hv_row1;
        [NonSerialized]
        private HTuple hv_col1;
        [NonSerialized]
        private HTuple hv_ph1;
        [NonSerialized]
        private HTuple hv_len1;
        [NonSerialized]
        private HTuple hv_len2;

        /// <summary>
        /// The persisted rectangle: center row and column, angle phi and the two half lengths. A
        /// len1 of 0 means nothing has been drawn yet.
        /// </summary>
        private Double row1;
        private Double col1;
        private Double ph1;
        private Double len1;
        private Double len2;
        #endregion

        /// <summary>
        /// Settings taken from the panel: whether to follow a template, and the names of the
        /// template tool and the image tool within this job.
        /// </summary>
        private Boolean FollowTemplate;
        private string FromToolFollowTmp;
        private string FromToolImageInput;
        public CtrlRoiTool()
        {
            con = new CtrlRoi();
            con.SetChangeEvent += new CtrlRoi.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlRoi.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlRoi.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlRoi.ShiftDownhandler(ShiftDown);
            con.DrawEvent += new CtrlRoi.Drawhandler(Draw);
            con.ExeEvent += new CtrlRoi.Exehandler(Method);
            con.CheckFollowTmpToolListEvent += new CtrlRoi.CheckFollowTmpToolListhandler(CheckFollowTmpToolList);
            con.CheckInputImageToolListEvent += new CtrlRoi.CheckInPutImageToolListhandler(CheckInputImageToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public override void Init()
        {
            if (con != null)
                con.ToolName = toolname;
        }

        /// <summary>
        /// Blocks until the user finishes drawing in the window.
        /// </summary>
        public override void Draw()
        {
            HObject selectROI;
            HOperatorSet.GenEmptyObj(out selectROI);

            #region 确保画图时候右键不会弹出菜单
            ContextMenuStrip contextMenuStrip = hwim1.ContextMenuStrip;
            hwim1.ContextMenuStrip = null;
            #endregion
            hwim1.DrawModel = true;
            hwim1.HalconWindow.SetColor("blue");
            // On the first call there is no rectangle, so a new one is drawn. On later calls the
            // stored rectangle is offered for editing.
            if (len1 == 0)
                HOperatorSet.DrawRectangle2(hwim1.HalconID, out hv_row1, out hv_col1, out hv_ph1, out hv_len1, out hv_len2);
            else
                HOperatorSet.DrawRectangle2Mod(hwim1.HalconID, row1, col1, ph1, len1, len2, out hv_row1, out hv_col1, out hv_ph1, out hv_len1, out hv_len2);

            HOperatorSet.GenRectangle2(out selectROI, hv_row1, hv_col1, hv_ph1, hv_len1, hv_len2);
            hwim1.DispObj(selectROI, Color.LimeGreen);
            // The region is only visual feedback, so it is freed right after display.
            selectROI.Dispose();

            // Copies the result into the serialized doubles, so the ROI is kept when the
            // configuration is saved and reloaded.
            row1 = hv_row1.D;
            col1 = hv_col1.D;
            ph1 = hv_ph1.D;
            len1 = hv_len1.D;
            len2 = hv_len2.D;
            // Drawing mode is switched off and the saved menu restored only after drawing has
            // ended.
            hwim1.DrawModel = false;
            hwim1.ContextMenuStrip = contextMenuStrip;   //恢复
        }

        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            toolname = con.ToolName;
            FollowTemplate = con.FollowTemplate;
            FromToolFollowTmp = con.Cmb_ToollistFollowTmp.Text;
            FromToolImageInput = con.Cmb_ToollistImageInput.Text;

            //如果更改，方便测试
            Method();
        }
        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "Roi");
            HTuple hv_RowTrans, hv_ColumnTrans;
            IsSuccess = true;
            try
            {
                // Both input tools are looked up in this tool's own job, by the names the panel
                // stored.
                VisionJob ToolFromJob = ConfigVision.GetVisionJobByName(JobName);
                VisionTool ToolImageInput = ConfigVision.GetVisionToolByName(ToolFromJob, FromToolImageInput);
                VisionTool ToolFollowTmp = ConfigVision.GetVisionToolByName(ToolFromJob, FromToolFollowTmp);
                if (ToolImageInput == null)
                    LogHelper.WriteVisionLog(txtbox, "图片输入为空");
                if (ToolFollowTmp == null)
                    LogHelper.WriteVisionLog(txtbox, "跟随模板为空");

                // The previous region is freed before a new one is generated into outRegion.
                outRegion?.Dispose();
                // Following needs both the setting turned on and a transform from the template
                // tool.
                if (FollowTemplate && ToolFollowTmp.outHomMat2D != null)
                {
                    LogHelper.WriteVisionLog(txtbox, "仿射变换");
                    // Only the center is mapped through the matrix. The template's angle is added
                    // to phi, and the half lengths stay unchanged. For example, center (100,200)
                    // with a pure shift of (5,10) and outAngle 0.05 gives center (105,210) and
                    // angle ph1+0.05.
                    HOperatorSet.AffineTransPixel(ToolFollowTmp.outHomMat2D, row1, col1, out hv_RowTrans, out hv_ColumnTrans);
                    HOperatorSet.GenRectangle2(out outRegion, hv_RowTrans, hv_ColumnTrans, ph1 + ToolFollowTmp.outAngle.D, len1, len2);
                    // Skips freeing when outImage is the input tool's own image object, so that
                    // object stays usable.
                    if (outImage != null && outImage != ToolImageInput.outImage)    //如果是合法的引用
                        outImage.Dispose();

                    // ReduceDomain keeps the pixels but limits the image's domain to the
                    // rectangle.
                    HOperatorSet.ReduceDomain(ToolImageInput.outImage, outRegion, out outImage);
                }
                else
                {
                    //如果没有模板，就不仿射
                    HOperatorSet.GenRectangle2(out outRegion, row1, col1, ph1, len1, len2);
                    outImage?.Dispose();
                    HOperatorSet.ReduceDomain(ToolImageInput.outImage, outRegion, out outImage);
                }
            }
            catch
            {
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            // After the panel state is set, the region is shown in green on success and red on
            // failure.
            con.State(IsSuccess);
            if (IsSuccess)
                hwim1.DispObj(outRegion, Color.LimeGreen);
            else
                hwim1.DispObj(outRegion, Color.Red);
            LogHelper.WriteVisionLog(txtbox);
        }

        public void CheckFollowTmpToolList()
        {
            con.Cmb_ToollistFollowTmp.Items.Clear();
            // Lists the tools of the current job, to match Method, which looks up tools only in
            // this tool's job.
            foreach (var temp in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_ToollistFollowTmp.Items.Add(temp.toolname);
            }
        }
        public void CheckInputImageToolList()
        {
            con.Cmb_ToollistImageInput.Items.Clear();
            foreach (var temp in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_ToollistImageInput.Items.Add(temp.toolname);
            }
        }
        public override void Recon()
        {
            // Rebuilds the panel after loading and restores it from the stored settings. The event
            // wiring matches the constructor's.
            con = new CtrlRoi();
            con.SetValue(toolenable, toolname, FollowTemplate, FromToolFollowTmp, FromToolImageInput);
            con.SetChangeEvent += new CtrlRoi.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlRoi.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlRoi.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlRoi.ShiftDownhandler(ShiftDown);
            con.DrawEvent += new CtrlRoi.Drawhandler(Draw);
            con.ExeEvent += new CtrlRoi.Exehandler(Method);
            con.CheckFollowTmpToolListEvent += new CtrlRoi.CheckFollowTmpToolListhandler(CheckFollowTmpToolList);
            con.CheckInputImageToolListEvent += new CtrlRoi.CheckInPutImageToolListhandler(CheckInputImageToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }
        /// <summary>
        /// 完全删除控件
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
    }
}
