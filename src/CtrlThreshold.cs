/*
 * A collapsible settings panel for one tool step: a header row with an enable box, move, delete
 * and set buttons, and below it image and line input pickers, low and high contrast boxes, a show
 * box, an execute button and an area readout. The control does no processing itself; every user
 * action is passed to the host through a parameterless event, and the host reads the public
 * properties to get the current values. The host fills the pickers when their lists open, loads
 * saved values through SetValue, and reports results through State, ClearState and ResultArea.
 * Each event is raised by calling it directly, so the host is expected to subscribe to all of them
 * before the user interacts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlThreshold : UserControl
    {
        /// <summary>
        /// The layout starts at the full 332 by 190 size; the Load handler collapses it to the
        /// header row.
        /// </summary>
        public CtrlThreshold()
        {
            InitializeComponent();
        }

        #region 委托
        /// <summary>
        /// None of these delegates passes a sender. A host that holds several of these panels has
        /// to tell which one raised an event by other means, such as the handler it attached to
        /// that instance.
        /// </summary>
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Exehandler();

        /// <summary>
        /// The lookup events are raised as a combo box is about to drop down, so the host can
        /// refill its Items just before the list opens.
        /// </summary>
        public delegate void CheckLine1Jobhandler();
        public delegate void CheckLine1Toolhandler();
        public delegate void CheckImageJobhandler();
        public delegate void CheckImageToolhandler();


        //参数变化事件
        public event SetChangeHandler SetChangeEvent;
        //删除事件
        public event RemoveHandler RemoveEvent;
        //上移事件
        public event ShiftUPhandler ShiftUPEvent;
        //下移事件
        public event ShiftDownhandler ShiftDownEvent;
        //执行算法
        public event Exehandler ExeEvent;

        //查找Tool点线Job
        public event CheckLine1Jobhandler CheckLine1JobEvent;
        //查找Tool点线Tool
        public event CheckLine1Toolhandler CheckLine1ToolEvent;
        //查找Job图像输入
        public event CheckImageJobhandler CheckImageJobEvent;
        //查找Tool图像输入
        public event CheckImageToolhandler CheckImageToolEvent;
        #endregion

        #region 属性 
        //工具名称
        public string ToolName { get { return Lable_ToolName.Text; } set { Lable_ToolName.Text = value; } }
        //工具状态
        public bool ToolEnable { get { return CheckBox_Enable.Checked; } set { CheckBox_Enable.Checked = value; } }
        //输入点线tool
        public ComboBox Cmb_LineInput1Tool { get { return Cmb_ToolLineInput1; } set { Cmb_ToolLineInput1 = value; } }
        //输入点线job
        public ComboBox Cmb_LineInput1Job { get { return Cmb_JobLineInput1; } set { Cmb_JobLineInput1 = value; } }
        //输入图像job
        public ComboBox Cmb_JobImageInput { get { return Cmb_JobImageInPut; } set { Cmb_JobImageInPut = value; } }
        //输入图像tool
        public ComboBox Cmb_ToolImageInput { get { return Cmb_ToolImageInPut; } set { Cmb_ToolImageInPut = value; } }
        //对比区域最小二值化
        public int Min { get { try { int intMin = Convert.ToInt32(TxtBox_Min.Text); return intMin > 0 ? intMin : 0; } catch { TxtBox_Min.Text = "0"; return 0; }} set { TxtBox_Min.Text = value.ToString(); } }
        //对比区域最大二值化
        public int Max { get { try { int intMax = Convert.ToInt32(TxtBox_Max.Text); return intMax < 255 ? intMax : 255; } catch { TxtBox_Max.Text = "255"; return 255; } } set { TxtBox_Max.Text = value.ToString(); } }
        //显示标志
        public bool ShowResult { get { return CheckBox_Show.Checked; } set { CheckBox_Show.Checked = value; } }
        //输出结果 
        public string ResultArea { get { return Label_Area.Text; } set { Label_Area.Text = value; } }
        /// <summary>
        /// The execute button sets this to true and nothing in this class clears it, so any code
        /// that reads it must reset it itself.
        /// </summary>
        public bool Setting = false;
        #endregion

        #region 控件设置
        //控件加载事件
        private void CtrlThreshold_Load(object sender, EventArgs e)
        {
            // A height of 34 shows only the header row (buttons at y 3, height 25). The group box
            // starts at y 32 and is cut off until Btn_Set expands the panel.
            this.Height = 34;
        }
        //参数设置按钮
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the open or closed state, so changing either caption
            // string without changing this comparison breaks the toggle. The value 190 matches the
            // designer size, which shows the whole group box.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 190; Btn_Set.Text = "隐藏"; 
            }
            else
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        //删除按钮
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // The event is raised only after the user confirms with OK. The panel does not remove
            // itself; the host's handler must do that.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        //上移按钮
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            // Reordering is left entirely to the host; the panel only reports the request.
            ShiftUPEvent();
        }
        //下移按钮
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }


        #region 输入选择
        //查找图像输入Job
        private void Cmb_JobImageInPut_DropDown(object sender, EventArgs e)
        {
            // The host is expected to refill Cmb_JobImageInPut here; the selection change then
            // raises SetChangeEvent.
            CheckImageJobEvent();
        }
        //查找图像输入Tool
        private void Cmb_ToolImageInPut_DropDown(object sender, EventArgs e)
        {
            CheckImageToolEvent();
        }

        //查找比对线输入Job点线
        private void Cmb_JobLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1JobEvent();
        }
        //查找比对线输入Tool点线
        private void Cmb_ToolLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1ToolEvent();
        }
        #endregion

        #region 执行
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            // The flag is set before the event is raised, so the host's execute handler can
            // already see it.
            Setting = true;
            ExeEvent();
        }
        #endregion

        #region 参数
        /// <summary>
        /// Every parameter edit raises the same event with no detail about which field changed, so
        /// the host re-reads all the properties.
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
        private void Cmb_JobImageInPut_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_ToolImageInPut_SelectedIndexChanged(object sender, EventArgs e)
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

        private void TxtBox_Min_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on each keystroke, so a host saving on SetChangeEvent sees partial
            // input. While only "-" has been typed, Min reads it as unparsable, rewrites the box
            // to "0" and returns 0. Min also clamps negative values, so "-5" reads back as 0.
            SetChangeEvent();
        }

        private void TxtBox_Max_TextChanged(object sender, EventArgs e)
        {
            // Max caps the value, so "300" reads back as 255, and unparsable text is rewritten to
            // "255".
            SetChangeEvent();
        }

        private void CheckBox_Show_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #endregion

        #endregion

        //设置状态显示
        public void State(bool state)
        {
            // Green marks a passing state and red a failing one; ClearState restores the white
            // background.
            if (state)
            {
                Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red;
            }
        }
        //清除状态
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
            // This writes "0" rather than the designer's initial "0.0000", so a cleared readout
            // looks different from a fresh one.
            ResultArea = "0";
        }
        public void SetValue(bool toolenable, string toolname, string Cmb_LineInput1Tool, string Cmb_LineInput1Job, string Cmb_JobImageInput, string Cmb_ToolImageInput,int min, int max, bool show)
        {
            // The handlers are detached so that loading saved values does not raise SetChangeEvent
            // once per field. Removing a newly created delegate works because delegates compare
            // equal when they have the same target and method.
            this.CheckBox_Enable.CheckedChanged -= new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_JobLineInput1.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
            this.Cmb_ToolLineInput1.SelectedIndexChanged -= new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
            this.TxtBox_Min.TextChanged -= new System.EventHandler(this.TxtBox_Min_TextChanged);
            this.TxtBox_Max.TextChanged -= new System.EventHandler(this.TxtBox_Max_TextChanged);
            this.Cmb_JobImageInPut.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobImageInPut_SelectedIndexChanged);
            this.Cmb_ToolImageInPut.SelectedIndexChanged -= new System.EventHandler(this.Cmb_ToolImageInPut_SelectedIndexChanged);
            this.CheckBox_Show.CheckedChanged -= new System.EventHandler(this.CheckBox_Show_CheckedChanged);


            this.Lable_ToolName.Text = toolname;
            this.CheckBox_Enable.Checked = toolenable;
            this.Cmb_JobLineInput1.Text = Cmb_LineInput1Job;
            this.Cmb_ToolLineInput1.Text = Cmb_LineInput1Tool;
            this.Cmb_JobImageInPut.Text = Cmb_JobImageInput;
            this.Cmb_ToolImageInPut.Text = Cmb_ToolImageInput;
            // The setters store the numbers as text without clamping. For example, min -5 displays
            // as "-5", but the Min property reads it back as 0.
            this.Min = min;
            this.Max = max;
            this.ShowResult = show;

            // Each handler detached above is attached again here exactly once. Attaching one twice
            // would make every later edit raise SetChangeEvent twice.
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_JobLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
            this.Cmb_ToolLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
            this.Cmb_JobImageInPut.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobImageInPut_SelectedIndexChanged);
            this.Cmb_ToolImageInPut.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolImageInPut_SelectedIndexChanged);
            this.TxtBox_Min.TextChanged += new System.EventHandler(this.TxtBox_Min_TextChanged);
            this.TxtBox_Max.TextChanged += new System.EventHandler(this.TxtBox_Max_TextChanged);
            this.CheckBox_Show.CheckedChanged += new System.EventHandler(this.CheckBox_Show_CheckedChanged);
        }

    }
}
