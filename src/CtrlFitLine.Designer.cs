namespace AutoMachineDAL
{
    partial class CtrlFitLine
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
            this.label47 = new System.Windows.Forms.Label();
            this.TxtBox_Sigma = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Txtbox_Threshold = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.TrackBar_MetrologyNumber = new System.Windows.Forms.TrackBar();
            this.label49 = new System.Windows.Forms.Label();
            this.TrackBar_MetrologyHeight = new System.Windows.Forms.TrackBar();
            this.label50 = new System.Windows.Forms.Label();
            this.TrackBar_MetrologyWidth = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Cmb_ToolListImageInput = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CheckBox_FollowTemplate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmb_ToolListFollowTmp = new System.Windows.Forms.ComboBox();
            this.Btn_Draw = new System.Windows.Forms.Button();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Txtbox_SizeMin = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Txtbox_SizeMax = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Ckb_ShowMeasure = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Ckb_ShowDot = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Ckb_ShowLine = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ckb_ShowName = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Txtbox_ShowMessage = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lable_ResultRow1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Lable_ResultCol1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Lable_ResultRow2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Lable_ResultCol2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Lable_ResultSize = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Lable_ResultAngle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Cmb_Polarity = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Cmb_SelectLine = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CheckBox_RoiType = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CheckBox_VerticalRoi = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Cmb_JobListDrawFrom = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Cmb_ToolListDrawFrom = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Txtbox_RoiLength = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Cmb_ToolListDrawAngle = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Txtbox_XOffset = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Txtbox_YOffset = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Txtbox_PixelAccuracy = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyWidth)).BeginInit();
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
            this.Lable_ToolName.Text = "直线卡尺";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(28, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 101;
            this.label47.Text = "平滑值";
            // 
            // TxtBox_Sigma
            // 
            this.TxtBox_Sigma.Location = new System.Drawing.Point(76, 20);
            this.TxtBox_Sigma.Name = "TxtBox_Sigma";
            this.TxtBox_Sigma.Size = new System.Drawing.Size(28, 21);
            this.TxtBox_Sigma.TabIndex = 102;
            this.TxtBox_Sigma.Text = "1";
            this.TxtBox_Sigma.TextChanged += new System.EventHandler(this.TxtBox_Sigma_TextChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(41, 51);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 103;
            this.label46.Text = "阈值";
            // 
            // Txtbox_Threshold
            // 
            this.Txtbox_Threshold.Location = new System.Drawing.Point(77, 47);
            this.Txtbox_Threshold.Name = "Txtbox_Threshold";
            this.Txtbox_Threshold.Size = new System.Drawing.Size(28, 21);
            this.Txtbox_Threshold.TabIndex = 104;
            this.Txtbox_Threshold.Text = "30";
            this.Txtbox_Threshold.TextChanged += new System.EventHandler(this.Txtbox_Threshold_TextChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(16, 89);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 105;
            this.label48.Text = "卡尺数量";
            // 
            // TrackBar_MetrologyNumber
            // 
            this.TrackBar_MetrologyNumber.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyNumber.Location = new System.Drawing.Point(72, 74);
            this.TrackBar_MetrologyNumber.Maximum = 200;
            this.TrackBar_MetrologyNumber.Minimum = 10;
            this.TrackBar_MetrologyNumber.Name = "TrackBar_MetrologyNumber";
            this.TrackBar_MetrologyNumber.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyNumber.TabIndex = 106;
            this.TrackBar_MetrologyNumber.Value = 30;
            this.TrackBar_MetrologyNumber.Scroll += new System.EventHandler(this.TrackBar_MetrologyNumber_Scroll);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(16, 126);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 107;
            this.label49.Text = "卡尺高度";
            // 
            // TrackBar_MetrologyHeight
            // 
            this.TrackBar_MetrologyHeight.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyHeight.Location = new System.Drawing.Point(72, 111);
            this.TrackBar_MetrologyHeight.Maximum = 200;
            this.TrackBar_MetrologyHeight.Minimum = 5;
            this.TrackBar_MetrologyHeight.Name = "TrackBar_MetrologyHeight";
            this.TrackBar_MetrologyHeight.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyHeight.TabIndex = 108;
            this.TrackBar_MetrologyHeight.Value = 50;
            this.TrackBar_MetrologyHeight.Scroll += new System.EventHandler(this.TrackBar_MetrologyHeight_Scroll);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(16, 163);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 109;
            this.label50.Text = "卡尺宽度";
            // 
            // TrackBar_MetrologyWidth
            // 
            this.TrackBar_MetrologyWidth.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyWidth.Location = new System.Drawing.Point(72, 148);
            this.TrackBar_MetrologyWidth.Maximum = 100;
            this.TrackBar_MetrologyWidth.Minimum = 5;
            this.TrackBar_MetrologyWidth.Name = "TrackBar_MetrologyWidth";
            this.TrackBar_MetrologyWidth.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyWidth.TabIndex = 110;
            this.TrackBar_MetrologyWidth.Value = 20;
            this.TrackBar_MetrologyWidth.Scroll += new System.EventHandler(this.TrackBar_MetrologyWidth_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 111;
            this.label7.Text = "图片来源";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(97, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 112;
            this.label8.Text = "Tool:";
            // 
            // Cmb_ToolListImageInput
            // 
            this.Cmb_ToolListImageInput.FormattingEnabled = true;
            this.Cmb_ToolListImageInput.Location = new System.Drawing.Point(134, 200);
            this.Cmb_ToolListImageInput.Name = "Cmb_ToolListImageInput";
            this.Cmb_ToolListImageInput.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListImageInput.TabIndex = 113;
            this.Cmb_ToolListImageInput.DropDown += new System.EventHandler(this.Cmb_ToolListImageInput_DropDown);
            this.Cmb_ToolListImageInput.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 114;
            this.label1.Text = "跟随模板";
            // 
            // CheckBox_FollowTemplate
            // 
            this.CheckBox_FollowTemplate.AutoSize = true;
            this.CheckBox_FollowTemplate.Location = new System.Drawing.Point(72, 232);
            this.CheckBox_FollowTemplate.Name = "CheckBox_FollowTemplate";
            this.CheckBox_FollowTemplate.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_FollowTemplate.TabIndex = 115;
            this.CheckBox_FollowTemplate.UseVisualStyleBackColor = true;
            this.CheckBox_FollowTemplate.CheckedChanged += new System.EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 116;
            this.label3.Text = "Tool:";
            // 
            // Cmb_ToolListFollowTmp
            // 
            this.Cmb_ToolListFollowTmp.FormattingEnabled = true;
            this.Cmb_ToolListFollowTmp.Location = new System.Drawing.Point(134, 229);
            this.Cmb_ToolListFollowTmp.Name = "Cmb_ToolListFollowTmp";
            this.Cmb_ToolListFollowTmp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListFollowTmp.TabIndex = 117;
            this.Cmb_ToolListFollowTmp.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // Btn_Draw
            // 
            this.Btn_Draw.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Draw.Location = new System.Drawing.Point(241, 224);
            this.Btn_Draw.Name = "Btn_Draw";
            this.Btn_Draw.Size = new System.Drawing.Size(65, 30);
            this.Btn_Draw.TabIndex = 118;
            this.Btn_Draw.Text = "Draw";
            this.Btn_Draw.UseVisualStyleBackColor = false;
            this.Btn_Draw.Click += new System.EventHandler(this.Btn_Draw_Click);
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(241, 258);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 119;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 267);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 120;
            this.label4.Text = "长度范围";
            // 
            // Txtbox_SizeMin
            // 
            this.Txtbox_SizeMin.Location = new System.Drawing.Point(72, 263);
            this.Txtbox_SizeMin.Name = "Txtbox_SizeMin";
            this.Txtbox_SizeMin.Size = new System.Drawing.Size(54, 21);
            this.Txtbox_SizeMin.TabIndex = 121;
            this.Txtbox_SizeMin.Text = "1";
            this.Txtbox_SizeMin.TextChanged += new System.EventHandler(this.Txtbox_SizeMin_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 267);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 122;
            this.label6.Text = "-";
            // 
            // Txtbox_SizeMax
            // 
            this.Txtbox_SizeMax.Location = new System.Drawing.Point(159, 263);
            this.Txtbox_SizeMax.Name = "Txtbox_SizeMax";
            this.Txtbox_SizeMax.Size = new System.Drawing.Size(64, 21);
            this.Txtbox_SizeMax.TabIndex = 123;
            this.Txtbox_SizeMax.Text = "5000";
            this.Txtbox_SizeMax.TextChanged += new System.EventHandler(this.Txtbox_SizeMax_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 428);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 124;
            this.label9.Text = "显示卡尺";
            // 
            // Ckb_ShowMeasure
            // 
            this.Ckb_ShowMeasure.AutoSize = true;
            this.Ckb_ShowMeasure.Checked = true;
            this.Ckb_ShowMeasure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowMeasure.Location = new System.Drawing.Point(73, 427);
            this.Ckb_ShowMeasure.Name = "Ckb_ShowMeasure";
            this.Ckb_ShowMeasure.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowMeasure.TabIndex = 125;
            this.Ckb_ShowMeasure.UseVisualStyleBackColor = true;
            this.Ckb_ShowMeasure.CheckedChanged += new System.EventHandler(this.Ckb_ShowMeasure_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(98, 428);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 126;
            this.label10.Text = "显示点";
            // 
            // Ckb_ShowDot
            // 
            this.Ckb_ShowDot.AutoSize = true;
            this.Ckb_ShowDot.Checked = true;
            this.Ckb_ShowDot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowDot.Location = new System.Drawing.Point(145, 427);
            this.Ckb_ShowDot.Name = "Ckb_ShowDot";
            this.Ckb_ShowDot.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowDot.TabIndex = 127;
            this.Ckb_ShowDot.UseVisualStyleBackColor = true;
            this.Ckb_ShowDot.CheckedChanged += new System.EventHandler(this.Ckb_ShowDot_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(170, 428);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 128;
            this.label11.Text = "显示线";
            // 
            // Ckb_ShowLine
            // 
            this.Ckb_ShowLine.AutoSize = true;
            this.Ckb_ShowLine.Checked = true;
            this.Ckb_ShowLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowLine.Location = new System.Drawing.Point(217, 427);
            this.Ckb_ShowLine.Name = "Ckb_ShowLine";
            this.Ckb_ShowLine.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowLine.TabIndex = 129;
            this.Ckb_ShowLine.UseVisualStyleBackColor = true;
            this.Ckb_ShowLine.CheckedChanged += new System.EventHandler(this.Ckb_ShowLine_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(242, 428);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 130;
            this.label12.Text = "显示名称";
            // 
            // Ckb_ShowName
            // 
            this.Ckb_ShowName.AutoSize = true;
            this.Ckb_ShowName.Checked = true;
            this.Ckb_ShowName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowName.Location = new System.Drawing.Point(299, 427);
            this.Ckb_ShowName.Name = "Ckb_ShowName";
            this.Ckb_ShowName.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowName.TabIndex = 131;
            this.Ckb_ShowName.UseVisualStyleBackColor = true;
            this.Ckb_ShowName.CheckedChanged += new System.EventHandler(this.Ckb_ShowName_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 456);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 132;
            this.label15.Text = "名称";
            // 
            // Txtbox_ShowMessage
            // 
            this.Txtbox_ShowMessage.Location = new System.Drawing.Point(72, 452);
            this.Txtbox_ShowMessage.Name = "Txtbox_ShowMessage";
            this.Txtbox_ShowMessage.Size = new System.Drawing.Size(151, 21);
            this.Txtbox_ShowMessage.TabIndex = 133;
            this.Txtbox_ShowMessage.TextChanged += new System.EventHandler(this.Txtbox_ShowMessage_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 486);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 134;
            this.label2.Text = "结果：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(56, 486);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 135;
            this.label13.Text = "row1";
            // 
            // Lable_ResultRow1
            // 
            this.Lable_ResultRow1.AutoSize = true;
            this.Lable_ResultRow1.Location = new System.Drawing.Point(91, 486);
            this.Lable_ResultRow1.Name = "Lable_ResultRow1";
            this.Lable_ResultRow1.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultRow1.TabIndex = 136;
            this.Lable_ResultRow1.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(170, 486);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 137;
            this.label14.Text = "col1";
            // 
            // Lable_ResultCol1
            // 
            this.Lable_ResultCol1.AutoSize = true;
            this.Lable_ResultCol1.Location = new System.Drawing.Point(205, 486);
            this.Lable_ResultCol1.Name = "Lable_ResultCol1";
            this.Lable_ResultCol1.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultCol1.TabIndex = 138;
            this.Lable_ResultCol1.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(56, 506);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 139;
            this.label16.Text = "row2";
            // 
            // Lable_ResultRow2
            // 
            this.Lable_ResultRow2.AutoSize = true;
            this.Lable_ResultRow2.Location = new System.Drawing.Point(91, 506);
            this.Lable_ResultRow2.Name = "Lable_ResultRow2";
            this.Lable_ResultRow2.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultRow2.TabIndex = 140;
            this.Lable_ResultRow2.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(170, 506);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 141;
            this.label17.Text = "col2";
            // 
            // Lable_ResultCol2
            // 
            this.Lable_ResultCol2.AutoSize = true;
            this.Lable_ResultCol2.Location = new System.Drawing.Point(205, 506);
            this.Lable_ResultCol2.Name = "Lable_ResultCol2";
            this.Lable_ResultCol2.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultCol2.TabIndex = 142;
            this.Lable_ResultCol2.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(56, 526);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 143;
            this.label5.Text = "长度";
            // 
            // Lable_ResultSize
            // 
            this.Lable_ResultSize.AutoSize = true;
            this.Lable_ResultSize.Location = new System.Drawing.Point(91, 526);
            this.Lable_ResultSize.Name = "Lable_ResultSize";
            this.Lable_ResultSize.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultSize.TabIndex = 144;
            this.Lable_ResultSize.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(170, 526);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 145;
            this.label18.Text = "角度";
            // 
            // Lable_ResultAngle
            // 
            this.Lable_ResultAngle.AutoSize = true;
            this.Lable_ResultAngle.Location = new System.Drawing.Point(205, 526);
            this.Lable_ResultAngle.Name = "Lable_ResultAngle";
            this.Lable_ResultAngle.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultAngle.TabIndex = 146;
            this.Lable_ResultAngle.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.TxtBox_Sigma);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.Txtbox_Threshold);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyNumber);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyHeight);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyWidth);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Cmb_ToolListImageInput);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CheckBox_FollowTemplate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Cmb_ToolListFollowTmp);
            this.groupBox1.Controls.Add(this.Btn_Draw);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Txtbox_SizeMin);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Txtbox_SizeMax);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Ckb_ShowMeasure);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Ckb_ShowDot);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Ckb_ShowLine);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.Ckb_ShowName);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.Txtbox_ShowMessage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.Lable_ResultRow1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.Lable_ResultCol1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.Lable_ResultRow2);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.Lable_ResultCol2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Lable_ResultSize);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.Lable_ResultAngle);
            this.groupBox1.Location = new System.Drawing.Point(5, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 548);
            this.groupBox1.TabIndex = 147;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "直线卡尺";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.White;
            this.groupBox10.Controls.Add(this.Cmb_Polarity);
            this.groupBox10.Location = new System.Drawing.Point(112, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(91, 52);
            this.groupBox10.TabIndex = 148;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "极性设定";
            // 
            // Cmb_Polarity
            // 
            this.Cmb_Polarity.FormattingEnabled = true;
            this.Cmb_Polarity.Items.AddRange(new object[] {
            "all",
            "negative",
            "positive"});
            this.Cmb_Polarity.Location = new System.Drawing.Point(6, 20);
            this.Cmb_Polarity.Name = "Cmb_Polarity";
            this.Cmb_Polarity.Size = new System.Drawing.Size(79, 20);
            this.Cmb_Polarity.TabIndex = 149;
            this.Cmb_Polarity.Text = "all";
            this.Cmb_Polarity.SelectedIndexChanged += new System.EventHandler(this.Cmb_Polarity_SelectedIndexChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.White;
            this.groupBox11.Controls.Add(this.Cmb_SelectLine);
            this.groupBox11.Location = new System.Drawing.Point(215, 16);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(91, 52);
            this.groupBox11.TabIndex = 150;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "边设定";
            // 
            // Cmb_SelectLine
            // 
            this.Cmb_SelectLine.FormattingEnabled = true;
            this.Cmb_SelectLine.Items.AddRange(new object[] {
            "all",
            "first",
            "last"});
            this.Cmb_SelectLine.Location = new System.Drawing.Point(6, 20);
            this.Cmb_SelectLine.Name = "Cmb_SelectLine";
            this.Cmb_SelectLine.Size = new System.Drawing.Size(79, 20);
            this.Cmb_SelectLine.TabIndex = 151;
            this.Cmb_SelectLine.Text = "all";
            this.Cmb_SelectLine.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 152;
            this.label19.Text = "从工具画";
            // 
            // CheckBox_RoiType
            // 
            this.CheckBox_RoiType.AutoSize = true;
            this.CheckBox_RoiType.Location = new System.Drawing.Point(63, 21);
            this.CheckBox_RoiType.Name = "CheckBox_RoiType";
            this.CheckBox_RoiType.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_RoiType.TabIndex = 153;
            this.CheckBox_RoiType.UseVisualStyleBackColor = true;
            this.CheckBox_RoiType.CheckedChanged += new System.EventHandler(this.CheckBox_RoiType_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(100, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 154;
            this.label20.Text = "垂直搜索";
            // 
            // CheckBox_VerticalRoi
            // 
            this.CheckBox_VerticalRoi.AutoSize = true;
            this.CheckBox_VerticalRoi.Location = new System.Drawing.Point(155, 21);
            this.CheckBox_VerticalRoi.Name = "CheckBox_VerticalRoi";
            this.CheckBox_VerticalRoi.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_VerticalRoi.TabIndex = 155;
            this.CheckBox_VerticalRoi.UseVisualStyleBackColor = true;
            this.CheckBox_VerticalRoi.CheckedChanged += new System.EventHandler(this.CheckBox_VerticalRoi_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 156;
            this.label21.Text = "Job:";
            // 
            // Cmb_JobListDrawFrom
            // 
            this.Cmb_JobListDrawFrom.FormattingEnabled = true;
            this.Cmb_JobListDrawFrom.Location = new System.Drawing.Point(44, 44);
            this.Cmb_JobListDrawFrom.Name = "Cmb_JobListDrawFrom";
            this.Cmb_JobListDrawFrom.Size = new System.Drawing.Size(100, 20);
            this.Cmb_JobListDrawFrom.TabIndex = 157;
            this.Cmb_JobListDrawFrom.DropDown += new System.EventHandler(this.Cmb_JobListDrawFrom_DropDown);
            this.Cmb_JobListDrawFrom.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobListDrawFrom_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(156, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 158;
            this.label22.Text = "点:";
            // 
            // Cmb_ToolListDrawFrom
            // 
            this.Cmb_ToolListDrawFrom.FormattingEnabled = true;
            this.Cmb_ToolListDrawFrom.Location = new System.Drawing.Point(192, 44);
            this.Cmb_ToolListDrawFrom.Name = "Cmb_ToolListDrawFrom";
            this.Cmb_ToolListDrawFrom.Size = new System.Drawing.Size(100, 20);
            this.Cmb_ToolListDrawFrom.TabIndex = 159;
            this.Cmb_ToolListDrawFrom.DropDown += new System.EventHandler(this.Cmb_ToolListDrawFrom_DropDown);
            this.Cmb_ToolListDrawFrom.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListDrawFrom_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 160;
            this.label23.Text = "长度";
            // 
            // Txtbox_RoiLength
            // 
            this.Txtbox_RoiLength.Location = new System.Drawing.Point(44, 70);
            this.Txtbox_RoiLength.Name = "Txtbox_RoiLength";
            this.Txtbox_RoiLength.Size = new System.Drawing.Size(100, 21);
            this.Txtbox_RoiLength.TabIndex = 161;
            this.Txtbox_RoiLength.Text = "50";
            this.Txtbox_RoiLength.TextChanged += new System.EventHandler(this.Txtbox_RoiLength_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(156, 74);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 162;
            this.label24.Text = "角度:";
            // 
            // Cmb_ToolListDrawAngle
            // 
            this.Cmb_ToolListDrawAngle.FormattingEnabled = true;
            this.Cmb_ToolListDrawAngle.Location = new System.Drawing.Point(192, 70);
            this.Cmb_ToolListDrawAngle.Name = "Cmb_ToolListDrawAngle";
            this.Cmb_ToolListDrawAngle.Size = new System.Drawing.Size(100, 20);
            this.Cmb_ToolListDrawAngle.TabIndex = 163;
            this.Cmb_ToolListDrawAngle.DropDown += new System.EventHandler(this.Cmb_ToolListDrawFrom_DropDown);
            this.Cmb_ToolListDrawAngle.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListDrawAngle_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 164;
            this.label25.Text = "X偏移";
            // 
            // Txtbox_XOffset
            // 
            this.Txtbox_XOffset.Location = new System.Drawing.Point(44, 96);
            this.Txtbox_XOffset.Name = "Txtbox_XOffset";
            this.Txtbox_XOffset.Size = new System.Drawing.Size(50, 21);
            this.Txtbox_XOffset.TabIndex = 165;
            this.Txtbox_XOffset.Text = "0";
            this.Txtbox_XOffset.TextChanged += new System.EventHandler(this.Txtbox_XOffset_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(100, 100);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 12);
            this.label26.TabIndex = 166;
            this.label26.Text = "Y偏移";
            // 
            // Txtbox_YOffset
            // 
            this.Txtbox_YOffset.Location = new System.Drawing.Point(136, 96);
            this.Txtbox_YOffset.Name = "Txtbox_YOffset";
            this.Txtbox_YOffset.Size = new System.Drawing.Size(50, 21);
            this.Txtbox_YOffset.TabIndex = 167;
            this.Txtbox_YOffset.Text = "0";
            this.Txtbox_YOffset.TextChanged += new System.EventHandler(this.Txtbox_YOffset_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(192, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 168;
            this.label27.Text = "像素精度";
            // 
            // Txtbox_PixelAccuracy
            // 
            this.Txtbox_PixelAccuracy.Location = new System.Drawing.Point(246, 96);
            this.Txtbox_PixelAccuracy.Name = "Txtbox_PixelAccuracy";
            this.Txtbox_PixelAccuracy.Size = new System.Drawing.Size(46, 21);
            this.Txtbox_PixelAccuracy.TabIndex = 169;
            this.Txtbox_PixelAccuracy.Text = "1";
            this.Txtbox_PixelAccuracy.TextChanged += new System.EventHandler(this.Txtbox_PixelAccuracy_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.CheckBox_RoiType);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.CheckBox_VerticalRoi);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.Cmb_JobListDrawFrom);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.Cmb_ToolListDrawFrom);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.Txtbox_RoiLength);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.Cmb_ToolListDrawAngle);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.Txtbox_XOffset);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.Txtbox_YOffset);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.Txtbox_PixelAccuracy);
            this.groupBox2.Location = new System.Drawing.Point(10, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 128);
            this.groupBox2.TabIndex = 170;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "从其他工具画";
            // 
            // CtrlFitLine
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
            this.Name = "CtrlFitLine";
            this.Size = new System.Drawing.Size(332, 585);
            this.Load += new System.EventHandler(this.CtrlFitLine_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyWidth)).EndInit();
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
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox TxtBox_Sigma;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox Txtbox_Threshold;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyNumber;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyHeight;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Cmb_ToolListImageInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CheckBox_FollowTemplate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cmb_ToolListFollowTmp;
        private System.Windows.Forms.Button Btn_Draw;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Txtbox_SizeMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Txtbox_SizeMax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox Ckb_ShowMeasure;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox Ckb_ShowDot;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox Ckb_ShowLine;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox Ckb_ShowName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Txtbox_ShowMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Lable_ResultRow1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Lable_ResultCol1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Lable_ResultRow2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lable_ResultCol2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Lable_ResultSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Lable_ResultAngle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox Cmb_Polarity;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox Cmb_SelectLine;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox CheckBox_RoiType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox CheckBox_VerticalRoi;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox Cmb_JobListDrawFrom;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox Cmb_ToolListDrawFrom;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox Txtbox_RoiLength;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox Cmb_ToolListDrawAngle;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Txtbox_XOffset;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Txtbox_YOffset;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Txtbox_PixelAccuracy;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
