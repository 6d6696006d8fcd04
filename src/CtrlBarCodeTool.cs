/*
 * Reads one-dimensional bar codes inside a rotated rectangle that the user draws, and lists the
 * decoded strings in its paired CtrlBarCode control. The control's events drive the tool: Draw
 * captures the rectangle, Afterdraw copies the control's settings into fields and then calls
 * Method, and Method crops the image of the chosen input tool and decodes it. When FollowTemplate
 * is set, Method first moves the rectangle by the pose of a second, follow-template tool. Only the
 * plain doubles, strings, flags and the two public settings are serialized, so Recon must build a
 * new control and wire its events again after loading.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlBarCodeTool : VisionTool
    {
        /// <summary>
        /// Editing control for this tool. It is not serialized, so the constructor and Recon each
        /// create one and subscribe the same set of handlers.
        /// </summary>
        [NonSerialized]
        public CtrlBarCode con;

        [NonSerialized]
        private HObject ho_Image;

        /// <summary>
        /// Raw outputs of the last drawing. Draw copies them into the serializable doubles below,
        /// and Method reads only those doubles.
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
        /// Decoded strings of the last run, one per symbol found; set to the single string "0" when
        /// nothing is found.
        /// </summary>
        [NonSerialized]
        private HTuple DataStrings;

        /// <summary>
        /// Saved rectangle in rectangle2 form: row1 and col1 are the centre, ph1 the angle in
        /// radians, len1 and len2 the half-lengths. A len1 of 0 means no rectangle has been drawn
        /// yet.
        /// </summary>
        private double row1;

        private double col1;

        private double ph1;

        private double len1;

        private double len2;

        /// <summary>
        /// Set from the control. It only has an effect when the follow tool also has an
        /// outHomMat2D.
        /// </summary>
        private bool FollowTemplate;

        /// <summary>
        /// Tool names taken from the combo box text. They are looked up by name in the job on every
        /// run, so a renamed tool no longer matches until it is chosen again.
        /// </summary>
        private string FromToolFollowTmp;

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
        public CtrlBarCodeTool()
        {
            // Each control event is routed to a method of this tool. Recon repeats this same
            // wiring, so any added event has to be subscribed in both places.
            this.ho_Image = null;
            this.con = new CtrlBarCode();
            this.con.SetChangeEvent += new CtrlBarCode.SetChangeHandler(this.Afterdraw);
            this.con.RemoveEvent += new CtrlBarCode.RemoveHandler(this.Remove);
            this.con.ShiftUPEvent += new CtrlBarCode.ShiftUPhandler(base.ShiftUp);
            this.con.ShiftDownEvent += new CtrlBarCode.ShiftDownhandler(base.ShiftDown);
            this.con.DrawEvent += new CtrlBarCode.Drawhandler(this.Draw);
            this.con.ExeEvent += new CtrlBarCode.Exehandler(this.Method);
            this.con.CheckFollowTmpToolListEvent += new CtrlBarCode.CheckFollowTmpToolListhandler(this.CheckFollowTmpToolList);
            this.con.CheckInputImageToolListEvent += new CtrlBarCode.CheckInPutImageToolListhandler(this.CheckInputImageToolList);
            // Exposes the same control through the base field con1.
            base.con1 = this.con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Copies the tool name held in the base class into the control; the null check lets this
        /// run before any control exists.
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
            // The window's context menu is taken off while the HALCON draw operator owns the
            // window, and it is put back at the end of the method.
            ContextMenuStrip contextMenuStrip = base.hwim1.ContextMenuStrip;
            base.hwim1.ContextMenuStrip = null;
            base.hwim1.DrawModel = true;
            base.hwim1.HalconWindow.SetColor("blue");
            // len1 of 0 means nothing has been drawn, so a fresh rectangle is drawn. Otherwise the
            // saved pose is opened for editing. Example: for a new tool len1 is 0, so
            // DrawRectangle2 runs; after the user draws a rectangle with half-length 40, the next
            // Draw edits that rectangle instead.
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
            // .D takes the first tuple value as a double. These fields are what Method uses and
            // what survives serialization.
            this.row1 = this.hv_row1.D;
            this.col1 = this.hv_col1.D;
            this.ph1 = this.hv_ph1.D;
            this.len1 = this.hv_len1.D;
            this.len2 = this.hv_len2.D;
            base.hwim1.DrawModel = false;
            base.hwim1.ContextMenuStrip = contextMenuStrip;
        }

        /// <summary>
        /// Reads every setting from the control, including the two tool names as combo box text
        /// rather than indices, and then runs Method at once so the change is shown straight away.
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
            LogHelper.WriteVisionLog(this.txtbox, "一维码");
            HTuple barCodeHandle = null;
            HObject rectangle;
            HObject imageReduced;
            HObject symbolRegions;
            HOperatorSet.GenEmptyObj(out rectangle);
            HOperatorSet.GenEmptyObj(out imageReduced);
            HOperatorSet.GenEmptyObj(out symbolRegions);
            // Starts as true. Only the no-code branch or the catch sets it to false.
            this.IsSuccess = true;
            try
            {
                // The job comes from this tool's JobName, and both tools are resolved by the names
                // saved in Afterdraw.
                VisionJob visionJob = ConfigVision.GetVisionJobByName(this.JobName);
                VisionTool visionToolImageInput = ConfigVision.GetVisionToolByName(visionJob, this.FromToolImageInput);
                VisionTool visionToolFollowTmp = ConfigVision.GetVisionToolByName(visionJob, this.FromToolFollowTmp);
                // These checks only log. The run goes on, and any failure caused by a missing tool
                // is caught by the catch below.
                if (visionToolImageInput == null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "图片输入为空");
                }
                if (visionToolFollowTmp == null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "跟随模板为空");
                }
                // The saved centre is mapped through the follow tool's matrix, ph1 is offset by
                // its outAngle, and both half-lengths are kept. Example: a matrix that only
                // translates by (10, -5) moves centre (100, 200) to (110, 195). If FollowTemplate
                // is false, the && skips visionToolFollowTmp entirely.
                if (this.FollowTemplate && visionToolFollowTmp.outHomMat2D != null)
                {
                    LogHelper.WriteVisionLog(this.txtbox, "仿射变换");
                    HOperatorSet.AffineTransPixel(visionToolFollowTmp.outHomMat2D, this.row1, this.col1, out HTuple rowTrans, out HTuple colTrans);
                    HOperatorSet.GenRectangle2(out rectangle, rowTrans, colTrans, this.ph1 + visionToolFollowTmp.outAngle.D, this.len1, this.len2);
                    HOperatorSet.ReduceDomain(visionToolImageInput.outImage, rectangle, out imageReduced);
                }
                else
                {
                    // Fixed rectangle at the drawn pose, used without follow mode or when the
                    // follow tool has no matrix.
                    HOperatorSet.GenRectangle2(out rectangle, this.row1, this.col1, this.ph1, this.len1, this.len2);
                    // Restricts the search to the rectangle, so codes outside it are not read.
                    HOperatorSet.ReduceDomain(visionToolImageInput.outImage, rectangle, out imageReduced);
                }
                LogHelper.WriteVisionLog(this.txtbox, "创建模板");
                // A fresh model per run with default parameters. It is cleared at the end of the
                // try, or in the catch if an exception occurs first.
                HOperatorSet.CreateBarCodeModel(new HTuple(), new HTuple(), out barCodeHandle);
                LogHelper.WriteVisionLog(this.txtbox, "设置参数");
                // ScanTime is passed as the reader's timeout, which HALCON takes in milliseconds.
                HOperatorSet.SetBarCodeParam(barCodeHandle, "timeout", this.ScanTime);
                LogHelper.WriteVisionLog(this.txtbox, "搜索条码");
                // CodeType selects the symbologies to search for, and DataStrings receives one
                // string for each symbol decoded.
                HOperatorSet.FindBarCode(imageReduced, out symbolRegions, barCodeHandle, this.CodeType, out this.DataStrings);
                LogHelper.WriteVisionLog(this.txtbox, "显示结果");
                HOperatorSet.GetBarCodeResult(barCodeHandle, "all", "decoded_types", out _);
                HOperatorSet.CountObj(symbolRegions, out HTuple symbolCount);
                // TupleGreater yields 1 or 0, so this branch runs when at least one symbol region
                // was found.
                if ((int)new HTuple(symbolCount.TupleGreater(0)) != 0)
                {
                    base.hwim1.DispObj(symbolRegions, System.Drawing.Color.LimeGreen);
                    // The result list is cleared only on success, so after a failed run the
                    // control still shows the previous strings.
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
                    LogHelper.WriteVisionLog(this.txtbox, "没有搜索到条码");
                    this.DataStrings = "0";
                    this.IsSuccess = false;
                }
                LogHelper.WriteVisionLog(this.txtbox, "清除模板");
                // The model is created and freed within each run, so no handle is kept between
                // calls.
                HOperatorSet.ClearBarCodeModel(barCodeHandle);
            }
            catch
            {
                // Catches any exception from the lookups, image access or HALCON calls. The model
                // is freed here only if it was created before the failure.
                LogHelper.WriteVisionLog(this.txtbox, "异常");
                this.IsSuccess = false;
                if (barCodeHandle != null)
                    HOperatorSet.ClearBarCodeModel(barCodeHandle);
            }
            // Reports the outcome to the control, and then draws the search rectangle green for
            // success or red for failure. If the failure came before GenRectangle2, rectangle is
            // still the empty object, so nothing visible is drawn.
            this.con.State(this.IsSuccess);
            if (this.IsSuccess)
            {
                base.hwim1.DispObj(rectangle, System.Drawing.Color.LimeGreen);
            }
            else
            {
                base.hwim1.DispObj(rectangle, System.Drawing.Color.Red);
            }
            // All three HALCON objects were created with GenEmptyObj at the start, so disposing
            // them is valid on every path.
            rectangle.Dispose();
            symbolRegions.Dispose();
            imageReduced.Dispose();
            LogHelper.WriteVisionLog(this.txtbox);
        }

        /// <summary>
        /// Fills the combo box with the name of every tool in the current job, including this one.
        /// Method resolves names in the job given by JobName, not in the current job.
        /// </summary>
        public void CheckFollowTmpToolList()
        {
            this.con.Cmb_ToollistFollowTmp.Items.Clear();
            foreach (VisionTool tool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                this.con.Cmb_ToollistFollowTmp.Items.Add(tool.toolname);
            }
        }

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
            // Builds the control again after deserialization and loads the saved settings into it
            // before the event handlers are attached.
            this.con = new CtrlBarCode();
            this.con.SetValue(toolenable, toolname, FollowTemplate, FromToolFollowTmp, FromToolImageInput, CodeType, ScanTime);
            this.con.SetChangeEvent += new CtrlBarCode.SetChangeHandler(this.Afterdraw);
            this.con.RemoveEvent += new CtrlBarCode.RemoveHandler(this.Remove);
            this.con.ShiftUPEvent += new CtrlBarCode.ShiftUPhandler(base.ShiftUp);
            this.con.ShiftDownEvent += new CtrlBarCode.ShiftDownhandler(base.ShiftDown);
            this.con.DrawEvent += new CtrlBarCode.Drawhandler(this.Draw);
            this.con.ExeEvent += new CtrlBarCode.Exehandler(this.Method);
            this.con.CheckFollowTmpToolListEvent += new CtrlBarCode.CheckFollowTmpToolListhandler(this.CheckFollowTmpToolList);
            this.con.CheckInputImageToolListEvent += new CtrlBarCode.CheckInPutImageToolListhandler(this.CheckInputImageToolList);
            base.con1 = this.con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Marks the tool as not successful and clears the state shown in the control.
        /// </summary>
        public override void Reset()
        {
            this.IsSuccess = false;
            this.con.ClearState();
        }

        /// <summary>
        /// Detaches the control from the panel, disposes it and drops this tool from the base list.
        /// </summary>
        private void Remove()
        {
            base.pannel.Controls.Remove(this.con);
            this.con.Dispose();
            // After this the control is disposed, so nothing should call this tool's methods that
            // touch con.
            base.temp.Remove(this);
        }
    }
}
