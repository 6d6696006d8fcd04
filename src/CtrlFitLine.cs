/*
 * A WinForms panel for one line-fitting caliper tool. It exposes its controls as typed properties,
 * and the host reads and writes settings through them. Button clicks and list openings are passed
 * to the host as parameterless events, and every edited setting raises SetChangeEvent. The host
 * loads a saved tool with SetValue, which detaches the change handlers while it writes so that
 * loading does not look like an edit. Results come back through write-only label properties and
 * through State and ClearState. Numeric text properties replace unparseable text with a default
 * when they are read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 直线卡尺工具设定
    /// </summary>
    public partial class CtrlFitLine : UserControl
    {
        /// <summary>
        /// Every delegate here takes no arguments, so a handler learns nothing about the sender or
        /// the change; it has to read the values it needs back through this control's public
        /// properties.
        /// </summary>
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Drawhandler();
        public delegate void Exehandler();
        public delegate void CheckFollowTmpToolListhandler();
        public delegate void CheckInPutImageToolListhandler();
        public delegate void CheckDrawFromToolListhandler();
        public delegate void CheckJobListhandler();

        /// <summary>
        /// None of these events is null-checked before it is raised, so the host must attach a
        /// handler to each one.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        /// <summary>
        /// Remove, shift and draw are requests only. The control changes nothing about itself when
        /// it raises them and leaves the action to whoever subscribed.
        /// </summary>
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Drawhandler DrawEvent;
        public event Exehandler ExeEvent;
        /// <summary>
        /// The four Check events come from the DropDown handlers below. They fire just before a
        /// list opens, so the host can refill that combo's Items at that moment.
        /// </summary>
        public event CheckFollowTmpToolListhandler CheckFollowTmpToolListEvent;
        public event CheckInPutImageToolListhandler CheckInputImageToolListEvent;
        public event CheckDrawFromToolListhandler CheckDrawFromToolListEvent;
        public event CheckJobListhandler CheckJobListEvent;
        /// <summary>
        /// 工具名字
        /// </summary>
        public string ToolName
        {
            // The name is shown on a label, which has no change handler, so setting ToolName never
            // raises SetChangeEvent.
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        /// <summary>
        /// 工具是否启用
        /// </summary>
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }
        /// <summary>
        /// 相关联模板工具
        /// </summary>
        public ComboBox Cmb_ToollistFollowTmp
        {
            // The combo box itself is exposed, not its text, so the host can fill Items directly;
            // SetValue and the getters below still read the text the box shows.
            get { return Cmb_ToolListFollowTmp; }
            set { Cmb_ToolListFollowTmp = value; }
        }
        /// <summary>
        /// 图片输入工具
        /// </summary>
        public ComboBox Cmb_ToollistImageInput
        {
            get { return Cmb_ToolListImageInput; }
            set { Cmb_ToolListImageInput = value; }
        }
        /// <summary>
        /// 画卡尺的点来源工具
        /// </summary>
        public ComboBox Cmb_ToollistDrawFrom
        {
            get { return Cmb_ToolListDrawFrom; }
            set { Cmb_ToolListDrawFrom = value; }
        }
        /// <summary>
        /// 画卡尺的角度来源工具
        /// </summary>
        public ComboBox Cmb_ToollistDrawAngle
        {
            get { return Cmb_ToolListDrawAngle; }
            set { Cmb_ToolListDrawAngle = value; }
        }
        /// <summary>
        /// 画卡尺的来源Job
        /// </summary>
        public ComboBox Cmb_JoblistDrawFrom
        {
            get { return Cmb_JobListDrawFrom; }
            set { Cmb_JobListDrawFrom = value; }
        }
        /// <summary>
        /// 平滑值
        /// </summary>
        public double Sigma
        {
            get
            {
                // Any parse failure, including an empty box, is caught. The box is then
                // overwritten with the default and the value is parsed again, so the getter
                // returns 1 rather than throwing.
                try
                {
                    return Convert.ToDouble(TxtBox_Sigma.Text);
                }
                catch
                {
                    // Writing the default changes the text, so TextChanged fires and raises
                    // SetChangeEvent from inside this getter. For example, if the user clears the
                    // box and the host then reads Sigma, the box becomes "1" and the host is
                    // notified again. The second read parses.
                    TxtBox_Sigma.Text = "1";
                    return Convert.ToDouble(TxtBox_Sigma.Text);
                }
            }
            set { TxtBox_Sigma.Text = value.ToString(); }
        }
        /// <summary>
        /// 最小边缘值
        /// </summary>
        public double Threshold
        {
            get
            {
                try
                {
                    // Same repair pattern as Sigma, with 30 as the fallback threshold.
                    return Convert.ToDouble(Txtbox_Threshold.Text);
                }
                catch
                {
                    Txtbox_Threshold.Text = "30";
                    return Convert.ToDouble(Txtbox_Threshold.Text);
                }
            }
            set { Txtbox_Threshold.Text = value.ToString(); }
        }
        /// <summary>
        /// 是否跟随模板
        /// </summary>
        public bool FollowTemplate
        {
            get { return CheckBox_FollowTemplate.Checked; }
            set { CheckBox_FollowTemplate.Checked = value; }
        }
        /// <summary>
        /// 极性，HALCON的transition："all"、"negative"、"positive"
        /// </summary>
        public string Polarity
        {
            // This returns the combo's Text as it stands, not a checked item, so whatever string
            // the box holds is passed on as is.
            get { return Cmb_Polarity.Text; }
            set { Cmb_Polarity.Text = value; }
        }
        /// <summary>
        /// 选取边，HALCON的select："all"、"first"、"last"
        /// </summary>
        public string SelectLine
        {
            get { return Cmb_SelectLine.Text; }
            set { Cmb_SelectLine.Text = value; }
        }
        /// <summary>
        /// 卡尺数量
        /// </summary>
        public int MetrologyNumber
        {
            // Assigning a TrackBar value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. This setter does not clamp, unlike SetValue, so callers
            // must keep to the bar's range.
            get { return TrackBar_MetrologyNumber.Value; }
            set { TrackBar_MetrologyNumber.Value = value; }
        }
        /// <summary>
        /// 卡尺高度
        /// </summary>
        public int MetrologyHeight
        {
            get { return TrackBar_MetrologyHeight.Value; }
            set { TrackBar_MetrologyHeight.Value = value; }
        }
        /// <summary>
        /// 卡尺宽度
        /// </summary>
        public int MetrologyWidth
        {
            get { return TrackBar_MetrologyWidth.Value; }
            set { TrackBar_MetrologyWidth.Value = value; }
        }
        /// <summary>
        /// 长度阈值最小值（像素）
        /// </summary>
        public double SizeMin
        {
            get
            {
                try
                {
                    // SizeMin and SizeMax both fall back to "0" on bad text, each on its own;
                    // neither getter looks at the other's value.
                    return Convert.ToDouble(Txtbox_SizeMin.Text);
                }
                catch
                {
                    Txtbox_SizeMin.Text = "0";
                    return Convert.ToDouble(Txtbox_SizeMin.Text);
                }
            }
            set { Txtbox_SizeMin.Text = value.ToString(); }
        }
        /// <summary>
        /// 长度阈值最大值（像素）
        /// </summary>
        public double SizeMax
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_SizeMax.Text);
                }
                catch
                {
                    Txtbox_SizeMax.Text = "0";
                    return Convert.ToDouble(Txtbox_SizeMax.Text);
                }
            }
            set { Txtbox_SizeMax.Text = value.ToString(); }
        }
        /// <summary>
        /// 像素精度（每像素毫米），偏移量除以它换算成像素
        /// </summary>
        public double PixelAccuracy
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_PixelAccuracy.Text);
                }
                catch
                {
                    // 1 rather than 0, because the tool divides the offsets by this value.
                    Txtbox_PixelAccuracy.Text = "1";
                    return Convert.ToDouble(Txtbox_PixelAccuracy.Text);
                }
            }
            set { Txtbox_PixelAccuracy.Text = value.ToString(); }
        }
        /// <summary>
        /// X偏移（毫米）
        /// </summary>
        public double XOffset
        {
            get
            {
                try
                {
                    // Offsets fall back to 0 on bad text. A broken entry therefore means no shift
                    // rather than an error.
                    return Convert.ToDouble(Txtbox_XOffset.Text);
                }
                catch
                {
                    Txtbox_XOffset.Text = "0";
                    return Convert.ToDouble(Txtbox_XOffset.Text);
                }
            }
            set { Txtbox_XOffset.Text = value.ToString(); }
        }
        /// <summary>
        /// Y偏移（毫米）
        /// </summary>
        public double YOffset
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_YOffset.Text);
                }
                catch
                {
                    Txtbox_YOffset.Text = "0";
                    return Convert.ToDouble(Txtbox_YOffset.Text);
                }
            }
            set { Txtbox_YOffset.Text = value.ToString(); }
        }
        /// <summary>
        /// 卡尺半长（像素）
        /// </summary>
        public double RoiLength
        {
            get
            {
                try
                {
                    // Falls back to a half-length of 50 pixels when the text does not parse.
                    return Convert.ToDouble(Txtbox_RoiLength.Text);
                }
                catch
                {
                    Txtbox_RoiLength.Text = "50";
                    return Convert.ToDouble(Txtbox_RoiLength.Text);
                }
            }
            set { Txtbox_RoiLength.Text = value.ToString(); }
        }
        /// <summary>
        /// 垂直搜索（否则水平搜索）
        /// </summary>
        public bool VerticalRoi
        {
            // A checkbox, so the value is always true or false. Toggling it raises SetChangeEvent
            // through its CheckedChanged handler.
            get { return CheckBox_VerticalRoi.Checked; }
            set { CheckBox_VerticalRoi.Checked = value; }
        }
        /// <summary>
        /// 是否从其他工具的点和角度画卡尺
        /// </summary>
        public bool RoiType
        {
            // When checked, the draw-from tool, draw-angle tool and job combos supply where the
            // caliper is placed, per the property summaries above.
            get { return CheckBox_RoiType.Checked; }
            set { CheckBox_RoiType.Checked = value; }
        }
        /// <summary>
        /// 结果第一点行坐标
        /// </summary>
        public string ResultRow1
        {
            // Write-only: results go only into labels. Nothing in this control reads them back,
            // and labels raise no SetChangeEvent.
            set { Lable_ResultRow1.Text = value; }
        }
        /// <summary>
        /// 结果第一点列坐标
        /// </summary>
        public string ResultCol1
        {
            set { Lable_ResultCol1.Text = value; }
        }
        /// <summary>
        /// 结果第二点行坐标
        /// </summary>
        public string ResultRow2
        {
            set { Lable_ResultRow2.Text = value; }
        }
        /// <summary>
        /// 结果第二点列坐标
        /// </summary>
        public string ResultCol2
        {
            set { Lable_ResultCol2.Text = value; }
        }
        /// <summary>
        /// 结果长度
        /// </summary>
        public string ResultSize
        {
            set { Lable_ResultSize.Text = value; }
        }
        /// <summary>
        /// 结果角度（度）
        /// </summary>
        public string ResultAngle
        {
            set { Lable_ResultAngle.Text = value; }
        }
        /// <summary>
        /// 是否显示卡尺
        /// </summary>
        public bool ShowMeasure
        {
            // The four display checkboxes raise SetChangeEvent like the measurement settings do,
            // so a host cannot tell a display toggle from a parameter change by the event alone.
            get { return Ckb_ShowMeasure.Checked; }
            set { Ckb_ShowMeasure.Checked = value; }
        }
        /// <summary>
        /// 是否显示点
        /// </summary>
        public bool ShowDot
        {
            get { return Ckb_ShowDot.Checked; }
            set { Ckb_ShowDot.Checked = value; }
        }
        /// <summary>
        /// 是否显示线
        /// </summary>
        public bool ShowLine
        {
            get { return Ckb_ShowLine.Checked; }
            set { Ckb_ShowLine.Checked = value; }
        }
        /// <summary>
        /// 是否显示名称
        /// </summary>
        public bool ShowName
        {
            get { return Ckb_ShowName.Checked; }
            set { Ckb_ShowName.Checked = value; }
        }
        /// <summary>
        /// 显示在直线中点的名称
        /// </summary>
        public string ShowMessage
        {
            // Every keystroke in this box raises SetChangeEvent, like the numeric boxes.
            get { return Txtbox_ShowMessage.Text; }
            set { Txtbox_ShowMessage.Text = value; }
        }
        /// <summary>
        /// 确定是否初始化
        /// </summary>
        public bool Setting = false;

        public CtrlFitLine()
        {
            // InitializeComponent builds the controls and attaches the handlers below. SetValue
            // later detaches and reattaches the same set.
            InitializeComponent();
        }

        /// <summary>
        /// Load fires once, before the control is first shown, so each panel starts collapsed
        /// whatever size the designer gave it.
        /// </summary>
        private void CtrlFitLine_Load(object sender, EventArgs e)
        {
            // 34 px keeps only the header row and hides groupBox1, which starts at y 32.
            this.Height = 34;
        }

        /// <summary>
        /// Clicking once expands the panel and clicking again collapses it. The order is header
        /// first, then height, so both branches leave caption and size in step.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The caption holds the expanded state, so both captions must stay "设定" and "隐藏".
            if (Btn_Set.Text == "设定")
            {
                // 585 matches the designer size, so groupBox1 (32 + 548 = 580) fits whole.
                this.Height = 585;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                // The same header-only height as Load, so a hidden panel looks like a freshly
                // loaded one.
                this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Only an OK answer raises RemoveEvent; Cancel or closing the box leaves the tool
            // untouched.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        private void Btn_UP_Click(object sender, EventArgs e)
        {
            // The control does not move itself; the subscriber has to reorder the panels and the
            // tools behind them.
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        private void Btn_Draw_Click(object sender, EventArgs e)
        {
            // Drawing is left entirely to the host. The control passes no geometry, so the host
            // reads RoiLength, VerticalRoi and the draw-from combos itself.
            DrawEvent();
        }
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            // The flag is raised before ExeEvent, so the handler already sees Setting true.
            // Nothing in this control sets it back to false.
            Setting = true;
            ExeEvent();
        }
        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            // DropDown fires as the list is about to open, before the user picks. Picking
            // afterwards raises SelectedIndexChanged and so SetChangeEvent.
            CheckFollowTmpToolListEvent();
        }
        private void Cmb_ToolListImageInput_DropDown(object sender, EventArgs e)
        {
            CheckInputImageToolListEvent();
        }
        /// <summary>
        /// Shared by the point and angle lists, which the owner fills together.
        /// </summary>
        private void Cmb_ToolListDrawFrom_DropDown(object sender, EventArgs e)
        {
            CheckDrawFromToolListEvent();
        }
        private void Cmb_JobListDrawFrom_DropDown(object sender, EventArgs e)
        {
            // Asks the host to fill the job list when it opens, the same way as the tool lists.
            CheckJobListEvent();
        }


        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // From here on every handler only raises SetChangeEvent. The event carries no detail,
            // so the host has to re-read whichever properties it needs.
            SetChangeEvent();
        }
        private void TxtBox_Sigma_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires for each edit, so typing "12" raises SetChangeEvent twice: once
            // for "1" and once for "12".
            SetChangeEvent();
        }
        private void Txtbox_Threshold_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_FollowTemplate_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_ToolListImageInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_Polarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_SelectLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void TrackBar_MetrologyNumber_Scroll(object sender, EventArgs e)
        {
            // Scroll is raised by mouse or keyboard moves of the bar, not by assigning Value.
            // Setting MetrologyNumber in code therefore does not raise SetChangeEvent.
            SetChangeEvent();
        }
        private void TrackBar_MetrologyHeight_Scroll(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void TrackBar_MetrologyWidth_Scroll(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_SizeMin_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_SizeMax_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_PixelAccuracy_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_XOffset_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_YOffset_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_RoiLength_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_VerticalRoi_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_RoiType_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_JobListDrawFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting a combo's Text in code can change its SelectedIndex when the text matches an
            // item. That is one reason SetValue detaches these handlers before it writes.
            SetChangeEvent();
        }
        private void Cmb_ToolListDrawFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_ToolListDrawAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowMeasure_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowDot_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowLine_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowName_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_ShowMessage_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #region
        public void State(bool state)
        {
            if (state)
            {
                // Only the name label's colour shows pass or fail; the result labels are left as
                // they are.
                Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red;
            }
        }
        public void ClearState()
        {
            // Resets colour and results only. None of these labels has a change handler, so
            // clearing raises no SetChangeEvent and leaves every setting alone.
            Lable_ToolName.BackColor = Color.White;
            ResultRow1 = "0";
            ResultCol1 = "0";
            ResultRow2 = "0";
            ResultCol2 = "0";
            ResultSize = "0";
            ResultAngle = "0";
        }
        #endregion
        /// <summary>
        /// 填充属性值，不触发事件
        /// </summary>
        public void SetValue(bool toolenable, string toolname, double sigma, double threshold,
            bool followTmp, string followTmpfromtool, string imageInputfromtool, string polarity, string selectLine,
            int metrologyNumber, int metrologyHeight, int metrologyWidth, double sizeMin, double sizeMax,
            double pixelAccuracy, double xOffset, double yOffset, double roiLength, bool verticalRoi, string drawFrom,
            bool roiType, string drawAngle, string drawFromJob,
            bool showMeasure, bool showDot, bool showLine, bool showName, string showMessage)
        {
            //停止属性改变事件激活
            this.CheckBox_Enable.CheckedChanged -= new EventHandler(this.CheckBox_Enable_CheckedChanged);
            // SetValue works in three steps. It detaches each change handler, writes every
            // control, then reattaches the same set. Removing with a new delegate works because
            // delegates to the same method on the same instance compare equal. Each -= has a
            // matching += below; a handler added or dropped on only one side would stay detached
            // or fire twice afterwards.
            this.TxtBox_Sigma.TextChanged -= new EventHandler(this.TxtBox_Sigma_TextChanged);
            this.Txtbox_Threshold.TextChanged -= new EventHandler(this.Txtbox_Threshold_TextChanged);
            this.CheckBox_FollowTemplate.CheckedChanged -= new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            this.Cmb_ToolListImageInput.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            this.Cmb_Polarity.SelectedIndexChanged -= new EventHandler(this.Cmb_Polarity_SelectedIndexChanged);
            this.Cmb_SelectLine.SelectedIndexChanged -= new EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);
            this.TrackBar_MetrologyNumber.Scroll -= new EventHandler(this.TrackBar_MetrologyNumber_Scroll);
            this.TrackBar_MetrologyHeight.Scroll -= new EventHandler(this.TrackBar_MetrologyHeight_Scroll);
            this.TrackBar_MetrologyWidth.Scroll -= new EventHandler(this.TrackBar_MetrologyWidth_Scroll);
            this.Txtbox_SizeMin.TextChanged -= new EventHandler(this.Txtbox_SizeMin_TextChanged);
            this.Txtbox_SizeMax.TextChanged -= new EventHandler(this.Txtbox_SizeMax_TextChanged);
            this.Txtbox_PixelAccuracy.TextChanged -= new EventHandler(this.Txtbox_PixelAccuracy_TextChanged);
            this.Txtbox_XOffset.TextChanged -= new EventHandler(this.Txtbox_XOffset_TextChanged);
            this.Txtbox_YOffset.TextChanged -= new EventHandler(this.Txtbox_YOffset_TextChanged);
            this.Txtbox_RoiLength.TextChanged -= new EventHandler(this.Txtbox_RoiLength_TextChanged);
            this.CheckBox_VerticalRoi.CheckedChanged -= new EventHandler(this.CheckBox_VerticalRoi_CheckedChanged);
            this.Cmb_ToolListDrawFrom.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListDrawFrom_SelectedIndexChanged);
            this.CheckBox_RoiType.CheckedChanged -= new EventHandler(this.CheckBox_RoiType_CheckedChanged);
            this.Cmb_ToolListDrawAngle.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListDrawAngle_SelectedIndexChanged);
            this.Cmb_JobListDrawFrom.SelectedIndexChanged -= new EventHandler(this.Cmb_JobListDrawFrom_SelectedIndexChanged);
            this.Ckb_ShowMeasure.CheckedChanged -= new EventHandler(this.Ckb_ShowMeasure_CheckedChanged);
            this.Ckb_ShowDot.CheckedChanged -= new EventHandler(this.Ckb_ShowDot_CheckedChanged);
            this.Ckb_ShowLine.CheckedChanged -= new EventHandler(this.Ckb_ShowLine_CheckedChanged);
            this.Ckb_ShowName.CheckedChanged -= new EventHandler(this.Ckb_ShowName_CheckedChanged);
            this.Txtbox_ShowMessage.TextChanged -= new EventHandler(this.Txtbox_ShowMessage_TextChanged);

            // Controls are written directly rather than through most properties, but this makes no
            // difference here: the handlers are detached, and no setter here does more than
            // assign.
            CheckBox_Enable.Checked = toolenable;
            Lable_ToolName.Text = toolname;
            TxtBox_Sigma.Text = sigma.ToString();
            Txtbox_Threshold.Text = threshold.ToString();
            CheckBox_FollowTemplate.Checked = followTmp;
            Cmb_ToolListFollowTmp.Text = followTmpfromtool;
            Cmb_ToolListImageInput.Text = imageInputfromtool;
            // Goes through the string properties, which only assign the combo Text, so no item has
            // to exist for the value to show.
            Polarity = polarity;
            SelectLine = selectLine;
            // A tool saved before its settings were ever taken from the panel holds 0 here, which
            // the track bars refuse; such values are pulled into the bar's range.
            TrackBar_MetrologyNumber.Value = Math.Max(TrackBar_MetrologyNumber.Minimum, Math.Min(TrackBar_MetrologyNumber.Maximum, metrologyNumber));
            // The clamp keeps this middle part from throwing, which would skip the reattach step
            // below and leave the panel silent. For a bar whose range were 1 to 100, a saved 0
            // would load as 1 and 250 as 100.
            TrackBar_MetrologyHeight.Value = Math.Max(TrackBar_MetrologyHeight.Minimum, Math.Min(TrackBar_MetrologyHeight.Maximum, metrologyHeight));
            TrackBar_MetrologyWidth.Value = Math.Max(TrackBar_MetrologyWidth.Minimum, Math.Min(TrackBar_MetrologyWidth.Maximum, metrologyWidth));
            Txtbox_SizeMin.Text = sizeMin.ToString();
            Txtbox_SizeMax.Text = sizeMax.ToString();
            Txtbox_PixelAccuracy.Text = pixelAccuracy.ToString();
            Txtbox_XOffset.Text = xOffset.ToString();
            Txtbox_YOffset.Text = yOffset.ToString();
            Txtbox_RoiLength.Text = roiLength.ToString();
            CheckBox_VerticalRoi.Checked = verticalRoi;
            // Only the text is restored; the combo's Items are not filled here but by the host
            // when the list is opened.
            Cmb_ToolListDrawFrom.Text = drawFrom;
            CheckBox_RoiType.Checked = roiType;
            Cmb_ToolListDrawAngle.Text = drawAngle;
            Cmb_JobListDrawFrom.Text = drawFromJob;
            Ckb_ShowMeasure.Checked = showMeasure;
            Ckb_ShowDot.Checked = showDot;
            Ckb_ShowLine.Checked = showLine;
            Ckb_ShowName.Checked = showName;
            Txtbox_ShowMessage.Text = showMessage;

            //激活属性改变事件
            this.CheckBox_Enable.CheckedChanged += new EventHandler(this.CheckBox_Enable_CheckedChanged);
            // Reattaching puts the handlers back in the same set that was removed. From this
            // point, edits made in code or by the user raise SetChangeEvent again.
            this.TxtBox_Sigma.TextChanged += new EventHandler(this.TxtBox_Sigma_TextChanged);
            this.Txtbox_Threshold.TextChanged += new EventHandler(this.Txtbox_Threshold_TextChanged);
            this.CheckBox_FollowTemplate.CheckedChanged += new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            this.Cmb_ToolListImageInput.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            this.Cmb_Polarity.SelectedIndexChanged += new EventHandler(this.Cmb_Polarity_SelectedIndexChanged);
            this.Cmb_SelectLine.SelectedIndexChanged += new EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);
            this.TrackBar_MetrologyNumber.Scroll += new EventHandler(this.TrackBar_MetrologyNumber_Scroll);
            this.TrackBar_MetrologyHeight.Scroll += new EventHandler(this.TrackBar_MetrologyHeight_Scroll);
            this.TrackBar_MetrologyWidth.Scroll += new EventHandler(this.TrackBar_MetrologyWidth_Scroll);
            this.Txtbox_SizeMin.TextChanged += new EventHandler(this.Txtbox_SizeMin_TextChanged);
            this.Txtbox_SizeMax.TextChanged += new EventHandler(this.Txtbox_SizeMax_TextChanged);
            this.Txtbox_PixelAccuracy.TextChanged += new EventHandler(this.Txtbox_PixelAccuracy_TextChanged);
            this.Txtbox_XOffset.TextChanged += new EventHandler(this.Txtbox_XOffset_TextChanged);
            this.Txtbox_YOffset.TextChanged += new EventHandler(this.Txtbox_YOffset_TextChanged);
            this.Txtbox_RoiLength.TextChanged += new EventHandler(this.Txtbox_RoiLength_TextChanged);
            this.CheckBox_VerticalRoi.CheckedChanged += new EventHandler(this.CheckBox_VerticalRoi_CheckedChanged);
            this.Cmb_ToolListDrawFrom.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListDrawFrom_SelectedIndexChanged);
            this.CheckBox_RoiType.CheckedChanged += new EventHandler(this.CheckBox_RoiType_CheckedChanged);
            this.Cmb_ToolListDrawAngle.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListDrawAngle_SelectedIndexChanged);
            this.Cmb_JobListDrawFrom.SelectedIndexChanged += new EventHandler(this.Cmb_JobListDrawFrom_SelectedIndexChanged);
            this.Ckb_ShowMeasure.CheckedChanged += new EventHandler(this.Ckb_ShowMeasure_CheckedChanged);
            this.Ckb_ShowDot.CheckedChanged += new EventHandler(this.Ckb_ShowDot_CheckedChanged);
            this.Ckb_ShowLine.CheckedChanged += new EventHandler(this.Ckb_ShowLine_CheckedChanged);
            this.Ckb_ShowName.CheckedChanged += new EventHandler(this.Ckb_ShowName_CheckedChanged);
            this.Txtbox_ShowMessage.TextChanged += new EventHandler(this.Txtbox_ShowMessage_TextChanged);
        }
    }

}
