namespace AutoMachineDAL
{
    partial class CtrlGrab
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
            this.label1 = new System.Windows.Forms.Label();
            this.Cmb_CameraInterface = new System.Windows.Forms.ComboBox();
            this.Btn_OpenCamera = new System.Windows.Forms.Button();
            this.Btn_GrapImage = new System.Windows.Forms.Button();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.CheckBox_SetExposureTime = new System.Windows.Forms.CheckBox();
            this.TxtBox_ExposureTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CheckBox_CheckMode = new System.Windows.Forms.CheckBox();
            this.TxtBox_ImgPath = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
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
            this.Lable_ToolName.Text = "相机采集";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Btn_Browse);
            this.groupBox1.Controls.Add(this.TxtBox_ImgPath);
            this.groupBox1.Controls.Add(this.CheckBox_CheckMode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TxtBox_ExposureTime);
            this.groupBox1.Controls.Add(this.CheckBox_SetExposureTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.Btn_GrapImage);
            this.groupBox1.Controls.Add(this.Btn_OpenCamera);
            this.groupBox1.Controls.Add(this.Cmb_CameraInterface);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 150);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "相机采集";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 166;
            this.label1.Text = "相机";
            // 
            // Cmb_CameraInterface
            // 
            this.Cmb_CameraInterface.FormattingEnabled = true;
            this.Cmb_CameraInterface.Location = new System.Drawing.Point(71, 20);
            this.Cmb_CameraInterface.Name = "Cmb_CameraInterface";
            this.Cmb_CameraInterface.Size = new System.Drawing.Size(151, 20);
            this.Cmb_CameraInterface.TabIndex = 170;
            this.Cmb_CameraInterface.DropDown += new System.EventHandler(this.Cmb_CameraInterface_DropDown);
            this.Cmb_CameraInterface.SelectedIndexChanged += new System.EventHandler(this.Cmb_CameraInterface_SelectedIndexChanged);
            // 
            // Btn_OpenCamera
            // 
            this.Btn_OpenCamera.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_OpenCamera.Location = new System.Drawing.Point(17, 50);
            this.Btn_OpenCamera.Name = "Btn_OpenCamera";
            this.Btn_OpenCamera.Size = new System.Drawing.Size(80, 30);
            this.Btn_OpenCamera.TabIndex = 167;
            this.Btn_OpenCamera.Text = "打开相机";
            this.Btn_OpenCamera.UseVisualStyleBackColor = false;
            this.Btn_OpenCamera.Click += new System.EventHandler(this.Btn_OpenCamera_Click);
            // 
            // Btn_GrapImage
            // 
            this.Btn_GrapImage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_GrapImage.Location = new System.Drawing.Point(107, 50);
            this.Btn_GrapImage.Name = "Btn_GrapImage";
            this.Btn_GrapImage.Size = new System.Drawing.Size(80, 30);
            this.Btn_GrapImage.TabIndex = 168;
            this.Btn_GrapImage.Text = "连续采集";
            this.Btn_GrapImage.UseVisualStyleBackColor = false;
            this.Btn_GrapImage.Click += new System.EventHandler(this.Btn_GrapImage_Click);
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(244, 50);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 169;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 171;
            this.label2.Text = "曝光时间";
            // 
            // CheckBox_SetExposureTime
            // 
            this.CheckBox_SetExposureTime.AutoSize = true;
            this.CheckBox_SetExposureTime.Location = new System.Drawing.Point(71, 93);
            this.CheckBox_SetExposureTime.Name = "CheckBox_SetExposureTime";
            this.CheckBox_SetExposureTime.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SetExposureTime.TabIndex = 172;
            this.CheckBox_SetExposureTime.UseVisualStyleBackColor = true;
            this.CheckBox_SetExposureTime.CheckedChanged += new System.EventHandler(this.CheckBox_SetExposureTime_CheckedChanged);
            // 
            // TxtBox_ExposureTime
            // 
            this.TxtBox_ExposureTime.Location = new System.Drawing.Point(94, 90);
            this.TxtBox_ExposureTime.Name = "TxtBox_ExposureTime";
            this.TxtBox_ExposureTime.Size = new System.Drawing.Size(80, 21);
            this.TxtBox_ExposureTime.TabIndex = 173;
            this.TxtBox_ExposureTime.Text = "10000";
            this.TxtBox_ExposureTime.TextChanged += new System.EventHandler(this.TxtBox_ExposureTime_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 174;
            this.label3.Text = "本地图片";
            // 
            // CheckBox_CheckMode
            // 
            this.CheckBox_CheckMode.AutoSize = true;
            this.CheckBox_CheckMode.Location = new System.Drawing.Point(71, 123);
            this.CheckBox_CheckMode.Name = "CheckBox_CheckMode";
            this.CheckBox_CheckMode.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_CheckMode.TabIndex = 175;
            this.CheckBox_CheckMode.UseVisualStyleBackColor = true;
            this.CheckBox_CheckMode.CheckedChanged += new System.EventHandler(this.CheckBox_CheckMode_CheckedChanged);
            // 
            // TxtBox_ImgPath
            // 
            this.TxtBox_ImgPath.Location = new System.Drawing.Point(94, 120);
            this.TxtBox_ImgPath.Name = "TxtBox_ImgPath";
            this.TxtBox_ImgPath.Size = new System.Drawing.Size(150, 21);
            this.TxtBox_ImgPath.TabIndex = 176;
            this.TxtBox_ImgPath.TextChanged += new System.EventHandler(this.TxtBox_ImgPath_TextChanged);
            // 
            // Btn_Browse
            // 
            this.Btn_Browse.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Browse.Location = new System.Drawing.Point(250, 118);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(59, 25);
            this.Btn_Browse.TabIndex = 177;
            this.Btn_Browse.Text = "浏览";
            this.Btn_Browse.UseVisualStyleBackColor = false;
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            // 
            // CtrlGrab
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
            this.Name = "CtrlGrab";
            this.Size = new System.Drawing.Size(332, 186);
            this.Load += new System.EventHandler(this.CtrlGrab_Load);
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
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.ComboBox Cmb_CameraInterface;
        private System.Windows.Forms.Button Btn_OpenCamera;
        private System.Windows.Forms.Button Btn_GrapImage;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CheckBox_SetExposureTime;
        private System.Windows.Forms.TextBox TxtBox_ExposureTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CheckBox_CheckMode;
        private System.Windows.Forms.TextBox TxtBox_ImgPath;
        private System.Windows.Forms.Button Btn_Browse;
    }
}
