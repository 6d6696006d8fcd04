/*
 * Provides a collapsible settings row for an OK/NG range check: the user picks a source job, a
 * source tool, an output type and Max/Min bounds, while the judgement itself and all list filling
 * are left to the host. Each button press, dropdown opening and value edit is forwarded through a
 * parameterless event, so the host must subscribe to all seven events before the user can touch
 * the control, because the handlers invoke them directly. The host reads settings back through the
 * properties, loads them silently with SetValue, and shows results with State and ClearState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlJudgeOKNG : UserControl
    {
        public CtrlJudgeOKNG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重写控件大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlJudgeOKNG_Load(object sender, EventArgs e)
        {
            // Collapses to the 34-pixel header strip holding the name label, checkbox and four
            // buttons, which sit at y=4 to 29; the group box starts at y=35, so it is hidden until
            // Btn_Set expands the control.
            this.Height = 34;
        }

        /// <summary>
        /// 设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the expanded/collapsed flag, so the caption and the
            // height must change together. 227 is the designer height, enough for the group box at
            // y=35 with height 188.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 227;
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
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Only raises RemoveEvent after OK; taking the control off its parent is left to the
            // event's subscriber.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent();
            }

        }

        #region 委托和事件

        /// <summary>
        /// None of these events carries data; subscribers read the current values back through the
        /// properties below.
        /// </summary>
        public delegate void SetChangeHandler();
        public event SetChangeHandler SetChangeEvent;

        public delegate void RemoveHandler();
        public event RemoveHandler RemoveEvent;

        public delegate void ShiftUPhandler();
        public event ShiftUPhandler ShiftUPEvent;

        public delegate void ShiftDownhandler();
        public event ShiftDownhandler ShiftDownEvent;


        public delegate void Exehandler();
        public event Exehandler ExeEvent;

        public delegate void CheckJobListhandler();
        public event CheckJobListhandler CheckJobListEvent;

        public delegate void CheckToolListhandler();
        public event CheckToolListhandler CheckToolListEvent;


        #endregion

        #region 属性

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

        // 源Joblist
        public ComboBox Cmb_Joblist
        {
            get
            {
                return this.Cmb_JobList;
            }
            // Only swaps the field; the designer-made combo stays in the group box with its
            // handlers, while the getters and SetValue act on the new object from then on.
            set
            {
                this.Cmb_JobList = value;
            }
        }

        // 源Toollist
        public ComboBox Cmb_Toollist
        {
            get
            {
                return this.Cmb_ToolList;
            }
            set
            {
                this.Cmb_ToolList = value;
            }
        }

        // 判断类型
        public ComboBox Cmb_Type
        {
            get
            {
                return this.Cmb_type;
            }
            set
            {
                this.Cmb_type = value;
            }
        }

        public double ValueMax
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_ValueMax.Text);
                }
                catch
                {
                    // Writing the fallback back into the box raises TextChanged and thus
                    // SetChangeEvent; e.g. text "abc" becomes "200" and the getter returns 200.
                    Txtbox_ValueMax.Text = "200";
                    return Convert.ToDouble(Txtbox_ValueMax.Text);
                };
            }
            set
            {
                // Plain ToString, unlike SetValue's fixed four decimals; this write also raises
                // SetChangeEvent through TextChanged.
                Txtbox_ValueMax.Text = value.ToString();
            }
        }

        public double ValueMin
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_ValueMin.Text);
                }
                catch
                {
                    // Falls back to 0, whereas the designer starts this box at "1".
                    Txtbox_ValueMin.Text = "0";
                    return Convert.ToDouble(Txtbox_ValueMin.Text);
                };
            }
            set
            {
                Txtbox_ValueMin.Text = value.ToString();
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
            CheckJobListEvent();
        }

        /// <summary>
        /// The designer also attaches this handler to Cmb_type's DropDown, so opening the type list
        /// raises CheckToolListEvent as well.
        /// </summary>
        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent();
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Every user edit funnels into SetChangeEvent. The text boxes fire on each keystroke,
            // so typing "12.5" raises it four times.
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


        #endregion

        /// <summary>
        /// 显示当前状态
        /// </summary>
        /// <param name="state"></param>
        public void State(bool state)
        {
            // Colours only the name label, which stays visible when collapsed: true gives lime,
            // false gives red.
            if (state)
            {
                Lable_ToolName.BackColor = Color.Lime; // 绿色
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red; // 红色
            }
        }

        // 清除状态
        public void ClearState()
        {
            // White matches the control's own background, so the label looks unmarked again.
            Lable_ToolName.BackColor = Color.White;
        }

        /// <summary>
        /// 设置控件属性值
        /// </summary>
        /// <param name="toolTnable">工具使能</param>
        /// <param name="toolName">工具名</param>
        /// <param name="fromjobname">源Job名</param>
        /// <param name="fromtoolname">源工具名</param>
        /// <param name="type">判断类型</param>
        /// <param name="valuemax">最大值</param>
        /// <param name="valuemin">最小值</param>
        public void SetValue(bool toolTnable, string toolName, string fromjobname, string fromtoolname,  string type, double valuemax, double valuemin)
        {
            this.Lable_ToolName.Text = toolName;
            // Handlers are detached so that loading stored values does not raise SetChangeEvent,
            // which is meant for user edits. The label set above has no handler, so it needs no
            // detaching.
            this.CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            this.Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged;
            this.Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;
            this.Txtbox_ValueMax.TextChanged -= Txtbox_ValueMax_TextChanged;
            this.Txtbox_ValueMin.TextChanged -= Txtbox_ValueMin_TextChanged;
            this.Cmb_type.SelectedIndexChanged -= Cmb_type_SelectedIndexChanged;
            this.CheckBox_Enable.Checked = toolTnable;
            // Setting Text directly lets a name show even when it is not among the combo's items,
            // for example before the host has filled the lists.
            this.Cmb_JobList.Text = fromjobname;
            this.Cmb_ToolList.Text = fromtoolname;
            // Fixed four decimals: 200 becomes "200.0000" and 0.5 becomes "0.5000", using the
            // current culture's decimal separator.
            Txtbox_ValueMax.Text = valuemax.ToString("0.0000");
            Txtbox_ValueMin.Text = valuemin.ToString("0.0000");
            Cmb_type.Text = type;
            // Each handler was removed exactly once above, so adding it back leaves one
            // subscription per control rather than a doubled one.
            this.CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            this.Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged;
            this.Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
            this.Txtbox_ValueMax.TextChanged += Txtbox_ValueMax_TextChanged;
            this.Txtbox_ValueMin.TextChanged += Txtbox_ValueMin_TextChanged;
            this.Cmb_type.SelectedIndexChanged += Cmb_type_SelectedIndexChanged;

        }



    }
}
