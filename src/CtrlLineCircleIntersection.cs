/*
 * A collapsible WinForms panel for one line-and-circle intersection step, with a name label, an
 * enable box, Job and Tool source combo boxes for the line and the circle, a sort order, a show
 * box and two result points. It does no measuring itself: each button click, drop-down and setting
 * change only raises a matching event, and the host reads values back through the properties. The
 * handlers invoke the events directly, so the host must subscribe to every event its controls can
 * raise before the user touches them. The host loads stored settings with SetValue, colors the
 * result with State and writes the points through the Intersecting properties.
 */
using HalconDotNet;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlLineCircleIntersection : UserControl
    {
        /// <summary>
        /// All handlers take no arguments, so an event says only which action happened; the host
        /// reads the current values from the properties.
        /// </summary>
        public delegate void CheckCircleJobhandler();
        public delegate void CheckCircleToolhandler();
        public delegate void CheckLine1Jobhandler();
        public delegate void CheckLine1Toolhandler();
        public delegate void Exehandler();
        public delegate void RemoveHandler();
        public delegate void SetChangeHandler();
        public delegate void ShiftDownhandler();
        public delegate void ShiftUPhandler();

        public CtrlLineCircleIntersection()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised when the enable box, any of the four source combo boxes, the sort combo or the
        /// show box changes by user action.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Exehandler ExeEvent;
        public event CheckLine1Jobhandler CheckLine1JobEvent;
        public event CheckCircleJobhandler CheckCircleJobEvent;
        public event CheckLine1Toolhandler CheckLine1ToolEvent;

        public event CheckCircleToolhandler CheckCircleToolEvent;
        public string ToolName
        {
            get { return this.Lable_ToolName.Text; }
            set { this.Lable_ToolName.Text = value; }
        }
        public bool ToolEnable
        {
            get { return this.CheckBox_Enable.Checked; }
            set { this.CheckBox_Enable.Checked = value; }
        }
        /// <summary>
        /// Returns the combo box itself rather than its text, so the host can fill its Items when a
        /// drop-down event fires and read the chosen Text later.
        /// </summary>
        public ComboBox Cmb_LineInput1Tool
        {
            get { return this.Cmb_ToolLineInput1; }
            set { this.Cmb_ToolLineInput1 = value; }
        }
        public ComboBox Cmb_CircleInputTool
        {
            get { return this.Cmb_ToolCircleInput; }
            set { this.Cmb_ToolCircleInput = value; }
        }
        public ComboBox Cmb_JobLineInput
        {
            get { return this.Cmb_JobLineInput1; }
            set { this.Cmb_JobLineInput1 = value; }
        }
        public ComboBox Cmb_JobCircleInput
        {
            get { return this.Cmb_JobcircleInput; }
            set { this.Cmb_JobcircleInput = value; }
        }
        public ComboBox Cmb_sortType
        {
            get { return this.Cmb_SortType; }
            set { this.Cmb_SortType = value; }
        }
        public bool ShowResult
        {
            get { return this.Ckb_Show.Checked; }
            set { this.Ckb_Show.Checked = value; }
        }
        /// <summary>
        /// Display text only; nothing here parses it, and ClearState resets all four to "0".
        /// </summary>
        public string IntersectingRow
        {
            get { return this.Label_IntersectingRow.Text; }
            set { this.Label_IntersectingRow.Text = value; }
        }
        public string IntersectingCol
        {
            get { return this.Label_IntersectingCol.Text; }
            set { this.Label_IntersectingCol.Text = value; }
        }
        public string IntersectingRow2
        {
            get { return this.Label_IntersectingRow2.Text; }
            set { this.Label_IntersectingRow2.Text = value; }
        }
        public string IntersectingCol2
        {
            get { return this.Label_IntersectingCol2.Text; }
            set { this.Label_IntersectingCol2.Text = value; }
        }

        /// <summary>
        /// Starts collapsed: 34 pixels shows only the header row, whose buttons sit at y 3 with
        /// height 25.
        /// </summary>
        private void CtrlLineCircleIntersection_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        /// <summary>
        /// The caption doubles as the toggle state: "设定" means collapsed, and clicking expands and
        /// switches the caption to "隐藏".
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "设定")
            {
                // 140 + 66 = 206, the full designed height, enough for the group box at y 32 with
                // height 170.
                this.Height = 140 + 66;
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
            // The host is told to remove the tool only after the user confirms with OK; Cancel
            // does nothing.
            if (System.Windows.Forms.MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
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
        /// <summary>
        /// DropDown fires before the list opens, letting the host refresh the line source items
        /// just in time.
        /// </summary>
        private void Cmb_JobLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1JobEvent();
        }

        private void Cmb_ToolLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1ToolEvent();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the Job circle combo box, and the next one to
        /// the Tool circle combo box.
        /// </summary>
        private void Cmb_JobLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckCircleJobEvent();
        }

        private void Cmb_ToolLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckCircleToolEvent();
        }
        /*执行*/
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

        /// <summary>
        /// Wired to the Job circle combo box, like its DropDown partner above.
        /// </summary>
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
        /// Wired to the show box, so toggling result display counts as a setting change.
        /// </summary>
        private void Ckb_DistanceActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_SortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// Colors the name label lime for a passing run and red otherwise.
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
        /// <summary>
        /// Returns the panel to its neutral look, white label and zeroed points, before a new run.
        /// </summary>
        public void ClearState()
        {
            this.Lable_ToolName.BackColor = Color.White;
            IntersectingRow = "0";
            IntersectingCol = "0";
            IntersectingRow2 = "0";
            IntersectingCol2 = "0";
        }
        /// <summary>
        /// Loads stored settings without echoing them back: handlers are detached first, because
        /// setting Checked or a combo box Text can raise CheckedChanged or SelectedIndexChanged and
        /// would fire SetChangeEvent once per field.
        /// </summary>
        public void SetValue(bool toolenable, string toolname, string LineInput1Tool, string CircleInputTool, string JobLineInput, string JobCircleInput, string Sorttype, bool show)
        {
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_JobCircleInput.SelectedIndexChanged -= Cmb_JobLineInput2_SelectedIndexChanged;
            Cmb_ToolCircleInput.SelectedIndexChanged -= Cmb_ToolLineInput2_SelectedIndexChanged;
            Cmb_JobLineInput1.SelectedIndexChanged -= Cmb_JobLineInput1_SelectedIndexChanged;
            Cmb_ToolLineInput1.SelectedIndexChanged -= Cmb_ToolLineInput1_SelectedIndexChanged;
            Cmb_sortType.SelectedIndexChanged -= Cmb_SortType_SelectedIndexChanged;
            this.Ckb_Show.CheckedChanged -= Ckb_DistanceActive_CheckedChanged;
            // The name label raises no events, so it needs no detaching.
            this.Lable_ToolName.Text = toolname;
            this.CheckBox_Enable.Checked = toolenable;
            this.Cmb_ToolLineInput1.Text = LineInput1Tool;
            this.Cmb_ToolCircleInput.Text = CircleInputTool;
            this.Cmb_JobLineInput1.Text = JobLineInput;
            this.Cmb_JobCircleInput.Text = JobCircleInput;
            this.Cmb_sortType.Text = Sorttype;
            this.Ckb_Show.Checked = show;

            // Handlers are reattached only after every value is set, so later edits by the user
            // raise SetChangeEvent again as before.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            Cmb_JobCircleInput.SelectedIndexChanged += Cmb_JobLineInput2_SelectedIndexChanged;
            Cmb_ToolCircleInput.SelectedIndexChanged += Cmb_ToolLineInput2_SelectedIndexChanged;
            Cmb_JobLineInput1.SelectedIndexChanged += Cmb_JobLineInput1_SelectedIndexChanged;
            Cmb_ToolLineInput1.SelectedIndexChanged += Cmb_ToolLineInput1_SelectedIndexChanged;
            Cmb_sortType.SelectedIndexChanged += Cmb_SortType_SelectedIndexChanged;
            this.Ckb_Show.CheckedChanged += Ckb_DistanceActive_CheckedChanged;
        }
    }
}
