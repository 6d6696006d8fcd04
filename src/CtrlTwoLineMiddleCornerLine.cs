/*
 * A WinForms user control that represents one tool in a list, with a header row (name, enable box,
 * move up, move down, delete, expand toggle) and a settings panel that is hidden until expanded.
 * The panel holds four combo boxes that choose a job and a tool source for each of two lines, a
 * show checkbox, read-only result labels and an execute button. The control computes nothing
 * itself. Each click, drop-down opening and selection change is forwarded as a parameterless event
 * to the owner. The owner fills the combo lists, runs the tool, and writes results back through
 * the string properties. SetValue loads saved settings without raising change events, and State
 * and ClearState colour the name label and reset the results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using HalconDotNet;
using AutoMachineModel;
using System.Xml.Schema;
using DALSA.SaperaLT.SapClassBasic;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;

namespace AutoMachineDAL
{
	/// <summary>
	/// Header controls sit at y 3 to 28 and groupBox1 starts at y 32, so collapsing the control to
	/// 34 pixels leaves only the header visible.
	/// </summary>
	public class CtrlTwoLineMiddleCornerLine : UserControl
	{
        private CheckBox CheckBox_Enable;
        private Button Btn_UP;
        private Button Btn_Dowm;
        private Button Btn_Delete;
        private Button Btn_Set;
        private Label Lable_ToolName;
        private GroupBox groupBox1;
        private Label label7;
        private Button Btn_Exe;
        private ComboBox Cmb_ToolLineInput1;
        private Label label8;
        private Label label6;
        private Label label10;
        private Label label9;
        private Label Label_IntersectingCol;
        private Label Label_Size;
        private Label Label_Angle;
        private Label Label_IntersectingRow;
        private Label label5;
        private Label label1;
        private ComboBox Cmb_ToolLineInput2;
        private Label label2;
        private Label label4;
        private ComboBox Cmb_JobLineInput2;
        private Label label3;
        private ComboBox Cmb_JobLineInput1;
        private CheckBox Ckb_Show;
        private Label label11;
        private Label Label_IntersectingCol2;
        private Label Label_IntersectingRow2;
        private Label label14;
        /// <summary>
        /// Stays null unless components are added to it; Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private IContainer components = null;

        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void Exehandler();
        public delegate void CheckLine1Jobhandler();
        public delegate void CheckLine2Jobhandler();
        public delegate void CheckLine1Toolhandler();
        public delegate void CheckLine2Toolhandler();

        /// <summary>
        /// Raised by the enable box, by all four combo boxes' SelectedIndexChanged and by the show
        /// checkbox, so the owner can store the new settings.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Exehandler ExeEvent;
        /// <summary>
        /// These four are raised from the combo boxes' DropDown handlers, before the list opens,
        /// which gives the owner a moment to refill Items for that line source.
        /// </summary>
        public event CheckLine1Jobhandler CheckLine1JobEvent;
        public event CheckLine2Jobhandler CheckLine2JobEvent;
        public event CheckLine1Toolhandler CheckLine1ToolEvent;
        public event CheckLine2Toolhandler CheckLine2ToolEvent;

        public CtrlTwoLineMiddleCornerLine()
        {
            InitializeComponent();
        }

        public string ToolName
        {
            get => Lable_ToolName.Text; set => Lable_ToolName.Text = value;
        }
        public bool ToolEnable
        {
            get => CheckBox_Enable.Checked; set => CheckBox_Enable.Checked = value;
        }
        /// <summary>
        /// Exposes the ComboBox instance itself so the owner can edit Items. The setter only
        /// repoints the field; the control on screen and its wired handlers remain the one created
        /// in InitializeComponent.
        /// </summary>
        public ComboBox Cmb_LineInput1Tool
        {
            get => Cmb_ToolLineInput1; set => Cmb_ToolLineInput1 = value;
        }
        public ComboBox Cmb_LineInput2Tool
        {
            get => Cmb_ToolLineInput2; set => Cmb_ToolLineInput2 = value;
        }
        public ComboBox Cmb_LineInput1Job
        {
            get => Cmb_JobLineInput1; set => Cmb_JobLineInput1 = value;
        }
        public ComboBox Cmb_LineInput2Job
        {
            get => Cmb_JobLineInput2; set => Cmb_JobLineInput2 = value;
        }
        public bool ShowResult
        {
            get => Ckb_Show.Checked; set => Ckb_Show.Checked = value;
        }
        /// <summary>
        /// Results are held only as label text, and the owner supplies them already formatted. The
        /// designer starts them at "0.0000", while ClearState writes "0".
        /// </summary>
        public string IntersectingRow
        {
            get => Label_IntersectingRow.Text; set => Label_IntersectingRow.Text = value;
        }
        public string IntersectingCol
        {
            get => Label_IntersectingCol.Text; set => Label_IntersectingCol.Text = value;
        }
        public string IntersectingRow2
        {
            get => Label_IntersectingRow2.Text; set => Label_IntersectingRow2.Text = value;
        }
        public string IntersectingCol2
        {
            get => Label_IntersectingCol2.Text; set => Label_IntersectingCol2.Text = value;
        }
        public string Angle
        {
            get => Label_Angle.Text; set => Label_Angle.Text = value;
        }
        public string ResultDistance
        {
            get => Label_Size.Text; set => Label_Size.Text = value;
        }
        /// <summary>
        /// Collapses to the header on first load, even though the designer size is 206 pixels tall.
        /// </summary>
        private void CtrlTwoLineMiddleCornerLine_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as the toggle state, so renaming either literal breaks
            // expand and collapse.
            if (Btn_Set.Text == "设定")
            {
                // 34 header plus 170 groupBox height plus 2 gives 206, the designer height, so the
                // whole panel shows.
                this.Height = 34 + 170 + 2;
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
            // RemoveEvent is raised only when the user confirms with OK; Cancel leaves the tool in
            // place.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent.Invoke();
            }
        }

        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent.Invoke();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent.Invoke();
        }

        private void Cmb_JobLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1JobEvent.Invoke();
        }
        private void Cmb_ToolLineInput1_DropDown(object sender, EventArgs e)
        {
            CheckLine1ToolEvent.Invoke();
        }

        private void Cmb_JobLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckLine2JobEvent.Invoke();
        } 
      
        private void Cmb_ToolLineInput2_DropDown(object sender, EventArgs e)
        {
            CheckLine2ToolEvent.Invoke();
        }

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent.Invoke();
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Cmb_JobLineInput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Cmb_ToolLineInput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Cmb_JobLineInput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Cmb_ToolLineInput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Ckb_IntersectingActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        private void Ckb_AngleActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        /// <summary>
        /// Despite its name, this handler is wired to Ckb_Show's CheckedChanged, both in
        /// InitializeComponent and in SetValue.
        /// </summary>
        private void Ckb_DistanceActive_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent.Invoke();
        }

        /// <summary>
        /// Shows the last run result on the name label: true gives lime, false gives red.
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
        /// Returns the control to its not-run look: white name label and all six result texts set
        /// to "0".
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
            ResultDistance = "0";
            Angle = "0";
            IntersectingRow = "0";
            IntersectingCol = "0";
            IntersectingRow2 = "0";
            IntersectingCol2 = "0";
        }

        /// <summary>
        /// The string parameters shadow the ComboBox properties of the same names, so inside this
        /// method those names mean the saved texts. Assigning ComboBox.Text can select a matching
        /// item and fire SelectedIndexChanged. CheckedChanged also fires when the value differs.
        /// For that reason, every handler that raises SetChangeEvent is detached first, so loading
        /// saved values does not report a user change.
        /// </summary>
        public void SetValue(bool toolenable, string toolname, string Cmb_LineInput1Tool, string Cmb_LineInput2Tool, string Cmb_LineInput1Job, string Cmb_LineInput2Job, bool show)
        {
            CheckBox_Enable.CheckedChanged -= new EventHandler(CheckBox_Enable_CheckedChanged);
            Cmb_JobLineInput2.SelectedIndexChanged -= new EventHandler(Cmb_JobLineInput2_SelectedIndexChanged);
            Cmb_ToolLineInput2.SelectedIndexChanged -= new EventHandler(Cmb_ToolLineInput2_SelectedIndexChanged);
            Cmb_JobLineInput1.SelectedIndexChanged -= new EventHandler(Cmb_JobLineInput1_SelectedIndexChanged);
            Cmb_ToolLineInput1.SelectedIndexChanged -= new EventHandler(Cmb_ToolLineInput1_SelectedIndexChanged);
            // The show checkbox's handler is Ckb_DistanceActive_CheckedChanged, so that is the one
            // that must be removed here.
            Ckb_Show.CheckedChanged -= new EventHandler(Ckb_DistanceActive_CheckedChanged);
            Lable_ToolName.Text = toolname;
            CheckBox_Enable.Checked = toolenable;
            // If a text matches no item in the list, it still shows as typed text because the
            // combo boxes use the default editable style.
            Cmb_JobLineInput1.Text = Cmb_LineInput1Job;
            Cmb_JobLineInput2.Text = Cmb_LineInput2Job;
            Cmb_ToolLineInput1.Text = Cmb_LineInput1Tool;
            Cmb_ToolLineInput2.Text = Cmb_LineInput2Tool;
            Ckb_Show.Checked = show;
            // Because each handler was removed above, re-adding it leaves exactly one subscription
            // per event. Skipping the removal would make later user changes raise SetChangeEvent
            // twice.
            CheckBox_Enable.CheckedChanged += new EventHandler(CheckBox_Enable_CheckedChanged);
            Cmb_JobLineInput2.SelectedIndexChanged += new EventHandler(Cmb_JobLineInput2_SelectedIndexChanged);
            Cmb_ToolLineInput2.SelectedIndexChanged += new EventHandler(Cmb_ToolLineInput2_SelectedIndexChanged);
            Cmb_JobLineInput1.SelectedIndexChanged += new EventHandler(Cmb_JobLineInput1_SelectedIndexChanged);
            Cmb_ToolLineInput1.SelectedIndexChanged += new EventHandler(Cmb_ToolLineInput1_SelectedIndexChanged);
            Ckb_Show.CheckedChanged += new EventHandler(Ckb_DistanceActive_CheckedChanged);
        }

        /// <summary>
        /// components.Dispose runs only on an explicit dispose; base.Dispose always runs so the
        /// child controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header controls at y 3 to 28, then groupBox1 at y 32 with height 170
        /// holding the line sources, results and execute button. This wires every event handler
        /// except the IntersectingActive and AngleActive ones.
        /// </summary>
        private void InitializeComponent()
        {
			this.CheckBox_Enable = new System.Windows.Forms.CheckBox();
			this.Btn_UP = new System.Windows.Forms.Button();
			this.Btn_Dowm = new System.Windows.Forms.Button();
			this.Btn_Delete = new System.Windows.Forms.Button();
			this.Btn_Set = new System.Windows.Forms.Button();
			this.Lable_ToolName = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Label_IntersectingCol2 = new System.Windows.Forms.Label();
			this.Label_IntersectingRow2 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Ckb_Show = new System.Windows.Forms.CheckBox();
			this.Cmb_JobLineInput2 = new System.Windows.Forms.ComboBox();
			this.Cmb_ToolLineInput2 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Cmb_JobLineInput1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Cmb_ToolLineInput1 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Btn_Exe = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Label_IntersectingCol = new System.Windows.Forms.Label();
			this.Label_Size = new System.Windows.Forms.Label();
			this.Label_Angle = new System.Windows.Forms.Label();
			this.Label_IntersectingRow = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CheckBox_Enable
			// 
			this.CheckBox_Enable.AutoSize = true;
			this.CheckBox_Enable.Location = new System.Drawing.Point(93, 8);
			this.CheckBox_Enable.Name = "CheckBox_Enable";
			this.CheckBox_Enable.Size = new System.Drawing.Size(15, 14);
			this.CheckBox_Enable.TabIndex = 63;
			this.CheckBox_Enable.UseVisualStyleBackColor = true;
			this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
			// 
			// Btn_UP
			// 
			this.Btn_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_UP.Location = new System.Drawing.Point(114, 3);
			this.Btn_UP.Name = "Btn_UP";
			this.Btn_UP.Size = new System.Drawing.Size(48, 25);
			this.Btn_UP.TabIndex = 60;
			this.Btn_UP.Text = "上移";
			this.Btn_UP.UseVisualStyleBackColor = true;
			this.Btn_UP.Click += new System.EventHandler(this.Btn_UP_Click);
			// 
			// Btn_Dowm
			// 
			this.Btn_Dowm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Dowm.Location = new System.Drawing.Point(169, 3);
			this.Btn_Dowm.Name = "Btn_Dowm";
			this.Btn_Dowm.Size = new System.Drawing.Size(48, 25);
			this.Btn_Dowm.TabIndex = 61;
			this.Btn_Dowm.Text = "下移";
			this.Btn_Dowm.UseVisualStyleBackColor = true;
			this.Btn_Dowm.Click += new System.EventHandler(this.Btn_Dowm_Click);
			// 
			// Btn_Delete
			// 
			this.Btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Delete.Location = new System.Drawing.Point(224, 3);
			this.Btn_Delete.Name = "Btn_Delete";
			this.Btn_Delete.Size = new System.Drawing.Size(48, 25);
			this.Btn_Delete.TabIndex = 62;
			this.Btn_Delete.Text = "删除";
			this.Btn_Delete.UseVisualStyleBackColor = true;
			this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
			// 
			// Btn_Set
			// 
			this.Btn_Set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Set.Location = new System.Drawing.Point(279, 3);
			this.Btn_Set.Name = "Btn_Set";
			this.Btn_Set.Size = new System.Drawing.Size(48, 25);
			this.Btn_Set.TabIndex = 59;
			this.Btn_Set.Text = "设定";
			this.Btn_Set.UseVisualStyleBackColor = true;
			this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);
			// 
			// Lable_ToolName
			// 
			this.Lable_ToolName.AutoSize = true;
			this.Lable_ToolName.Font = new System.Drawing.Font("宋体", 10.5F);
			this.Lable_ToolName.Location = new System.Drawing.Point(7, 8);
			this.Lable_ToolName.Name = "Lable_ToolName";
			this.Lable_ToolName.Size = new System.Drawing.Size(63, 14);
			this.Lable_ToolName.TabIndex = 57;
			this.Lable_ToolName.Text = "求中角线";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.Label_IntersectingCol2);
			this.groupBox1.Controls.Add(this.Label_IntersectingRow2);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.Ckb_Show);
			this.groupBox1.Controls.Add(this.Cmb_JobLineInput2);
			this.groupBox1.Controls.Add(this.Cmb_ToolLineInput2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.Cmb_JobLineInput1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.Cmb_ToolLineInput1);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.Btn_Exe);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.Label_IntersectingCol);
			this.groupBox1.Controls.Add(this.Label_Size);
			this.groupBox1.Controls.Add(this.Label_Angle);
			this.groupBox1.Controls.Add(this.Label_IntersectingRow);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(4, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(322, 170);
			this.groupBox1.TabIndex = 167;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "求中角线";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(117, 119);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 174;
			this.label11.Text = "Col2";
			// 
			// Label_IntersectingCol2
			// 
			this.Label_IntersectingCol2.AutoSize = true;
			this.Label_IntersectingCol2.Location = new System.Drawing.Point(150, 119);
			this.Label_IntersectingCol2.Name = "Label_IntersectingCol2";
			this.Label_IntersectingCol2.Size = new System.Drawing.Size(41, 12);
			this.Label_IntersectingCol2.TabIndex = 175;
			this.Label_IntersectingCol2.Text = "0.0000";
			// 
			// Label_IntersectingRow2
			// 
			this.Label_IntersectingRow2.AutoSize = true;
			this.Label_IntersectingRow2.Location = new System.Drawing.Point(42, 119);
			this.Label_IntersectingRow2.Name = "Label_IntersectingRow2";
			this.Label_IntersectingRow2.Size = new System.Drawing.Size(41, 12);
			this.Label_IntersectingRow2.TabIndex = 176;
			this.Label_IntersectingRow2.Text = "0.0000";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(14, 119);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 12);
			this.label14.TabIndex = 177;
			this.label14.Text = "Row2";
			// 
			// Ckb_Show
			// 
			this.Ckb_Show.AutoSize = true;
			this.Ckb_Show.Location = new System.Drawing.Point(259, 94);
			this.Ckb_Show.Name = "Ckb_Show";
			this.Ckb_Show.Size = new System.Drawing.Size(48, 16);
			this.Ckb_Show.TabIndex = 173;
			this.Ckb_Show.Text = "显示";
			this.Ckb_Show.UseVisualStyleBackColor = true;
			this.Ckb_Show.CheckedChanged += new System.EventHandler(this.Ckb_DistanceActive_CheckedChanged);
			// 
			// Cmb_JobLineInput2
			// 
			this.Cmb_JobLineInput2.FormattingEnabled = true;
			this.Cmb_JobLineInput2.Location = new System.Drawing.Point(92, 61);
			this.Cmb_JobLineInput2.Name = "Cmb_JobLineInput2";
			this.Cmb_JobLineInput2.Size = new System.Drawing.Size(89, 20);
			this.Cmb_JobLineInput2.TabIndex = 170;
			this.Cmb_JobLineInput2.DropDown += new System.EventHandler(this.Cmb_JobLineInput2_DropDown);
			this.Cmb_JobLineInput2.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput2_SelectedIndexChanged);
			// 
			// Cmb_ToolLineInput2
			// 
			this.Cmb_ToolLineInput2.FormattingEnabled = true;
			this.Cmb_ToolLineInput2.Location = new System.Drawing.Point(218, 61);
			this.Cmb_ToolLineInput2.Name = "Cmb_ToolLineInput2";
			this.Cmb_ToolLineInput2.Size = new System.Drawing.Size(89, 20);
			this.Cmb_ToolLineInput2.TabIndex = 170;
			this.Cmb_ToolLineInput2.DropDown += new System.EventHandler(this.Cmb_ToolLineInput2_DropDown);
			this.Cmb_ToolLineInput2.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput2_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(69, 65);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 12);
			this.label4.TabIndex = 172;
			this.label4.Text = "Job";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(190, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 172;
			this.label2.Text = "Tool";
			// 
			// Cmb_JobLineInput1
			// 
			this.Cmb_JobLineInput1.FormattingEnabled = true;
			this.Cmb_JobLineInput1.Location = new System.Drawing.Point(92, 28);
			this.Cmb_JobLineInput1.Name = "Cmb_JobLineInput1";
			this.Cmb_JobLineInput1.Size = new System.Drawing.Size(89, 20);
			this.Cmb_JobLineInput1.TabIndex = 170;
			this.Cmb_JobLineInput1.DropDown += new System.EventHandler(this.Cmb_JobLineInput1_DropDown);
			this.Cmb_JobLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(69, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 12);
			this.label3.TabIndex = 172;
			this.label3.Text = "Job";
			// 
			// Cmb_ToolLineInput1
			// 
			this.Cmb_ToolLineInput1.FormattingEnabled = true;
			this.Cmb_ToolLineInput1.Location = new System.Drawing.Point(218, 28);
			this.Cmb_ToolLineInput1.Name = "Cmb_ToolLineInput1";
			this.Cmb_ToolLineInput1.Size = new System.Drawing.Size(89, 20);
			this.Cmb_ToolLineInput1.TabIndex = 170;
			this.Cmb_ToolLineInput1.DropDown += new System.EventHandler(this.Cmb_ToolLineInput1_DropDown);
			this.Cmb_ToolLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(190, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 12);
			this.label8.TabIndex = 172;
			this.label8.Text = "Tool";
			// 
			// Btn_Exe
			// 
			this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.Btn_Exe.Location = new System.Drawing.Point(242, 126);
			this.Btn_Exe.Name = "Btn_Exe";
			this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
			this.Btn_Exe.TabIndex = 167;
			this.Btn_Exe.Text = "执行";
			this.Btn_Exe.UseVisualStyleBackColor = false;
			this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(117, 96);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 166;
			this.label6.Text = "Col1";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(14, 142);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(41, 12);
			this.label10.TabIndex = 166;
			this.label10.Text = "Size：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(117, 142);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(47, 12);
			this.label9.TabIndex = 166;
			this.label9.Text = "Angle：";
			// 
			// Label_IntersectingCol
			// 
			this.Label_IntersectingCol.AutoSize = true;
			this.Label_IntersectingCol.Location = new System.Drawing.Point(150, 96);
			this.Label_IntersectingCol.Name = "Label_IntersectingCol";
			this.Label_IntersectingCol.Size = new System.Drawing.Size(41, 12);
			this.Label_IntersectingCol.TabIndex = 166;
			this.Label_IntersectingCol.Text = "0.0000";
			// 
			// Label_Size
			// 
			this.Label_Size.AutoSize = true;
			this.Label_Size.Location = new System.Drawing.Point(53, 142);
			this.Label_Size.Name = "Label_Size";
			this.Label_Size.Size = new System.Drawing.Size(41, 12);
			this.Label_Size.TabIndex = 166;
			this.Label_Size.Text = "0.0000";
			// 
			// Label_Angle
			// 
			this.Label_Angle.AutoSize = true;
			this.Label_Angle.Location = new System.Drawing.Point(162, 142);
			this.Label_Angle.Name = "Label_Angle";
			this.Label_Angle.Size = new System.Drawing.Size(41, 12);
			this.Label_Angle.TabIndex = 166;
			this.Label_Angle.Text = "0.0000";
			// 
			// Label_IntersectingRow
			// 
			this.Label_IntersectingRow.AutoSize = true;
			this.Label_IntersectingRow.Location = new System.Drawing.Point(42, 96);
			this.Label_IntersectingRow.Name = "Label_IntersectingRow";
			this.Label_IntersectingRow.Size = new System.Drawing.Size(41, 12);
			this.Label_IntersectingRow.TabIndex = 166;
			this.Label_IntersectingRow.Text = "0.0000";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 166;
			this.label5.Text = "Row1：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 166;
			this.label1.Text = "线2来源";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(14, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 12);
			this.label7.TabIndex = 166;
			this.label7.Text = "线1来源";
			// 
			// CtrlTwoLineMiddleCornerLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CheckBox_Enable);
			this.Controls.Add(this.Btn_UP);
			this.Controls.Add(this.Btn_Dowm);
			this.Controls.Add(this.Btn_Delete);
			this.Controls.Add(this.Btn_Set);
			this.Controls.Add(this.Lable_ToolName);
			this.Name = "CtrlTwoLineMiddleCornerLine";
			this.Size = new System.Drawing.Size(332, 206);
			this.Load += new System.EventHandler(this.CtrlTwoLineMiddleCornerLine_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
	}
}
