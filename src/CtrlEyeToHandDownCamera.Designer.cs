namespace AutoMachineDAL
{
    partial class CtrlEyeToHandDownCamera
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
            this.Cmb_ToolList = new System.Windows.Forms.ComboBox();
            this.Cmb_JobList = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lable_NewMarkCol = new System.Windows.Forms.Label();
            this.Lable_NewMarkAngle = new System.Windows.Forms.Label();
            this.Lable_NewMarkRow = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Txtbox_Angle2 = new System.Windows.Forms.TextBox();
            this.Txtbox_row2 = new System.Windows.Forms.TextBox();
            this.Txtbox_col2 = new System.Windows.Forms.TextBox();
            this.Txtbox_UVM2 = new System.Windows.Forms.TextBox();
            this.Txtbox_XVM2 = new System.Windows.Forms.TextBox();
            this.Txtbox_YVM2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Txtbox_UVM1 = new System.Windows.Forms.TextBox();
            this.Txtbox_XVM1 = new System.Windows.Forms.TextBox();
            this.Txtbox_Angle1 = new System.Windows.Forms.TextBox();
            this.Txtbox_row1 = new System.Windows.Forms.TextBox();
            this.Txtbox_YVM1 = new System.Windows.Forms.TextBox();
            this.Txtbox_col1 = new System.Windows.Forms.TextBox();
            this.TextBox_CalibrationPath = new System.Windows.Forms.TextBox();
            this.Btn_LoadCalibrationFile = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.Btn_Train = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Txtbox_XVC = new System.Windows.Forms.TextBox();
            this.Txtbox_YVC = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Lable_XVM3 = new System.Windows.Forms.Label();
            this.Lable_YVM3 = new System.Windows.Forms.Label();
            this.Lable_UVM3 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.Txtbox_CDX = new System.Windows.Forms.TextBox();
            this.Txtbox_CDY = new System.Windows.Forms.TextBox();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Txtbox_CDU = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(49, 14);
            this.Lable_ToolName.TabIndex = 70;
            this.Lable_ToolName.Text = "下相机";
            // 
            // Cmb_ToolList
            // 
            this.Cmb_ToolList.FormattingEnabled = true;
            this.Cmb_ToolList.Location = new System.Drawing.Point(193, 23);
            this.Cmb_ToolList.Name = "Cmb_ToolList";
            this.Cmb_ToolList.Size = new System.Drawing.Size(102, 20);
            this.Cmb_ToolList.TabIndex = 78;
            this.Cmb_ToolList.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // Cmb_JobList
            // 
            this.Cmb_JobList.FormattingEnabled = true;
            this.Cmb_JobList.Location = new System.Drawing.Point(32, 23);
            this.Cmb_JobList.Name = "Cmb_JobList";
            this.Cmb_JobList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_JobList.TabIndex = 79;
            this.Cmb_JobList.DropDown += new System.EventHandler(this.Cmb_JobList_DropDown);
            this.Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 77;
            this.label12.Text = "Job:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(158, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 80;
            this.label13.Text = "Tool:";
            // 
            // Lable_NewMarkCol
            // 
            this.Lable_NewMarkCol.AutoSize = true;
            this.Lable_NewMarkCol.Location = new System.Drawing.Point(137, 52);
            this.Lable_NewMarkCol.Name = "Lable_NewMarkCol";
            this.Lable_NewMarkCol.Size = new System.Drawing.Size(11, 12);
            this.Lable_NewMarkCol.TabIndex = 84;
            this.Lable_NewMarkCol.Text = "0";
            // 
            // Lable_NewMarkAngle
            // 
            this.Lable_NewMarkAngle.AutoSize = true;
            this.Lable_NewMarkAngle.Location = new System.Drawing.Point(241, 52);
            this.Lable_NewMarkAngle.Name = "Lable_NewMarkAngle";
            this.Lable_NewMarkAngle.Size = new System.Drawing.Size(11, 12);
            this.Lable_NewMarkAngle.TabIndex = 85;
            this.Lable_NewMarkAngle.Text = "0";
            // 
            // Lable_NewMarkRow
            // 
            this.Lable_NewMarkRow.AutoSize = true;
            this.Lable_NewMarkRow.Location = new System.Drawing.Point(43, 52);
            this.Lable_NewMarkRow.Name = "Lable_NewMarkRow";
            this.Lable_NewMarkRow.Size = new System.Drawing.Size(11, 12);
            this.Lable_NewMarkRow.TabIndex = 86;
            this.Lable_NewMarkRow.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 81;
            this.label5.Text = "col：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(193, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 82;
            this.label11.Text = "angle：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 83;
            this.label1.Text = "row：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 83;
            this.label17.Text = "XVM2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 83;
            this.label18.Text = "row2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(211, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 82;
            this.label20.Text = "UVM2";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(199, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 82;
            this.label21.Text = "angle2";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(103, 60);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 81;
            this.label22.Text = "YVM2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(103, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 81;
            this.label23.Text = "col2";
            // 
            // Txtbox_Angle2
            // 
            this.Txtbox_Angle2.Location = new System.Drawing.Point(243, 30);
            this.Txtbox_Angle2.Name = "Txtbox_Angle2";
            this.Txtbox_Angle2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_Angle2.TabIndex = 87;
            // 
            // Txtbox_row2
            // 
            this.Txtbox_row2.Location = new System.Drawing.Point(33, 30);
            this.Txtbox_row2.Name = "Txtbox_row2";
            this.Txtbox_row2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_row2.TabIndex = 87;
            // 
            // Txtbox_col2
            // 
            this.Txtbox_col2.Location = new System.Drawing.Point(136, 30);
            this.Txtbox_col2.Name = "Txtbox_col2";
            this.Txtbox_col2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_col2.TabIndex = 87;
            // 
            // Txtbox_UVM2
            // 
            this.Txtbox_UVM2.Location = new System.Drawing.Point(243, 56);
            this.Txtbox_UVM2.Name = "Txtbox_UVM2";
            this.Txtbox_UVM2.ReadOnly = true;
            this.Txtbox_UVM2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_UVM2.TabIndex = 87;
            // 
            // Txtbox_XVM2
            // 
            this.Txtbox_XVM2.Location = new System.Drawing.Point(33, 56);
            this.Txtbox_XVM2.Name = "Txtbox_XVM2";
            this.Txtbox_XVM2.ReadOnly = true;
            this.Txtbox_XVM2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_XVM2.TabIndex = 87;
            // 
            // Txtbox_YVM2
            // 
            this.Txtbox_YVM2.Location = new System.Drawing.Point(136, 56);
            this.Txtbox_YVM2.Name = "Txtbox_YVM2";
            this.Txtbox_YVM2.ReadOnly = true;
            this.Txtbox_YVM2.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_YVM2.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 83;
            this.label2.Text = "XVM1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 83;
            this.label4.Text = "row1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(211, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 82;
            this.label7.Text = "UVM1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(199, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 82;
            this.label9.Text = "angle1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(103, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 81;
            this.label10.Text = "YVM1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(103, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 81;
            this.label16.Text = "col1";
            // 
            // Txtbox_UVM1
            // 
            this.Txtbox_UVM1.Location = new System.Drawing.Point(243, 56);
            this.Txtbox_UVM1.Name = "Txtbox_UVM1";
            this.Txtbox_UVM1.ReadOnly = true;
            this.Txtbox_UVM1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_UVM1.TabIndex = 87;
            // 
            // Txtbox_XVM1
            // 
            this.Txtbox_XVM1.Location = new System.Drawing.Point(33, 56);
            this.Txtbox_XVM1.Name = "Txtbox_XVM1";
            this.Txtbox_XVM1.ReadOnly = true;
            this.Txtbox_XVM1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_XVM1.TabIndex = 87;
            // 
            // Txtbox_Angle1
            // 
            this.Txtbox_Angle1.Location = new System.Drawing.Point(243, 30);
            this.Txtbox_Angle1.Name = "Txtbox_Angle1";
            this.Txtbox_Angle1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_Angle1.TabIndex = 87;
            // 
            // Txtbox_row1
            // 
            this.Txtbox_row1.Location = new System.Drawing.Point(33, 30);
            this.Txtbox_row1.Name = "Txtbox_row1";
            this.Txtbox_row1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_row1.TabIndex = 87;
            // 
            // Txtbox_YVM1
            // 
            this.Txtbox_YVM1.Location = new System.Drawing.Point(136, 56);
            this.Txtbox_YVM1.Name = "Txtbox_YVM1";
            this.Txtbox_YVM1.ReadOnly = true;
            this.Txtbox_YVM1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_YVM1.TabIndex = 87;
            // 
            // Txtbox_col1
            // 
            this.Txtbox_col1.Location = new System.Drawing.Point(136, 30);
            this.Txtbox_col1.Name = "Txtbox_col1";
            this.Txtbox_col1.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_col1.TabIndex = 87;
            // 
            // TextBox_CalibrationPath
            // 
            this.TextBox_CalibrationPath.Location = new System.Drawing.Point(115, 61);
            this.TextBox_CalibrationPath.Name = "TextBox_CalibrationPath";
            this.TextBox_CalibrationPath.ReadOnly = true;
            this.TextBox_CalibrationPath.Size = new System.Drawing.Size(140, 21);
            this.TextBox_CalibrationPath.TabIndex = 89;
            this.TextBox_CalibrationPath.TextChanged += new System.EventHandler(this.TextBox_CalibrationPath_TextChanged);
            // 
            // Btn_LoadCalibrationFile
            // 
            this.Btn_LoadCalibrationFile.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_LoadCalibrationFile.Location = new System.Drawing.Point(258, 60);
            this.Btn_LoadCalibrationFile.Name = "Btn_LoadCalibrationFile";
            this.Btn_LoadCalibrationFile.Size = new System.Drawing.Size(53, 23);
            this.Btn_LoadCalibrationFile.TabIndex = 88;
            this.Btn_LoadCalibrationFile.Text = "Load";
            this.Btn_LoadCalibrationFile.UseVisualStyleBackColor = false;
            this.Btn_LoadCalibrationFile.Click += new System.EventHandler(this.Btn_LoadCalibrationFile_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(19, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 12);
            this.label24.TabIndex = 83;
            this.label24.Text = "CalibrationFile";
            // 
            // Btn_Train
            // 
            this.Btn_Train.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Train.Location = new System.Drawing.Point(258, 283);
            this.Btn_Train.Name = "Btn_Train";
            this.Btn_Train.Size = new System.Drawing.Size(53, 23);
            this.Btn_Train.TabIndex = 88;
            this.Btn_Train.Text = "Train";
            this.Btn_Train.UseVisualStyleBackColor = false;
            this.Btn_Train.Click += new System.EventHandler(this.Btn_Train_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(95, 288);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 12);
            this.label25.TabIndex = 83;
            this.label25.Text = "XVC";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(178, 288);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 81;
            this.label26.Text = "YVC";
            // 
            // Txtbox_XVC
            // 
            this.Txtbox_XVC.Location = new System.Drawing.Point(116, 284);
            this.Txtbox_XVC.Name = "Txtbox_XVC";
            this.Txtbox_XVC.ReadOnly = true;
            this.Txtbox_XVC.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_XVC.TabIndex = 87;
            // 
            // Txtbox_YVC
            // 
            this.Txtbox_YVC.Location = new System.Drawing.Point(199, 284);
            this.Txtbox_YVC.Name = "Txtbox_YVC";
            this.Txtbox_YVC.ReadOnly = true;
            this.Txtbox_YVC.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_YVC.TabIndex = 87;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txtbox_row1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Txtbox_col1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Txtbox_YVM1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.Txtbox_UVM1);
            this.groupBox1.Controls.Add(this.Txtbox_Angle1);
            this.groupBox1.Controls.Add(this.Txtbox_XVM1);
            this.groupBox1.Location = new System.Drawing.Point(15, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 90);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FirstTrain";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Txtbox_row2);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.Txtbox_col2);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.Txtbox_YVM2);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.Txtbox_Angle2);
            this.groupBox2.Controls.Add(this.Txtbox_UVM2);
            this.groupBox2.Controls.Add(this.Txtbox_XVM2);
            this.groupBox2.Location = new System.Drawing.Point(15, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 90);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SecondTrain";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 288);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 83;
            this.label6.Text = "TrainResult";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Cmb_JobList);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.Cmb_ToolList);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.Lable_XVM3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.Lable_YVM3);
            this.groupBox3.Controls.Add(this.Lable_NewMarkRow);
            this.groupBox3.Controls.Add(this.Lable_UVM3);
            this.groupBox3.Controls.Add(this.Lable_NewMarkCol);
            this.groupBox3.Controls.Add(this.Lable_NewMarkAngle);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Location = new System.Drawing.Point(15, 314);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(302, 100);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "NewMarkPointInput";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(199, 76);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 82;
            this.label35.Text = "UVM3：";
            // 
            // Lable_XVM3
            // 
            this.Lable_XVM3.AutoSize = true;
            this.Lable_XVM3.Location = new System.Drawing.Point(43, 76);
            this.Lable_XVM3.Name = "Lable_XVM3";
            this.Lable_XVM3.Size = new System.Drawing.Size(11, 12);
            this.Lable_XVM3.TabIndex = 86;
            this.Lable_XVM3.Text = "0";
            // 
            // Lable_YVM3
            // 
            this.Lable_YVM3.AutoSize = true;
            this.Lable_YVM3.Location = new System.Drawing.Point(137, 76);
            this.Lable_YVM3.Name = "Lable_YVM3";
            this.Lable_YVM3.Size = new System.Drawing.Size(11, 12);
            this.Lable_YVM3.TabIndex = 84;
            this.Lable_YVM3.Text = "0";
            // 
            // Lable_UVM3
            // 
            this.Lable_UVM3.AutoSize = true;
            this.Lable_UVM3.Location = new System.Drawing.Point(241, 76);
            this.Lable_UVM3.Name = "Lable_UVM3";
            this.Lable_UVM3.Size = new System.Drawing.Size(11, 12);
            this.Lable_UVM3.TabIndex = 85;
            this.Lable_UVM3.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 76);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 83;
            this.label36.Text = "XVM3：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(100, 76);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 81;
            this.label34.Text = "YVM3：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(72, 429);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 83;
            this.label14.Text = "CDX";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 429);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 83;
            this.label19.Text = "Result：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(155, 429);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 81;
            this.label27.Text = "CDY";
            // 
            // Txtbox_CDX
            // 
            this.Txtbox_CDX.Location = new System.Drawing.Point(93, 425);
            this.Txtbox_CDX.Name = "Txtbox_CDX";
            this.Txtbox_CDX.ReadOnly = true;
            this.Txtbox_CDX.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_CDX.TabIndex = 87;
            // 
            // Txtbox_CDY
            // 
            this.Txtbox_CDY.Location = new System.Drawing.Point(176, 425);
            this.Txtbox_CDY.Name = "Txtbox_CDY";
            this.Txtbox_CDY.ReadOnly = true;
            this.Txtbox_CDY.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_CDY.TabIndex = 87;
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(260, 455);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(53, 23);
            this.Btn_Exe.TabIndex = 88;
            this.Btn_Exe.Text = "Test";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label37.Location = new System.Drawing.Point(12, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 14);
            this.label37.TabIndex = 70;
            this.label37.Text = "下相机";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(239, 429);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 81;
            this.label29.Text = "CDU";
            // 
            // Txtbox_CDU
            // 
            this.Txtbox_CDU.Location = new System.Drawing.Point(260, 425);
            this.Txtbox_CDU.Name = "Txtbox_CDU";
            this.Txtbox_CDU.ReadOnly = true;
            this.Txtbox_CDU.Size = new System.Drawing.Size(53, 21);
            this.Txtbox_CDU.TabIndex = 87;
            // 
            // CtrlEyeToHandDownCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.TextBox_CalibrationPath);
            this.Controls.Add(this.Btn_LoadCalibrationFile);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Btn_Exe);
            this.Controls.Add(this.Btn_Train);
            this.Controls.Add(this.Txtbox_CDU);
            this.Controls.Add(this.Txtbox_CDY);
            this.Controls.Add(this.Txtbox_YVC);
            this.Controls.Add(this.Txtbox_CDX);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.Txtbox_XVC);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.CheckBox_Enable);
            this.Controls.Add(this.Btn_UP);
            this.Controls.Add(this.Btn_Dowm);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Set);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.Lable_ToolName);
            this.Name = "CtrlEyeToHandDownCamera";
            this.Size = new System.Drawing.Size(330, 487);
            this.Load += new System.EventHandler(this.CtrlEyeToHandDownCamera_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox CheckBox_Enable;
        private System.Windows.Forms.Button Btn_UP;
        private System.Windows.Forms.Button Btn_Dowm;
        private System.Windows.Forms.Button Btn_Delete;
        protected System.Windows.Forms.Button Btn_Set;
        private System.Windows.Forms.Label Lable_ToolName;
        private System.Windows.Forms.ComboBox Cmb_ToolList;
        private System.Windows.Forms.ComboBox Cmb_JobList;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Lable_NewMarkCol;
        private System.Windows.Forms.Label Lable_NewMarkAngle;
        private System.Windows.Forms.Label Lable_NewMarkRow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox Txtbox_Angle2;
        private System.Windows.Forms.TextBox Txtbox_row2;
        private System.Windows.Forms.TextBox Txtbox_col2;
        private System.Windows.Forms.TextBox Txtbox_UVM2;
        private System.Windows.Forms.TextBox Txtbox_XVM2;
        private System.Windows.Forms.TextBox Txtbox_YVM2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Txtbox_UVM1;
        private System.Windows.Forms.TextBox Txtbox_XVM1;
        private System.Windows.Forms.TextBox Txtbox_Angle1;
        private System.Windows.Forms.TextBox Txtbox_row1;
        private System.Windows.Forms.TextBox Txtbox_YVM1;
        private System.Windows.Forms.TextBox Txtbox_col1;
        private System.Windows.Forms.TextBox TextBox_CalibrationPath;
        private System.Windows.Forms.Button Btn_LoadCalibrationFile;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button Btn_Train;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Txtbox_XVC;
        private System.Windows.Forms.TextBox Txtbox_YVC;
        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label Lable_XVM3;
        private System.Windows.Forms.Label Lable_YVM3;
        private System.Windows.Forms.Label Lable_UVM3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Txtbox_CDX;
        private System.Windows.Forms.TextBox Txtbox_CDY;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox Txtbox_CDU;
    }
}
