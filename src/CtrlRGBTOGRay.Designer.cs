namespace AutoMachineDAL
{
    partial class CtrlRGBtoGray
    {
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
            this.Cmb_ToolList = new System.Windows.Forms.ComboBox();
            this.Cmb_JobList = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.Rbtn_Gray = new System.Windows.Forms.RadioButton();
            this.Rbtn_R = new System.Windows.Forms.RadioButton();
            this.Rbtn_G = new System.Windows.Forms.RadioButton();
            this.Rbtn_B = new System.Windows.Forms.RadioButton();
            this.Rbtn_H = new System.Windows.Forms.RadioButton();
            this.Rbtn_S = new System.Windows.Forms.RadioButton();
            this.Rbtn_V = new System.Windows.Forms.RadioButton();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(70, 14);
            this.Lable_ToolName.TabIndex = 70;
            this.Lable_ToolName.Text = "RGB转灰度";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Rbtn_V);
            this.groupBox1.Controls.Add(this.Rbtn_B);
            this.groupBox1.Controls.Add(this.Rbtn_S);
            this.groupBox1.Controls.Add(this.Rbtn_G);
            this.groupBox1.Controls.Add(this.Rbtn_H);
            this.groupBox1.Controls.Add(this.Rbtn_R);
            this.groupBox1.Controls.Add(this.Rbtn_Gray);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.Cmb_ToolList);
            this.groupBox1.Controls.Add(this.Cmb_JobList);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(4, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 133);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RGB转灰度";
            // 
            // Cmb_ToolList
            // 
            this.Cmb_ToolList.FormattingEnabled = true;
            this.Cmb_ToolList.Location = new System.Drawing.Point(201, 35);
            this.Cmb_ToolList.Name = "Cmb_ToolList";
            this.Cmb_ToolList.Size = new System.Drawing.Size(102, 20);
            this.Cmb_ToolList.TabIndex = 55;
            this.Cmb_ToolList.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // Cmb_JobList
            // 
            this.Cmb_JobList.FormattingEnabled = true;
            this.Cmb_JobList.Location = new System.Drawing.Point(50, 35);
            this.Cmb_JobList.Name = "Cmb_JobList";
            this.Cmb_JobList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_JobList.TabIndex = 56;
            this.Cmb_JobList.DropDown += new System.EventHandler(this.Cmb_JobList_DropDown);
            this.Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "ImageInput：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "Job:";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(237, 89);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(66, 31);
            this.Btn_Exe.TabIndex = 52;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(166, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "Tool:";
            // 
            // Rbtn_Gray
            // 
            this.Rbtn_Gray.AutoSize = true;
            this.Rbtn_Gray.Checked = true;
            this.Rbtn_Gray.Location = new System.Drawing.Point(50, 59);
            this.Rbtn_Gray.Name = "Rbtn_Gray";
            this.Rbtn_Gray.Size = new System.Drawing.Size(47, 16);
            this.Rbtn_Gray.TabIndex = 77;
            this.Rbtn_Gray.TabStop = true;
            this.Rbtn_Gray.Text = "Gray";
            this.Rbtn_Gray.UseVisualStyleBackColor = true;
            this.Rbtn_Gray.CheckedChanged += new System.EventHandler(this.Rbtn_Gray_CheckedChanged);
            // 
            // Rbtn_R
            // 
            this.Rbtn_R.AutoSize = true;
            this.Rbtn_R.Location = new System.Drawing.Point(50, 81);
            this.Rbtn_R.Name = "Rbtn_R";
            this.Rbtn_R.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_R.TabIndex = 77;
            this.Rbtn_R.TabStop = true;
            this.Rbtn_R.Text = "R";
            this.Rbtn_R.UseVisualStyleBackColor = true;
            this.Rbtn_R.CheckedChanged += new System.EventHandler(this.Rbtn_R_CheckedChanged);
            // 
            // Rbtn_G
            // 
            this.Rbtn_G.AutoSize = true;
            this.Rbtn_G.Location = new System.Drawing.Point(99, 81);
            this.Rbtn_G.Name = "Rbtn_G";
            this.Rbtn_G.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_G.TabIndex = 77;
            this.Rbtn_G.TabStop = true;
            this.Rbtn_G.Text = "G";
            this.Rbtn_G.UseVisualStyleBackColor = true;
            this.Rbtn_G.CheckedChanged += new System.EventHandler(this.Rbtn_G_CheckedChanged);
            // 
            // Rbtn_B
            // 
            this.Rbtn_B.AutoSize = true;
            this.Rbtn_B.Location = new System.Drawing.Point(152, 81);
            this.Rbtn_B.Name = "Rbtn_B";
            this.Rbtn_B.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_B.TabIndex = 77;
            this.Rbtn_B.TabStop = true;
            this.Rbtn_B.Text = "B";
            this.Rbtn_B.UseVisualStyleBackColor = true;
            this.Rbtn_B.CheckedChanged += new System.EventHandler(this.Rbtn_B_CheckedChanged);
            // 
            // Rbtn_H
            // 
            this.Rbtn_H.AutoSize = true;
            this.Rbtn_H.Location = new System.Drawing.Point(50, 104);
            this.Rbtn_H.Name = "Rbtn_H";
            this.Rbtn_H.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_H.TabIndex = 77;
            this.Rbtn_H.TabStop = true;
            this.Rbtn_H.Text = "H";
            this.Rbtn_H.UseVisualStyleBackColor = true;
            this.Rbtn_H.CheckedChanged += new System.EventHandler(this.Rbtn_H_CheckedChanged);
            // 
            // Rbtn_S
            // 
            this.Rbtn_S.AutoSize = true;
            this.Rbtn_S.Location = new System.Drawing.Point(99, 104);
            this.Rbtn_S.Name = "Rbtn_S";
            this.Rbtn_S.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_S.TabIndex = 77;
            this.Rbtn_S.TabStop = true;
            this.Rbtn_S.Text = "S";
            this.Rbtn_S.UseVisualStyleBackColor = true;
            this.Rbtn_S.CheckedChanged += new System.EventHandler(this.Rbtn_S_CheckedChanged);
            // 
            // Rbtn_V
            // 
            this.Rbtn_V.AutoSize = true;
            this.Rbtn_V.Location = new System.Drawing.Point(152, 104);
            this.Rbtn_V.Name = "Rbtn_V";
            this.Rbtn_V.Size = new System.Drawing.Size(29, 16);
            this.Rbtn_V.TabIndex = 77;
            this.Rbtn_V.TabStop = true;
            this.Rbtn_V.Text = "V";
            this.Rbtn_V.UseVisualStyleBackColor = true;
            this.Rbtn_V.CheckedChanged += new System.EventHandler(this.Rbtn_V_CheckedChanged);
            // 
            // CtrlRGBtoGray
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
            this.Name = "CtrlRGBtoGray";
            this.Size = new System.Drawing.Size(330, 170);
            this.Load += new System.EventHandler(this.CtrlRGBTOGRay_Load);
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
        private System.Windows.Forms.RadioButton Rbtn_V;
        private System.Windows.Forms.RadioButton Rbtn_B;
        private System.Windows.Forms.RadioButton Rbtn_S;
        private System.Windows.Forms.RadioButton Rbtn_G;
        private System.Windows.Forms.RadioButton Rbtn_H;
        private System.Windows.Forms.RadioButton Rbtn_R;
        private System.Windows.Forms.RadioButton Rbtn_Gray;
    }
}
