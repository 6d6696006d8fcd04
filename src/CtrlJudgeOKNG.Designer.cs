namespace AutoMachineDAL
{
    partial class CtrlJudgeOKNG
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Txtbox_ValueMin = new System.Windows.Forms.TextBox();
            this.Txtbox_ValueMax = new System.Windows.Forms.TextBox();
            this.Cmb_type = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolList = new System.Windows.Forms.ComboBox();
            this.Cmb_JobList = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBox_Enable
            // 
            this.CheckBox_Enable.AutoSize = true;
            this.CheckBox_Enable.Location = new System.Drawing.Point(94, 9);
            this.CheckBox_Enable.Name = "CheckBox_Enable";
            this.CheckBox_Enable.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Enable.TabIndex = 75;
            this.CheckBox_Enable.UseVisualStyleBackColor = true;
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            // 
            // Btn_UP
            // 
            this.Btn_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_UP.Location = new System.Drawing.Point(115, 4);
            this.Btn_UP.Name = "Btn_UP";
            this.Btn_UP.Size = new System.Drawing.Size(48, 25);
            this.Btn_UP.TabIndex = 72;
            this.Btn_UP.Text = "上移";
            this.Btn_UP.UseVisualStyleBackColor = true;
            this.Btn_UP.Click += new System.EventHandler(this.Btn_UP_Click);
            // 
            // Btn_Dowm
            // 
            this.Btn_Dowm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Dowm.Location = new System.Drawing.Point(170, 4);
            this.Btn_Dowm.Name = "Btn_Dowm";
            this.Btn_Dowm.Size = new System.Drawing.Size(48, 25);
            this.Btn_Dowm.TabIndex = 73;
            this.Btn_Dowm.Text = "下移";
            this.Btn_Dowm.UseVisualStyleBackColor = true;
            this.Btn_Dowm.Click += new System.EventHandler(this.Btn_Dowm_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Delete.Location = new System.Drawing.Point(225, 4);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(48, 25);
            this.Btn_Delete.TabIndex = 74;
            this.Btn_Delete.Text = "删除";
            this.Btn_Delete.UseVisualStyleBackColor = true;
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Set
            // 
            this.Btn_Set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Set.Location = new System.Drawing.Point(280, 4);
            this.Btn_Set.Name = "Btn_Set";
            this.Btn_Set.Size = new System.Drawing.Size(48, 25);
            this.Btn_Set.TabIndex = 71;
            this.Btn_Set.Text = "设定";
            this.Btn_Set.UseVisualStyleBackColor = true;
            this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);
            // 
            // Lable_ToolName
            // 
            this.Lable_ToolName.AutoSize = true;
            this.Lable_ToolName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Lable_ToolName.Location = new System.Drawing.Point(7, 9);
            this.Lable_ToolName.Name = "Lable_ToolName";
            this.Lable_ToolName.Size = new System.Drawing.Size(77, 14);
            this.Lable_ToolName.TabIndex = 70;
            this.Lable_ToolName.Text = "判断OK、NG";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Txtbox_ValueMin);
            this.groupBox1.Controls.Add(this.Txtbox_ValueMax);
            this.groupBox1.Controls.Add(this.Cmb_type);
            this.groupBox1.Controls.Add(this.Cmb_ToolList);
            this.groupBox1.Controls.Add(this.Cmb_JobList);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(4, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 188);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "判断OK、NG";
            // 
            // Txtbox_ValueMin
            // 
            this.Txtbox_ValueMin.Location = new System.Drawing.Point(211, 111);
            this.Txtbox_ValueMin.Name = "Txtbox_ValueMin";
            this.Txtbox_ValueMin.Size = new System.Drawing.Size(96, 21);
            this.Txtbox_ValueMin.TabIndex = 176;
            this.Txtbox_ValueMin.Text = "1";
            this.Txtbox_ValueMin.TextChanged += new System.EventHandler(this.Txtbox_ValueMin_TextChanged);
            // 
            // Txtbox_ValueMax
            // 
            this.Txtbox_ValueMax.Location = new System.Drawing.Point(60, 111);
            this.Txtbox_ValueMax.Name = "Txtbox_ValueMax";
            this.Txtbox_ValueMax.Size = new System.Drawing.Size(96, 21);
            this.Txtbox_ValueMax.TabIndex = 175;
            this.Txtbox_ValueMax.Text = "200";
            this.Txtbox_ValueMax.TextChanged += new System.EventHandler(this.Txtbox_ValueMax_TextChanged);
            // 
            // Cmb_type
            // 
            this.Cmb_type.FormattingEnabled = true;
            this.Cmb_type.Items.AddRange(new object[] {
            "outRow",
            "outColumn",
            "outRow2",
            "outColumn2",
            "outRadius",
            "outAngle",
            "outSize",
            "outArea"});
            this.Cmb_type.Location = new System.Drawing.Point(60, 79);
            this.Cmb_type.Name = "Cmb_type";
            this.Cmb_type.Size = new System.Drawing.Size(96, 20);
            this.Cmb_type.TabIndex = 55;
            this.Cmb_type.Text = "outSize";
            this.Cmb_type.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_type.SelectedIndexChanged += new System.EventHandler(this.Cmb_type_SelectedIndexChanged);
            // 
            // Cmb_ToolList
            // 
            this.Cmb_ToolList.FormattingEnabled = true;
            this.Cmb_ToolList.Location = new System.Drawing.Point(211, 45);
            this.Cmb_ToolList.Name = "Cmb_ToolList";
            this.Cmb_ToolList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_ToolList.TabIndex = 55;
            this.Cmb_ToolList.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // Cmb_JobList
            // 
            this.Cmb_JobList.FormattingEnabled = true;
            this.Cmb_JobList.Location = new System.Drawing.Point(60, 45);
            this.Cmb_JobList.Name = "Cmb_JobList";
            this.Cmb_JobList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_JobList.TabIndex = 56;
            this.Cmb_JobList.DropDown += new System.EventHandler(this.Cmb_JobList_DropDown);
            this.Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "ToolInput：";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(238, 146);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(69, 31);
            this.Btn_Exe.TabIndex = 52;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 177;
            this.label6.Text = "Min：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 174;
            this.label4.Text = "Max：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "Job：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "Type：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(172, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "Tool：";
            // 
            // CtrlJudgeOKNG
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
            this.Name = "CtrlJudgeOKNG";
            this.Size = new System.Drawing.Size(332, 227);
            this.Load += new System.EventHandler(this.CtrlJudgeOKNG_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.CheckBox CheckBox_Enable;
        private System.Windows.Forms.Button Btn_UP;
        private System.Windows.Forms.Button Btn_Dowm;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Set;
        private System.Windows.Forms.Label Lable_ToolName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Cmb_ToolList;
        private System.Windows.Forms.ComboBox Cmb_JobList;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Txtbox_ValueMin;
        private System.Windows.Forms.TextBox Txtbox_ValueMax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cmb_type;
        private System.Windows.Forms.Label label1;
    }
}
