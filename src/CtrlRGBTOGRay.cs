/*
 * A collapsible settings row for an RGB-to-gray tool step. It shows a tool name, an enable box,
 * job and tool selectors and seven channel choices, and turns each user action into a
 * parameterless event for the host to handle. Editing a setting raises SetChangeEvent, the move,
 * delete and execute buttons raise their own events, and opening a combo box asks the host to fill
 * its list. The host pushes saved values back through SetValue, which mutes the change handlers
 * while it works, and shows results through State and ClearState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlRGBtoGray : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These events carry no arguments, so a host that handles several rows must capture which
        /// row it subscribed to.
        /// </summary>
        public delegate void CheckJobListhandler();
        public delegate void CheckToolListhandler();
        public delegate void Exehandler();
        public delegate void RemoveHandler();
        public delegate void SetChangeHandler();
        public delegate void ShiftDownhandler();
        public delegate void ShiftUPhandler();

        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Exehandler ExeEvent;
        public event CheckJobListhandler CheckJobListEvent;
        public event CheckToolListhandler CheckToolListEvent;

        public string ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }

        /// <summary>
        /// Setting this from code raises CheckedChanged and therefore SetChangeEvent; SetValue
        /// avoids that by detaching the handler first.
        /// </summary>
        public bool ToolEnable
        {
            set { CheckBox_Enable.Checked = value; }
            get { return CheckBox_Enable.Checked; }
        }

        /// <summary>
        /// Exposes the job combo box so the host can fill its items when CheckJobListEvent asks for
        /// them.
        /// </summary>
        public ComboBox Cmb_Joblist
        {
            get { return Cmb_JobList;  }
            set { Cmb_JobList = value;  }
        }

        public ComboBox Cmb_Toollist
        {
            set { Cmb_ToolList = value; }
            get { return Cmb_ToolList; }
        }

        /// <summary>
        /// Starts as Gray to match the radio button the designer checks by default; the handlers
        /// and SetValue set it to one of Gray, R, G, B, H, S or V.
        /// </summary>
        public string ChangeType = "Gray";

        public CtrlRGBtoGray()
        {
            InitializeComponent();
        }

        private void CtrlRGBTOGRay_Load(object sender, EventArgs e)
        {
            // Collapses to the 34-pixel header row. The group box starts at y = 35, so it stays
            // hidden until Btn_Set expands the control.
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state. 设定 means collapsed, so a click
            // expands to the designer height of 170 and switches the caption to 隐藏.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 170;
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
            // Only an OK answer raises RemoveEvent; Cancel or closing the box leaves the tool in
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
        /// Raised before the list opens, so the host can refill the items and the choices are
        /// current.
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

        /// <summary>
        /// Each radio handler sets its code whether its button is turning on or off, so during a
        /// switch ChangeType keeps the code of whichever handler runs last.
        /// </summary>
        private void Rbtn_Gray_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "Gray";
            SetChangeEvent();
        }

        private void Rbtn_R_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "R";
            SetChangeEvent();
        }

        private void Rbtn_G_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "G";
            SetChangeEvent();
        }

        private void Rbtn_B_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "B";
            SetChangeEvent();
        }

        private void Rbtn_H_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "H";
            SetChangeEvent();
        }

        private void Rbtn_S_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "S";
            SetChangeEvent();
        }

        private void Rbtn_V_CheckedChanged(object sender, EventArgs e)
        {
            ChangeType = "V";
            SetChangeEvent();
        }

        /// <summary>
        /// Colours the name label as a run result: Lime for true, Red for false.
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
        /// White matches the control background, so the label looks unmarked again.
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
        }

        /// <summary>
        /// Loads saved settings without echoing them back. Every change handler is detached first,
        /// so setting the check box, the combo text and the radio buttons raises no SetChangeEvent.
        /// All handlers are reattached at the end. For example, SetValue(true, "T1", "Job1",
        /// "Tool2", "H") checks Rbtn_H and leaves ChangeType as H.
        /// </summary>
        public void SetValue(bool toolTnable, string toolName, string fromjobname, string fromftoolname, string changeType)
        {
            Lable_ToolName.Text = toolName;
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;
            Rbtn_Gray.CheckedChanged -= Rbtn_Gray_CheckedChanged;
            Rbtn_R.CheckedChanged -= Rbtn_R_CheckedChanged;
            Rbtn_G.CheckedChanged -= Rbtn_G_CheckedChanged;
            Rbtn_B.CheckedChanged -= Rbtn_B_CheckedChanged;
            Rbtn_H.CheckedChanged -= Rbtn_H_CheckedChanged;
            Rbtn_S.CheckedChanged -= Rbtn_S_CheckedChanged;
            Rbtn_V.CheckedChanged -= Rbtn_V_CheckedChanged;
            CheckBox_Enable.Checked = toolTnable;
            Cmb_JobList.Text = fromjobname;
            Cmb_ToolList.Text = fromftoolname;
            // A changeType outside the seven codes leaves the current radio selection and
            // ChangeType as they are; any other sets both.
            switch (changeType)
            {
                case "Gray":
                    Rbtn_Gray.Checked = true;
                    break;
                case "R":
                    Rbtn_R.Checked = true;
                    break;
                case "G":
                    Rbtn_G.Checked = true;
                    break;
                case "B":
                    Rbtn_B.Checked = true;
                    break;
                case "H":
                    Rbtn_H.Checked = true;
                    break;
                case "S":
                    Rbtn_S.Checked = true;
                    break;
                case "V":
                    Rbtn_V.Checked = true;
                    break;
                default:
                    changeType = ChangeType;
                    break;
            }
            // This assignment is needed because the radio handlers are detached, so checking a
            // button above does not update ChangeType by itself.
            ChangeType = changeType;

            // These must match the set removed at the top; a handler left detached would stop
            // reporting that control's changes.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
            Rbtn_Gray.CheckedChanged += Rbtn_Gray_CheckedChanged;
            Rbtn_R.CheckedChanged += Rbtn_R_CheckedChanged;
            Rbtn_G.CheckedChanged += Rbtn_G_CheckedChanged;
            Rbtn_B.CheckedChanged += Rbtn_B_CheckedChanged;
            Rbtn_H.CheckedChanged += Rbtn_H_CheckedChanged;
            Rbtn_S.CheckedChanged += Rbtn_S_CheckedChanged;
            Rbtn_V.CheckedChanged += Rbtn_V_CheckedChanged;
        }
    }
}
