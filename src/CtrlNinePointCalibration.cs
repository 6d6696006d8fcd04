/*
 * A collapsible WinForms row for one nine-point calibration tool, with nine machine X/Y pairs the
 * user types, nine image row/column pairs shown as text only, an enable check box and a name
 * label. The control does no calculation itself: its buttons and check box only raise
 * parameterless events for remove, move up, move down, execute and setting changed. The owner
 * reacts to those events by reading or writing the properties. Machine-coordinate properties parse
 * their text boxes on every read, while image-coordinate properties only format numbers into text.
 * The owner fills enable and name through SetValue, which keeps the change event quiet, and shows
 * results with State or ClearState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 九点标定工具设定
    /// </summary>
    public partial class CtrlNinePointCalibration : UserControl
    {
        #region 委托
        /// <summary>
        /// Each delegate takes no arguments, so a handler learns nothing from the raise itself and
        /// must read properties such as ToolEnable or X1 to Y9 to find out what changed.
        /// </summary>
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Exehandler();

        /// <summary>
        /// None of these events is null-checked before it is raised, so the owner must attach a
        /// handler to each one.
        /// </summary>
        //参数变化事件
        public event SetChangeHandler SetChangeEvent;
        //删除事件
        public event RemoveHandler RemoveEvent;
        //上移事件
        public event ShiftUPhandler ShiftUPEvent;
        //下移事件
        public event ShiftDownhandler ShiftDownEvent;
        //执行标定
        public event Exehandler ExeEvent;
        #endregion

        #region 属性
        //工具名称
        public string ToolName
        {
            // The name lives only in the label text, so reading and writing it touches the UI
            // directly and raises no event.
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        //工具状态
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            // Assigning a different value here changes Checked, which fires CheckedChanged and so
            // SetChangeEvent; assigning the current value does not, and SetValue is the way to
            // load a value without the event.
            set { CheckBox_Enable.Checked = value; }
        }
        // The machine coordinates are read by the tool when it runs and written back by its
        // Recon, so their boxes raise no SetChangeEvent. Unparsable text reads as 0.
        /// <summary>
        /// 第1点机械坐标X
        /// </summary>
        public double X1
        {
            get
            {
                // Parsing follows the current culture, the same culture the setter formats with,
                // so text written by the setter parses back in the same session.
                try
                {
                    return Convert.ToDouble(Txtbox_X1.Text);
                }
                catch
                {
                    // Any parse exception lands here, for example on empty text or "abc"; the box
                    // is rewritten to "0", so merely reading the property changes what the user
                    // sees.
                    Txtbox_X1.Text = "0";
                    // Parsing the freshly written "0" returns 0, so the getter hands back 0 rather
                    // than throwing.
                    return Convert.ToDouble(Txtbox_X1.Text);
                }
            }
            // Default double formatting is used here, unlike the four-decimal image boxes, so the
            // box shows the value as ToString renders it rather than a fixed number of places.
            set { Txtbox_X1.Text = value.ToString(); }
        }
        /// <summary>
        /// 第2点机械坐标X
        /// </summary>
        public double X2
        {
            get
            {
                try
                {
                    // Same parse-or-reset rule as X1: unreadable text in the second X box becomes
                    // "0" and reads as 0.
                    return Convert.ToDouble(Txtbox_X2.Text);
                }
                catch
                {
                    Txtbox_X2.Text = "0";
                    return Convert.ToDouble(Txtbox_X2.Text);
                }
            }
            set { Txtbox_X2.Text = value.ToString(); }
        }
        /// <summary>
        /// 第3点机械坐标X
        /// </summary>
        public double X3
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X3.Text);
                }
                catch
                {
                    Txtbox_X3.Text = "0";
                    return Convert.ToDouble(Txtbox_X3.Text);
                }
            }
            set { Txtbox_X3.Text = value.ToString(); }
        }
        /// <summary>
        /// 第4点机械坐标X
        /// </summary>
        public double X4
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X4.Text);
                }
                catch
                {
                    Txtbox_X4.Text = "0";
                    return Convert.ToDouble(Txtbox_X4.Text);
                }
            }
            set { Txtbox_X4.Text = value.ToString(); }
        }
        /// <summary>
        /// 第5点机械坐标X
        /// </summary>
        public double X5
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X5.Text);
                }
                catch
                {
                    Txtbox_X5.Text = "0";
                    return Convert.ToDouble(Txtbox_X5.Text);
                }
            }
            set { Txtbox_X5.Text = value.ToString(); }
        }
        /// <summary>
        /// 第6点机械坐标X
        /// </summary>
        public double X6
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X6.Text);
                }
                catch
                {
                    Txtbox_X6.Text = "0";
                    return Convert.ToDouble(Txtbox_X6.Text);
                }
            }
            set { Txtbox_X6.Text = value.ToString(); }
        }
        /// <summary>
        /// 第7点机械坐标X
        /// </summary>
        public double X7
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X7.Text);
                }
                catch
                {
                    Txtbox_X7.Text = "0";
                    return Convert.ToDouble(Txtbox_X7.Text);
                }
            }
            set { Txtbox_X7.Text = value.ToString(); }
        }
        /// <summary>
        /// 第8点机械坐标X
        /// </summary>
        public double X8
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_X8.Text);
                }
                catch
                {
                    Txtbox_X8.Text = "0";
                    return Convert.ToDouble(Txtbox_X8.Text);
                }
            }
            set { Txtbox_X8.Text = value.ToString(); }
        }
        /// <summary>
        /// 第9点机械坐标X
        /// </summary>
        public double X9
        {
            get
            {
                try
                {
                    // The ninth X box follows the same rule, so after a read every X box holds
                    // either a number or "0".
                    return Convert.ToDouble(Txtbox_X9.Text);
                }
                catch
                {
                    Txtbox_X9.Text = "0";
                    return Convert.ToDouble(Txtbox_X9.Text);
                }
            }
            set { Txtbox_X9.Text = value.ToString(); }
        }
        /// <summary>
        /// 第1点机械坐标Y
        /// </summary>
        public double Y1
        {
            get
            {
                try
                {
                    // Point n pairs Xn with Yn, and the Y boxes reset to "0" on bad text exactly
                    // like the X boxes, so a half-filled pair reads as a real coordinate of 0
                    // rather than failing.
                    return Convert.ToDouble(Txtbox_Y1.Text);
                }
                catch
                {
                    Txtbox_Y1.Text = "0";
                    return Convert.ToDouble(Txtbox_Y1.Text);
                }
            }
            set { Txtbox_Y1.Text = value.ToString(); }
        }
        /// <summary>
        /// 第2点机械坐标Y
        /// </summary>
        public double Y2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y2.Text);
                }
                catch
                {
                    Txtbox_Y2.Text = "0";
                    return Convert.ToDouble(Txtbox_Y2.Text);
                }
            }
            set { Txtbox_Y2.Text = value.ToString(); }
        }
        /// <summary>
        /// 第3点机械坐标Y
        /// </summary>
        public double Y3
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y3.Text);
                }
                catch
                {
                    Txtbox_Y3.Text = "0";
                    return Convert.ToDouble(Txtbox_Y3.Text);
                }
            }
            set { Txtbox_Y3.Text = value.ToString(); }
        }
        /// <summary>
        /// 第4点机械坐标Y
        /// </summary>
        public double Y4
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y4.Text);
                }
                catch
                {
                    Txtbox_Y4.Text = "0";
                    return Convert.ToDouble(Txtbox_Y4.Text);
                }
            }
            set { Txtbox_Y4.Text = value.ToString(); }
        }
        /// <summary>
        /// 第5点机械坐标Y
        /// </summary>
        public double Y5
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y5.Text);
                }
                catch
                {
                    Txtbox_Y5.Text = "0";
                    return Convert.ToDouble(Txtbox_Y5.Text);
                }
            }
            set { Txtbox_Y5.Text = value.ToString(); }
        }
        /// <summary>
        /// 第6点机械坐标Y
        /// </summary>
        public double Y6
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y6.Text);
                }
                catch
                {
                    Txtbox_Y6.Text = "0";
                    return Convert.ToDouble(Txtbox_Y6.Text);
                }
            }
            set { Txtbox_Y6.Text = value.ToString(); }
        }
        /// <summary>
        /// 第7点机械坐标Y
        /// </summary>
        public double Y7
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y7.Text);
                }
                catch
                {
                    Txtbox_Y7.Text = "0";
                    return Convert.ToDouble(Txtbox_Y7.Text);
                }
            }
            set { Txtbox_Y7.Text = value.ToString(); }
        }
        /// <summary>
        /// 第8点机械坐标Y
        /// </summary>
        public double Y8
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_Y8.Text);
                }
                catch
                {
                    Txtbox_Y8.Text = "0";
                    return Convert.ToDouble(Txtbox_Y8.Text);
                }
            }
            set { Txtbox_Y8.Text = value.ToString(); }
        }
        /// <summary>
        /// 第9点机械坐标Y
        /// </summary>
        public double Y9
        {
            get
            {
                try
                {
                    // Reading all nine pairs therefore cannot throw, but any blank box silently
                    // contributes a 0 coordinate.
                    return Convert.ToDouble(Txtbox_Y9.Text);
                }
                catch
                {
                    Txtbox_Y9.Text = "0";
                    return Convert.ToDouble(Txtbox_Y9.Text);
                }
            }
            set { Txtbox_Y9.Text = value.ToString(); }
        }
        // The image points are written by the tool after each run and shown in read-only boxes
        // to four decimals, so 12.345678 shows as 12.3457.
        /// <summary>
        /// 第1点图像行坐标（只显示）
        /// </summary>
        public double Row1
        {
            // Write-only: there is no getter, so the image point exists only as formatted text and
            // cannot be read back from the control; 5 shows as "5.0000".
            set { Txtbox_Row1.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第2点图像行坐标（只显示）
        /// </summary>
        public double Row2
        {
            set { Txtbox_Row2.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第3点图像行坐标（只显示）
        /// </summary>
        public double Row3
        {
            set { Txtbox_Row3.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第4点图像行坐标（只显示）
        /// </summary>
        public double Row4
        {
            set { Txtbox_Row4.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第5点图像行坐标（只显示）
        /// </summary>
        public double Row5
        {
            set { Txtbox_Row5.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第6点图像行坐标（只显示）
        /// </summary>
        public double Row6
        {
            set { Txtbox_Row6.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第7点图像行坐标（只显示）
        /// </summary>
        public double Row7
        {
            set { Txtbox_Row7.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第8点图像行坐标（只显示）
        /// </summary>
        public double Row8
        {
            set { Txtbox_Row8.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第9点图像行坐标（只显示）
        /// </summary>
        public double Row9
        {
            // The fixed "0.0000" format always prints four decimals, so 3 shows as "3.0000" and
            // 0.00004 rounds to zero digits.
            set { Txtbox_Row9.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第1点图像列坐标（只显示）
        /// </summary>
        public double Col1
        {
            // Column boxes use the same four-decimal, write-only formatting as the row boxes;
            // point n pairs Rown with Coln.
            set { Txtbox_Col1.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第2点图像列坐标（只显示）
        /// </summary>
        public double Col2
        {
            set { Txtbox_Col2.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第3点图像列坐标（只显示）
        /// </summary>
        public double Col3
        {
            set { Txtbox_Col3.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第4点图像列坐标（只显示）
        /// </summary>
        public double Col4
        {
            set { Txtbox_Col4.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第5点图像列坐标（只显示）
        /// </summary>
        public double Col5
        {
            set { Txtbox_Col5.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第6点图像列坐标（只显示）
        /// </summary>
        public double Col6
        {
            set { Txtbox_Col6.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第7点图像列坐标（只显示）
        /// </summary>
        public double Col7
        {
            set { Txtbox_Col7.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第8点图像列坐标（只显示）
        /// </summary>
        public double Col8
        {
            set { Txtbox_Col8.Text = value.ToString("0.0000"); }
        }
        /// <summary>
        /// 第9点图像列坐标（只显示）
        /// </summary>
        public double Col9
        {
            // Like the other image properties, this one has no backing field, so the last value
            // written survives only as text in the box.
            set { Txtbox_Col9.Text = value.ToString("0.0000"); }
        }
        #endregion

        public CtrlNinePointCalibration()
        {
            // Every property dereferences designer controls such as Txtbox_X1, so
            // InitializeComponent must run before any of them is used.
            InitializeComponent();
        }

        #region 控件设置
        //控件加载事件
        private void CtrlNinePointCalibration_Load(object sender, EventArgs e)
        {
            // 34 px keeps only the header row and hides groupBox1, which starts at y 32.
            this.Height = 34;
        }
        //参数设置按钮
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The caption holds the expanded state, so both captions must stay "设定" and "隐藏".
            if (Btn_Set.Text == "设定")
            {
                // 350 is the designed height; groupBox1 runs from y 32 to y 346.
                this.Height = 350;
                // The caption is switched after the height so the next click sees "隐藏" and takes
                // the collapse branch.
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                // Collapsing only changes height; the text boxes keep their contents, so hidden
                // values are still read and written normally.
                this.Height = 34;
            }
        }
        //删除按钮
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Cancel or closing the dialog returns something other than OK, so nothing is raised
            // and the tool stays.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // The control does not remove itself; the owner's handler must take it out of its
                // container and list.
                RemoveEvent();
            }
        }
        //上移按钮
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            // Moving is left to the owner, which knows this row's position among the other tool
            // rows.
            ShiftUPEvent();
        }
        //下移按钮
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        //执行
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            // Execution also belongs to the owner, which is expected to read X1 to Y9 and then
            // write the image points and State back.
            ExeEvent();
        }
        #endregion

        #region 参数
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for every Checked change, whether from a click or from the ToolEnable setter;
            // only SetValue's temporary unsubscribe avoids it.
            SetChangeEvent();
        }
        #endregion

        //设置状态显示
        public void State(bool state)
        {
            // True paints the name label lime and false paints it red, so the label colour is the
            // only pass/fail signal this control shows.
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
        /// Clears the pass/fail colour only. The image points stay, because they are the
        /// calibration's data, restored by Recon from the tool's saved fields.
        /// </summary>
        public void ClearState()
        {
            // White differs from both State colours, so a cleared row can be told apart from one
            // that has run.
            Lable_ToolName.BackColor = Color.White;
        }
        /// <summary>
        /// 填充属性值，不触发事件
        /// </summary>
        public void SetValue(bool toolenable, string toolname)
        {
            // Removing a new delegate instance works because delegate equality compares target and
            // method, so this detaches the existing subscription.
            this.CheckBox_Enable.CheckedChanged -= new EventHandler(this.CheckBox_Enable_CheckedChanged);
            // With the handler detached, this assignment raises no SetChangeEvent even when the
            // checked state changes.
            this.CheckBox_Enable.Checked = toolenable;
            // The label has no change event, so the name would be set the same way with or without
            // the detach.
            this.Lable_ToolName.Text = toolname;
            // Re-attaching after the assignments restores user-driven SetChangeEvent; if the
            // handler was not attached before, the removal did nothing and this line attaches it
            // once.
            this.CheckBox_Enable.CheckedChanged += new EventHandler(this.CheckBox_Enable_CheckedChanged);
        }
    }
}
