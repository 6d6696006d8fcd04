/*
 * Provides a collapsible settings row for a two-line union tool. The header (tool name, enable
 * box, move, delete and set buttons) stays visible at 34 pixels. The set button expands the
 * control to 206 pixels, showing two line-source rows of Job and Tool combo boxes and the result
 * labels. The control computes nothing itself: every user action is forwarded as a parameterless
 * event, and the owner fills the combo boxes and writes results back through the string
 * properties. SetValue loads saved settings without raising change events, and State and
 * ClearState mark the outcome.
 */
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlTwoLineUnion : UserControl
    {
        /// <summary>
        /// Every delegate here takes no arguments, so a subscriber knows what happened only from
        /// which event it hooked.
        /// </summary>
        public delegate void CheckLine1Jobhandler();
        public delegate void CheckLine1Toolhandler();
        public delegate void CheckLine2Jobhandler();
        public delegate void CheckLine2Toolhandler();
        public delegate void Exehandler();
        public delegate void RemoveHandler();
        public delegate void SetChangeHandler();
        public delegate void ShiftDownhandler();
        public delegate void ShiftUPhandler();

        public CtrlTwoLineUnion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when the enable box, any of the four line-source combo boxes or the show box
        /// changes; SetValue keeps it silent while loading values.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;

        public event RemoveHandler RemoveEvent;

        public event ShiftUPhandler ShiftUPEvent;

        public event ShiftDownhandler ShiftDownEvent;

        /// <summary>
        /// Raised by the execute button inside the expanded panel.
        /// </summary>
        public event Exehandler ExeEvent;

        /// <summary>
        /// The four CheckLine events fire as the matching combo box opens its list, letting the
        /// owner refill that box's items just before they are shown.
        /// </summary>
        public event CheckLine1Jobhandler CheckLine1JobEvent;

        public event CheckLine2Jobhandler CheckLine2JobEvent;

        public event CheckLine1Toolhandler CheckLine1ToolEvent;

        public event CheckLine2Toolhandler CheckLine2ToolEvent;

        #region 控制参数

        /// <summary>
        /// 参数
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
        /// Setting this from code also raises SetChangeEvent through the check box handler, unlike
        /// a load through SetValue.
        /// </summary>
        public bool ToolEnable
        {
            get
            {
                return this.CheckBox_Enable.Checked;
            }

            set
            {
                this.CheckBox_Enable.Checked = value;
            }
        }

        /// <summary>
        /// These return the combo boxes themselves, so the owner can fill Items and read Text or
        /// SelectedItem directly.
        /// </summary>
        public ComboBox Cmb_LineInput1Tool { get => Cmb_ToolLineInput1; set => Cmb_ToolLineInput1 = value; }
        public ComboBox Cmb_LineInput2Tool { get => Cmb_ToolLineInput2; set => Cmb_ToolLineInput2 = value; }

        public ComboBox Cmb_LineInput1Job { get => Cmb_JobLineInput1; set => Cmb_JobLineInput1 = value; }

        public ComboBox Cmb_LineInput2Job { get => Cmb_JobLineInput2; set => Cmb_JobLineInput2 = value; }

        public bool ShowResult { get => Ckb_Show.Checked; set => Ckb_Show.Checked = value; }

        /// <summary>
        /// Results are held only as label text; the getters return whatever string was last set, so
        /// callers needing numbers must parse it.
        /// </summary>
        public string IntersectingRow
        {
            set => Label_IntersectingRow.Text = value;
            get => Label_IntersectingRow.Text;
        }

        public string IntersectingCol
        {
            set => Label_IntersectingCol.Text = value;
            get => Label_IntersectingCol.Text;
        }

        public string IntersectingRow2
        {
            set => Label_IntersectingRow2.Text = value;
            get => Label_IntersectingRow2.Text;
        }

        public string IntersectingCol2
        {
            set => Label_IntersectingCol2.Text = value;
            get => Label_IntersectingCol2.Text;
        }

        public string Angle
        {
            set => Label_Angle.Text = value;
            get => Label_Angle.Text;
        }

        /// <summary>
        /// Shown in the label captioned Size.
        /// </summary>
        public string ResultDistance
        {
            set => Label_Size.Text = value;
            get => Label_Size.Text;
        }

        #endregion

        /// <summary>
        /// Starts collapsed: 34 pixels shows only the header row (buttons at y 3, height 25),
        /// hiding the group box that begins at y 32.
        /// </summary>
        private void CtrlTwoLineUnion_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        /// <summary>
        /// 设定
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expanded or collapsed state, so the strings
            // compared and assigned here must match exactly; 206 is the full designed height.
            if (this.Btn_Set.Text == "设定")
            {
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
        /// 删除
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // The remove request is raised only when the user confirms with OK; Cancel leaves
            // everything as it is.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }

        /// <summary>
        /// Forwarded before the list opens, so items added by the subscriber appear in this same
        /// drop-down.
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

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// Fires for user selections; SetValue detaches this handler while it writes Text.
        /// </summary>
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

        /// <summary>
        /// Wired to the show check box, despite its name.
        /// </summary>
        private void Ckb_DistanceActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        //状态
        public void State(bool state)
        {
            // Marks the tool name label green for true and red for false; ClearState returns it to
            // white.
            if (state)
            {
                Lable_ToolName.BackColor = System.Drawing.Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 清除状态
        /// </summary>
        public void ClearState()
        {
            // Each result label is reset to "0", replacing the "0.0000" placeholder the designer
            // shows at start.
            Lable_ToolName.BackColor = System.Drawing.Color.White;
            ResultDistance = "0";
            Angle = "0";
            IntersectingRow = "0";
            IntersectingCol = "0";
            IntersectingRow2 = "0";
            IntersectingCol2 = "0";
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        public void SetValue(bool toolenable, string toolname, string Cmb_LineInput1Tool, string Cmb_LineInput2Tool, string Cmb_LineInput1Job, string Cmb_LineInput2Job, bool show)
        {
            // Handlers are detached first so that writing saved values does not raise
            // SetChangeEvent once per field; the matching additions at the end restore them.
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_JobLineInput2.SelectedIndexChanged -= Cmb_JobLineInput2_SelectedIndexChanged;

            Cmb_ToolLineInput2.SelectedIndexChanged -= Cmb_ToolLineInput2_SelectedIndexChanged;

            Cmb_JobLineInput1.SelectedIndexChanged -= Cmb_JobLineInput1_SelectedIndexChanged;

            Cmb_ToolLineInput1.SelectedIndexChanged -= Cmb_ToolLineInput1_SelectedIndexChanged;

            Ckb_Show.CheckedChanged -= Ckb_DistanceActive_CheckedChanged;

            Lable_ToolName.Text = toolname;
            CheckBox_Enable.Checked = toolenable;
            // Setting Text on a combo box can select a matching item, which would fire
            // SelectedIndexChanged if the handler were still attached.
            Cmb_JobLineInput1.Text = Cmb_LineInput1Job;
            Cmb_JobLineInput2.Text =Cmb_LineInput2Job;
            Cmb_ToolLineInput1.Text = Cmb_LineInput1Tool;
            Cmb_ToolLineInput2.Text = Cmb_LineInput2Tool;

            Ckb_Show.Checked = show;

            // Each addition mirrors a removal above; adding one here without its removal would
            // attach the handler twice and raise SetChangeEvent twice per change.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;

            Cmb_JobLineInput2.SelectedIndexChanged += Cmb_JobLineInput2_SelectedIndexChanged;

            Cmb_ToolLineInput2.SelectedIndexChanged += Cmb_ToolLineInput2_SelectedIndexChanged;

            Cmb_JobLineInput1.SelectedIndexChanged += Cmb_JobLineInput1_SelectedIndexChanged;

            Cmb_ToolLineInput1.SelectedIndexChanged += Cmb_ToolLineInput1_SelectedIndexChanged;

            Ckb_Show.CheckedChanged += Ckb_DistanceActive_CheckedChanged;
        }
    }
}
