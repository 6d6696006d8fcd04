namespace AutoMachineDAL
{
    partial class CtrlOutPutHomMat2D
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.CheckBox_Enable = new System.Windows.Forms.CheckBox();
            this.Btn_UP = new System.Windows.Forms.Button();
            this.Btn_Dowm = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Set = new System.Windows.Forms.Button();
            this.Lable_ToolName = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.Cmb_BaseAngleJob = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmb_BasePointTool = new System.Windows.Forms.ComboBox();
            this.Cmb_BasePointJob = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmb_BaseAngleTool = new System.Windows.Forms.ComboBox();
            this.Btn_Base = new System.Windows.Forms.Button();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(84, 14);
            this.Lable_ToolName.TabIndex = 57;
            this.Lable_ToolName.Text = "OutHomMat2D";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(251, 161);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 167;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // Cmb_BaseAngleJob
            // 
            this.Cmb_BaseAngleJob.FormattingEnabled = true;
            this.Cmb_BaseAngleJob.Location = new System.Drawing.Point(86, 94);
            this.Cmb_BaseAngleJob.Name = "Cmb_BaseAngleJob";
            this.Cmb_BaseAngleJob.Size = new System.Drawing.Size(230, 20);
            this.Cmb_BaseAngleJob.TabIndex = 170;
            this.Cmb_BaseAngleJob.DropDown += new System.EventHandler(this.Cmb_BaseAngleJob_DropDown);
            this.Cmb_BaseAngleJob.SelectedIndexChanged += new System.EventHandler(this.Cmb_BaseAngleJob_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Cmb_BasePointTool);
            this.groupBox1.Controls.Add(this.Cmb_BasePointJob);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Cmb_BaseAngleTool);
            this.groupBox1.Controls.Add(this.Cmb_BaseAngleJob);
            this.groupBox1.Controls.Add(this.Btn_Base);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Location = new System.Drawing.Point(5, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 199);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LoadRoi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 179;
            this.label4.Text = "基准角度Tool";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 178;
            this.label3.Text = "基准点Tool";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 177;
            this.label1.Text = "基准角度Job";
            // 
            // Cmb_BasePointTool
            // 
            this.Cmb_BasePointTool.FormattingEnabled = true;
            this.Cmb_BasePointTool.Location = new System.Drawing.Point(86, 52);
            this.Cmb_BasePointTool.Name = "Cmb_BasePointTool";
            this.Cmb_BasePointTool.Size = new System.Drawing.Size(230, 20);
            this.Cmb_BasePointTool.TabIndex = 174;
            this.Cmb_BasePointTool.DropDown += new System.EventHandler(this.Cmb_BasePointTool_DropDown);
            this.Cmb_BasePointTool.SelectedIndexChanged += new System.EventHandler(this.Cmb_BasePointTool_SelectedIndexChanged);
            // 
            // Cmb_BasePointJob
            // 
            this.Cmb_BasePointJob.FormattingEnabled = true;
            this.Cmb_BasePointJob.Location = new System.Drawing.Point(86, 16);
            this.Cmb_BasePointJob.Name = "Cmb_BasePointJob";
            this.Cmb_BasePointJob.Size = new System.Drawing.Size(230, 20);
            this.Cmb_BasePointJob.TabIndex = 175;
            this.Cmb_BasePointJob.DropDown += new System.EventHandler(this.Cmb_BasePointJob_DropDown);
            this.Cmb_BasePointJob.SelectedIndexChanged += new System.EventHandler(this.Cmb_BasePointJob_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 176;
            this.label2.Text = "基准点Job";
            // 
            // Cmb_BaseAngleTool
            // 
            this.Cmb_BaseAngleTool.FormattingEnabled = true;
            this.Cmb_BaseAngleTool.Location = new System.Drawing.Point(86, 130);
            this.Cmb_BaseAngleTool.Name = "Cmb_BaseAngleTool";
            this.Cmb_BaseAngleTool.Size = new System.Drawing.Size(230, 20);
            this.Cmb_BaseAngleTool.TabIndex = 170;
            this.Cmb_BaseAngleTool.DropDown += new System.EventHandler(this.Cmb_BaseAngleTool_DropDown);
            this.Cmb_BaseAngleTool.SelectedIndexChanged += new System.EventHandler(this.Cmb_BaseAngleTool_SelectedIndexChanged);
            // 
            // Btn_Base
            // 
            this.Btn_Base.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Base.Location = new System.Drawing.Point(180, 161);
            this.Btn_Base.Name = "Btn_Base";
            this.Btn_Base.Size = new System.Drawing.Size(65, 30);
            this.Btn_Base.TabIndex = 167;
            this.Btn_Base.Text = "Base";
            this.Btn_Base.UseVisualStyleBackColor = false;
            this.Btn_Base.Click += new System.EventHandler(this.Btn_Base_Click);
            // 
            // CtrlOutPutHomMat2D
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
            this.Name = "CtrlOutPutHomMat2D";
            this.Size = new System.Drawing.Size(332, 237);
            this.Load += new System.EventHandler(this.CtrlOutPutHomMat2D_Load);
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
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.ComboBox Cmb_BaseAngleJob;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Cmb_BaseAngleTool;
        private System.Windows.Forms.Button Btn_Base;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmb_BasePointTool;
        private System.Windows.Forms.ComboBox Cmb_BasePointJob;
        private System.Windows.Forms.Label label2;
    }
}
