namespace AutoMachineDAL
{
    partial class CtrlFitCircle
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
            this.Lable_ResultCol = new System.Windows.Forms.Label();
            this.Lable_ResultRow = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lable_ResultRadius = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Cmb_Polarity = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Cmb_SelectCircle = new System.Windows.Forms.ComboBox();
            this.TxtBox_Sigma = new System.Windows.Forms.TextBox();
            this.Txtbox_Threshold = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.TrackBar_MetrologyNumber = new System.Windows.Forms.TrackBar();
            this.TrackBar_MetrologyHeight = new System.Windows.Forms.TrackBar();
            this.Txtbox_RadiusMin = new System.Windows.Forms.TextBox();
            this.TrackBar_MetrologyWidth = new System.Windows.Forms.TrackBar();
            this.Txtbox_RadiusMax = new System.Windows.Forms.TextBox();
            this.CheckBox_FollowTemplate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Ckb_ShowCircle = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Ckb_ShowDot = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Ckb_ShowMeasure = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cmb_ToolListImageInput = new System.Windows.Forms.ComboBox();
            this.Cmb_ToolListFollowTmp = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Btn_Draw = new System.Windows.Forms.Button();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyWidth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.CheckBox_Enable.AutoSize = true;
            this.CheckBox_Enable.Location = new System.Drawing.Point(93, 8);
            this.CheckBox_Enable.Name = "CheckBox_Enable";
            this.CheckBox_Enable.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Enable.TabIndex = 63;
            this.CheckBox_Enable.UseVisualStyleBackColor = true;
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);

            this.Btn_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_UP.Location = new System.Drawing.Point(114, 3);
            this.Btn_UP.Name = "Btn_UP";
            this.Btn_UP.Size = new System.Drawing.Size(48, 25);
            this.Btn_UP.TabIndex = 60;
            this.Btn_UP.Text = "上移";
            this.Btn_UP.UseVisualStyleBackColor = true;
            this.Btn_UP.Click += new System.EventHandler(this.Btn_UP_Click);

            this.Btn_Dowm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Dowm.Location = new System.Drawing.Point(169, 3);
            this.Btn_Dowm.Name = "Btn_Dowm";
            this.Btn_Dowm.Size = new System.Drawing.Size(48, 25);
            this.Btn_Dowm.TabIndex = 61;
            this.Btn_Dowm.Text = "下移";
            this.Btn_Dowm.UseVisualStyleBackColor = true;
            this.Btn_Dowm.Click += new System.EventHandler(this.Btn_Dowm_Click);

            this.Btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Delete.Location = new System.Drawing.Point(224, 3);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(48, 25);
            this.Btn_Delete.TabIndex = 62;
            this.Btn_Delete.Text = "删除";
            this.Btn_Delete.UseVisualStyleBackColor = true;
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);

            this.Btn_Set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Set.Location = new System.Drawing.Point(279, 3);
            this.Btn_Set.Name = "Btn_Set";
            this.Btn_Set.Size = new System.Drawing.Size(48, 25);
            this.Btn_Set.TabIndex = 59;
            this.Btn_Set.Text = "设定";
            this.Btn_Set.UseVisualStyleBackColor = true;
            this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);

            this.Lable_ToolName.AutoSize = true;
            this.Lable_ToolName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Lable_ToolName.Location = new System.Drawing.Point(7, 8);
            this.Lable_ToolName.Name = "Lable_ToolName";
            this.Lable_ToolName.Size = new System.Drawing.Size(63, 14);
            this.Lable_ToolName.TabIndex = 57;
            this.Lable_ToolName.Text = "圆形卡尺";

            this.Lable_ResultCol.AutoSize = true;
            this.Lable_ResultCol.Location = new System.Drawing.Point(169, 331);
            this.Lable_ResultCol.Name = "Lable_ResultCol";
            this.Lable_ResultCol.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultCol.TabIndex = 24;
            this.Lable_ResultCol.Text = "0";

            this.Lable_ResultRow.AutoSize = true;
            this.Lable_ResultRow.Location = new System.Drawing.Point(79, 331);
            this.Lable_ResultRow.Name = "Lable_ResultRow";
            this.Lable_ResultRow.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultRow.TabIndex = 23;
            this.Lable_ResultRow.Text = "0";

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(145, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "col";

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(56, 331);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 21;
            this.label13.Text = "row";

            this.Lable_ResultRadius.AutoSize = true;
            this.Lable_ResultRadius.Location = new System.Drawing.Point(265, 331);
            this.Lable_ResultRadius.Name = "Lable_ResultRadius";
            this.Lable_ResultRadius.Size = new System.Drawing.Size(11, 12);
            this.Lable_ResultRadius.TabIndex = 14;
            this.Lable_ResultRadius.Text = "0";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(235, 331);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "半径";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 267);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "半径范围";

            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(41, 51);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 148;
            this.label46.Text = "阈值";

            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(28, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 147;
            this.label47.Text = "平滑值";

            this.groupBox10.Controls.Add(this.Cmb_Polarity);
            this.groupBox10.Location = new System.Drawing.Point(112, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(91, 52);
            this.groupBox10.TabIndex = 151;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "极性设定";

            this.Cmb_Polarity.FormattingEnabled = true;
            this.Cmb_Polarity.Items.AddRange(new object[] {
            "all",
            "negative",
            "positive"});
            this.Cmb_Polarity.Location = new System.Drawing.Point(6, 20);
            this.Cmb_Polarity.Name = "Cmb_Polarity";
            this.Cmb_Polarity.Size = new System.Drawing.Size(79, 20);
            this.Cmb_Polarity.TabIndex = 1;
            this.Cmb_Polarity.Text = "all";
            this.Cmb_Polarity.SelectedIndexChanged += new System.EventHandler(this.Cmb_Polarity_SelectedIndexChanged);

            this.groupBox11.Controls.Add(this.Cmb_SelectCircle);
            this.groupBox11.Location = new System.Drawing.Point(215, 16);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(91, 52);
            this.groupBox11.TabIndex = 152;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "边设定";

            this.Cmb_SelectCircle.FormattingEnabled = true;
            this.Cmb_SelectCircle.Items.AddRange(new object[] {
            "all",
            "first",
            "last"});
            this.Cmb_SelectCircle.Location = new System.Drawing.Point(6, 20);
            this.Cmb_SelectCircle.Name = "Cmb_SelectCircle";
            this.Cmb_SelectCircle.Size = new System.Drawing.Size(79, 20);
            this.Cmb_SelectCircle.TabIndex = 2;
            this.Cmb_SelectCircle.Text = "all";
            this.Cmb_SelectCircle.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectLine_SelectedIndexChanged);

            this.TxtBox_Sigma.Location = new System.Drawing.Point(76, 20);
            this.TxtBox_Sigma.Name = "TxtBox_Sigma";
            this.TxtBox_Sigma.Size = new System.Drawing.Size(28, 21);
            this.TxtBox_Sigma.TabIndex = 149;
            this.TxtBox_Sigma.Text = "1";
            this.TxtBox_Sigma.TextChanged += new System.EventHandler(this.TxtBox_Sigma_TextChanged);

            this.Txtbox_Threshold.Location = new System.Drawing.Point(77, 47);
            this.Txtbox_Threshold.Name = "Txtbox_Threshold";
            this.Txtbox_Threshold.Size = new System.Drawing.Size(28, 21);
            this.Txtbox_Threshold.TabIndex = 150;
            this.Txtbox_Threshold.Text = "30";
            this.Txtbox_Threshold.TextChanged += new System.EventHandler(this.Txtbox_Threshold_TextChanged);

            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(16, 89);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 153;
            this.label48.Text = "卡尺数量";

            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(16, 126);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 154;
            this.label49.Text = "卡尺高度";

            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(16, 163);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 155;
            this.label50.Text = "卡尺宽度";

            this.TrackBar_MetrologyNumber.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyNumber.Location = new System.Drawing.Point(72, 74);
            this.TrackBar_MetrologyNumber.Maximum = 200;
            this.TrackBar_MetrologyNumber.Minimum = 10;
            this.TrackBar_MetrologyNumber.Name = "TrackBar_MetrologyNumber";
            this.TrackBar_MetrologyNumber.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyNumber.TabIndex = 156;
            this.TrackBar_MetrologyNumber.Value = 20;
            this.TrackBar_MetrologyNumber.Scroll += new System.EventHandler(this.TrackBar_MetrologyNumber_Scroll);

            this.TrackBar_MetrologyHeight.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyHeight.Location = new System.Drawing.Point(72, 111);
            this.TrackBar_MetrologyHeight.Maximum = 200;
            this.TrackBar_MetrologyHeight.Minimum = 5;
            this.TrackBar_MetrologyHeight.Name = "TrackBar_MetrologyHeight";
            this.TrackBar_MetrologyHeight.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyHeight.TabIndex = 157;
            this.TrackBar_MetrologyHeight.Value = 20;
            this.TrackBar_MetrologyHeight.Scroll += new System.EventHandler(this.TrackBar_MetrologyHeight_Scroll);

            this.Txtbox_RadiusMin.Location = new System.Drawing.Point(72, 263);
            this.Txtbox_RadiusMin.Name = "Txtbox_RadiusMin";
            this.Txtbox_RadiusMin.Size = new System.Drawing.Size(54, 21);
            this.Txtbox_RadiusMin.TabIndex = 165;
            this.Txtbox_RadiusMin.Text = "1";
            this.Txtbox_RadiusMin.TextChanged += new System.EventHandler(this.Txtbox_RadiusMin_TextChanged);

            this.TrackBar_MetrologyWidth.BackColor = System.Drawing.Color.DimGray;
            this.TrackBar_MetrologyWidth.Location = new System.Drawing.Point(72, 148);
            this.TrackBar_MetrologyWidth.Maximum = 100;
            this.TrackBar_MetrologyWidth.Minimum = 5;
            this.TrackBar_MetrologyWidth.Name = "TrackBar_MetrologyWidth";
            this.TrackBar_MetrologyWidth.Size = new System.Drawing.Size(234, 45);
            this.TrackBar_MetrologyWidth.TabIndex = 158;
            this.TrackBar_MetrologyWidth.Value = 20;
            this.TrackBar_MetrologyWidth.Scroll += new System.EventHandler(this.TrackBar_MetrologyWidth_Scroll);

            this.Txtbox_RadiusMax.Location = new System.Drawing.Point(159, 263);
            this.Txtbox_RadiusMax.Name = "Txtbox_RadiusMax";
            this.Txtbox_RadiusMax.Size = new System.Drawing.Size(64, 21);
            this.Txtbox_RadiusMax.TabIndex = 164;
            this.Txtbox_RadiusMax.Text = "2000";
            this.Txtbox_RadiusMax.TextChanged += new System.EventHandler(this.Txtbox_RadiusMax_TextChanged);

            this.CheckBox_FollowTemplate.AutoSize = true;
            this.CheckBox_FollowTemplate.Location = new System.Drawing.Point(72, 232);
            this.CheckBox_FollowTemplate.Name = "CheckBox_FollowTemplate";
            this.CheckBox_FollowTemplate.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_FollowTemplate.TabIndex = 162;
            this.CheckBox_FollowTemplate.UseVisualStyleBackColor = true;
            this.CheckBox_FollowTemplate.CheckedChanged += new System.EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 166;
            this.label1.Text = "跟随模板";

            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Ckb_ShowCircle);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Ckb_ShowDot);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Ckb_ShowMeasure);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Cmb_ToolListImageInput);
            this.groupBox1.Controls.Add(this.Cmb_ToolListFollowTmp);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Btn_Draw);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TxtBox_Sigma);
            this.groupBox1.Controls.Add(this.Txtbox_Threshold);
            this.groupBox1.Controls.Add(this.Lable_ResultRadius);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.Lable_ResultRow);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyNumber);
            this.groupBox1.Controls.Add(this.Lable_ResultCol);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyHeight);
            this.groupBox1.Controls.Add(this.CheckBox_FollowTemplate);
            this.groupBox1.Controls.Add(this.Txtbox_RadiusMin);
            this.groupBox1.Controls.Add(this.Txtbox_RadiusMax);
            this.groupBox1.Controls.Add(this.TrackBar_MetrologyWidth);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(5, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 353);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "圆形卡尺";

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(225, 304);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 179;
            this.label11.Text = "显示圆";

            this.Ckb_ShowCircle.AutoSize = true;
            this.Ckb_ShowCircle.Checked = true;
            this.Ckb_ShowCircle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowCircle.Location = new System.Drawing.Point(272, 303);
            this.Ckb_ShowCircle.Name = "Ckb_ShowCircle";
            this.Ckb_ShowCircle.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowCircle.TabIndex = 178;
            this.Ckb_ShowCircle.UseVisualStyleBackColor = true;
            this.Ckb_ShowCircle.CheckedChanged += new System.EventHandler(this.Ckb_ShowCircle_CheckedChanged);

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(125, 304);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 177;
            this.label10.Text = "显示点";

            this.Ckb_ShowDot.AutoSize = true;
            this.Ckb_ShowDot.Checked = true;
            this.Ckb_ShowDot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowDot.Location = new System.Drawing.Point(172, 303);
            this.Ckb_ShowDot.Name = "Ckb_ShowDot";
            this.Ckb_ShowDot.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowDot.TabIndex = 176;
            this.Ckb_ShowDot.UseVisualStyleBackColor = true;
            this.Ckb_ShowDot.CheckedChanged += new System.EventHandler(this.Ckb_ShowDot_CheckedChanged);

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 304);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 175;
            this.label9.Text = "显示卡尺";

            this.Ckb_ShowMeasure.AutoSize = true;
            this.Ckb_ShowMeasure.Checked = true;
            this.Ckb_ShowMeasure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_ShowMeasure.Location = new System.Drawing.Point(73, 303);
            this.Ckb_ShowMeasure.Name = "Ckb_ShowMeasure";
            this.Ckb_ShowMeasure.Size = new System.Drawing.Size(15, 14);
            this.Ckb_ShowMeasure.TabIndex = 174;
            this.Ckb_ShowMeasure.UseVisualStyleBackColor = true;
            this.Ckb_ShowMeasure.CheckedChanged += new System.EventHandler(this.Ckb_ShowMeasure_CheckedChanged);

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 267);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 173;
            this.label6.Text = "-";

            this.Cmb_ToolListImageInput.FormattingEnabled = true;
            this.Cmb_ToolListImageInput.Location = new System.Drawing.Point(134, 200);
            this.Cmb_ToolListImageInput.Name = "Cmb_ToolListImageInput";
            this.Cmb_ToolListImageInput.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListImageInput.TabIndex = 170;
            this.Cmb_ToolListImageInput.DropDown += new System.EventHandler(this.Cmb_ToolListImageInput_DropDown);
            this.Cmb_ToolListImageInput.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolListImageInput_SelectedIndexChanged);

            this.Cmb_ToolListFollowTmp.FormattingEnabled = true;
            this.Cmb_ToolListFollowTmp.Location = new System.Drawing.Point(134, 229);
            this.Cmb_ToolListFollowTmp.Name = "Cmb_ToolListFollowTmp";
            this.Cmb_ToolListFollowTmp.Size = new System.Drawing.Size(89, 20);
            this.Cmb_ToolListFollowTmp.TabIndex = 170;
            this.Cmb_ToolListFollowTmp.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(97, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 172;
            this.label8.Text = "Tool:";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "Tool:";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 168;
            this.label2.Text = "结果：";

            this.Btn_Draw.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Draw.Location = new System.Drawing.Point(241, 224);
            this.Btn_Draw.Name = "Btn_Draw";
            this.Btn_Draw.Size = new System.Drawing.Size(65, 30);
            this.Btn_Draw.TabIndex = 167;
            this.Btn_Draw.Text = "Draw";
            this.Btn_Draw.UseVisualStyleBackColor = false;
            this.Btn_Draw.Click += new System.EventHandler(this.Btn_Draw_Click);

            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(241, 258);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 167;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 166;
            this.label7.Text = "图片来源";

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
            this.Name = "CtrlFitCircle";
            this.Size = new System.Drawing.Size(332, 390);
            this.Load += new System.EventHandler(this.CtrlFitCircle_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_MetrologyWidth)).EndInit();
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
        private System.Windows.Forms.Label Lable_ResultCol;
        private System.Windows.Forms.Label Lable_ResultRow;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Lable_ResultRadius;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox TxtBox_Sigma;
        private System.Windows.Forms.TextBox Txtbox_Threshold;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyNumber;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyHeight;
        private System.Windows.Forms.TextBox Txtbox_RadiusMin;
        private System.Windows.Forms.TrackBar TrackBar_MetrologyWidth;
        private System.Windows.Forms.TextBox Txtbox_RadiusMax;
        private System.Windows.Forms.CheckBox CheckBox_FollowTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.ComboBox Cmb_ToolListFollowTmp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Btn_Draw;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Cmb_ToolListImageInput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cmb_Polarity;
        private System.Windows.Forms.ComboBox Cmb_SelectCircle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox Ckb_ShowCircle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox Ckb_ShowDot;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox Ckb_ShowMeasure;
    }
}
