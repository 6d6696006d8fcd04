namespace AutoMachineDAL
{
    partial class CtrlOPTLightControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.CheckBox_Enable = new System.Windows.Forms.CheckBox();
            this.Btn_UP = new System.Windows.Forms.Button();
            this.Btn_Dowm = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Set = new System.Windows.Forms.Button();
            this.Lable_ToolName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Lable_CH4 = new System.Windows.Forms.Label();
            this.Lable_CH3 = new System.Windows.Forms.Label();
            this.Lable_CH2 = new System.Windows.Forms.Label();
            this.Lable_CH1 = new System.Windows.Forms.Label();
            this.ScrollBar_CH4 = new System.Windows.Forms.HScrollBar();
            this.Ckb_CH4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ScrollBar_CH3 = new System.Windows.Forms.HScrollBar();
            this.Ckb_CH3 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ScrollBar_CH2 = new System.Windows.Forms.HScrollBar();
            this.Ckb_CH2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ScrollBar_CH1 = new System.Windows.Forms.HScrollBar();
            this.Ckb_CH1 = new System.Windows.Forms.CheckBox();
            this.Txtbox_DelayTime = new System.Windows.Forms.TextBox();
            this.Cmb_SerialList = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(84, 14);
            this.Lable_ToolName.TabIndex = 70;
            this.Lable_ToolName.Text = "OPT光源控制";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Lable_CH4);
            this.groupBox1.Controls.Add(this.Lable_CH3);
            this.groupBox1.Controls.Add(this.Lable_CH2);
            this.groupBox1.Controls.Add(this.Lable_CH1);
            this.groupBox1.Controls.Add(this.ScrollBar_CH4);
            this.groupBox1.Controls.Add(this.Ckb_CH4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ScrollBar_CH3);
            this.groupBox1.Controls.Add(this.Ckb_CH3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ScrollBar_CH2);
            this.groupBox1.Controls.Add(this.Ckb_CH2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ScrollBar_CH1);
            this.groupBox1.Controls.Add(this.Ckb_CH1);
            this.groupBox1.Controls.Add(this.Txtbox_DelayTime);
            this.groupBox1.Controls.Add(this.Cmb_SerialList);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(3, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 204);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "OPT光源控制器";
            // 
            // Lable_CH4
            // 
            this.Lable_CH4.AutoSize = true;
            this.Lable_CH4.Location = new System.Drawing.Point(282, 140);
            this.Lable_CH4.Name = "Lable_CH4";
            this.Lable_CH4.Size = new System.Drawing.Size(11, 12);
            this.Lable_CH4.TabIndex = 172;
            this.Lable_CH4.Text = "0";
            // 
            // Lable_CH3
            // 
            this.Lable_CH3.AutoSize = true;
            this.Lable_CH3.Location = new System.Drawing.Point(282, 113);
            this.Lable_CH3.Name = "Lable_CH3";
            this.Lable_CH3.Size = new System.Drawing.Size(11, 12);
            this.Lable_CH3.TabIndex = 171;
            this.Lable_CH3.Text = "0";
            // 
            // Lable_CH2
            // 
            this.Lable_CH2.AutoSize = true;
            this.Lable_CH2.Location = new System.Drawing.Point(282, 86);
            this.Lable_CH2.Name = "Lable_CH2";
            this.Lable_CH2.Size = new System.Drawing.Size(11, 12);
            this.Lable_CH2.TabIndex = 170;
            this.Lable_CH2.Text = "0";
            // 
            // Lable_CH1
            // 
            this.Lable_CH1.AutoSize = true;
            this.Lable_CH1.Location = new System.Drawing.Point(282, 59);
            this.Lable_CH1.Name = "Lable_CH1";
            this.Lable_CH1.Size = new System.Drawing.Size(11, 12);
            this.Lable_CH1.TabIndex = 169;
            this.Lable_CH1.Text = "0";
            // 
            // ScrollBar_CH4
            // 
            this.ScrollBar_CH4.LargeChange = 1;
            this.ScrollBar_CH4.Location = new System.Drawing.Point(60, 139);
            this.ScrollBar_CH4.Maximum = 255;
            this.ScrollBar_CH4.Name = "ScrollBar_CH4";
            this.ScrollBar_CH4.Size = new System.Drawing.Size(220, 13);
            this.ScrollBar_CH4.TabIndex = 168;
            this.ScrollBar_CH4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_CH4_Scroll);
            // 
            // Ckb_CH4
            // 
            this.Ckb_CH4.AutoSize = true;
            this.Ckb_CH4.Location = new System.Drawing.Point(42, 139);
            this.Ckb_CH4.Name = "Ckb_CH4";
            this.Ckb_CH4.Size = new System.Drawing.Size(15, 14);
            this.Ckb_CH4.TabIndex = 167;
            this.Ckb_CH4.UseVisualStyleBackColor = true;
            this.Ckb_CH4.CheckedChanged += new System.EventHandler(this.Ckb_CH4_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 166;
            this.label4.Text = "CH4";
            // 
            // ScrollBar_CH3
            // 
            this.ScrollBar_CH3.LargeChange = 1;
            this.ScrollBar_CH3.Location = new System.Drawing.Point(60, 112);
            this.ScrollBar_CH3.Maximum = 255;
            this.ScrollBar_CH3.Name = "ScrollBar_CH3";
            this.ScrollBar_CH3.Size = new System.Drawing.Size(220, 13);
            this.ScrollBar_CH3.TabIndex = 165;
            this.ScrollBar_CH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_CH3_Scroll);
            // 
            // Ckb_CH3
            // 
            this.Ckb_CH3.AutoSize = true;
            this.Ckb_CH3.Location = new System.Drawing.Point(42, 112);
            this.Ckb_CH3.Name = "Ckb_CH3";
            this.Ckb_CH3.Size = new System.Drawing.Size(15, 14);
            this.Ckb_CH3.TabIndex = 164;
            this.Ckb_CH3.UseVisualStyleBackColor = true;
            this.Ckb_CH3.CheckedChanged += new System.EventHandler(this.Ckb_CH3_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 163;
            this.label6.Text = "CH3";
            // 
            // ScrollBar_CH2
            // 
            this.ScrollBar_CH2.LargeChange = 1;
            this.ScrollBar_CH2.Location = new System.Drawing.Point(60, 85);
            this.ScrollBar_CH2.Maximum = 255;
            this.ScrollBar_CH2.Name = "ScrollBar_CH2";
            this.ScrollBar_CH2.Size = new System.Drawing.Size(220, 13);
            this.ScrollBar_CH2.TabIndex = 162;
            this.ScrollBar_CH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_CH2_Scroll);
            // 
            // Ckb_CH2
            // 
            this.Ckb_CH2.AutoSize = true;
            this.Ckb_CH2.Location = new System.Drawing.Point(42, 85);
            this.Ckb_CH2.Name = "Ckb_CH2";
            this.Ckb_CH2.Size = new System.Drawing.Size(15, 14);
            this.Ckb_CH2.TabIndex = 161;
            this.Ckb_CH2.UseVisualStyleBackColor = true;
            this.Ckb_CH2.CheckedChanged += new System.EventHandler(this.Ckb_CH2_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 160;
            this.label3.Text = "CH2";
            // 
            // ScrollBar_CH1
            // 
            this.ScrollBar_CH1.LargeChange = 1;
            this.ScrollBar_CH1.Location = new System.Drawing.Point(60, 58);
            this.ScrollBar_CH1.Maximum = 255;
            this.ScrollBar_CH1.Name = "ScrollBar_CH1";
            this.ScrollBar_CH1.Size = new System.Drawing.Size(220, 13);
            this.ScrollBar_CH1.TabIndex = 159;
            this.ScrollBar_CH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_CH1_Scroll);
            // 
            // Ckb_CH1
            // 
            this.Ckb_CH1.AutoSize = true;
            this.Ckb_CH1.Location = new System.Drawing.Point(42, 58);
            this.Ckb_CH1.Name = "Ckb_CH1";
            this.Ckb_CH1.Size = new System.Drawing.Size(15, 14);
            this.Ckb_CH1.TabIndex = 60;
            this.Ckb_CH1.UseVisualStyleBackColor = true;
            this.Ckb_CH1.CheckedChanged += new System.EventHandler(this.Ckb_CH1_CheckedChanged);
            // 
            // Txtbox_DelayTime
            // 
            this.Txtbox_DelayTime.Location = new System.Drawing.Point(244, 21);
            this.Txtbox_DelayTime.Name = "Txtbox_DelayTime";
            this.Txtbox_DelayTime.Size = new System.Drawing.Size(59, 21);
            this.Txtbox_DelayTime.TabIndex = 59;
            this.Txtbox_DelayTime.Text = "0";
            this.Txtbox_DelayTime.TextChanged += new System.EventHandler(this.Txtbox_DelayTime_TextChanged);
            // 
            // Cmb_SerialList
            // 
            this.Cmb_SerialList.FormattingEnabled = true;
            this.Cmb_SerialList.Location = new System.Drawing.Point(63, 21);
            this.Cmb_SerialList.Name = "Cmb_SerialList";
            this.Cmb_SerialList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_SerialList.TabIndex = 56;
            this.Cmb_SerialList.DropDown += new System.EventHandler(this.Cmb_SerialList_DropDown);
            this.Cmb_SerialList.SelectedIndexChanged += new System.EventHandler(this.Cmb_SerialList_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "Serial：";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(237, 165);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(66, 31);
            this.Btn_Exe.TabIndex = 52;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(179, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "DelayTime";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "CH1";
            // 
            // CtrlOPTLightControl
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
            this.Name = "CtrlOPTLightControl";
            this.Size = new System.Drawing.Size(332, 242);
            this.Load += new System.EventHandler(this.CtrlOPTLightControl_Load);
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
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Cmb_SerialList;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Txtbox_DelayTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox Ckb_CH1;
        private System.Windows.Forms.HScrollBar ScrollBar_CH4;
        private System.Windows.Forms.CheckBox Ckb_CH4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.HScrollBar ScrollBar_CH3;
        private System.Windows.Forms.CheckBox Ckb_CH3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.HScrollBar ScrollBar_CH2;
        private System.Windows.Forms.CheckBox Ckb_CH2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.HScrollBar ScrollBar_CH1;
        private System.Windows.Forms.Label Lable_CH4;
        private System.Windows.Forms.Label Lable_CH3;
        private System.Windows.Forms.Label Lable_CH2;
        private System.Windows.Forms.Label Lable_CH1;
    }
}
