/*
 * A collapsible WinForms row that edits one light-controller tool: its name, enabled flag, serial
 * port, a delay, and four channels, each with an on/off box and a 0 to 255 level. The child
 * controls hold all the state, and the properties read and write them directly. Each user edit
 * raises SetChangeEvent, while the move, delete and execute buttons and opening the port list
 * raise their own events for the host to act on. SetValue loads saved settings with the change
 * handlers detached, so loading raises no SetChangeEvent. Each handler invokes its event directly,
 * so every event needs a subscriber before its control is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlOPTLightControl : UserControl
    {
        public CtrlOPTLightControl()
        {
            InitializeComponent();
        }
        #region 属性
        public string ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }

        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }

        /// <summary>
        /// Exposes the port list itself, so the host can fill its items, for example when
        /// CheckSerialListEvent fires.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmb_Seriallist
        {
            get { return Cmb_SerialList; }
            set { Cmb_SerialList = value; }
        }

        public int DelayTime
        {
            // Any text that will not parse falls back to 0. For example, "abc", an empty box or
            // "99999999999" (too large for an int) all return 0.
            get 
            {
                try
                {
                    return Convert.ToInt32(Txtbox_DelayTime.Text);
                }
                catch
                {
                    // Writing "0" back raises TextChanged, which in turn raises SetChangeEvent.
                    Txtbox_DelayTime.Text = "0";
                    return 0;
                }

            }
            set { Txtbox_DelayTime.Text = value.ToString(); }
        }

        public bool CH1Enable
        {
            get { return Ckb_CH1.Checked; }
            set { Ckb_CH1.Checked = value; }
        }

        public bool CH2Enable
        {
            get { return Ckb_CH2.Checked; }
            set { Ckb_CH2.Checked = value; }
        }

        public bool CH3Enable
        {
            get { return Ckb_CH3.Checked; }
            set { Ckb_CH3.Checked = value; }
        }

        public bool CH4Enable
        {
            get { return Ckb_CH4.Checked; }
            set { Ckb_CH4.Checked = value; }
        }

        /// <summary>
        /// The designer sets the scroll bars to 0 to 255 with LargeChange 1, so the cast to Byte
        /// loses nothing and a byte value is always in range. Setting a value here leaves the
        /// number label as it is. Only the Scroll handlers and SetValue update that label.
        /// </summary>
        public Byte CH1Value
        {
            get { return (Byte)ScrollBar_CH1.Value; }
            set { ScrollBar_CH1.Value = value; }
        }

        public Byte CH2Value
        {
            get { return (Byte)ScrollBar_CH2.Value; }
            set { ScrollBar_CH2.Value = value; }
        }

        public Byte CH3Value
        {
            get { return (Byte)ScrollBar_CH3.Value; }
            set { ScrollBar_CH3.Value = value; }
        }

        public Byte CH4Value
        {
            get { return (Byte)ScrollBar_CH4.Value; }
            set { ScrollBar_CH4.Value = value; }
        }


        #endregion

        #region 事件
        public delegate void SetChangeHandler(); //设置值改变事件
        /// <summary>
        /// Raised by the enable box, the port selection, the delay text, the channel boxes and the
        /// scroll bars, so the host can save or reapply the settings.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public delegate void RemoveHandler();//删除工具事件
        public event RemoveHandler RemoveEvent;
        public delegate void ShiftUPhandler();//上移工具事件
        public event ShiftUPhandler ShiftUPEvent;
        public delegate void ShiftDownhandler();//下移工具事件
        public event ShiftDownhandler ShiftDownEvent;
        public delegate void Exehandler();//执行工具事件
        public event Exehandler ExeEvent;
        public delegate void CheckSerialListhandler();//检测串口选项监听事件
        /// <summary>
        /// Raised when the port list is about to open, just before the user picks a port.
        /// </summary>
        public event CheckSerialListhandler CheckSerialListEvent;
        #endregion
        #region 页面初始化
        private void CtrlOPTLightControl_Load(object sender, EventArgs e)
        {
            // 34 pixels shows only the header row (buttons at y 4, 25 high) and hides the settings
            // group.
            this.Height = 34;
        }
        #endregion
        #region 控件事件
        /// <summary>
        /// The button caption doubles as the expanded/collapsed flag. "设定" means collapsed. The
        /// handler grows the control to the designer's full 242-pixel height and shows "隐藏".
        /// Another click collapses it back to 34.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "设定")
            {
                this.Height = 242;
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
            // The host is notified only when the user confirms with OK. Cancel leaves the tool in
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

        private void Cmb_SerialList_DropDown(object sender, EventArgs e)
        {
            CheckSerialListEvent();
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_SerialList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        /// <summary>
        /// The event fires before the label updates, so a handler reading CH1Value already sees the
        /// new level. The label is what shows the level as a number.
        /// </summary>
        private void ScrollBar_CH1_Scroll(object sender, ScrollEventArgs e)
        {
            SetChangeEvent();
            Lable_CH1.Text = ScrollBar_CH1.Value.ToString();
        }

        private void ScrollBar_CH2_Scroll(object sender, ScrollEventArgs e)
        {
            SetChangeEvent();
            Lable_CH2.Text = ScrollBar_CH2.Value.ToString();
        }

        private void ScrollBar_CH3_Scroll(object sender, ScrollEventArgs e)
        {
            SetChangeEvent();
            Lable_CH3.Text = ScrollBar_CH3.Value.ToString();
        }

        private void ScrollBar_CH4_Scroll(object sender, ScrollEventArgs e)
        {
            SetChangeEvent();
            Lable_CH4.Text = ScrollBar_CH4.Value.ToString();
        }

 
        private void Ckb_CH1_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_CH2_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_CH3_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Ckb_CH4_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Txtbox_DelayTime_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// Colours the name label green for true and red for false. ClearState returns it to the
        /// white background.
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
        /// Channel levels are ints here, and a ScrollBar throws ArgumentOutOfRangeException for
        /// values outside its 0 to 255 range. A value of 300 would therefore stop the method
        /// partway, with the handlers still detached.
        /// </summary>
        public void SetValue(bool toolEnable, string toolName, string Cmb_Seriallist,
                            int DelayTime, bool CH1Enable, bool CH2Enable, bool CH3Enable, bool CH4Enable,
                            int CH1Value, int CH2Value, int CH3Value, int CH4Value)
        {
            // The name label has no change handler, so it is set before the detach block.
            Lable_ToolName.Text = toolName;
            // Each user-change handler is detached so that the assignments below do not call
            // SetChangeEvent once for every field while settings load.
            CheckBox_Enable.CheckedChanged -= this.CheckBox_Enable_CheckedChanged;
            Cmb_SerialList.SelectedIndexChanged -= this.Cmb_SerialList_SelectedIndexChanged;
            Txtbox_DelayTime.TextChanged -= this.Txtbox_DelayTime_TextChanged;
            Ckb_CH1.CheckedChanged -= this.Ckb_CH1_CheckedChanged;
            Ckb_CH2.CheckedChanged -= this.Ckb_CH2_CheckedChanged;
            Ckb_CH3.CheckedChanged -= this.Ckb_CH3_CheckedChanged;
            Ckb_CH4.CheckedChanged -= this.Ckb_CH4_CheckedChanged;
            ScrollBar_CH1.Scroll -= this.ScrollBar_CH1_Scroll;
            ScrollBar_CH2.Scroll -= this.ScrollBar_CH2_Scroll;
            ScrollBar_CH3.Scroll -= this.ScrollBar_CH3_Scroll;
            ScrollBar_CH4.Scroll -= this.ScrollBar_CH4_Scroll;

            CheckBox_Enable.Checked = toolEnable;
            // The text is assigned rather than an item being selected, so a port name not yet in
            // the list still shows.
            Cmb_SerialList.Text = Cmb_Seriallist;
            Txtbox_DelayTime.Text = DelayTime.ToString();
            Ckb_CH1.Checked = CH1Enable;
            Ckb_CH2.Checked = CH2Enable;
            Ckb_CH3.Checked = CH3Enable;
            Ckb_CH4.Checked = CH4Enable;
            ScrollBar_CH1.Value = CH1Value;
            ScrollBar_CH2.Value = CH2Value;
            ScrollBar_CH3.Value = CH3Value;
            ScrollBar_CH4.Value = CH4Value;
            // The scroll handlers are detached, so the number labels are written here to match the
            // new levels.
            Lable_CH1.Text = CH1Value.ToString();
            Lable_CH2.Text = CH2Value.ToString();
            Lable_CH3.Text = CH3Value.ToString();
            Lable_CH4.Text = CH4Value.ToString();

            // Reattaching restores the one subscription per control that InitializeComponent made.
            // Skipping this would leave later user edits silent.
            CheckBox_Enable.CheckedChanged += this.CheckBox_Enable_CheckedChanged;
            Cmb_SerialList.SelectedIndexChanged += this.Cmb_SerialList_SelectedIndexChanged;
            Txtbox_DelayTime.TextChanged += this.Txtbox_DelayTime_TextChanged;
            Ckb_CH1.CheckedChanged += this.Ckb_CH1_CheckedChanged;
            Ckb_CH2.CheckedChanged += this.Ckb_CH2_CheckedChanged;
            Ckb_CH3.CheckedChanged += this.Ckb_CH3_CheckedChanged;
            Ckb_CH4.CheckedChanged += this.Ckb_CH4_CheckedChanged;
            ScrollBar_CH1.Scroll += this.ScrollBar_CH1_Scroll;
            ScrollBar_CH2.Scroll += this.ScrollBar_CH2_Scroll;
            ScrollBar_CH3.Scroll += this.ScrollBar_CH3_Scroll;
            ScrollBar_CH4.Scroll += this.ScrollBar_CH4_Scroll;
        }
        #endregion
    }
}
