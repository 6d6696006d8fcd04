namespace AutoMachineDAL
{
    partial class CtrlPixelToWorld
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
            this.Cmb_ToolList = new System.Windows.Forms.ComboBox();
            this.Cmb_JobList = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.Rbtn_NinePointCalib = new System.Windows.Forms.RadioButton();
            this.Rbtn_OneCameraCalib = new System.Windows.Forms.RadioButton();
            this.Btn_LoadCaltab = new System.Windows.Forms.Button();
            this.Txtbox_CaltabCamparPath = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txtbox_HomMat2DPath = new System.Windows.Forms.TextBox();
            this.Btn_LoadHomMat2D = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Label_Size = new System.Windows.Forms.Label();
            this.Txtbox_OffSetX = new System.Windows.Forms.TextBox();
            this.Txtbox_OffSetY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Rbtn_ConversionData = new System.Windows.Forms.RadioButton();
            this.Rbtn_ConversionXld = new System.Windows.Forms.RadioButton();
            this.Txtbox_CaltabPosePath = new System.Windows.Forms.TextBox();
            this.Btn_LoadPoseCaltab = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_Qy = new System.Windows.Forms.Label();
            this.Label_Qx = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Cmb_ToolList2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            this.Lable_ToolName.Size = new System.Drawing.Size(77, 14);
            this.Lable_ToolName.TabIndex = 70;
            this.Lable_ToolName.Text = "像素转世界";
            // 
            // Cmb_ToolList
            // 
            this.Cmb_ToolList.FormattingEnabled = true;
            this.Cmb_ToolList.Location = new System.Drawing.Point(216, 43);
            this.Cmb_ToolList.Name = "Cmb_ToolList";
            this.Cmb_ToolList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_ToolList.TabIndex = 55;
            this.Cmb_ToolList.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // Cmb_JobList
            // 
            this.Cmb_JobList.FormattingEnabled = true;
            this.Cmb_JobList.Location = new System.Drawing.Point(56, 43);
            this.Cmb_JobList.Name = "Cmb_JobList";
            this.Cmb_JobList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_JobList.TabIndex = 56;
            this.Cmb_JobList.DropDown += new System.EventHandler(this.Cmb_JobList_DropDown);
            this.Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "Job：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(169, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "Tool1：";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(252, 418);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(64, 26);
            this.Btn_Exe.TabIndex = 52;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // Rbtn_NinePointCalib
            // 
            this.Rbtn_NinePointCalib.AutoSize = true;
            this.Rbtn_NinePointCalib.Location = new System.Drawing.Point(11, 295);
            this.Rbtn_NinePointCalib.Name = "Rbtn_NinePointCalib";
            this.Rbtn_NinePointCalib.Size = new System.Drawing.Size(71, 16);
            this.Rbtn_NinePointCalib.TabIndex = 77;
            this.Rbtn_NinePointCalib.Text = "九点标定";
            this.Rbtn_NinePointCalib.UseVisualStyleBackColor = true;
            // 
            // Rbtn_OneCameraCalib
            // 
            this.Rbtn_OneCameraCalib.AutoSize = true;
            this.Rbtn_OneCameraCalib.Checked = true;
            this.Rbtn_OneCameraCalib.Location = new System.Drawing.Point(11, 140);
            this.Rbtn_OneCameraCalib.Name = "Rbtn_OneCameraCalib";
            this.Rbtn_OneCameraCalib.Size = new System.Drawing.Size(83, 16);
            this.Rbtn_OneCameraCalib.TabIndex = 77;
            this.Rbtn_OneCameraCalib.TabStop = true;
            this.Rbtn_OneCameraCalib.Text = "单相机标定";
            this.Rbtn_OneCameraCalib.UseVisualStyleBackColor = true;
            this.Rbtn_OneCameraCalib.CheckedChanged += new System.EventHandler(this.Rbtn_OneCameraCalib_CheckedChanged);
            // 
            // Btn_LoadCaltab
            // 
            this.Btn_LoadCaltab.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_LoadCaltab.Location = new System.Drawing.Point(247, 17);
            this.Btn_LoadCaltab.Name = "Btn_LoadCaltab";
            this.Btn_LoadCaltab.Size = new System.Drawing.Size(64, 26);
            this.Btn_LoadCaltab.TabIndex = 80;
            this.Btn_LoadCaltab.Text = "Load";
            this.Btn_LoadCaltab.UseVisualStyleBackColor = false;
            this.Btn_LoadCaltab.Click += new System.EventHandler(this.Btn_LoadCaltab_Click);
            // 
            // Txtbox_CaltabCamparPath
            // 
            this.Txtbox_CaltabCamparPath.Location = new System.Drawing.Point(98, 20);
            this.Txtbox_CaltabCamparPath.Name = "Txtbox_CaltabCamparPath";
            this.Txtbox_CaltabCamparPath.Size = new System.Drawing.Size(140, 21);
            this.Txtbox_CaltabCamparPath.TabIndex = 78;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(15, 24);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 12);
            this.label58.TabIndex = 79;
            this.label58.Text = "标定文件内参";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "标定文件";
            // 
            // Txtbox_HomMat2DPath
            // 
            this.Txtbox_HomMat2DPath.Location = new System.Drawing.Point(73, 20);
            this.Txtbox_HomMat2DPath.Name = "Txtbox_HomMat2DPath";
            this.Txtbox_HomMat2DPath.Size = new System.Drawing.Size(165, 21);
            this.Txtbox_HomMat2DPath.TabIndex = 78;
            // 
            // Btn_LoadHomMat2D
            // 
            this.Btn_LoadHomMat2D.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_LoadHomMat2D.Location = new System.Drawing.Point(247, 17);
            this.Btn_LoadHomMat2D.Name = "Btn_LoadHomMat2D";
            this.Btn_LoadHomMat2D.Size = new System.Drawing.Size(64, 26);
            this.Btn_LoadHomMat2D.TabIndex = 80;
            this.Btn_LoadHomMat2D.Text = "Load";
            this.Btn_LoadHomMat2D.UseVisualStyleBackColor = false;
            this.Btn_LoadHomMat2D.Click += new System.EventHandler(this.Btn_LoadHomMat2D_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(115, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 168;
            this.label10.Text = "Size：";
            // 
            // Label_Size
            // 
            this.Label_Size.AutoSize = true;
            this.Label_Size.Location = new System.Drawing.Point(155, 85);
            this.Label_Size.Name = "Label_Size";
            this.Label_Size.Size = new System.Drawing.Size(41, 12);
            this.Label_Size.TabIndex = 170;
            this.Label_Size.Text = "0.0000";
            // 
            // Txtbox_OffSetX
            // 
            this.Txtbox_OffSetX.Location = new System.Drawing.Point(100, 51);
            this.Txtbox_OffSetX.Name = "Txtbox_OffSetX";
            this.Txtbox_OffSetX.Size = new System.Drawing.Size(59, 21);
            this.Txtbox_OffSetX.TabIndex = 84;
            this.Txtbox_OffSetX.Text = "0";
            this.Txtbox_OffSetX.TextChanged += new System.EventHandler(this.Txtbox_OffSetX_TextChanged);
            // 
            // Txtbox_OffSetY
            // 
            this.Txtbox_OffSetY.Location = new System.Drawing.Point(208, 52);
            this.Txtbox_OffSetY.Name = "Txtbox_OffSetY";
            this.Txtbox_OffSetY.Size = new System.Drawing.Size(66, 21);
            this.Txtbox_OffSetY.TabIndex = 83;
            this.Txtbox_OffSetY.Text = "0";
            this.Txtbox_OffSetY.TextChanged += new System.EventHandler(this.Txtbox_OffSetY_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(191, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "Y";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Rbtn_ConversionData);
            this.groupBox2.Controls.Add(this.Rbtn_ConversionXld);
            this.groupBox2.Controls.Add(this.Txtbox_CaltabPosePath);
            this.groupBox2.Controls.Add(this.Btn_LoadPoseCaltab);
            this.groupBox2.Controls.Add(this.Txtbox_CaltabCamparPath);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Btn_LoadCaltab);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.Label_Size);
            this.groupBox2.Location = new System.Drawing.Point(6, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(322, 133);
            this.groupBox2.TabIndex = 86;
            this.groupBox2.TabStop = false;
            // 
            // Rbtn_ConversionData
            // 
            this.Rbtn_ConversionData.AutoSize = true;
            this.Rbtn_ConversionData.Checked = true;
            this.Rbtn_ConversionData.Location = new System.Drawing.Point(17, 82);
            this.Rbtn_ConversionData.Name = "Rbtn_ConversionData";
            this.Rbtn_ConversionData.Size = new System.Drawing.Size(83, 16);
            this.Rbtn_ConversionData.TabIndex = 77;
            this.Rbtn_ConversionData.TabStop = true;
            this.Rbtn_ConversionData.Text = "转测量数据";
            this.Rbtn_ConversionData.UseVisualStyleBackColor = true;
            this.Rbtn_ConversionData.CheckedChanged += new System.EventHandler(this.Rbtn_ConversionData_CheckedChanged);
            // 
            // Rbtn_ConversionXld
            // 
            this.Rbtn_ConversionXld.AutoSize = true;
            this.Rbtn_ConversionXld.Location = new System.Drawing.Point(17, 108);
            this.Rbtn_ConversionXld.Name = "Rbtn_ConversionXld";
            this.Rbtn_ConversionXld.Size = new System.Drawing.Size(53, 16);
            this.Rbtn_ConversionXld.TabIndex = 77;
            this.Rbtn_ConversionXld.Text = "转XLD";
            this.Rbtn_ConversionXld.UseVisualStyleBackColor = true;
            // 
            // Txtbox_CaltabPosePath
            // 
            this.Txtbox_CaltabPosePath.Location = new System.Drawing.Point(98, 47);
            this.Txtbox_CaltabPosePath.Name = "Txtbox_CaltabPosePath";
            this.Txtbox_CaltabPosePath.Size = new System.Drawing.Size(140, 21);
            this.Txtbox_CaltabPosePath.TabIndex = 78;
            // 
            // Btn_LoadPoseCaltab
            // 
            this.Btn_LoadPoseCaltab.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_LoadPoseCaltab.Location = new System.Drawing.Point(247, 44);
            this.Btn_LoadPoseCaltab.Name = "Btn_LoadPoseCaltab";
            this.Btn_LoadPoseCaltab.Size = new System.Drawing.Size(64, 26);
            this.Btn_LoadPoseCaltab.TabIndex = 80;
            this.Btn_LoadPoseCaltab.Text = "Load";
            this.Btn_LoadPoseCaltab.UseVisualStyleBackColor = false;
            this.Btn_LoadPoseCaltab.Click += new System.EventHandler(this.Btn_LoadPoseCaltab_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 79;
            this.label7.Text = "标定文件外参";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 168;
            this.label5.Text = "mm";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Txtbox_HomMat2DPath);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.Btn_LoadHomMat2D);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.Txtbox_OffSetX);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.Txtbox_OffSetY);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.Label_Qy);
            this.groupBox3.Controls.Add(this.Label_Qx);
            this.groupBox3.Location = new System.Drawing.Point(5, 308);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(322, 103);
            this.groupBox3.TabIndex = 87;
            this.groupBox3.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(191, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 168;
            this.label11.Text = "QY：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 82);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 81;
            this.label16.Text = "位置结果";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 81;
            this.label4.Text = "位置补偿";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(81, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 168;
            this.label9.Text = "QX：";
            // 
            // Label_Qy
            // 
            this.Label_Qy.AutoSize = true;
            this.Label_Qy.Location = new System.Drawing.Point(218, 83);
            this.Label_Qy.Name = "Label_Qy";
            this.Label_Qy.Size = new System.Drawing.Size(41, 12);
            this.Label_Qy.TabIndex = 170;
            this.Label_Qy.Text = "0.0000";
            // 
            // Label_Qx
            // 
            this.Label_Qx.AutoSize = true;
            this.Label_Qx.Location = new System.Drawing.Point(108, 83);
            this.Label_Qx.Name = "Label_Qx";
            this.Label_Qx.Size = new System.Drawing.Size(41, 12);
            this.Label_Qx.TabIndex = 170;
            this.Label_Qx.Text = "0.0000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "ToolInput：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Cmb_ToolList2);
            this.groupBox1.Controls.Add(this.Cmb_ToolList);
            this.groupBox1.Controls.Add(this.Cmb_JobList);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(5, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 99);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "像素转世界";
            // 
            // Cmb_ToolList2
            // 
            this.Cmb_ToolList2.FormattingEnabled = true;
            this.Cmb_ToolList2.Location = new System.Drawing.Point(216, 69);
            this.Cmb_ToolList2.Name = "Cmb_ToolList2";
            this.Cmb_ToolList2.Size = new System.Drawing.Size(96, 20);
            this.Cmb_ToolList2.TabIndex = 55;
            this.Cmb_ToolList2.DropDown += new System.EventHandler(this.Cmb_ToolList2_DropDown);
            this.Cmb_ToolList2.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 57;
            this.label6.Text = "Tool2：";
            // 
            // CtrlPixelToWorld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Rbtn_NinePointCalib);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Rbtn_OneCameraCalib);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CheckBox_Enable);
            this.Controls.Add(this.Btn_UP);
            this.Controls.Add(this.Btn_Dowm);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Exe);
            this.Controls.Add(this.Btn_Set);
            this.Controls.Add(this.Lable_ToolName);
            this.Name = "CtrlPixelToWorld";
            this.Size = new System.Drawing.Size(332, 450);
            this.Load += new System.EventHandler(this.CtrlPixelToWorld_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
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
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Cmb_ToolList;
        private System.Windows.Forms.ComboBox Cmb_JobList;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton Rbtn_NinePointCalib;
        private System.Windows.Forms.RadioButton Rbtn_OneCameraCalib;
        private System.Windows.Forms.Button Btn_LoadCaltab;
        private System.Windows.Forms.TextBox Txtbox_CaltabCamparPath;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Txtbox_HomMat2DPath;
        private System.Windows.Forms.Button Btn_LoadHomMat2D;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Label_Size;
        private System.Windows.Forms.TextBox Txtbox_OffSetX;
        private System.Windows.Forms.TextBox Txtbox_OffSetY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton Rbtn_ConversionData;
        private System.Windows.Forms.RadioButton Rbtn_ConversionXld;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Cmb_ToolList2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Txtbox_CaltabPosePath;
        private System.Windows.Forms.Button Btn_LoadPoseCaltab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label_Qy;
        private System.Windows.Forms.Label Label_Qx;
    }
}
