namespace AutoMachineDAL
{
    partial class CtrlLoadRegion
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
            this.CheckBox_FollowTemplate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.Btn_Load = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmb_ToolListFollowTmp = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtBox_RegionPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cmb_ToolListFollowAngle = new System.Windows.Forms.ComboBox();
            this.Btn_Base = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(56, 14);
            this.Lable_ToolName.TabIndex = 57;
            this.Lable_ToolName.Text = "LoadRoi";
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
            this.label1.Text = "跟随基准";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "文件来源";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(250, 86);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 167;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // Btn_Load
            // 
            this.Btn_Load.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Load.Location = new System.Drawing.Point(250, 16);
            this.Btn_Load.Name = "Btn_Load";
            this.Btn_Load.Size = new System.Drawing.Size(65, 30);
            this.Btn_Load.TabIndex = 167;
            this.Btn_Load.Text = "Load";
            this.Btn_Load.UseVisualStyleBackColor = false;
            this.Btn_Load.Click += new System.EventHandler(this.Btn_Load_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(101, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "基准点";
            // 
            // Cmb_ToolListFollowTmp
            // 
            this.Cmb_ToolListFollowTmp.FormattingEnabled = true;
            this.Cmb_ToolListFollowTmp.Location = new System.Drawing.Point(148, 56);
            this.Cmb_ToolListFollowTmp.Name = "Cmb_ToolListFollowTmp";
            this.Cmb_ToolListFollowTmp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListFollowTmp.TabIndex = 170;
            this.Cmb_ToolListFollowTmp.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CheckBox_Show);
            this.groupBox1.Controls.Add(this.TxtBox_RegionPath);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Cmb_ToolListFollowAngle);
            this.groupBox1.Controls.Add(this.Cmb_ToolListFollowTmp);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Btn_Load);
            this.groupBox1.Controls.Add(this.Btn_Base);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CheckBox_FollowTemplate);
            this.groupBox1.Location = new System.Drawing.Point(5, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 127);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LoadRoi";
            // 
            // TxtBox_RegionPath
            // 
            this.TxtBox_RegionPath.Location = new System.Drawing.Point(71, 20);
            this.TxtBox_RegionPath.Name = "TxtBox_RegionPath";
            this.TxtBox_RegionPath.Size = new System.Drawing.Size(166, 21);
            this.TxtBox_RegionPath.TabIndex = 174;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 173;
            this.label4.Text = "基准角度";
            // 
            // Cmb_ToolListFollowAngle
            // 
            this.Cmb_ToolListFollowAngle.FormattingEnabled = true;
            this.Cmb_ToolListFollowAngle.Location = new System.Drawing.Point(148, 92);
            this.Cmb_ToolListFollowAngle.Name = "Cmb_ToolListFollowAngle";
            this.Cmb_ToolListFollowAngle.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListFollowAngle.TabIndex = 170;
            this.Cmb_ToolListFollowAngle.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolListFollowAngle.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            // 
            // Btn_Base
            // 
            this.Btn_Base.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Base.Location = new System.Drawing.Point(250, 52);
            this.Btn_Base.Name = "Btn_Base";
            this.Btn_Base.Size = new System.Drawing.Size(65, 30);
            this.Btn_Base.TabIndex = 167;
            this.Btn_Base.Text = "Base";
            this.Btn_Base.UseVisualStyleBackColor = false;
            this.Btn_Base.Click += new System.EventHandler(this.Btn_Base_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 176;
            this.label2.Text = "显示";
            // 
            // CheckBox_Show
            // 
            this.CheckBox_Show.AutoSize = true;
            this.CheckBox_Show.Location = new System.Drawing.Point(44, 95);
            this.CheckBox_Show.Name = "CheckBox_Show";
            this.CheckBox_Show.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Show.TabIndex = 175;
            this.CheckBox_Show.UseVisualStyleBackColor = true;
            this.CheckBox_Show.CheckedChanged += new System.EventHandler(this.CheckBox_Show_CheckedChanged);
            // 
            // CtrlLoadRegion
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
            this.Name = "CtrlLoadRegion";
            this.Size = new System.Drawing.Size(332, 165);
            this.Load += new System.EventHandler(this.CtrlLoadRegion_Load);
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
        private System.Windows.Forms.CheckBox CheckBox_FollowTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Button Btn_Load;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cmb_ToolListFollowTmp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cmb_ToolListFollowAngle;
        private System.Windows.Forms.Button Btn_Base;
        private System.Windows.Forms.TextBox TxtBox_RegionPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CheckBox_Show;
    }
}
