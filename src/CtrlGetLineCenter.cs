/*
 * A collapsible WinForms row for one line-center tool. The header holds the name label, an enable
 * box and up, down, delete and set buttons. An expandable group holds job and tool combos, an
 * execute button and row/col result labels. The control does no computing itself: each button
 * click, list opening or settings edit raises a parameterless event, and the host pushes data back
 * through SetValue, Row, Col, State and ClearState. Enable and combo selection edits raise
 * SetChangeEvent, except while SetValue is loading values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlGetLineCenter : UserControl
    {
        /// <summary>
        /// SetChangeEvent is the shared notification for edited settings; the enable checkbox and
        /// both combo selections all route into it.
        /// </summary>
        [Browsable(true)]
        [Category("Action")]
        [Description("SetChange")]
        public event SetChangeHandler SetChangeEvent;
        public delegate void SetChangeHandler();
        [Browsable(true)]
        [Category("Action")]
        [Description("Remove")]
        public event RemoveHandler RemoveEvent;
        public delegate void RemoveHandler();
        [Browsable(true)]
        [Category("Action")]
        [Description("ShiftUP")]
        public event ShiftUPhandler ShiftUPEvent;
        public delegate void ShiftUPhandler();
        [Browsable(true)]
        [Category("Action")]
        [Description("ShiftDown")]
        public event ShiftDownhandler ShiftDownEvent;
        public delegate void ShiftDownhandler();

        [Browsable(true)]
        [Category("Action")]
        [Description("Exe")]
        public event Exehandler ExeEvent;
        public delegate void Exehandler();

        [Browsable(true)]
        [Category("Action")]
        [Description("CheckJobList")]
        public event CheckJobListhandler CheckJobListEvent;
        public delegate void CheckJobListhandler();

        [Browsable(true)]
        [Category("Action")]
        [Description("CheckToolList")]
        public event CheckToolListhandler CheckToolListEvent;
        public delegate void CheckToolListhandler();

        public CtrlGetLineCenter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the header label directly, with no event raised.
        /// </summary>
        public string ToolName
        {
            get
            {
                return Lable_ToolName.Text;
            }
            set
            {
                Lable_ToolName.Text = value;
            }
        }

        /// <summary>
        /// Setting this fires CheckedChanged and therefore SetChangeEvent, unlike the same change
        /// made through SetValue.
        /// </summary>
        public bool ToolEnable
        {
            get
            {
                return CheckBox_Enable.Checked;
            }
            set
            {
                CheckBox_Enable.Checked = value;
            }
        }
        /// <summary>
        /// Returns the designer's job combo so callers can fill or read its items.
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
        /// <summary>
        /// Write-only; the text goes straight to the result label with no formatting.
        /// </summary>
        public string Row
        {
            set
            {
                Lable_ResultRow1.Text =value;
            }
        }
        public string Col
        {
            set
            {
                Lable_ResultCol1.Text = value;
            }
        }
        /// <summary>
        /// Starts collapsed: 34 pixels covers only the header row (buttons at y 4, 25 high) and
        /// hides the group box that begins at y 35.
        /// </summary>
        private void CtrlGetLineCenter_Load(object sender, EventArgs e)
        {
            Height = 34;
        }
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expanded state: "设定" means collapsed, so a click
            // grows the control to its designer height of 159 and relabels the button "隐藏"; the
            // second click reverses both.
            if (Btn_Set.Text == "设定")
            {
                Height = 159;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                Height = 34;
            }
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // RemoveEvent is raised only when the user confirms with OK; Cancel leaves the tool in
            // place.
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

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        /// <summary>
        /// DropDown fires as the list opens, letting subscribers refresh the job items just before
        /// a pick is made.
        /// </summary>
        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
            CheckJobListEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent();
        }


        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_JobList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_ValueMax_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_ValueMin_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// Lime marks a passing run and red a failing one; ClearState returns the label to white.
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
            // "0" matches the designer's initial text, so a cleared control shows the same results
            // as a new one.
            Lable_ResultRow1.Text = "0";
            Lable_ResultCol1.Text = "0";
        }

        public void SetValue(bool toolTnable, string toolName, string fromjobname, string fromtoolname)
        {
            Lable_ToolName.Text = toolName;
            // Handlers are detached while loading so that restoring saved values does not raise
            // SetChangeEvent as if the user had edited them; the name label has no handler, so it
            // is set before detaching.
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;

            CheckBox_Enable.Checked = toolTnable;
            Cmb_JobList.Text = fromjobname;
            Cmb_ToolList.Text = fromtoolname;

            // Reattached only after all three values are in place, so later user edits notify the
            // host again.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
        }

    }
}
