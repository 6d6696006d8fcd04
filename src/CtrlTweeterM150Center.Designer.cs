namespace AutoMachineDAL
{
    partial class CtrlTweeterM150Center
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
            this.Cmb_JobLineRight = new System.Windows.Forms.ComboBox();
            this.Cmb_JobLineRightDown = new System.Windows.Forms.ComboBox();
            this.Cmb_JobLineRightUp = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolLineRight = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolLineRightDown = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolLineRightUp = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmb_JobLineLeft = new System.Windows.Forms.ComboBox();
            this.Cmb_JobLineLeftDown = new System.Windows.Forms.ComboBox();
            this.Cmb_JobLineLeftUp = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmb_ToolLineLeft = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolLineLeftDown = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolLineLeftUp = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_IntersectingCol = new System.Windows.Forms.Label();
            this.Label_Angle = new System.Windows.Forms.Label();
            this.Label_IntersectingRow = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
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
            this.Lable_ToolName.Text = "求中心点";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Cmb_JobLineRight);
            this.groupBox1.Controls.Add(this.Cmb_JobLineRightDown);
            this.groupBox1.Controls.Add(this.Cmb_JobLineRightUp);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineRight);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineRightDown);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineRightUp);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Cmb_JobLineLeft);
            this.groupBox1.Controls.Add(this.Cmb_JobLineLeftDown);
            this.groupBox1.Controls.Add(this.Cmb_JobLineLeftUp);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineLeft);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineLeftDown);
            this.groupBox1.Controls.Add(this.Cmb_ToolLineLeftUp);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Label_IntersectingCol);
            this.groupBox1.Controls.Add(this.Label_Angle);
            this.groupBox1.Controls.Add(this.Label_IntersectingRow);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(5, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 293);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "求中心点";
            // 
            // Cmb_JobLineRight
            // 
            this.Cmb_JobLineRight.FormattingEnabled = true;
            this.Cmb_JobLineRight.Location = new System.Drawing.Point(95, 202);
            this.Cmb_JobLineRight.Name = "Cmb_JobLineRight";
            this.Cmb_JobLineRight.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineRight.TabIndex = 170;
            this.Cmb_JobLineRight.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineRight.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_JobLineRightDown
            // 
            this.Cmb_JobLineRightDown.FormattingEnabled = true;
            this.Cmb_JobLineRightDown.Location = new System.Drawing.Point(95, 122);
            this.Cmb_JobLineRightDown.Name = "Cmb_JobLineRightDown";
            this.Cmb_JobLineRightDown.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineRightDown.TabIndex = 170;
            this.Cmb_JobLineRightDown.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineRightDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_JobLineRightUp
            // 
            this.Cmb_JobLineRightUp.FormattingEnabled = true;
            this.Cmb_JobLineRightUp.Location = new System.Drawing.Point(95, 56);
            this.Cmb_JobLineRightUp.Name = "Cmb_JobLineRightUp";
            this.Cmb_JobLineRightUp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineRightUp.TabIndex = 170;
            this.Cmb_JobLineRightUp.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineRightUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_ToolLineRight
            // 
            this.Cmb_ToolLineRight.FormattingEnabled = true;
            this.Cmb_ToolLineRight.Location = new System.Drawing.Point(221, 202);
            this.Cmb_ToolLineRight.Name = "Cmb_ToolLineRight";
            this.Cmb_ToolLineRight.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineRight.TabIndex = 170;
            this.Cmb_ToolLineRight.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineRight.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_ToolLineRightDown
            // 
            this.Cmb_ToolLineRightDown.FormattingEnabled = true;
            this.Cmb_ToolLineRightDown.Location = new System.Drawing.Point(221, 122);
            this.Cmb_ToolLineRightDown.Name = "Cmb_ToolLineRightDown";
            this.Cmb_ToolLineRightDown.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineRightDown.TabIndex = 170;
            this.Cmb_ToolLineRightDown.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineRightDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_ToolLineRightUp
            // 
            this.Cmb_ToolLineRightUp.FormattingEnabled = true;
            this.Cmb_ToolLineRightUp.Location = new System.Drawing.Point(221, 56);
            this.Cmb_ToolLineRightUp.Name = "Cmb_ToolLineRightUp";
            this.Cmb_ToolLineRightUp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineRightUp.TabIndex = 170;
            this.Cmb_ToolLineRightUp.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineRightUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(72, 206);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 172;
            this.label22.Text = "Job";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(72, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 12);
            this.label16.TabIndex = 172;
            this.label16.Text = "Job";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(72, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 172;
            this.label4.Text = "Job";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(193, 206);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 172;
            this.label21.Text = "Tool";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(193, 126);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 172;
            this.label15.Text = "Tool";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 172;
            this.label2.Text = "Tool";
            // 
            // Cmb_JobLineLeft
            // 
            this.Cmb_JobLineLeft.FormattingEnabled = true;
            this.Cmb_JobLineLeft.Location = new System.Drawing.Point(95, 169);
            this.Cmb_JobLineLeft.Name = "Cmb_JobLineLeft";
            this.Cmb_JobLineLeft.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineLeft.TabIndex = 170;
            this.Cmb_JobLineLeft.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineLeft.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_JobLineLeftDown
            // 
            this.Cmb_JobLineLeftDown.FormattingEnabled = true;
            this.Cmb_JobLineLeftDown.Location = new System.Drawing.Point(95, 89);
            this.Cmb_JobLineLeftDown.Name = "Cmb_JobLineLeftDown";
            this.Cmb_JobLineLeftDown.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineLeftDown.TabIndex = 170;
            this.Cmb_JobLineLeftDown.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineLeftDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_JobLineLeftUp
            // 
            this.Cmb_JobLineLeftUp.FormattingEnabled = true;
            this.Cmb_JobLineLeftUp.Location = new System.Drawing.Point(95, 23);
            this.Cmb_JobLineLeftUp.Name = "Cmb_JobLineLeftUp";
            this.Cmb_JobLineLeftUp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_JobLineLeftUp.TabIndex = 170;
            this.Cmb_JobLineLeftUp.DropDown += new System.EventHandler(this.Cmb_JobLineLeftUp_DropDown);
            this.Cmb_JobLineLeftUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(72, 173);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 12);
            this.label20.TabIndex = 172;
            this.label20.Text = "Job";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(72, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 172;
            this.label14.Text = "Job";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "Job";
            // 
            // Cmb_ToolLineLeft
            // 
            this.Cmb_ToolLineLeft.FormattingEnabled = true;
            this.Cmb_ToolLineLeft.Location = new System.Drawing.Point(221, 169);
            this.Cmb_ToolLineLeft.Name = "Cmb_ToolLineLeft";
            this.Cmb_ToolLineLeft.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineLeft.TabIndex = 170;
            this.Cmb_ToolLineLeft.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineLeft.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_ToolLineLeftDown
            // 
            this.Cmb_ToolLineLeftDown.FormattingEnabled = true;
            this.Cmb_ToolLineLeftDown.Location = new System.Drawing.Point(221, 89);
            this.Cmb_ToolLineLeftDown.Name = "Cmb_ToolLineLeftDown";
            this.Cmb_ToolLineLeftDown.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineLeftDown.TabIndex = 170;
            this.Cmb_ToolLineLeftDown.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineLeftDown.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // Cmb_ToolLineLeftUp
            // 
            this.Cmb_ToolLineLeftUp.FormattingEnabled = true;
            this.Cmb_ToolLineLeftUp.Location = new System.Drawing.Point(221, 23);
            this.Cmb_ToolLineLeftUp.Name = "Cmb_ToolLineLeftUp";
            this.Cmb_ToolLineLeftUp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolLineLeftUp.TabIndex = 170;
            this.Cmb_ToolLineLeftUp.DropDown += new System.EventHandler(this.Cmb_ToolLineLeftUp_DropDown);
            this.Cmb_ToolLineLeftUp.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobLineLeftUp_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(193, 173);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 172;
            this.label19.Text = "Tool";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(193, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 172;
            this.label13.Text = "Tool";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(193, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 172;
            this.label8.Text = "Tool";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(245, 258);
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
            this.label6.Location = new System.Drawing.Point(118, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 166;
            this.label6.Text = "Col：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(224, 238);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 166;
            this.label9.Text = "Angle：";
            // 
            // Label_IntersectingCol
            // 
            this.Label_IntersectingCol.AutoSize = true;
            this.Label_IntersectingCol.Location = new System.Drawing.Point(151, 238);
            this.Label_IntersectingCol.Name = "Label_IntersectingCol";
            this.Label_IntersectingCol.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingCol.TabIndex = 166;
            this.Label_IntersectingCol.Text = "0.0000";
            // 
            // Label_Angle
            // 
            this.Label_Angle.AutoSize = true;
            this.Label_Angle.Location = new System.Drawing.Point(269, 238);
            this.Label_Angle.Name = "Label_Angle";
            this.Label_Angle.Size = new System.Drawing.Size(41, 12);
            this.Label_Angle.TabIndex = 166;
            this.Label_Angle.Text = "0.0000";
            // 
            // Label_IntersectingRow
            // 
            this.Label_IntersectingRow.AutoSize = true;
            this.Label_IntersectingRow.Location = new System.Drawing.Point(45, 238);
            this.Label_IntersectingRow.Name = "Label_IntersectingRow";
            this.Label_IntersectingRow.Size = new System.Drawing.Size(41, 12);
            this.Label_IntersectingRow.TabIndex = 166;
            this.Label_IntersectingRow.Text = "0.0000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 166;
            this.label5.Text = "Row：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 206);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 166;
            this.label18.Text = "右边";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 166;
            this.label12.Text = "右下";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 166;
            this.label1.Text = "右上";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 166;
            this.label17.Text = "左边";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 166;
            this.label11.Text = "左下";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "左上";
            // 
            // CtrlTweeterM150Center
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
            this.Name = "CtrlTweeterM150Center";
            this.Size = new System.Drawing.Size(332, 334);
            this.Load += new System.EventHandler(this.CtrlTweeterM150Center_Load);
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
        private System.Windows.Forms.ComboBox Cmb_ToolLineLeftUp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cmb_ToolLineRightUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmb_JobLineRightUp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cmb_JobLineLeftUp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label_IntersectingCol;
        private System.Windows.Forms.Label Label_Angle;
        private System.Windows.Forms.Label Label_IntersectingRow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Cmb_JobLineRight;
        private System.Windows.Forms.ComboBox Cmb_JobLineRightDown;
        private System.Windows.Forms.ComboBox Cmb_ToolLineRight;
        private System.Windows.Forms.ComboBox Cmb_ToolLineRightDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox Cmb_JobLineLeft;
        private System.Windows.Forms.ComboBox Cmb_JobLineLeftDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox Cmb_ToolLineLeft;
        private System.Windows.Forms.ComboBox Cmb_ToolLineLeftDown;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
    }
}
