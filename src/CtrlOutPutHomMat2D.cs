/*
 * Provides a collapsible panel for one tool step that holds an enable flag, a name, and four combo
 * boxes picking base point and base angle sources, each as a job and a tool. The panel stores no
 * data itself: every button click, drop-down opening and selection or check change is passed on as
 * a parameterless event that the hosting code must handle. The host fills the combo boxes through
 * the exposed properties, loads saved values with SetValue, and shows run results with State and
 * ClearState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlOutPutHomMat2D : UserControl
    {
        public CtrlOutPutHomMat2D()
        {
            InitializeComponent();
        }
        #region 指针
        public delegate void RemoveHandler();
        public delegate void SetChangeHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void CheckBasehandler();
        public delegate void Exehandler();
        public delegate void CheckJobListhandler();
        public delegate void CheckPointToolhandler();
        public delegate void CheckAngleToolhandler();


        /// <summary>
        /// Each event is invoked directly without a subscriber check, so the host must subscribe to
        /// all of them before the user can interact with the panel.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event CheckBasehandler CheckBaseEvent;
        public event Exehandler ExeEvent;
        public event CheckJobListhandler CheckJobListEvent;
        public event CheckPointToolhandler CheckPointToolEvent;
        public event CheckAngleToolhandler CheckAngleToolEvent;
        #endregion

        public string ToolName { get => Lable_ToolName.Text; set => Lable_ToolName.Text = value; }
        public bool ToolEnable { get=>CheckBox_Enable.Checked;set=>CheckBox_Enable.Checked=value; }

        /// <summary>
        /// These expose the designer's combo boxes so the host can fill their Items lists when the
        /// matching check event fires.
        /// </summary>
        public ComboBox Cmb_BasePointjob { get => Cmb_BasePointJob; set => Cmb_BasePointJob = value; }
        public ComboBox Cmb_BasePointtool { get => Cmb_BasePointTool; set => Cmb_BasePointTool = value; }
        public ComboBox Cmb_BaseAnglejob { get => Cmb_BaseAngleJob; set => Cmb_BaseAngleJob = value; }
        public ComboBox Cmb_BaseAngletool { get => Cmb_BaseAngleTool; set => Cmb_BaseAngleTool = value; }




        private void CtrlOutPutHomMat2D_Load(object sender, EventArgs e)
        {
            // The control starts collapsed to its 34-pixel header row, showing only the name,
            // enable box and buttons; the designer size of 237 is the expanded height.
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expanded/collapsed state: "设定" means collapsed, so
            // a click expands to 237 and switches the caption, and the other branch reverses both.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 237;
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
            // RemoveEvent is raised only when the user confirms with OK; Cancel leaves the tool
            // untouched.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) { RemoveEvent(); }
        }

        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        private void Btn_Base_Click(object sender, EventArgs e)
        {
            CheckBaseEvent();
        }
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        /// <summary>
        /// The list is requested each time the drop-down opens, so the choices reflect the host's
        /// current jobs rather than a list cached at load time.
        /// </summary>
        private void Cmb_BasePointJob_DropDown(object sender, EventArgs e)
        {
            CheckJobListEvent();
        }

        /// <summary>
        /// Both job combo boxes share CheckJobListEvent, so the handler cannot tell from the event
        /// which box is opening.
        /// </summary>
        private void Cmb_BaseAngleJob_DropDown(object sender, EventArgs e)
        {
            CheckJobListEvent();
        }

   
        private void Cmb_BasePointTool_DropDown(object sender, EventArgs e)
        {
            CheckPointToolEvent();
        }

        private void Cmb_BaseAngleTool_DropDown(object sender, EventArgs e)
        {
            CheckAngleToolEvent();
        }



        /// <summary>
        /// Any edit of the enable box or of a combo box selection raises SetChangeEvent so the host
        /// can copy the new settings back.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

       

        private void Cmb_BasePointJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_BaseAngleJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_BasePointTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_BaseAngleTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        /// <summary>
        /// Lime marks a passing run and red a failing one on the name label; ClearState resets it
        /// to white.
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
        public void SetValue(bool toolenable,string toolname,string Cmb_BasePointjob, string Cmb_BasePointtool, string Cmb_BaseAnglejob, string Cmb_BaseAngletool)
        {
            // Change handlers are detached first so that loading saved values does not raise
            // SetChangeEvent as if the user had edited them.
            this.CheckBox_Enable.CheckedChanged -= new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_BaseAngleJob.SelectedIndexChanged -= new System.EventHandler(this.Cmb_BaseAngleJob_SelectedIndexChanged);
            this.Cmb_BaseAngleTool.SelectedIndexChanged -= new System.EventHandler(this.Cmb_BaseAngleTool_SelectedIndexChanged);
            this.Cmb_BasePointJob.SelectedIndexChanged -= new System.EventHandler(this.Cmb_BasePointJob_SelectedIndexChanged);
            this.Cmb_BasePointtool.SelectedIndexChanged -= new System.EventHandler(this.Cmb_BasePointTool_SelectedIndexChanged);
            
            CheckBox_Enable.Checked = toolenable;
            Lable_ToolName.Text = toolname;
            Cmb_BaseAngleJob.Text = Cmb_BaseAnglejob;
            Cmb_BaseAngleTool.Text = Cmb_BaseAngletool;
            Cmb_BasePointJob.Text = Cmb_BasePointjob;
            // The "this." form reads the combo box property, because the string parameter of the
            // same name hides it inside this method.
            this.Cmb_BasePointtool.Text = Cmb_BasePointtool;

            // Handlers are re-attached only after all values are set, so later user edits raise
            // SetChangeEvent again.
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_BaseAngleJob.SelectedIndexChanged += new System.EventHandler(this.Cmb_BaseAngleJob_SelectedIndexChanged);
            this.Cmb_BaseAngleTool.SelectedIndexChanged += new System.EventHandler(this.Cmb_BaseAngleTool_SelectedIndexChanged);
            this.Cmb_BasePointJob.SelectedIndexChanged += new System.EventHandler(this.Cmb_BasePointJob_SelectedIndexChanged);
            this.Cmb_BasePointtool.SelectedIndexChanged += new System.EventHandler(this.Cmb_BasePointTool_SelectedIndexChanged);
        }
    }
}
