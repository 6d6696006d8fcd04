/*
 * A collapsible row for one two-point line tool: a header with the name, an enable box and buttons
 * for move, delete and settings, and a panel with a Job and a Tool source picker per point, labels
 * for each point's Row and Col, the angle and the size, a show box and a run button. The control
 * computes nothing itself. It turns each user action into a parameterless event that the host
 * handles. The host loads saved settings through SetValue, writes results through the string
 * properties, and marks pass or fail through State and ClearState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlLineFromTwoPoints : UserControl
    {

        #region 变量定义
        //参数改变事件

        public delegate void SetChangeHandler();
        /// <summary>
        /// Raised when the enable box, the show box or the selected item of any source picker
        /// changes; typing into a picker without changing the selection does not raise it.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        //删除事件
        public delegate void RemoveHandler();
        public event RemoveHandler RemoveEvent;


        /// <summary>
        /// Each event here is invoked without a null check, so the host has to subscribe to it
        /// before the user can click or open the control that raises it.
        /// </summary>
        public delegate void ShiftUPhandler();
        public event ShiftUPhandler ShiftUPEvent;
        public delegate void ShiftDownhandler();
        public event ShiftDownhandler ShiftDownEvent;
        //查找线来源
        public delegate void CheckLine1Jobhandler();
        /// <summary>
        /// Raised as the Job or Tool picker of a point opens, so the host can refill its Items
        /// before the list is shown.
        /// </summary>
        public event CheckLine1Jobhandler CheckLine1JobEvent;
        public delegate void CheckLine2Jobhandler();
        public event CheckLine2Jobhandler CheckLine2JobEvent;
        //查找线来源
        public delegate void CheckLine1Toolhandler();
        public event CheckLine1Toolhandler CheckLine1ToolEvent;
        public delegate void CheckLine2Toolhandler();
        public event CheckLine2Toolhandler CheckLine2ToolEvent;
        //执行事件
        public delegate void Exehandler();
        public event Exehandler ExeEvent;
        #endregion
        #region 属性定义
        public String ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value;}
        }

        /// <summary>
        /// Setting this, or ShowResult, outside SetValue raises SetChangeEvent whenever the checked state
        /// actually changes.
        /// </summary>
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }

        public String Row1
        {
            get { return Label_Row1.Text; }
            set { Label_Row1.Text = value; }
        }

        public String Col1
        {
            get { return Label_Col1.Text; }
            set { Label_Col1.Text = value; }
        }

        public String Row2
        {
            get { return Label_Row2.Text; }
            set { Label_Row2.Text = value; }
        }

        public String Col2
        {
            get { return Label_Col2.Text; }
            set { Label_Col2.Text = value; }
        }

        public String ResultAngle
        {
            get { return Label_Angle.Text; }
            set { Label_Angle.Text = value; }
        }
        public String ResultDistance
        {
            get { return Label_Size.Text; }
            set { Label_Size.Text = value; }
        }

        /// <summary>
        /// These expose the designer's pickers so the host can fill their Items and read their Text
        /// directly.
        /// </summary>
        public ComboBox Cmb_LineInput1Tool
        {
            get { return Cmb_ToolLineInput1; }
            set { Cmb_ToolLineInput1 = value; }
        }

        public ComboBox Cmb_LineInput2Tool
        {
            get { return Cmb_ToolLineInput2; }
            set { Cmb_ToolLineInput2 = value; }
        }

        public ComboBox Cmb_LineInput1Job
        {
            get { return Cmb_JobLineInput1; }
            set { Cmb_JobLineInput1 = value; }
        }

        public ComboBox Cmb_LineInput2Job
        {
            get { return Cmb_JobLineInput2; }
            set { Cmb_JobLineInput2 = value; }
        }

        public bool ShowResult
        {
            get { return Ckb_Show.Checked; }
            set { Ckb_Show.Checked = value; }
        }
        #endregion
        #region 函数区
        public CtrlLineFromTwoPoints()
        {
            InitializeComponent();
        }
        private void CtrlLineFromTwoPoints_Load(object sender, EventArgs e)
        {
            // A height of 34 leaves only the header row (buttons at y 3 to 28) visible, so the
            // control starts collapsed.
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption is the only record of whether the panel is open: clicking while
            // it reads 设定 expands to 216 and shows 隐藏, and the next click collapses back to 34.
            if (this.Btn_Set.Text == "设定")
            {
                this.Height = 216 ;
                this.Btn_Set.Text = "隐藏";
            }
            else
            {
                this.Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // RemoveEvent fires only when the user confirms with OK; Cancel or closing the dialog
            // leaves the tool in place.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }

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

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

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

        private void Ckb_Show_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #region 状态显示

        /// <summary>
        /// The name label's background doubles as the run result: lime for true, red for false, and
        /// white again after ClearState.
        /// </summary>
        public void State(bool state)
        {
            if (state)
            {
                this.Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                this.Lable_ToolName.BackColor = Color.Red;
            }
        }

        public void ClearState()
        {
            this.Lable_ToolName.BackColor = System.Drawing.Color.White;
            // Results are reset to "0" rather than to the "0.0000" text the labels start with.
            this.ResultDistance = "0";
            this.ResultAngle = "0";
            this.Row1="0";
            this.Row2="0";
            this.Col1  ="0";
            this.Col2 ="0";
        }

        #endregion
        #region 赋值
        //设置值
        public void SetValue(bool toolenable, string toolname, String Cmb_LineInput1Tool, String Cmb_LineInput2Tool, String Cmb_LineInput1Job, String Cmb_LineInput2Job,bool  show)
        {
            // Every handler that raises SetChangeEvent is detached first, so loading stored values
            // does not report itself as a user edit; setting a picker's Text can change its
            // selected index when the text matches an item.
            this.CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            this.Cmb_JobLineInput2.SelectedIndexChanged -= Cmb_JobLineInput2_SelectedIndexChanged;
            this.Cmb_ToolLineInput2.SelectedIndexChanged -= Cmb_ToolLineInput2_SelectedIndexChanged;
            this.Cmb_JobLineInput1.SelectedIndexChanged -= Cmb_JobLineInput1_SelectedIndexChanged;
            this.Cmb_ToolLineInput1.SelectedIndexChanged -= Cmb_ToolLineInput1_SelectedIndexChanged;
            this.Ckb_Show.CheckedChanged -= Ckb_Show_CheckedChanged;
            // Inside this method the names Cmb_LineInput1Tool and the like refer to the string
            // parameters, not to the picker properties of the same name.
            Lable_ToolName.Text = toolname;
            CheckBox_Enable.Checked = toolenable;
            Cmb_JobLineInput1.Text = Cmb_LineInput1Job;
            Cmb_JobLineInput2.Text = Cmb_LineInput2Job;
            Cmb_ToolLineInput1.Text = Cmb_LineInput1Tool;
            Cmb_ToolLineInput2.Text = Cmb_LineInput2Tool;
            // ShowResult writes straight to Ckb_Show, whose handler is already detached at this
            // point.
            ShowResult = show;
            // Each handler was removed once above and is added once here, so it ends up attached
            // exactly once whatever state it was in before the call.
            this.CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            this.Cmb_JobLineInput2.SelectedIndexChanged += Cmb_JobLineInput2_SelectedIndexChanged;
            this.Cmb_ToolLineInput2.SelectedIndexChanged += Cmb_ToolLineInput2_SelectedIndexChanged;
            this.Cmb_JobLineInput1.SelectedIndexChanged += Cmb_JobLineInput1_SelectedIndexChanged;
            this.Cmb_ToolLineInput1.SelectedIndexChanged += Cmb_ToolLineInput1_SelectedIndexChanged;
            this.Ckb_Show.CheckedChanged += Ckb_Show_CheckedChanged;
        }
        #endregion
        #endregion
    }
}
