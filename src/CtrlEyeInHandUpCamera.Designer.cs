namespace AutoMachineDAL
{
    partial class CtrlEyeInHandUpCamera
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label38 = new System.Windows.Forms.Label();
            this.Txtbox_XRC1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Txtbox_YRC1 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Txtbox_RU1 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Txtbox_XRC2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Txtbox_YRC2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.Txtbox_RU2 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 91;
            this.label38.Text = "XRC1";
            // 
            // Txtbox_XRC1
            // 
            this.Txtbox_XRC1.Location = new System.Drawing.Point(33, 20);
            this.Txtbox_XRC1.Name = "Txtbox_XRC1";
            this.Txtbox_XRC1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_XRC1.TabIndex = 92;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(103, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 93;
            this.label39.Text = "YRC1";
            // 
            // Txtbox_YRC1
            // 
            this.Txtbox_YRC1.Location = new System.Drawing.Point(136, 20);
            this.Txtbox_YRC1.Name = "Txtbox_YRC1";
            this.Txtbox_YRC1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_YRC1.TabIndex = 94;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(211, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 12);
            this.label40.TabIndex = 95;
            this.label40.Text = "RU1";
            // 
            // Txtbox_RU1
            // 
            this.Txtbox_RU1.Location = new System.Drawing.Point(243, 20);
            this.Txtbox_RU1.Name = "Txtbox_RU1";
            this.Txtbox_RU1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_RU1.TabIndex = 96;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 12);
            this.label41.TabIndex = 97;
            this.label41.Text = "XRC2";
            // 
            // Txtbox_XRC2
            // 
            this.Txtbox_XRC2.Location = new System.Drawing.Point(33, 46);
            this.Txtbox_XRC2.Name = "Txtbox_XRC2";
            this.Txtbox_XRC2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_XRC2.TabIndex = 98;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(103, 50);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 99;
            this.label42.Text = "YRC2";
            // 
            // Txtbox_YRC2
            // 
            this.Txtbox_YRC2.Location = new System.Drawing.Point(136, 46);
            this.Txtbox_YRC2.Name = "Txtbox_YRC2";
            this.Txtbox_YRC2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_YRC2.TabIndex = 100;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(211, 50);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 12);
            this.label43.TabIndex = 101;
            this.label43.Text = "RU2";
            // 
            // Txtbox_RU2
            // 
            this.Txtbox_RU2.Location = new System.Drawing.Point(243, 46);
            this.Txtbox_RU2.Name = "Txtbox_RU2";
            this.Txtbox_RU2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_RU2.TabIndex = 102;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.Txtbox_XRC1);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.Txtbox_YRC1);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.Txtbox_RU1);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.Txtbox_XRC2);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.Txtbox_YRC2);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.Txtbox_RU2);
            this.groupBox4.Location = new System.Drawing.Point(15, 279);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(302, 76);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "转轴位置";
            // 
            // CtrlEyeInHandUpCamera
            // 
            this.Controls.Add(this.groupBox4);
            this.Name = "CtrlEyeInHandUpCamera";
            this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox Txtbox_XRC1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox Txtbox_YRC1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox Txtbox_RU1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox Txtbox_XRC2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox Txtbox_YRC2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox Txtbox_RU2;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}
