/*
 * A collapsible settings row for one tool that computes nothing itself: a header with the tool
 * name, an enable box and buttons for move up, move down, delete and expand, over a panel of
 * twelve combo boxes where a Job and a Tool are chosen for each of six lines, plus labels for Row,
 * Col and Angle. Every user action is forwarded as a parameterless event, so the host reads the
 * control's properties to learn what changed. The handlers invoke the events directly, so the host
 * must subscribe before the control is used. SetValue loads stored settings without raising
 * SetChangeEvent, and State and ClearState show a run's outcome.
 */
using HalconDotNet;
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace AutoMachineDAL
{
    public partial class CtrlTweeterM150Center : UserControl
    {
        //声明订阅事件委托
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Exehandler();
        public delegate void CheckLine1Jobhandler();
        public delegate void CheckLine1Toolhandler();
        /// <summary>
        /// SetChangeEvent is raised by the enable box and by a selection change in any of the
        /// twelve combos. The other six events each map to one button, or to a list opening in the
        /// Job column or in the Tool column.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Exehandler ExeEvent;
        public event CheckLine1Jobhandler CheckJobEvent;
        public event CheckLine1Toolhandler CheckToolEvent;
        public CtrlTweeterM150Center()
        {
            InitializeComponent();
        }

        #region 属性对外访问
        /// <summary>
        /// The name is kept only as the header label's text; there is no separate field behind it.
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
        /// Setting this from outside fires CheckedChanged when the value actually changes, and so
        /// raises SetChangeEvent. SetValue avoids that by unhooking the handler first.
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
        /// The twelve ComboBox properties return the designer fields themselves, so callers fill
        /// Items and read Text on the live controls. Their setters only reassign the field.
        /// </summary>
        public ComboBox Cmb_jobLineLeftUp
        {
            get
            {
                return Cmb_JobLineLeftUp;
            }
            set
            {
                Cmb_JobLineLeftUp = value;
            }
        }
        public ComboBox Cmb_toolLineLeftUp
        {
            get
            {
                return Cmb_ToolLineLeftUp;
            }
            set
            {
                Cmb_ToolLineLeftUp = value;
            }
        }
        public ComboBox Cmb_jobLineRightUp
        {
            get
            {
                return Cmb_JobLineRightUp;
            }
            set
            {
                Cmb_JobLineRightUp = value;
            }
        }
        public ComboBox Cmb_toolLineRightUp
        {
            get
            {
                return Cmb_ToolLineRightUp;
            }
            set
            {
                Cmb_ToolLineRightUp = value;
            }
        }
        public ComboBox Cmb_jobLineLeftDown
        {
            get
            {
                return Cmb_JobLineLeftDown;
            }
            set
            {
                Cmb_JobLineLeftDown = value;
            }
        }
        public ComboBox Cmb_toolLineLeftDown
        {
            get
            {
                return Cmb_ToolLineLeftDown;
            }
            set
            {
                Cmb_ToolLineLeftDown = value;
            }
        }
        public ComboBox Cmb_jobLineRightDown
        {
            get
            {
                return Cmb_JobLineRightDown;
            }
            set
            {
                Cmb_JobLineRightDown = value;
            }
        }
        public ComboBox Cmb_toolLineRightDown
        {
            get
            {
                return Cmb_ToolLineRightDown;
            }
            set
            {
                Cmb_ToolLineRightDown = value;
            }
        }
        public ComboBox Cmb_jobLineLeft
        {
            get
            {
                return Cmb_JobLineLeft;
            }
            set
            {
                Cmb_JobLineLeft = value;
            }
        }
        public ComboBox Cmb_toolLineLeft
        {
            get
            {
                return Cmb_ToolLineLeft;
            }
            set
            {
                Cmb_ToolLineLeft = value;
            }
        }
        public ComboBox Cmb_jobLineRight
        {
            get
            {
                return Cmb_JobLineRight;
            }
            set
            {
                Cmb_JobLineRight = value;
            }
        }
        public ComboBox Cmb_toolLineRight
        {
            get
            {
                return Cmb_ToolLineRight;
            }
            set
            {
                Cmb_ToolLineRight = value;
            }
        }
        /// <summary>
        /// Row, Col and Angle are plain label text: nothing here parses or formats numbers. The
        /// designer starts them at 0.0000, and ClearState writes 0.
        /// </summary>
        public string Row
        {
            get
            {
                return this.Label_IntersectingRow.Text;
            }
            set
            {
                this.Label_IntersectingRow.Text = value;
            }
        }
        public string Col
        {
            get
            {
                return this.Label_IntersectingCol.Text;
            }
            set
            {
                this.Label_IntersectingCol.Text = value;
            }
        }
        public string Angle
        {
            get
            {
                return this.Label_Angle.Text;
            }
            set
            {
                this.Label_Angle.Text = value;
            }
        }
        #endregion
        /// <summary>
        /// Collapses to 34 pixels, which leaves only the header row visible (its buttons sit at y 3
        /// with height 25). groupBox1, which starts at y 37, is cut off.
        /// </summary>
        private void CtrlTweeterM150Center_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }
        /// <summary>
        /// The button caption doubles as the expand state. 设定 means collapsed, so a click grows the
        /// control to 343 and switches the caption to 隐藏. Any other caption collapses the control
        /// back to 34.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (this.Btn_Set.Text == "设定")
            {
                this.Height = 343;
                this.Btn_Set.Text = "隐藏";
            }
            else
            {
                this.Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        /// <summary>
        /// RemoveEvent is raised only when the user confirms with OK; Cancel or closing the box
        /// does nothing.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        /// <summary>
        /// The control holds no position of its own, so the subscriber does the actual reordering.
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
        /// Wired to the DropDown event of all six Job combos, so it fires each time one of their
        /// lists is about to open. The sender is not passed on, so subscribers cannot tell which
        /// combo it was.
        /// </summary>
        private void Cmb_JobLineLeftUp_DropDown(object sender, EventArgs e)
        {
            CheckJobEvent();
        }

        /// <summary>
        /// Same pattern for the six Tool combos, which raise CheckToolEvent instead.
        /// </summary>
        private void Cmb_ToolLineLeftUp_DropDown(object sender, EventArgs e)
        {
            CheckToolEvent();
        }

        /// <summary>
        /// No result is computed here. Row, Col, Angle and State are the members a subscriber can
        /// use to show the outcome.
        /// </summary>
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        /// <summary>
        /// Reached by user clicks and also by any Checked change made in code, except inside
        /// SetValue while the handler is detached.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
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

        /// <summary>
        /// All twelve combos, Job and Tool alike, share this handler for SelectedIndexChanged. Any
        /// selection change therefore raises the same SetChangeEvent.
        /// </summary>
        private void Cmb_JobLineLeftUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// true paints the name label lime and false paints it red. The colour stays until
        /// ClearState or the next State call.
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
        /// Resets the name colour to white and the three result labels to 0. The designer's initial
        /// text for those labels is 0.0000.
        /// </summary>
        public void ClearState()
        {
            this.Lable_ToolName.BackColor = Color.White;
            this.Angle = "0";
            this.Row = "0";
            this.Col = "0";
        }
        /// <summary>
        /// Writes a full set of stored values in one call. Note the order: toolenable comes first
        /// and toolname second, then the combo texts in Job/Tool pairs for LeftUp, RightUp,
        /// LeftDown, RightDown, Left and Right.
        /// </summary>
        public void SetValue(bool toolenable, string toolname,
                            string cmb_jobLineLeftUp, string cmb_toolLineLeftUp, string cmb_jobLineRightUp, string cmb_toolLineRightUp,
                            string cmb_jobLineLeftDown, string cmb_toolLineLeftDown, string cmb_jobLineRightDown, string cmb_toolLineRightDown,
                            string cmb_jobLineLeft, string cmb_toolLineLeft, string cmb_jobLineRight, string cmb_toolLineRight)
        {
            // Unhook before assigning. Setting Checked fires CheckedChanged, and setting a combo's
            // Text can change its selection. Either would raise SetChangeEvent while values are
            // only being loaded. Removing with a new delegate works because delegates compare
            // equal by target and method.
            this.CheckBox_Enable.CheckedChanged -= new System.EventHandler(CheckBox_Enable_CheckedChanged);
            this.Cmb_JobLineLeftUp.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineLeftDown.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRightUp.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRightDown.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineLeft.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRight.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);

            this.Cmb_ToolLineLeftUp.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineLeftDown.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRightUp.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRightDown.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineLeft.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRight.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);

            // Each combo receives its string through Text, so a value that is not in Items is
            // still displayed, with no item selected.
            this.Lable_ToolName.Text = toolname;
            this.CheckBox_Enable.Checked = toolenable;
            this.Cmb_jobLineLeftUp.Text = cmb_jobLineLeftUp;
            this.Cmb_toolLineLeftUp.Text = cmb_toolLineLeftUp;
            this.Cmb_jobLineRightUp.Text = cmb_jobLineRightUp;
            this.Cmb_toolLineRightUp.Text = cmb_toolLineRightUp;
            this.Cmb_jobLineLeftDown.Text = cmb_jobLineLeftDown;
            this.Cmb_toolLineLeftDown.Text = cmb_toolLineLeftDown;
            this.Cmb_jobLineRightDown.Text = cmb_jobLineRightDown;
            this.Cmb_toolLineRightDown.Text = cmb_toolLineRightDown;
            this.Cmb_jobLineLeft.Text = cmb_jobLineLeft;
            this.Cmb_toolLineLeft.Text = cmb_toolLineLeft;
            this.Cmb_jobLineRight.Text = cmb_jobLineRight;
            this.Cmb_toolLineRight.Text = cmb_toolLineRight;
            // Re-hook exactly the thirteen handlers removed above, one for one. A missing or extra
            // line would leave that control raising SetChangeEvent zero or two times per change.
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(CheckBox_Enable_CheckedChanged);
            this.Cmb_JobLineLeftUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineLeftDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRightUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRightDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineLeft.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_JobLineRight.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);

            this.Cmb_ToolLineLeftUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineLeftDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRightUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRightDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineLeft.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            this.Cmb_ToolLineRight.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);

        }
    }
}
