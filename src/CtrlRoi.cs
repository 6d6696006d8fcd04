/*
 * Acts as a collapsible panel for one tool in a list. It shows the tool's name, an enable box, a
 * follow-template box and two combo boxes for picking source tools. Every button click, drop-down
 * opening and user change of a setting becomes a parameterless event that the owner handles. The
 * owner fills the combo boxes when they open, loads stored values through SetValue, and colours
 * the name label with State and ClearState. Each handler invokes its event without a null check,
 * so the owner must subscribe to every wired event before the user can click or change anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HalconDotNet;

namespace AutoMachineDAL
{
   public partial class CtrlRoi : UserControl
    {
        /// <summary>
        /// RemoveEvent is raised only after the user confirms the delete dialog with OK; Cancel
        /// raises nothing.
        /// </summary>
        public delegate void RemoveHandler();
        public event RemoveHandler RemoveEvent;
        public delegate void ShiftUPhandler();
        public event ShiftUPhandler ShiftUPEvent;
        public delegate void ShiftDownhandler();
        public event ShiftDownhandler ShiftDownEvent;      
        public delegate void Drawhandler();
        public event Drawhandler DrawEvent;       
        public delegate void Exehandler();
        public event Exehandler ExeEvent;
        public delegate void CheckFollowTmpToolListhandler();
        public event CheckFollowTmpToolListhandler CheckFollowTmpToolListEvent;
        public delegate void CheckInPutImageToolListhandler();
        public event CheckInPutImageToolListhandler CheckInputImageToolListEvent;

        /// <summary>
        /// Raised when the user changes the enable box, the follow-template box or the selection of
        /// either tool combo box. SetValue detaches those handlers, so values loaded from code do
        /// not raise it.
        /// </summary>
        public delegate void SetChangeHandler();
        public event SetChangeHandler SetChangeEvent;

        public CtrlRoi()
        {
            InitializeComponent();
        }
        public string ToolName
        {
            get
            {
                return this.Lable_ToolName.Text;
            }
            set { this.Lable_ToolName.Text = value; }
        }
        public bool ToolEnable
        {
            get
            {
                return this.CheckBox_Enable.Checked;
            }
            set { this.CheckBox_Enable.Checked = value; }
        }
      
        /// <summary>
        /// Gives the owner direct access to the combo box, for example to refill its items when
        /// CheckFollowTmpToolListEvent is raised. The setter assigns only the field.
        /// </summary>
        public ComboBox Cmb_ToollistFollowTmp
        {
            get { return Cmb_ToolListFollowTmp; }
            set { Cmb_ToolListFollowTmp = value; }
        }
        public ComboBox Cmb_ToollistImageInput
        {
            get { return Cmb_ToolListImageInput; }
            set { Cmb_ToolListImageInput = value; }
        }
        public bool FollowTemplate
        {
            get
            {
                return this.CheckBox_FollowTemplate.Checked;
            }
            set
            {
                this.CheckBox_FollowTemplate.Checked = value;
            }
        }
        /// <summary>
        /// Starts collapsed at 34 pixels, which shows only the header row of name, enable box and
        /// four buttons placed at y=3. The Roi group box starts at y=33, so it falls outside this
        /// height until expanded.
        /// </summary>
        private void CtrlRoi_Load(object sender, EventArgs e)
        { this.Height = 34; }
        #region 输入配置事件
        //设定工具与模板工具的连接
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button text doubles as the collapsed or expanded state. "设定" means collapsed, so
            // a click grows the control to 128 pixels and relabels the button "隐藏"; a second click
            // reverses both.
            if (Btn_Set.Text == "设定")
            {
                this.Height = 128;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }
        //工具删除
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }
        //左移（本地）
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent(); 
        }
        //右移（本地）
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        //窗口绘制工具
        private void Btn_Draw_Click(object sender, EventArgs e)
        {
            DrawEvent();   
        }
        //窗口执行工具 
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }
        #endregion
        #region toollist
        private void Cmb_ToolListImageInput_DropDown(object sender, EventArgs e)
        {
            // Raised as the list opens, so the owner can refresh the items before the user sees
            // them.
            CheckInputImageToolListEvent();
        }
        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckFollowTmpToolListEvent();
        }       
        #endregion  
        #region SetEvent
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void CheckBox_FollowTemplate_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolListImageInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolListFollowTmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_CodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_ScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #endregion
        /// <summary>
        /// Marks the tool's result on the name label: green for true and red for false. ClearState
        /// returns the label to white, which matches the control's background.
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
        #region 读取工具值显示在控件
        public void SetValue(bool toolenable, string toolname,  bool followTmp, string followTmpfromtool, string imageInputfromtool)
        {
            // The four change handlers are detached first, so the assignments below do not raise
            // SetChangeEvent once per field. They are re-attached afterwards, so only later user
            // edits report a change.
            CheckBox_Enable.CheckedChanged -= new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            CheckBox_FollowTemplate.CheckedChanged -= new System.EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            Cmb_ToolListFollowTmp.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            Cmb_ToolListImageInput.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);

            CheckBox_Enable.Checked = toolenable;
            Lable_ToolName.Text = toolname;
            CheckBox_FollowTemplate.Checked = followTmp;
            // Sets Text rather than SelectedIndex, so the stored tool name shows even when the
            // list has not been filled or does not contain it.
            Cmb_ToolListFollowTmp.Text = followTmpfromtool;
            Cmb_ToolListImageInput.Text = imageInputfromtool;
                       
            CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            CheckBox_FollowTemplate.CheckedChanged += new System.EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            Cmb_ToolListFollowTmp.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            Cmb_ToolListImageInput.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
        }
        #endregion
    }
}
