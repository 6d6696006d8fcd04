/*
 * Reads two-dimensional data codes inside a rotated rectangle that the user draws, and lists the
 * decoded strings in its paired CtrlDataCode control. Draw stores the rectangle, Afterdraw copies
 * the control's settings and then calls Method, and Method crops the image of the chosen input
 * tool, optionally moving the rectangle by the pose of a follow-template tool. Each run creates a
 * model for CodeType, searches with it and frees it again. The found symbol contours are kept as a
 * filled outRegion on the tool. Only plain fields are serialized, so Recon rebuilds the control
 * and its event wiring after loading.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlDataCodeTool : VisionTool
    {
        /// <summary>
        /// Editing control for this tool. Because it is not serialized, both the constructor and
        /// Recon create it and attach the same handlers.
        /// </summary>
        [NonSerialized]
        public CtrlDataCode con;

        [NonSerialized]
        private HObject ho_Image;

        /// <summary>
        /// Raw drawing outputs. Draw copies them into the double fields, which Method and
        /// serialization use.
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
        /// Strings decoded in the last run, or the single string "0" when no symbol was found.
        /// </summary>
        [NonSerialized]
        private HTuple DataStrings;

        /// <summary>
        /// Rectangle pose as centre row and column, angle ph1 in radians, and half-lengths len1 and
        /// len2. A len1 of 0 stands for "not drawn yet" in Draw.
        /// </summary>
        private double row1;

        private double col1;

        private double ph1;

        private double len1;

        private double len2;

        /// <summary>
        /// Follow mode applies only if the named follow tool exists and provides outHomMat2D.
        /// </summary>
        private bool FollowTemplate;

        private string FromToolFollowTmp;

        /// <summary>
        /// The name of the tool whose outImage is searched. It is looked up by name in the job on
        /// every run.
        /// </summary>
        private string FromToolImageInput;

        /// <summary>
        /// 码类型
        /// </summary>
        public string CodeType;

        /// <summary>
        /// 扫描超时
        /// </summary>
        public int ScanTime;

        public HObject Ho_Image
        {
            get
            {
                return this.ho_Image;
            }
            set
            {
                this.ho_Image = value;
            }
        }

        /// <summary>
        /// 控件关联工具
        /// </summary>
        public CtrlDataCodeTool()
        {
            this.ho_Image = null;
            // Default symbology for a new tool. It is also the first argument to
            // CreateDataCode2dModel, so it must be a code type name that HALCON accepts.
            this.CodeType = "Data Matrix ECC 200";
            // Routes each control event to a method of this tool. Recon must repeat the identical
            // block, so changes have to be made in both places.
            this.con = new CtrlDataCode();
            this.con.SetChangeEvent += new CtrlDataCode.SetChangeHandler(this.Afterdraw);
            this.con.RemoveEvent += new CtrlDataCode.RemoveHandler(this.Remove);
            this.con.ShiftUPEvent += new CtrlDataCode.ShiftUPhandler(base.ShiftUp);
            this.con.ShiftDownEvent += new CtrlDataCode.ShiftDownhandler(base.ShiftDown);
            this.con.DrawEvent += new CtrlDataCode.Drawhandler(this.Draw);
            this.con.ExeEvent += new CtrlDataCode.Exehandler(this.Method);
            this.con.CheckFollowTmpToolListEvent += new CtrlDataCode.CheckFollowTmpToolListhandler(this.CheckFollowTmpToolList);
            this.con.CheckInputImageToolListEvent += new CtrlDataCode.CheckInPutImageToolListhandler(this.CheckInputImageToolList);
            base.con1 = this.con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Copies the base tool name into the control if the control exists.
        /// </summary>
        public override void Init()
        {
            if (this.con != null)
            {
                this.con.ToolName = base.toolname;
            }
        }

        /// <summary>
        /// 绘制矩形定位区域
        /// </summary>
        public override void Draw()
        {
            HObject rectangle;
            HOperatorSet.GenEmptyObj(out rectangle);
            // The context menu is detached while the user draws in the window and restored at the
            // end of the method.
            ContextMenuStrip contextMenuStrip = base.hwim1.ContextMenuStrip;
            base.hwim1.ContextMenuStrip = null;
            base.hwim1.DrawModel = true;
            base.hwim1.HalconWindow.SetColor("blue");
            // Without a saved rectangle (len1 of 0) the user draws a new one. Otherwise the saved
            // pose is opened for editing. Example: a tool restored with len1 of 25 skips straight
            // to DrawRectangle2Mod, starting from its old rectangle.
            if (this.len1 == 0.0)
            {
                HOperatorSet.DrawRectangle2(base.hwim1.HalconID, out this.hv_row1, out this.hv_col1, out this.hv_ph1, out this.hv_len1, out this.hv_len2);
            }
            else
            {
                HOperatorSet.DrawRectangle2Mod(base.hwim1.HalconID, this.row1, this.col1, this.ph1, this.len1, this.len2, out this.hv_row1, out this.hv_col1, out this.hv_ph1, out this.hv_len1, out this.hv_len2);
            }
            HOperatorSet.GenRectangle2(out rectangle, this.hv_row1, this.hv_col1, this.hv_ph1, this.hv_len1, this.hv_len2);
            base.hwim1.DispObj(rectangle, System.Drawing.Color.LimeGreen);
            rectangle.Dispose();
            // Stores the drawn pose as plain doubles, which are the values Method reads and which
            // survive serialization.
            this.row1 = this.hv_row1.D;
            this.col1 = this.hv_col1.D;
            this.ph1 = this.hv_ph1.D;
            this.len1 = this.hv_len1.D;
            this.len2 = this.hv_len2.D;
            base.hwim1.DrawModel = false;
            base.hwim1.ContextMenuStrip = contextMenuStrip;
        }

        /// <summary>
        /// Copies the enable flag, name, follow settings, tool names, code type and timeout from
        /// the control, and then executes the tool immediately.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = this.con.ToolEnable;
            toolname = this.con.ToolName;
            this.FollowTemplate = this.con.FollowTemplate;
            this.FromToolFollowTmp = this.con.Cmb_ToollistFollowTmp.Text;
            this.FromToolImageInput = this.con.Cmb_ToollistImageInput.Text;
            this.CodeType = this.con.CodeType;
            this.ScanTime = this.con.ScanTime;
            this.Method();
        }

        /// <summary>
        /// 工具执行方法
        /// </summary>
        public override void Method()
        {
            LogHelper.WriteVisionLog(this.txtbox, "二维码");
            HTuple dataCodeHandle = null;
            HObject rectangle;
            HObject imageReduced;
            HObject symbolXLDs;
            HOperatorSet.GenEmptyObj(out rectangle);
            HOperatorSet.GenEmptyObj(out imageReduced);
            HOperatorSet.GenEmptyObj(out symbolXLDs);
            // Stays true unless the no-symbol branch or the catch sets it to false.
            this.IsSuccess = true;
            try
            {
                // Both tools are found by the names stored in Afterdraw, inside the job named by
                // JobName.
                VisionJob visionJob = ConfigVision.GetVisionJobByName(this.JobName);
                VisionTool visionToolImageInput = ConfigVision.GetVisionToolByName(visionJob, this.FromToolImageInput);
                VisionTool visionToolFollowTmp = ConfigVision.GetVisionToolByName(visionJob, this.FromToolFollowTmp);
                // These checks write a log line but do not return. A missing tool makes a later
                // access fail, and the catch handles that failure.
                if (visionToolImageInput == null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "图片输入为空");
                }
                if (visionToolFollowTmp == null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "跟随模板为空");
                }
                // The centre is mapped through the follow tool's matrix and the angle is shifted
                // by its outAngle, while the half-lengths stay the same. Example: a pure
                // translation of (0, 30) turns centre (50, 60) into (50, 90).
                if (this.FollowTemplate && visionToolFollowTmp.outHomMat2D != null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "仿射变换");
                    HOperatorSet.AffineTransPixel(visionToolFollowTmp.outHomMat2D, this.row1, this.col1, out HTuple rowTrans, out HTuple colTrans);
                    HOperatorSet.GenRectangle2(out rectangle, rowTrans, colTrans, this.ph1 + visionToolFollowTmp.outAngle.D, this.len1, this.len2);
                    HOperatorSet.ReduceDomain(visionToolImageInput.outImage, rectangle, out imageReduced);
                }
                else
                {
                    // Uses the drawn rectangle unchanged when follow mode is off or no matrix is
                    // available.
                    HOperatorSet.GenRectangle2(out rectangle, this.row1, this.col1, this.ph1, this.len1, this.len2);
                    HOperatorSet.ReduceDomain(visionToolImageInput.outImage, rectangle, out imageReduced);
                }
                LogHelper.WriteVisionLog(this.txtbox, "创建模板");
                // Builds a model for CodeType with the maximum_recognition preset of
                // default_parameters.
                HOperatorSet.CreateDataCode2dModel(this.CodeType, "default_parameters", "maximum_recognition", out dataCodeHandle);
                LogHelper.WriteVisionLog(this.txtbox, "设置参数");
                // Passes ScanTime as the search timeout, which HALCON takes in milliseconds.
                HOperatorSet.SetDataCode2dParam(dataCodeHandle, "timeout", this.ScanTime);
                LogHelper.WriteVisionLog(this.txtbox, "搜索二维码");
                // The first output receives symbol contours, and DataStrings receives one decoded
                // string per symbol. The result handles are discarded.
                HOperatorSet.FindDataCode2d(imageReduced, out symbolXLDs, dataCodeHandle, new HTuple(), new HTuple(), out _, out this.DataStrings);
                LogHelper.WriteVisionLog(this.txtbox, "显示结果");
                HOperatorSet.CountObj(symbolXLDs, out HTuple symbolCount);
                // The region from the previous run is disposed before it is replaced, so only one
                // HALCON region is held at a time.
                if (outRegion != null)
                {
                    outRegion.Dispose();
                }
                // Turns the contours into a filled region. It is assigned even when nothing was
                // found, in which case the region is empty.
                HOperatorSet.GenRegionContourXld(symbolXLDs, out outRegion, "filled");
                // TupleGreater returns 1 when symbolCount is above zero, which selects the success
                // branch.
                if ((int)new HTuple(symbolCount.TupleGreater(0)) != 0)
                {
                    base.hwim1.DispObj(outRegion, System.Drawing.Color.LimeGreen);
                    // The list is cleared only here, so it keeps the old results after a failed
                    // run.
                    this.con.ListBoxResultList.Items.Clear();
                    for (int i = 0; i < this.DataStrings.Length; i++)
                    {
                        LogHelper.WriteVisionLog(this.txtbox, this.DataStrings[i].S);
                        this.con.ListBoxResultList.Items.Add(this.DataStrings[i].S);
                    }
                    this.IsSuccess = true;
                }
                else
                {
                    LogHelper.WriteVisionLog(this.txtbox, "没有搜索到二维码");
                    // Replaces the tuple with "0", so DataStrings still holds one value when
                    // nothing was found.
                    this.DataStrings = "0";
                    this.IsSuccess = false;
                }
                LogHelper.WriteVisionLog(this.txtbox, "清除模板");
                // Skipped when an exception is thrown earlier in the try; the catch then clears
                // the model created for that run.
                HOperatorSet.ClearDataCode2dModel(dataCodeHandle);
            }
            catch
            {
                // Handles any exception raised in the try. The model is freed only if it was
                // created before the failure.
                LogHelper.WriteVisionLog(this.txtbox, "异常");
                this.IsSuccess = false;
                if (dataCodeHandle != null)
                    HOperatorSet.ClearDataCode2dModel(dataCodeHandle);
            }
            // Shows the outcome on the control, and then draws the search rectangle green or red.
            // If the failure came before the rectangle was generated, rectangle is still the empty
            // object from GenEmptyObj.
            this.con.State(this.IsSuccess);
            if (this.IsSuccess)
            {
                base.hwim1.DispObj(rectangle, System.Drawing.Color.LimeGreen);
            }
            else
            {
                base.hwim1.DispObj(rectangle, System.Drawing.Color.Red);
            }
            // The objects were made with GenEmptyObj at the start, so disposing them is valid on
            // every path. outRegion is not disposed here and stays on the tool.
            rectangle.Dispose();
            symbolXLDs.Dispose();
            imageReduced.Dispose();
        }

        /// <summary>
        /// Lists the name of every tool in the current job, this one included, for choosing the
        /// follow-template tool.
        /// </summary>
        public void CheckFollowTmpToolList()
        {
            this.con.Cmb_ToollistFollowTmp.Items.Clear();
            foreach (VisionTool tool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                this.con.Cmb_ToollistFollowTmp.Items.Add(tool.toolname);
                
            }

        }
        /// <summary>
        /// Fills the image-input choices from the same current-job tool list.
        /// </summary>
        public void CheckInputImageToolList()
        {
            this.con.Cmb_ToollistImageInput.Items.Clear();
            foreach (VisionTool tool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                this.con.Cmb_ToollistImageInput.Items.Add(tool.toolname);
                
            }
        }

        /// <summary>
        /// 反序列化时，实例化对应控件
        /// </summary>
        public override void Recon()
        {
            // Creates a new control after deserialization, loads the saved settings into it, and
            // then subscribes the handlers in the same way as the constructor.
            this.con = new CtrlDataCode();
            this.con.SetValue(toolenable, toolname, FollowTemplate, FromToolFollowTmp, FromToolImageInput, CodeType, ScanTime);
            this.con.SetChangeEvent += new CtrlDataCode.SetChangeHandler(this.Afterdraw);
            this.con.RemoveEvent += new CtrlDataCode.RemoveHandler(this.Remove);
            this.con.ShiftUPEvent += new CtrlDataCode.ShiftUPhandler(base.ShiftUp);
            this.con.ShiftDownEvent += new CtrlDataCode.ShiftDownhandler(base.ShiftDown);
            this.con.DrawEvent += new CtrlDataCode.Drawhandler(this.Draw);
            this.con.ExeEvent += new CtrlDataCode.Exehandler(this.Method);
            this.con.CheckFollowTmpToolListEvent += new CtrlDataCode.CheckFollowTmpToolListhandler(this.CheckFollowTmpToolList);
            this.con.CheckInputImageToolListEvent += new CtrlDataCode.CheckInPutImageToolListhandler(this.CheckInputImageToolList);
            base.con1 = this.con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Clears the success flag and the state shown in the control.
        /// </summary>
        public override void Reset()
        {
            this.IsSuccess = false;
            this.con.ClearState();
        }

        /// <summary>
        /// Removes the control from the panel, disposes it, and removes the tool from the job's
        /// list. The event handlers stay attached to con.
        /// </summary>
        private void Remove()
        {
            base.pannel.Controls.Remove(this.con);
            this.con.Dispose();
            // After this the tool is gone from temp and its control is disposed.
            base.temp.Remove(this);
        }
    }
}
