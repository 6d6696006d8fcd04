namespace AutoMachineDAL
{
    partial class CtrlThreshold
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
            this.Cmb_JobImageInPut = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmb_ToolImageInPut = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtBox_Max = new System.Windows.Forms.TextBox();
            this.TxtBox_Min = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Cmb_JobLineInput1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmb_ToolLineInput1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Label_Area = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CheckBox_Show = new System.Windows.Forms.CheckBox();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(49, 14);
            this.Lable_ToolName.TabIndex = 57;
            this.Lable_ToolName.Text = "二值化";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.CheckBox_Show);
            this.groupBox1.Controls.Add(this.Cmb_JobImageInPut);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Cmb_ToolImageInPut);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TxtBox_Max);
            this.groupBox1.Controls.Add(this.TxtBox_Min);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.Cmb_JobLineInput1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineInput1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Label_Area);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(4, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 154);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "二值化";
            // 
            // Cmb_JobImageInPut
            // 
            this.Cmb_JobImageInPut.FormattingEnabled = true;
            this.Cmb_JobImageInPut.Location = new System.Drawing.Point(79, 19);
            this.Cmb_JobImageInPut.Name = "Cmb_JobImageInPut";
            this.Cmb_JobImageInPut.Size = new System.Drawing.Size(107, 20);
            this.Cmb_JobImageInPut.TabIndex = 182;
            this.Cmb_JobImageInPut.DropDown += new System.EventHandler(this.Cmb_JobImageInPut_DropDown);
            this.Cmb_JobImageInPut.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobImageInPut_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 184;
            this.label1.Text = "Job";
            // 
            // Cmb_ToolImageInPut
            // 
            this.Cmb_ToolImageInPut.FormattingEnabled = true;
            this.Cmb_ToolImageInPut.Location = new System.Drawing.Point(220, 20);
            this.Cmb_ToolImageInPut.Name = "Cmb_ToolImageInPut";
            this.Cmb_ToolImageInPut.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolImageInPut.TabIndex = 183;
            this.Cmb_ToolImageInPut.DropDown += new System.EventHandler(this.Cmb_ToolImageInPut_DropDown);
            this.Cmb_ToolImageInPut.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolImageInPut_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 185;
            this.label2.Text = "Tool";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 181;
            this.label4.Text = "图片";
            // 
            // TxtBox_Max
            // 
            this.TxtBox_Max.Location = new System.Drawing.Point(244, 85);
            this.TxtBox_Max.Name = "TxtBox_Max";
            this.TxtBox_Max.Size = new System.Drawing.Size(65, 21);
            this.TxtBox_Max.TabIndex = 180;
            this.TxtBox_Max.TextChanged += new System.EventHandler(this.TxtBox_Max_TextChanged);
            // 
            // TxtBox_Min
            // 
            this.TxtBox_Min.Location = new System.Drawing.Point(94, 85);
            this.TxtBox_Min.Name = "TxtBox_Min";
            this.TxtBox_Min.Size = new System.Drawing.Size(65, 21);
            this.TxtBox_Min.TabIndex = 179;
            this.TxtBox_Min.TextChanged += new System.EventHandler(this.TxtBox_Min_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(172, 89);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 175;
            this.label34.Text = "对比度（高）";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(21, 89);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 176;
            this.label33.Text = "对比度（低）";
            // 
            // Cmb_JobLineInput1
            // 
            this.Cmb_JobLineInput1.FormattingEnabled = true;
            this.Cmb_JobLineInput1.Location = new System.Drawing.Point(79, 49);
            this.Cmb_JobLineInput1.Name = "Cmb_JobLineInput1";
            this.Cmb_JobLineInput1.Size = new System.Drawing.Size(107, 20);
            this.Cmb_JobLineInput1.TabIndex = 170;
            this.Cmb_JobLineInput1.DropDown += new System.EventHandler(this.Cmb_JobLineInput1_DropDown);
            this.Cmb_JobLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "Job";
            // 
            // Cmb_ToolLineInput1
            // 
            this.Cmb_ToolLineInput1.FormattingEnabled = true;
            this.Cmb_ToolLineInput1.Location = new System.Drawing.Point(220, 50);
            this.Cmb_ToolLineInput1.Name = "Cmb_ToolLineInput1";
            this.Cmb_ToolLineInput1.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineInput1.TabIndex = 170;
            this.Cmb_ToolLineInput1.DropDown += new System.EventHandler(this.Cmb_ToolLineInput1_DropDown);
            this.Cmb_ToolLineInput1.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput1_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(192, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 172;
            this.label8.Text = "Tool";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(244, 117);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 167;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(98, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 166;
            this.label10.Text = "Area：";
            // 
            // Label_Area
            // 
            this.Label_Area.AutoSize = true;
            this.Label_Area.Location = new System.Drawing.Point(137, 125);
            this.Label_Area.Name = "Label_Area";
            this.Label_Area.Size = new System.Drawing.Size(41, 12);
            this.Label_Area.TabIndex = 166;
            this.Label_Area.Text = "0.0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "区域";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 187;
            this.label5.Text = "显示";
            // 
            // CheckBox_Show
            // 
            this.CheckBox_Show.AutoSize = true;
            this.CheckBox_Show.Location = new System.Drawing.Point(56, 126);
            this.CheckBox_Show.Name = "CheckBox_Show";
            this.CheckBox_Show.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Show.TabIndex = 186;
            this.CheckBox_Show.UseVisualStyleBackColor = true;
            this.CheckBox_Show.CheckedChanged += new System.EventHandler(this.CheckBox_Show_CheckedChanged);
            // 
            // CtrlThreshold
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
            this.Name = "CtrlThreshold";
            this.Size = new System.Drawing.Size(332, 190);
            this.Load += new System.EventHandler(this.CtrlThreshold_Load);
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
        private System.Windows.Forms.ComboBox Cmb_ToolLineInput1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cmb_JobLineInput1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Label_Area;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox TxtBox_Max;
        private System.Windows.Forms.TextBox TxtBox_Min;
        private System.Windows.Forms.ComboBox Cmb_JobImageInPut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmb_ToolImageInPut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CheckBox_Show;
    }
}
