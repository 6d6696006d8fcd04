using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public class CtrlDataCode : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckBox_Enable = new System.Windows.Forms.CheckBox();
            this.Btn_UP = new System.Windows.Forms.Button();
            this.Btn_Dowm = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Set = new System.Windows.Forms.Button();
            this.Lable_ToolName = new System.Windows.Forms.Label();
            this.CheckBox_FollowTemplate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.Btn_Draw = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Cmb_ToolListFollowTmp = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolListImageInput = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Cmb_CodeType = new System.Windows.Forms.ComboBox();
            this.ListBox_ResultList = new System.Windows.Forms.ListBox();
            this.Cmb_ScanTime = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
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
            this.Lable_ToolName.Text = "读二维码";
            // 
            // CheckBox_FollowTemplate
            // 
            this.CheckBox_FollowTemplate.AutoSize = true;
            this.CheckBox_FollowTemplate.Location = new System.Drawing.Point(71, 59);
            this.CheckBox_FollowTemplate.Name = "CheckBox_FollowTemplate";
            this.CheckBox_FollowTemplate.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_FollowTemplate.TabIndex = 162;
            this.CheckBox_FollowTemplate.UseVisualStyleBackColor = true;
            this.CheckBox_FollowTemplate.CheckedChanged += new System.EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 166;
            this.label1.Text = "跟随模板";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "图片来源";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(250, 51);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 167;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // Btn_Draw
            // 
            this.Btn_Draw.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Draw.Location = new System.Drawing.Point(250, 16);
            this.Btn_Draw.Name = "Btn_Draw";
            this.Btn_Draw.Size = new System.Drawing.Size(65, 30);
            this.Btn_Draw.TabIndex = 167;
            this.Btn_Draw.Text = "Draw";
            this.Btn_Draw.UseVisualStyleBackColor = false;
            this.Btn_Draw.Click += new System.EventHandler(this.Btn_Draw_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 168;
            this.label2.Text = "结果：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "Tool:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(96, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 172;
            this.label8.Text = "Tool:";
            // 
            // Cmb_ToolListFollowTmp
            // 
            this.Cmb_ToolListFollowTmp.FormattingEnabled = true;
            this.Cmb_ToolListFollowTmp.Location = new System.Drawing.Point(133, 56);
            this.Cmb_ToolListFollowTmp.Name = "Cmb_ToolListFollowTmp";
            this.Cmb_ToolListFollowTmp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListFollowTmp.TabIndex = 170;
            this.Cmb_ToolListFollowTmp.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            // 
            // Cmb_ToolListImageInput
            // 
            this.Cmb_ToolListImageInput.FormattingEnabled = true;
            this.Cmb_ToolListImageInput.Location = new System.Drawing.Point(133, 21);
            this.Cmb_ToolListImageInput.Name = "Cmb_ToolListImageInput";
            this.Cmb_ToolListImageInput.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListImageInput.TabIndex = 170;
            this.Cmb_ToolListImageInput.DropDown += new System.EventHandler(this.Cmb_ToolListImageInput_DropDown);
            this.Cmb_ToolListImageInput.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Cmb_CodeType);
            this.groupBox1.Controls.Add(this.ListBox_ResultList);
            this.groupBox1.Controls.Add(this.Cmb_ScanTime);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Cmb_ToolListImageInput);
            this.groupBox1.Controls.Add(this.Cmb_ToolListFollowTmp);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Btn_Draw);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CheckBox_FollowTemplate);
            this.groupBox1.Location = new System.Drawing.Point(5, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 182);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "读二维码";
            // 
            // Cmb_CodeType
            // 
            this.Cmb_CodeType.AutoCompleteCustomSource.AddRange(new string[] {
            ""});
            this.Cmb_CodeType.FormattingEnabled = true;
            this.Cmb_CodeType.Items.AddRange(new object[] {
            "Data Matrix ECC 200",
            "QR Code",
            "PDF417",
            "Micro QR Code",
            "GS1 DataMatrix",
            "GS1 QR Code",
            "Aztec Code",
            "GS1 Aztec Code",
            "",
            ""});
            this.Cmb_CodeType.Location = new System.Drawing.Point(52, 91);
            this.Cmb_CodeType.Name = "Cmb_CodeType";
            this.Cmb_CodeType.Size = new System.Drawing.Size(143, 20);
            this.Cmb_CodeType.TabIndex = 178;
            this.Cmb_CodeType.Text = "Data Matrix ECC 200";
            this.Cmb_CodeType.SelectedIndexChanged += new System.EventHandler(this.Cmb_CodeType_SelectedIndexChanged);
            // 
            // ListBox_ResultList
            // 
            this.ListBox_ResultList.BackColor = System.Drawing.Color.White;
            this.ListBox_ResultList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox_ResultList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ListBox_ResultList.FormattingEnabled = true;
            this.ListBox_ResultList.ItemHeight = 14;
            this.ListBox_ResultList.Location = new System.Drawing.Point(52, 117);
            this.ListBox_ResultList.Name = "ListBox_ResultList";
            this.ListBox_ResultList.Size = new System.Drawing.Size(263, 58);
            this.ListBox_ResultList.TabIndex = 177;
            // 
            // Cmb_ScanTime
            // 
            this.Cmb_ScanTime.AutoCompleteCustomSource.AddRange(new string[] {
            "100",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000",
            "1200",
            "1400",
            "1500",
            "1600",
            "1700",
            "1800",
            "2000"});
            this.Cmb_ScanTime.FormattingEnabled = true;
            this.Cmb_ScanTime.Items.AddRange(new object[] {
            "100",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000",
            "1200",
            "1400",
            "1500",
            "1600",
            "1700",
            "1800",
            "2000"});
            this.Cmb_ScanTime.Location = new System.Drawing.Point(239, 91);
            this.Cmb_ScanTime.Name = "Cmb_ScanTime";
            this.Cmb_ScanTime.Size = new System.Drawing.Size(76, 20);
            this.Cmb_ScanTime.TabIndex = 176;
            this.Cmb_ScanTime.Text = "300";
            this.Cmb_ScanTime.SelectedIndexChanged += new System.EventHandler(this.Cmb_ScanTime_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 175;
            this.label4.Text = "时间：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 173;
            this.label5.Text = "类型：";
            // 
            // CtrlDataCode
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
            this.Name = "CtrlDataCode";
            this.Size = new System.Drawing.Size(332, 218);
            this.Load += new System.EventHandler(this.CtrlDataCode_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public event SetChangeHandler SetChangeEvent;
        public event RemoveHandler RemoveEvent;
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;
        public event Drawhandler DrawEvent;
        public event Exehandler ExeEvent;
        public event CheckFollowTmpToolListhandler CheckFollowTmpToolListEvent;
        public event CheckInPutImageToolListhandler CheckInputImageToolListEvent;

        private System.Windows.Forms.CheckBox CheckBox_Enable;
        private System.Windows.Forms.Button Btn_UP;
        private System.Windows.Forms.Button Btn_Dowm;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Set;
        private System.Windows.Forms.Label Lable_ToolName;
        private System.Windows.Forms.CheckBox CheckBox_FollowTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Button Btn_Draw;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Cmb_ToolListFollowTmp;
        private System.Windows.Forms.ComboBox Cmb_ToolListImageInput;
        protected System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Cmb_ScanTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox ListBox_ResultList;
        protected System.Windows.Forms.ComboBox Cmb_CodeType;

        public CtrlDataCode()
        {
            InitializeComponent();
        }

        //工具名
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

        //跟随模板下拉列表
        public ComboBox Cmb_ToollistFollowTmp
        {
            get
            {
                return Cmb_ToolListFollowTmp;
            }
            set
            {
                Cmb_ToolListFollowTmp = value;
            }
        }

        //图片来源下拉列表
        public ComboBox Cmb_ToollistImageInput
        {
            get
            {
                return Cmb_ToolListImageInput;
            }
            set
            {
                Cmb_ToolListImageInput = value;
            }
        }

        //是否跟随模板
        public bool FollowTemplate
        {
            get
            {
                return CheckBox_FollowTemplate.Checked;
            }
            set
            {
                CheckBox_FollowTemplate.Checked = value;
            }
        }

        //码纸类型
        public string CodeType
        {
            get
            {
                return Cmb_CodeType.Text;
            }
            set
            {
                Cmb_CodeType.Text = value;
            }
        }

        //扫描时间
        public int ScanTime
        {
            get
            {
                try
                {
                    return Convert.ToInt32(Cmb_ScanTime.Text);
                }
                catch
                {
                    Cmb_ScanTime.Text = "300";
                    return Convert.ToInt32(Cmb_ScanTime.Text);
                }
            }
            set
            {
                Cmb_ScanTime.Text = value.ToString();
            }
        }

        public ListBox ListBoxResultList
        {
            get
            {
                return ListBox_ResultList;
            }
            set
            {
                ListBox_ResultList = value;
            }
        }

        private void CtrlDataCode_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "设定")
            {
                this.Height = 218;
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
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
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

        private void Btn_Draw_Click(object sender, EventArgs e)
        {
            DrawEvent();
        }

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        private void Cmb_ToolListImageInput_DropDown(object sender, EventArgs e)
        {
            CheckInputImageToolListEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckFollowTmpToolListEvent();
        }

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
            ListBoxResultList.Items.Clear();
        }

        public void SetValue(bool toolenable, string toolname, bool followTmp, string followTmpfromtool,
                             string imageInputfromtool, string CodeType, int ScanTime)
        {
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            CheckBox_FollowTemplate.CheckedChanged -= CheckBox_FollowTemplate_CheckedChanged;
            Cmb_ToolListFollowTmp.SelectedIndexChanged -= Cmb_ToolListFollowTmp_SelectedIndexChanged;
            Cmb_ToolListImageInput.SelectedIndexChanged -= Cmb_ToolListImageInput_SelectedIndexChanged;
            Cmb_ScanTime.SelectedIndexChanged -= Cmb_ScanTime_SelectedIndexChanged;
            Cmb_CodeType.SelectedIndexChanged -= Cmb_CodeType_SelectedIndexChanged;
            CheckBox_Enable.Checked = toolenable;
            Lable_ToolName.Text = toolname;
            CheckBox_FollowTemplate.Checked = followTmp;
            Cmb_ToolListFollowTmp.Text = followTmpfromtool;
            Cmb_ToolListImageInput.Text = imageInputfromtool;
            Cmb_CodeType.Text = CodeType;
            Cmb_ScanTime.Text = ScanTime.ToString();
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            CheckBox_FollowTemplate.CheckedChanged += CheckBox_FollowTemplate_CheckedChanged;
            Cmb_ToolListFollowTmp.SelectedIndexChanged += Cmb_ToolListFollowTmp_SelectedIndexChanged;
            Cmb_ToolListImageInput.SelectedIndexChanged += Cmb_ToolListImageInput_SelectedIndexChanged;
            Cmb_ScanTime.SelectedIndexChanged += Cmb_ScanTime_SelectedIndexChanged;
            Cmb_CodeType.SelectedIndexChanged += Cmb_CodeType_SelectedIndexChanged;
        }

        #region Delegate

        public delegate void SetChangeHandler();

        public delegate void RemoveHandler();

        public delegate void ShiftUPhandler();

        public delegate void ShiftDownhandler();

        public delegate void Drawhandler();

        public delegate void Exehandler();

        public delegate void CheckFollowTmpToolListhandler();

        public delegate void CheckInPutImageToolListhandler();

        #endregion
    }
}
