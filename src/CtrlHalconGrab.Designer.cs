namespace AutoMachineDAL
{
    partial class CtrlHalconGrab
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckBox_DalsaSdk = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cmb_CameraID = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBox_DalsaSdk
            // 
            this.CheckBox_DalsaSdk.AutoSize = true;
            this.CheckBox_DalsaSdk.Location = new System.Drawing.Point(214, 22);
            this.CheckBox_DalsaSdk.Name = "CheckBox_DalsaSdk";
            this.CheckBox_DalsaSdk.Size = new System.Drawing.Size(78, 16);
            this.CheckBox_DalsaSdk.TabIndex = 178;
            this.CheckBox_DalsaSdk.Text = "Dalsa SDK";
            this.CheckBox_DalsaSdk.UseVisualStyleBackColor = true;
            this.CheckBox_DalsaSdk.CheckedChanged += new System.EventHandler(this.SetChange);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 179;
            this.label4.Text = "设备";
            // 
            // Cmb_CameraID
            // 
            this.Cmb_CameraID.FormattingEnabled = true;
            this.Cmb_CameraID.Location = new System.Drawing.Point(71, 46);
            this.Cmb_CameraID.Name = "Cmb_CameraID";
            this.Cmb_CameraID.Size = new System.Drawing.Size(238, 20);
            this.Cmb_CameraID.TabIndex = 180;
            this.Cmb_CameraID.DropDown += new System.EventHandler(this.Cmb_CameraID_DropDown);
            this.Cmb_CameraID.SelectedIndexChanged += new System.EventHandler(this.SetChange);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CheckBox_DalsaSdk);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Cmb_CameraID);
            // 
            // CtrlHalconGrab
            // 
            this.Name = "CtrlHalconGrab";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox CheckBox_DalsaSdk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cmb_CameraID;
    }
}
