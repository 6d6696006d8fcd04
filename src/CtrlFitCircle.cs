/*
 * A collapsible settings panel for one circle-caliper tool in a tool list: its properties read and
 * write the designer's controls, and its user actions become parameterless events the owner
 * handles. Edits to any setting, display toggle or tool-source choice all raise SetChangeEvent,
 * while the header buttons raise remove, shift, draw and execute events. SetValue loads stored
 * settings with the change handlers detached, so loading raises no SetChangeEvent. After an
 * execute, the owner reports back through ResultRow, ResultCol, ResultRadius and State, and
 * ClearState resets that feedback.
 */
using AutoMachineModel;
using DALSA.SaperaLT.SapClassBasic;
using HalconDotNet;
using System;
using System.Drawing;
using ThridLibray;

namespace AutoMachineDAL
{
    /// <summary>
    /// 圆形卡尺工具设定
    /// </summary>
    public partial class CtrlFitCircle : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// All of these handlers take no arguments, so a subscriber has to read the current values
        /// back from this control's properties.
        /// </summary>
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Drawhandler();
        public delegate void Exehandler();
        public delegate void CheckFollowTmpToolListhandler();
        public delegate void CheckInPutImageToolListhandler();

        /// <summary>
        /// Each event is raised directly from a control handler below, so the owner has to
        /// subscribe before the user can touch the matching control.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Drawhandler DrawEvent;
        public event Exehandler ExeEvent;
        public event CheckFollowTmpToolListhandler CheckFollowTmpToolListEvent;
        public event CheckInPutImageToolListhandler CheckInputImageToolListEvent;
        /// <summary>
        /// 工具名字
        /// </summary>
        public string ToolName
        {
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
        public System.Windows.Forms.ComboBox Cmb_ToollistFollowTmp
        {
            // The inner combo box is handed to the owner so it can fill Items, normally while
            // handling CheckFollowTmpToolListEvent when the list is about to drop down.
            get { return Cmb_ToolListFollowTmp; }
            set { Cmb_ToolListFollowTmp = value; }
        }
        /// <summary>
        /// 图片输入工具
        /// </summary>
        public System.Windows.Forms.ComboBox Cmb_ToollistImageInput
        {
            get { return Cmb_ToolListImageInput; }
            set { Cmb_ToolListImageInput = value; }
        }
        /// <summary>
        /// 平滑值
        /// </summary>
        public double Sigma
        {
            get
            {
                try
                {
                    return Convert.ToDouble(TxtBox_Sigma.Text);
                }
                catch
                {
                    TxtBox_Sigma.Text = "1";
                    return Convert.ToDouble(TxtBox_Sigma.Text);
                }
            }
            set
            {
                TxtBox_Sigma.Text = value.ToString();
            }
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
                    return Convert.ToDouble(Txtbox_Threshold.Text);
                }
                catch
                {
                    // The fallback here is 20, not the designer's starting value of 30. As with
                    // Sigma, the reset fires TextChanged and so SetChangeEvent.
                    Txtbox_Threshold.Text = "20";
                    return Convert.ToDouble(Txtbox_Threshold.Text);
                }
            }
            set
            {
                Txtbox_Threshold.Text = value.ToString();
            }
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
        /// 极性
        /// </summary>
        public string Polarity
        {
            // The combo's text is returned as typed, so it can differ from the items "all",
            // "negative" and "positive".
            get { return Cmb_Polarity.Text; }
            set { Cmb_Polarity.Text = value; }
        }
        /// <summary>
        /// 选取圆
        /// </summary>
        public string SelectCircle
        {
            get { return Cmb_SelectCircle.Text; }
            set { Cmb_SelectCircle.Text = value; }
        }
        /// <summary>
        /// 卡尺数量
        /// </summary>
        public int MetrologyNumber
        {
            // The designer limits this track bar to 10 to 200. A TrackBar throws
            // ArgumentOutOfRangeException when Value is set outside its range.
            get { return TrackBar_MetrologyNumber.Value; }
            set { TrackBar_MetrologyNumber.Value = value; }
        }
        /// <summary>
        /// 卡尺高度
        /// </summary>
        public int MetrologyHeight
        {
            // Range 5 to 200, with the same out-of-range exception as MetrologyNumber.
            get { return TrackBar_MetrologyHeight.Value; }
            set { TrackBar_MetrologyHeight.Value = value; }
        }
        /// <summary>
        /// 卡尺宽度
        /// </summary>
        public int MetrologyWidth
        {
            // Range 5 to 100, narrower than the height bar's.
            get { return TrackBar_MetrologyWidth.Value; }
            set { TrackBar_MetrologyWidth.Value = value; }
        }
        /// <summary>
        /// 半径阈值最小值
        /// </summary>
        public double RadiusMin
        {
            get 
            {
                // When parsing fails, the text resets to "0", which fires TextChanged and so
                // SetChangeEvent.
                try
                {
                    return Convert.ToDouble(Txtbox_RadiusMin.Text);
                }
                catch
                {
                    Txtbox_RadiusMin.Text = "0";
                    return Convert.ToDouble(Txtbox_RadiusMin.Text);
                }
            }
            set
            {
                Txtbox_RadiusMin.Text = value.ToString();
            }
        }
        /// <summary>
        /// 半径阈值最大值
        /// </summary>
        public double RadiusMax
        {
            get 
            {
                // When parsing fails, this also resets to "0", not to the designer's 2000. A bad
                // entry therefore gives a maximum radius of 0.
                try
                {
                    return Convert.ToDouble(Txtbox_RadiusMax.Text);
                }
                catch
                {
                    Txtbox_RadiusMax.Text = "0";
                    return Convert.ToDouble(Txtbox_RadiusMax.Text);
                }
            }
            set
            {
                Txtbox_RadiusMax.Text = value.ToString();
            }
        }
        /// <summary>
        /// 结果行坐标
        /// </summary>
        public string ResultRow
        {
            // These result properties are write-only strings. The owner formats the numbers, and
            // ClearState puts them back to "0".
            set { Lable_ResultRow.Text = value; }
        }
        /// <summary>
        /// 结果列坐标
        /// </summary>
        public string ResultCol
        {
            set { Lable_ResultCol.Text = value; }
        }
        /// <summary>
        /// 结果半径
        /// </summary>
        public string ResultRadius
        {
            set { Lable_ResultRadius.Text = value; }
        }
        /// <summary>
        /// 是否显示卡尺
        /// </summary>
        public bool ShowMeasure
        {
            get { return Ckb_ShowMeasure.Checked; }
            set { Ckb_ShowMeasure.Checked = value; }
        }
        /// <summary>
        /// 是否显示圆点
        /// </summary>
        public bool ShowDot
        {
            get { return Ckb_ShowDot.Checked; }
            set { Ckb_ShowDot.Checked = value; }
        }
        /// <summary>
        /// 是否显示圆
        /// </summary>
        public bool ShowCircle
        {
            get { return Ckb_ShowCircle.Checked; }
            set { Ckb_ShowCircle.Checked = value; }
        }
        /// <summary>
        /// 确定是否初始化
        /// </summary>
        public bool Setting = false;

        public CtrlFitCircle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control starts collapsed to its 34-pixel header strip. This matches Btn_Set's
        /// initial text "设定", which Btn_Set_Click reads as the collapsed state.
        /// </summary>
        private void CtrlFitCircle_Load(object sender, EventArgs e)
        {
            this.Height = 34 ;
        }


        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button's own text holds the expanded or collapsed state: "设定" means collapsed
            // and expands to the full 390-pixel layout, and "隐藏" means expanded and collapses back
            // to 34.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 390;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Only an OK answer raises RemoveEvent. Cancel or closing the dialog leaves the tool
            // in place.
            if (System.Windows.Forms.MessageBox.Show("确定删除工具吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information)
                == System.Windows.Forms.DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        /// <summary>
        /// Moving the tool up or down is left entirely to the owner, which reorders the list.
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        private void Btn_Draw_Click(object sender, EventArgs e)
        {
            DrawEvent();
        }
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            // The flag is set before ExeEvent is raised, so a handler already sees Setting as
            // true.
            Setting = true;
            ExeEvent();
        }
        /// <summary>
        /// The drop-down event fires before the list opens, which lets the owner refill
        /// Cmb_ToolListFollowTmp with the current tools each time.
        /// </summary>
        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckFollowTmpToolListEvent();
        }
        /// <summary>
        /// The same refresh pattern, for the list that picks the image source.
        /// </summary>
        private void Cmb_ToolListImageInput_DropDown(object sender, EventArgs e)
        {
            CheckInputImageToolListEvent();
        }


        /// <summary>
        /// Every handler from here on forwards to the single SetChangeEvent. The owner cannot tell
        /// which setting changed, so it has to re-read all the properties.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_Polarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        /// <summary>
        /// This handler is attached to Cmb_SelectCircle's SelectedIndexChanged.
        /// </summary>
        private void Cmb_SelectLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void TxtBox_Sigma_TextChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Scroll comes from user moves of the thumb, so setting Value from code does not raise
        /// SetChangeEvent through these handlers.
        /// </summary>
        private void TrackBar_MetrologyNumber_Scroll(object sender, EventArgs e)
        {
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
        private void Txtbox_RadiusMin_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_RadiusMax_TextChanged(object sender, EventArgs e)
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
        private void Ckb_ShowMeasure_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowDot_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Ckb_ShowCircle_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #region
        /// <summary>
        /// Colors the tool name label as a pass or fail flag: Lime for true, Red for false.
        /// </summary>
        public void State(bool state)
        {
            if (state)
            {
                Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// White is the neutral color. The three result labels go back to "0", their designer
        /// defaults.
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
            ResultRow = "0";
            ResultCol = "0";
            ResultRadius = "0";
        }
        #endregion
        /// <summary>
        /// 填充属性值，不触发事件
        /// </summary>
        public void SetValue(bool toolenable, string toolname, double sigma, double threshold,
            bool followTmp, string followTmpfromtool, string imageInputfromtool, string polarity, string selectCircle,
            int metrologyNumber, int metrologyHeight, int metrologyWidth, double radiusMin, double radiusMax,
            bool showMeasure , bool showDot , bool showCircle)
        {
            //停止属性改变事件激活
            this.CheckBox_Enable.CheckedChanged -= new EventHandler(this.CheckBox_Enable_CheckedChanged);
            // Each detach has to match an attach further down. `-=` with a new delegate removes an
            // equal subscription and does nothing if none exists, so all 16 handlers detached here
            // are reattached below.
            this.TxtBox_Sigma.TextChanged -= new EventHandler(this.TxtBox_Sigma_TextChanged);
            this.Txtbox_Threshold.TextChanged -= new EventHandler(this.Txtbox_Threshold_TextChanged);
            this.CheckBox_FollowTemplate.CheckedChanged -= new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            this.Cmb_ToolListImageInput.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            this.Cmb_Polarity.SelectedIndexChanged -= new EventHandler(this.Cmb_Polarity_SelectedIndexChanged);
            this.Cmb_SelectCircle.SelectedIndexChanged -= new EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);
            this.Ckb_ShowMeasure.CheckedChanged -= new EventHandler(this.Ckb_ShowMeasure_CheckedChanged);
            this.Ckb_ShowDot.CheckedChanged -= new EventHandler(this.Ckb_ShowDot_CheckedChanged);
            this.Ckb_ShowCircle.CheckedChanged -= new EventHandler(this.Ckb_ShowCircle_CheckedChanged);
            this.TrackBar_MetrologyNumber.Scroll -= new EventHandler(this.TrackBar_MetrologyNumber_Scroll);
            this.TrackBar_MetrologyHeight.Scroll -= new EventHandler(this.TrackBar_MetrologyHeight_Scroll);
            this.TrackBar_MetrologyWidth.Scroll -= new EventHandler(this.TrackBar_MetrologyWidth_Scroll);
            this.Txtbox_RadiusMin.TextChanged -= new EventHandler(this.Txtbox_RadiusMin_TextChanged);
            this.Txtbox_RadiusMax.TextChanged -= new EventHandler(this.Txtbox_RadiusMax_TextChanged);

            // Each assignment runs while its handler is detached. The metrology values must be
            // within their track bar ranges, because an out-of-range value throws before the
            // reattach block runs. Setting Text on the two tool combos only sets their text; their
            // items are not changed.
            CheckBox_Enable.Checked = toolenable;
            Lable_ToolName.Text = toolname;
            TxtBox_Sigma.Text = sigma.ToString();
            Txtbox_Threshold.Text = threshold.ToString();
            CheckBox_FollowTemplate.Checked = followTmp;
            Cmb_ToolListFollowTmp.Text = followTmpfromtool;
            Cmb_ToolListImageInput.Text = imageInputfromtool;
            // Going through the Polarity and SelectCircle properties sets the combo Text. A value
            // that matches an item, such as "first", selects that item, which would fire
            // SelectedIndexChanged if the handler were attached.
            Polarity = polarity;
            SelectCircle = selectCircle;
            TrackBar_MetrologyNumber.Value = metrologyNumber;
            TrackBar_MetrologyHeight.Value = metrologyHeight;
            TrackBar_MetrologyWidth.Value = metrologyWidth;
            // `ToString` uses the current culture, which matches how the RadiusMin and RadiusMax
            // getters parse the text back.
            Txtbox_RadiusMin.Text = radiusMin.ToString();
            Txtbox_RadiusMax.Text = radiusMax.ToString();
            Ckb_ShowMeasure.Checked = showMeasure;
            Ckb_ShowDot.Checked = showDot;
            Ckb_ShowCircle.Checked = showCircle;

            //激活属性改变事件
            this.CheckBox_Enable.CheckedChanged += new EventHandler(this.CheckBox_Enable_CheckedChanged);
            // Handlers come back only after every control holds its loaded value, so later user
            // edits raise SetChangeEvent again and the loading itself raised none.
            this.TxtBox_Sigma.TextChanged += new EventHandler(this.TxtBox_Sigma_TextChanged);
            this.Txtbox_Threshold.TextChanged += new EventHandler(this.Txtbox_Threshold_TextChanged);
            this.CheckBox_FollowTemplate.CheckedChanged += new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            this.Cmb_ToolListImageInput.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            this.Cmb_Polarity.SelectedIndexChanged += new EventHandler(this.Cmb_Polarity_SelectedIndexChanged);
            this.Cmb_SelectCircle.SelectedIndexChanged += new EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);
            this.TrackBar_MetrologyNumber.Scroll += new EventHandler(this.TrackBar_MetrologyNumber_Scroll);
            this.TrackBar_MetrologyHeight.Scroll += new EventHandler(this.TrackBar_MetrologyHeight_Scroll);
            this.TrackBar_MetrologyWidth.Scroll += new EventHandler(this.TrackBar_MetrologyWidth_Scroll);
            this.Txtbox_RadiusMin.TextChanged += new EventHandler(this.Txtbox_RadiusMin_TextChanged);
            this.Txtbox_RadiusMax.TextChanged += new EventHandler(this.Txtbox_RadiusMax_TextChanged);
            this.Ckb_ShowMeasure.CheckedChanged += new EventHandler(this.Ckb_ShowMeasure_CheckedChanged);
            this.Ckb_ShowDot.CheckedChanged += new EventHandler(this.Ckb_ShowDot_CheckedChanged);
            this.Ckb_ShowCircle.CheckedChanged += new EventHandler(this.Ckb_ShowCircle_CheckedChanged);
        }
    }

}
