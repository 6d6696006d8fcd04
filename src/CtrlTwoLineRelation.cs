/*
 * A collapsible settings panel for one two-line relation tool in a list of tools. It does no
 * computation itself: every button click, drop-down opening and setting change is forwarded to a
 * parameterless event that the host handles, and the host reads the settings and writes results
 * back through the properties. The panel opens collapsed, and Btn_Set toggles it open and shut.
 * SetValue loads saved settings without raising the change event, and State and ClearState mark
 * the tool's last run on the name label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AutoMachineDAL;
using AutoMachineModel;

namespace AutoMachineDAL
{
    /// <summary>
    /// 两线关系工具参数窗口
    /// </summary>
    public partial class CtrlTwoLineRelation : UserControl
    {
        #region Attributes
        /// <summary>
        /// 两线关系
        /// </summary>
        public string ToolName
        { get { return Lable_ToolName.Text; } set { Lable_ToolName.Text = value; } }
        /// <summary>
        /// 启用工具
        /// </summary>
        public bool ToolEnable
        { get { return CheckBox_Enable.Checked; } set { CheckBox_Enable.Checked = value; } }
        /// <summary>
        /// 执行过程中 线1输入从哪个工具获取
        /// </summary>
        public ComboBox Cmb_LineInput1Tool
        {
            // Returns the designer-created combo box, so the host can fill its items and read its
            // text directly.
            get { return Cmb_ToolLineInput1; }
            // Assigning only replaces the field reference; the combo box shown on the panel and
            // its event wiring stay with the instance created in InitializeComponent.
            set { Cmb_ToolLineInput1 = value; }
        }
        /// <summary>
        /// 执行过程中 线2输入从哪个工具获取
        /// </summary>
        public ComboBox Cmb_LineInput2Tool
        {
            get { return Cmb_ToolLineInput2; }
            set { Cmb_ToolLineInput2 = value; }
        }
        /// <summary>
        /// 执行过程中 线1输入从哪个Job获取
        /// </summary>
        public ComboBox Cmb_LineInput1Job
        { get { return Cmb_JobLineInput1; } set { Cmb_JobLineInput1 = value; } }
        /// <summary>
        /// 执行过程中 线2输入从哪个Job获取
        /// </summary>
        public ComboBox Cmb_LineInput2Job
        { get { return Cmb_JobLineInput2; } set { Cmb_JobLineInput2 = value; } }
        /// <summary>
        /// 激活交点
        /// </summary>
        public bool IntersectingActive
        { get { return Ckb_IntersectingActive.Checked; } set { Ckb_IntersectingActive.Checked = value; } }
        /// <summary>
        /// 激活角度
        /// </summary>
        public bool AngleActive
        { get { return Ckb_AngleActive.Checked; } set { Ckb_AngleActive.Checked = value; } }
        /// <summary>
        /// 激活距离
        /// </summary>
        public bool DistanceActive
        { get { return Ckb_DistanceActive.Checked; } set { Ckb_DistanceActive.Checked = value; } }
        /// <summary>
        /// 交点Row
        /// </summary>
        public string IntersectingRow
        { get { return Label_IntersectingRow.Text; } set { Label_IntersectingRow.Text = value; } }
        /// <summary>
        /// 交点Col
        /// </summary>
        public string IntersectingCol
        { get { return Label_IntersectingCol.Text; } set { Label_IntersectingCol.Text = value; } }
        /// <summary>
        /// 两线角度
        /// </summary>
        public string Angle
        { get { return Label_Angle.Text; } set { Label_Angle.Text = value; } }
        /// <summary>
        /// 两线距离
        /// </summary>
        public string ResultDistance
        { get { return Label_Size.Text; } set { Label_Size.Text = value; } }
        #endregion


        #region 初始化
        /// <summary>
        /// All controls and handler wiring come from the designer partial; nothing else is set up
        /// here.
        /// </summary>
        public CtrlTwoLineRelation()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 参数修改时的处理方法
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        /// <summary>
        /// 参数修改时的处理方法的代理
        /// </summary>
        public delegate void SetChangeHandler();
        /// <summary>
        /// 移除工具按钮点击方法
        /// </summary>
        public event RemoveHandler RemoveEvent;
        /// <summary>
        /// 移除工具按钮点击方法的代理
        /// </summary>
        public delegate void RemoveHandler();
        /// <summary>
        /// 移动工具按钮点击方法
        /// </summary>
        public event ShiftUPhandler ShiftUPEvent;
        /// <summary>
        /// 移动工具按钮点击方法的代理
        /// </summary>
        public delegate void ShiftUPhandler();
        /// <summary>
        /// 移动工具按钮点击方法
        /// </summary>
        public event ShiftDownhandler ShiftDownEvent;
        /// <summary>
        /// 移动工具按钮点击方法的代理
        /// </summary>
        public delegate void ShiftDownhandler();
        /// <summary>
        /// 执行方法
        /// </summary>
        public event Exehandler ExeEvent;
        /// <summary>
        /// 执行方法的代理
        /// </summary>
        public delegate void Exehandler();
        /// <summary>
        /// 线1Job来源下拉时执行
        /// </summary>
        public event CheckLine1Jobhandler CheckLine1JobEvent;
        /// <summary>
        /// 线1Job来源下拉时执行的代理
        /// </summary>
        public delegate void CheckLine1Jobhandler();
        /// <summary>
        /// 线2Job来源下拉时执行
        /// </summary>
        public event CheckLine2Jobhandler CheckLine2JobEvent;
        /// <summary>
        /// 线2Job来源下拉时执行的代理
        /// </summary>
        public delegate void CheckLine2Jobhandler();
        /// <summary>
        /// 线1工具来源下拉时执行
        /// </summary>
        public event CheckLine1Toolhandler CheckLine1ToolEvent;
        /// <summary>
        /// 线1工具来源下拉时执行的代理
        /// </summary>
        public delegate void CheckLine1Toolhandler();
        /// <summary>
        /// 线2工具来源下拉时执行
        /// </summary>
        public event CheckLine2Toolhandler CheckLine2ToolEvent;
        /// <summary>
        /// 线2工具来源下拉时执行的代理
        /// </summary>
        public delegate void CheckLine2Toolhandler();
        #endregion

        #region 控件事件
        /// <summary>
        /// Starts collapsed: 34 pixels keeps only the top row visible, since its buttons run from
        /// y=3 to y=28.
        /// </summary>
        private void CtrlTwoLineRelation_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the open/closed flag, so renaming the caption requires
            // changing this comparison and the caption assignments below.
            if (Btn_Set.Text == "设定")
            {
                // 206 is the full designer height of the control, which is enough to show the
                // settings group box ending at y=202.
                this.Height = 206;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        /// <summary>
        /// RemoveEvent is raised only when the user confirms with OK; Cancel or closing the box
        /// does nothing.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Like every event raised in this class, it is invoked without a null check, so
                // the host must subscribe before the user can trigger it, or the call throws.
                RemoveEvent();
            }
        }

        /// <summary>
        /// Reordering is left entirely to the host; the panel does not know its own position.
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        /// <summary>
        /// Raised as the list opens, so the host can refill the Job choices right before the user
        /// picks one; the panel does not cache any items.
        /// </summary>
        private void Cmb_JobLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1JobEvent();
        }

        private void Cmb_ToolLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1ToolEvent();
        }

        private void Cmb_JobLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckLine2JobEvent();
        }
        private void Cmb_ToolLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckLine2ToolEvent();
        }

        /// <summary>
        /// The host runs the tool and writes results back through Angle, ResultDistance and the
        /// intersection properties.
        /// </summary>
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        /// <summary>
        /// Every user edit to the enable box, the four sources or the three result switches ends in
        /// the same SetChangeEvent, so the host cannot tell which setting changed.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_JobLineInput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolLineInput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_JobLineInput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolLineInput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_IntersectingActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_AngleActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_DistanceActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// True colours the tool name lime and false colours it red, giving a pass/fail mark for
        /// the last run.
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
        /// Returns the label to its neutral white and sets all four result labels to "0".
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
            ResultDistance = "0";
            Angle = "0";
            IntersectingRow = "0";
            IntersectingCol = "0";
        }

        /// <summary>
        /// The parameters share names with the properties, so inside this method those names refer
        /// to the passed values, not to the properties.
        /// </summary>
        public void SetValue(bool toolenable, string toolname,
            string Cmb_LineInput1Tool, string Cmb_LineInput2Tool,
            string Cmb_LineInput1Job, string Cmb_LineInput2Job,
            bool IntersectingActive, bool AngleActive, bool DistanceActive)
        {
            // All eight change handlers are detached first so that loading saved values does not
            // report each one to the host as a user edit; otherwise up to eight SetChangeEvent
            // calls could fire here.
            CheckBox_Enable.CheckedChanged -= new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            Cmb_JobLineInput2.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineInput2_SelectedIndexChanged);
            Cmb_ToolLineInput2.SelectedIndexChanged -= new System.EventHandler(this.Cmb_ToolLineInput2_SelectedIndexChanged);
            Cmb_JobLineInput1.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
            Cmb_ToolLineInput1.SelectedIndexChanged -= new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
            Ckb_IntersectingActive.CheckedChanged -= new System.EventHandler(this.Ckb_IntersectingActive_CheckedChanged);
            Ckb_AngleActive.CheckedChanged -= new System.EventHandler(this.Ckb_AngleActive_CheckedChanged);
            Ckb_DistanceActive.CheckedChanged -= new System.EventHandler(this.Ckb_DistanceActive_CheckedChanged);
            // The tool name label has no change handler, so it needs no detaching.
            Lable_ToolName.Text = toolname;
            CheckBox_Enable.Checked = toolenable;
            // Setting a combo box's Text can also change its selection, which is one reason the
            // SelectedIndexChanged handlers are detached before this point.
            Cmb_JobLineInput1.Text = Cmb_LineInput1Job;
            Cmb_JobLineInput2.Text = Cmb_LineInput2Job;
            Cmb_ToolLineInput1.Text = Cmb_LineInput1Tool;
            Cmb_ToolLineInput2.Text = Cmb_LineInput2Tool;
            Ckb_IntersectingActive.Checked = IntersectingActive;
            Ckb_AngleActive.Checked = AngleActive;
            Ckb_DistanceActive.Checked = DistanceActive;
            // Handlers are reattached only after every value is assigned. Each -= above must pair
            // with exactly one += here; an extra += would make one user edit raise SetChangeEvent
            // twice. Removing with a new delegate works because delegates compare equal when their
            // target and method match.
            CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            Cmb_JobLineInput2.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput2_SelectedIndexChanged);
            Cmb_ToolLineInput2.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput2_SelectedIndexChanged);
            Cmb_JobLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
            Cmb_ToolLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
            Ckb_IntersectingActive.CheckedChanged += new System.EventHandler(this.Ckb_IntersectingActive_CheckedChanged);
            Ckb_AngleActive.CheckedChanged += new System.EventHandler(this.Ckb_AngleActive_CheckedChanged);
            Ckb_DistanceActive.CheckedChanged += new System.EventHandler(this.Ckb_DistanceActive_CheckedChanged);
        }
        #endregion

    }
}
