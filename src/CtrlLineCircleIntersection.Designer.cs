namespace AutoMachineDAL
{
    partial class CtrlLineCircleIntersection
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
        /// 设计器支持所需的方法 - 不要修改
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
            this.label11 = new System.Windows.Forms.Label();
            this.Label_IntersectingCol2 = new System.Windows.Forms.Label();
            this.Label_IntersectingRow2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Ckb_Show = new System.Windows.Forms.CheckBox();
            this.Cmb_JobcircleInput = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolCircleInput = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmb_JobLineInput1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmb_ToolLineInput1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Label_IntersectingCol = new System.Windows.Forms.Label();
            this.Label_IntersectingRow = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Cmb_SortType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(77, 14);
            this.Lable_ToolName.TabIndex = 57;
            this.Lable_ToolName.Text = "线和圆交点";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Cmb_SortType);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Label_IntersectingCol2);
            this.groupBox1.Controls.Add(this.Label_IntersectingRow2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.Ckb_Show);
            this.groupBox1.Controls.Add(this.Cmb_JobcircleInput);
            this.groupBox1.Controls.Add(this.Cmb_ToolCircleInput);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Cmb_JobLineInput1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineInput1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Label_IntersectingCol);
            this.groupBox1.Controls.Add(this.Label_IntersectingRow);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(4, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 170);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "线和圆交点";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(121, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 174;
            this.label11.Text = "Col2";
            // 
            // Label_IntersectingCol2
            // 
            this.Label_IntersectingCol2.AutoSize = true;
            this.Label_IntersectingCol2.Location = new System.Drawing.Point(154, 144);
            this.Label_IntersectingCol2.Name = "Label_IntersectingCol2";
            this.Label_IntersectingCol2.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingCol2.TabIndex = 175;
            this.Label_IntersectingCol2.Text = "0.0000";
            // 
            // Label_IntersectingRow2
            // 
            this.Label_IntersectingRow2.AutoSize = true;
            this.Label_IntersectingRow2.Location = new System.Drawing.Point(46, 144);
            this.Label_IntersectingRow2.Name = "Label_IntersectingRow2";
            this.Label_IntersectingRow2.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingRow2.TabIndex = 176;
            this.Label_IntersectingRow2.Text = "0.0000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 144);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 177;
            this.label14.Text = "Row2";
            // 
            // Ckb_Show
            // 
            this.Ckb_Show.AutoSize = true;
            this.Ckb_Show.Location = new System.Drawing.Point(259, 95);
            this.Ckb_Show.Name = "Ckb_Show";
            this.Ckb_Show.Size = new System.Drawing.Size(48, 16);
            this.Ckb_Show.TabIndex = 173;
            this.Ckb_Show.Text = "显示";
            this.Ckb_Show.UseVisualStyleBackColor = true;
            this.Ckb_Show.CheckedChanged += new System.EventHandler(this.Ckb_DistanceActive_CheckedChanged);
            // 
            // Cmb_JobcircleInput
            // 
            this.Cmb_JobcircleInput.FormattingEnabled = true;
            this.Cmb_JobcircleInput.Location = new System.Drawing.Point(92, 61);
            this.Cmb_JobcircleInput.Name = "Cmb_JobcircleInput";
            this.Cmb_JobcircleInput.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobcircleInput.TabIndex = 170;
            this.Cmb_JobcircleInput.DropDown += new System.EventHandler(this.Cmb_JobLineInput2_DropDown);
            this.Cmb_JobcircleInput.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineInput2_SelectedIndexChanged);
            // 
            // Cmb_ToolCircleInput
            // 
            this.Cmb_ToolCircleInput.FormattingEnabled = true;
            this.Cmb_ToolCircleInput.Location = new System.Drawing.Point(218, 61);
            this.Cmb_ToolCircleInput.Name = "Cmb_ToolCircleInput";
            this.Cmb_ToolCircleInput.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolCircleInput.TabIndex = 170;
            this.Cmb_ToolCircleInput.DropDown += new System.EventHandler(this.Cmb_ToolLineInput2_DropDown);
            this.Cmb_ToolCircleInput.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolLineInput2_SelectedIndexChanged);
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
            this.label6.Location = new System.Drawing.Point(121, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 166;
            this.label6.Text = "Col1";
            // 
            // Label_IntersectingCol
            // 
            this.Label_IntersectingCol.AutoSize = true;
            this.Label_IntersectingCol.Location = new System.Drawing.Point(154, 121);
            this.Label_IntersectingCol.Name = "Label_IntersectingCol";
            this.Label_IntersectingCol.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingCol.TabIndex = 166;
            this.Label_IntersectingCol.Text = "0.0000";
            // 
            // Label_IntersectingRow
            // 
            this.Label_IntersectingRow.AutoSize = true;
            this.Label_IntersectingRow.Location = new System.Drawing.Point(46, 121);
            this.Label_IntersectingRow.Name = "Label_IntersectingRow";
            this.Label_IntersectingRow.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingRow.TabIndex = 166;
            this.Label_IntersectingRow.Text = "0.0000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 121);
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
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 166;
            this.label1.Text = "圆来源";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "线来源";
            // 
            // Cmb_SortType
            // 
            this.Cmb_SortType.FormattingEnabled = true;
            this.Cmb_SortType.Items.AddRange(new object[] {
            "从左到右",
            "从右到左",
            "从上到下",
            "从下到上"});
            this.Cmb_SortType.Location = new System.Drawing.Point(92, 93);
            this.Cmb_SortType.Name = "Cmb_SortType";
            this.Cmb_SortType.Size = new System.Drawing.Size(89, 20);
            this.Cmb_SortType.TabIndex = 178;
            this.Cmb_SortType.Text = "从左到右";
            this.Cmb_SortType.SelectedIndexChanged += new System.EventHandler(this.Cmb_SortType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(63, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 179;
            this.label9.Text = "排序";
            // 
            // CtrlLineCircleIntersection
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
            this.Name = "CtrlLineCircleIntersection";
            this.Size = new System.Drawing.Size(332, 206);
            this.Load += new System.EventHandler(this.CtrlLineCircleIntersection_Load);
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
        private System.Windows.Forms.ComboBox Cmb_ToolCircleInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmb_JobcircleInput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cmb_JobLineInput1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox Ckb_Show;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Label_IntersectingCol;
        private System.Windows.Forms.Label Label_IntersectingRow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Label_IntersectingCol2;
        private System.Windows.Forms.Label Label_IntersectingRow2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Cmb_SortType;
    }
}
