/*
 * A collapsible WinForms row that edits one rotate/mirror tool step: an enable box, a rotation
 * angle, a mirror mode, and a source job and tool picked from drop-downs. User actions are not
 * handled here but forwarded as parameterless events, so the owner decides what delete, move,
 * execute and list refresh do, and reads the settings back through the properties. A check or
 * combo selection change raises SetChangeEvent, while SetValue loads saved settings without
 * raising it. State and ClearState colour the name label to show a run result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AutoMachineModel;

namespace AutoMachineDAL
{
    public partial class CtrlRotate_Mirror : UserControl
    {
        public CtrlRotate_Mirror()
        {
            InitializeComponent();
        }
        public delegate void SetChangeHandler();
        [Description("工具控制变化事件")]
        public event SetChangeHandler SetChangeEvent;

        public delegate void RemoveHandler();
        [Description("删除工具事件")]
        public event RemoveHandler RemoveEvent;

        public delegate void ShiftUPhandler();
        [Description("工具控制向上移动事件")]
        public event ShiftUPhandler ShiftUPEvent;

        public delegate void ShiftDownhandler();
        [Description("工具控制向下移动事件")]
        public event ShiftDownhandler ShiftDownEvent;

        public delegate void Exehandler();
        [Description("执行工具事件")]
        public event Exehandler ExeEvent;

        public delegate void CheckJobListhandler();
        [Description("选中Cmb_Joblist事件")]
        public event CheckJobListhandler CheckJobListEvent;

        public delegate void CheckToolListhandler();
        [Description("选中Cmb_Toollist事件")]
        public event CheckToolListhandler CheckToolListEvent;


        /// <summary>
        /// Returns and sets the label caption shown in the header row.
        /// </summary>
        public string ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        /// <summary>
        /// Assigning a different value fires CheckedChanged, so SetChangeEvent is raised as for a
        /// user click.
        /// </summary>
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }
        /// <summary>
        /// Setting this from code to one of the listed angles can raise SetChangeEvent, unlike
        /// SetValue; with no subscriber yet nothing is raised.
        /// </summary>
        public string Rotate
        {
            get { return Cmb_Rotate.Text; }
            set { Cmb_Rotate.Text = value; }
        }
        /// <summary>
        /// Assigning one of the listed entries moves SelectedIndex and raises SetChangeEvent, just
        /// as Rotate does.
        /// </summary>
        public string Mirror
        {
            get { return Cmb_Mirror.Text; }
            set { Cmb_Mirror.Text = value; }
        }
        /// <summary>
        /// The setter only rebinds the field; the ComboBox placed in groupBox1 and the handlers
        /// wired in InitializeComponent stay with the first instance.
        /// </summary>
        public ComboBox Cmb_Joblist
        {
            get { return Cmb_JobList; }
            set { Cmb_JobList = value; }
        }
        public ComboBox Cmb_Toollist
        {
            get { return Cmb_ToolList; }
            set { Cmb_ToolList = value; }
        }
        #region ///私有控件事件/////////////////////////////////////////////////////

        /// <summary>
        /// Height 34 shows only the header row (buttons at y 4, 25 high, ending at 29) and cuts off
        /// groupBox1, which starts at y 35.
        /// </summary>
        private void CtrlRotate_Mirror_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }
        
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expanded/collapsed flag: 180 fits groupBox1 (35 +
            // 139 = 174), and 34 hides it again.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 180; Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定"; this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // RemoveEvent is raised only after the user confirms with OK; Cancel leaves the tool
            // untouched.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        /// <summary>
        /// These events are invoked without a null check, so the owner must subscribe before the
        /// row is shown.
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }
        /// <summary>
        /// Raised as the list opens, before the items are displayed, so a handler can refill
        /// Cmb_JobList through the Cmb_Joblist property.
        /// </summary>
        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
                CheckJobListEvent();
        }
        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent();
        }
        /// <summary>
        /// Every editable input funnels into this one event, so the owner cannot tell which setting
        /// changed and must re-read all properties.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent?.Invoke();
        }
        
        private void Cmb_Rotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent?.Invoke();
        }
        private void Cmb_Mirror_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent?.Invoke();
        }
        private void Cmb_JobList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent?.Invoke();
        }

        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent?.Invoke();
        }
        #endregion

        /// <summary>
        /// True paints the name label lime and false red; ClearState returns it to the white
        /// background.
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
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
        }
        /// <summary>
        /// Handlers are detached before the assignments and reattached after, so filling the row
        /// from saved settings raises no SetChangeEvent; an exception between the two steps would
        /// leave them detached.
        /// </summary>
        public void SetValue(bool toolTnable, string toolName, string rotate, string mirror,string fromjobname,string fromftoolname)
        {
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_Rotate.SelectedIndexChanged -= Cmb_Rotate_SelectedIndexChanged;
            Cmb_Mirror.SelectedIndexChanged -= Cmb_Mirror_SelectedIndexChanged;
            Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;

            CheckBox_Enable.Checked = toolTnable;
            Cmb_Rotate.Text = rotate;
            Cmb_Mirror.Text = mirror;
            Cmb_JobList.Text = fromjobname;
            Cmb_ToolList.Text = fromftoolname;
            Lable_ToolName.Text = toolName;

            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            Cmb_Rotate.SelectedIndexChanged += Cmb_Rotate_SelectedIndexChanged;
            Cmb_Mirror.SelectedIndexChanged += Cmb_Mirror_SelectedIndexChanged;
            Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
        }
    }
}
