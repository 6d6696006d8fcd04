namespace AutoMachineDAL
{
    partial class CtrlNinePointCalibration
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Txtbox_X1 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y1 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row1 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Txtbox_X2 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y2 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row2 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Txtbox_X3 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y3 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row3 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Txtbox_X4 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y4 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row4 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Txtbox_X5 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y5 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row5 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col5 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Txtbox_X6 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y6 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row6 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Txtbox_X7 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y7 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row7 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col7 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Txtbox_X8 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y8 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row8 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col8 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Txtbox_X9 = new System.Windows.Forms.TextBox();
            this.Txtbox_Y9 = new System.Windows.Forms.TextBox();
            this.Txtbox_Row9 = new System.Windows.Forms.TextBox();
            this.Txtbox_Col9 = new System.Windows.Forms.TextBox();
            this.Btn_Exe = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.Lable_ToolName.Text = "九点标定";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 101;
            this.label1.Text = "点";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 102;
            this.label2.Text = "机械X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 103;
            this.label3.Text = "机械Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 104;
            this.label4.Text = "Row";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 105;
            this.label5.Text = "Col";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 106;
            this.label6.Text = "1";
            // 
            // Txtbox_X1
            // 
            this.Txtbox_X1.Location = new System.Drawing.Point(40, 38);
            this.Txtbox_X1.Name = "Txtbox_X1";
            this.Txtbox_X1.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X1.TabIndex = 107;
            this.Txtbox_X1.Text = "0";
            // 
            // Txtbox_Y1
            // 
            this.Txtbox_Y1.Location = new System.Drawing.Point(108, 38);
            this.Txtbox_Y1.Name = "Txtbox_Y1";
            this.Txtbox_Y1.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y1.TabIndex = 108;
            this.Txtbox_Y1.Text = "0";
            // 
            // Txtbox_Row1
            // 
            this.Txtbox_Row1.Location = new System.Drawing.Point(176, 38);
            this.Txtbox_Row1.Name = "Txtbox_Row1";
            this.Txtbox_Row1.ReadOnly = true;
            this.Txtbox_Row1.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row1.TabIndex = 109;
            this.Txtbox_Row1.Text = "0";
            // 
            // Txtbox_Col1
            // 
            this.Txtbox_Col1.Location = new System.Drawing.Point(244, 38);
            this.Txtbox_Col1.Name = "Txtbox_Col1";
            this.Txtbox_Col1.ReadOnly = true;
            this.Txtbox_Col1.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col1.TabIndex = 110;
            this.Txtbox_Col1.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 111;
            this.label7.Text = "2";
            // 
            // Txtbox_X2
            // 
            this.Txtbox_X2.Location = new System.Drawing.Point(40, 64);
            this.Txtbox_X2.Name = "Txtbox_X2";
            this.Txtbox_X2.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X2.TabIndex = 112;
            this.Txtbox_X2.Text = "0";
            // 
            // Txtbox_Y2
            // 
            this.Txtbox_Y2.Location = new System.Drawing.Point(108, 64);
            this.Txtbox_Y2.Name = "Txtbox_Y2";
            this.Txtbox_Y2.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y2.TabIndex = 113;
            this.Txtbox_Y2.Text = "0";
            // 
            // Txtbox_Row2
            // 
            this.Txtbox_Row2.Location = new System.Drawing.Point(176, 64);
            this.Txtbox_Row2.Name = "Txtbox_Row2";
            this.Txtbox_Row2.ReadOnly = true;
            this.Txtbox_Row2.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row2.TabIndex = 114;
            this.Txtbox_Row2.Text = "0";
            // 
            // Txtbox_Col2
            // 
            this.Txtbox_Col2.Location = new System.Drawing.Point(244, 64);
            this.Txtbox_Col2.Name = "Txtbox_Col2";
            this.Txtbox_Col2.ReadOnly = true;
            this.Txtbox_Col2.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col2.TabIndex = 115;
            this.Txtbox_Col2.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 116;
            this.label8.Text = "3";
            // 
            // Txtbox_X3
            // 
            this.Txtbox_X3.Location = new System.Drawing.Point(40, 90);
            this.Txtbox_X3.Name = "Txtbox_X3";
            this.Txtbox_X3.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X3.TabIndex = 117;
            this.Txtbox_X3.Text = "0";
            // 
            // Txtbox_Y3
            // 
            this.Txtbox_Y3.Location = new System.Drawing.Point(108, 90);
            this.Txtbox_Y3.Name = "Txtbox_Y3";
            this.Txtbox_Y3.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y3.TabIndex = 118;
            this.Txtbox_Y3.Text = "0";
            // 
            // Txtbox_Row3
            // 
            this.Txtbox_Row3.Location = new System.Drawing.Point(176, 90);
            this.Txtbox_Row3.Name = "Txtbox_Row3";
            this.Txtbox_Row3.ReadOnly = true;
            this.Txtbox_Row3.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row3.TabIndex = 119;
            this.Txtbox_Row3.Text = "0";
            // 
            // Txtbox_Col3
            // 
            this.Txtbox_Col3.Location = new System.Drawing.Point(244, 90);
            this.Txtbox_Col3.Name = "Txtbox_Col3";
            this.Txtbox_Col3.ReadOnly = true;
            this.Txtbox_Col3.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col3.TabIndex = 120;
            this.Txtbox_Col3.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 121;
            this.label9.Text = "4";
            // 
            // Txtbox_X4
            // 
            this.Txtbox_X4.Location = new System.Drawing.Point(40, 116);
            this.Txtbox_X4.Name = "Txtbox_X4";
            this.Txtbox_X4.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X4.TabIndex = 122;
            this.Txtbox_X4.Text = "0";
            // 
            // Txtbox_Y4
            // 
            this.Txtbox_Y4.Location = new System.Drawing.Point(108, 116);
            this.Txtbox_Y4.Name = "Txtbox_Y4";
            this.Txtbox_Y4.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y4.TabIndex = 123;
            this.Txtbox_Y4.Text = "0";
            // 
            // Txtbox_Row4
            // 
            this.Txtbox_Row4.Location = new System.Drawing.Point(176, 116);
            this.Txtbox_Row4.Name = "Txtbox_Row4";
            this.Txtbox_Row4.ReadOnly = true;
            this.Txtbox_Row4.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row4.TabIndex = 124;
            this.Txtbox_Row4.Text = "0";
            // 
            // Txtbox_Col4
            // 
            this.Txtbox_Col4.Location = new System.Drawing.Point(244, 116);
            this.Txtbox_Col4.Name = "Txtbox_Col4";
            this.Txtbox_Col4.ReadOnly = true;
            this.Txtbox_Col4.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col4.TabIndex = 125;
            this.Txtbox_Col4.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 126;
            this.label10.Text = "5";
            // 
            // Txtbox_X5
            // 
            this.Txtbox_X5.Location = new System.Drawing.Point(40, 142);
            this.Txtbox_X5.Name = "Txtbox_X5";
            this.Txtbox_X5.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X5.TabIndex = 127;
            this.Txtbox_X5.Text = "0";
            // 
            // Txtbox_Y5
            // 
            this.Txtbox_Y5.Location = new System.Drawing.Point(108, 142);
            this.Txtbox_Y5.Name = "Txtbox_Y5";
            this.Txtbox_Y5.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y5.TabIndex = 128;
            this.Txtbox_Y5.Text = "0";
            // 
            // Txtbox_Row5
            // 
            this.Txtbox_Row5.Location = new System.Drawing.Point(176, 142);
            this.Txtbox_Row5.Name = "Txtbox_Row5";
            this.Txtbox_Row5.ReadOnly = true;
            this.Txtbox_Row5.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row5.TabIndex = 129;
            this.Txtbox_Row5.Text = "0";
            // 
            // Txtbox_Col5
            // 
            this.Txtbox_Col5.Location = new System.Drawing.Point(244, 142);
            this.Txtbox_Col5.Name = "Txtbox_Col5";
            this.Txtbox_Col5.ReadOnly = true;
            this.Txtbox_Col5.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col5.TabIndex = 130;
            this.Txtbox_Col5.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 172);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 131;
            this.label11.Text = "6";
            // 
            // Txtbox_X6
            // 
            this.Txtbox_X6.Location = new System.Drawing.Point(40, 168);
            this.Txtbox_X6.Name = "Txtbox_X6";
            this.Txtbox_X6.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X6.TabIndex = 132;
            this.Txtbox_X6.Text = "0";
            // 
            // Txtbox_Y6
            // 
            this.Txtbox_Y6.Location = new System.Drawing.Point(108, 168);
            this.Txtbox_Y6.Name = "Txtbox_Y6";
            this.Txtbox_Y6.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y6.TabIndex = 133;
            this.Txtbox_Y6.Text = "0";
            // 
            // Txtbox_Row6
            // 
            this.Txtbox_Row6.Location = new System.Drawing.Point(176, 168);
            this.Txtbox_Row6.Name = "Txtbox_Row6";
            this.Txtbox_Row6.ReadOnly = true;
            this.Txtbox_Row6.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row6.TabIndex = 134;
            this.Txtbox_Row6.Text = "0";
            // 
            // Txtbox_Col6
            // 
            this.Txtbox_Col6.Location = new System.Drawing.Point(244, 168);
            this.Txtbox_Col6.Name = "Txtbox_Col6";
            this.Txtbox_Col6.ReadOnly = true;
            this.Txtbox_Col6.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col6.TabIndex = 135;
            this.Txtbox_Col6.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 198);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 136;
            this.label12.Text = "7";
            // 
            // Txtbox_X7
            // 
            this.Txtbox_X7.Location = new System.Drawing.Point(40, 194);
            this.Txtbox_X7.Name = "Txtbox_X7";
            this.Txtbox_X7.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X7.TabIndex = 137;
            this.Txtbox_X7.Text = "0";
            // 
            // Txtbox_Y7
            // 
            this.Txtbox_Y7.Location = new System.Drawing.Point(108, 194);
            this.Txtbox_Y7.Name = "Txtbox_Y7";
            this.Txtbox_Y7.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y7.TabIndex = 138;
            this.Txtbox_Y7.Text = "0";
            // 
            // Txtbox_Row7
            // 
            this.Txtbox_Row7.Location = new System.Drawing.Point(176, 194);
            this.Txtbox_Row7.Name = "Txtbox_Row7";
            this.Txtbox_Row7.ReadOnly = true;
            this.Txtbox_Row7.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row7.TabIndex = 139;
            this.Txtbox_Row7.Text = "0";
            // 
            // Txtbox_Col7
            // 
            this.Txtbox_Col7.Location = new System.Drawing.Point(244, 194);
            this.Txtbox_Col7.Name = "Txtbox_Col7";
            this.Txtbox_Col7.ReadOnly = true;
            this.Txtbox_Col7.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col7.TabIndex = 140;
            this.Txtbox_Col7.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 141;
            this.label13.Text = "8";
            // 
            // Txtbox_X8
            // 
            this.Txtbox_X8.Location = new System.Drawing.Point(40, 220);
            this.Txtbox_X8.Name = "Txtbox_X8";
            this.Txtbox_X8.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X8.TabIndex = 142;
            this.Txtbox_X8.Text = "0";
            // 
            // Txtbox_Y8
            // 
            this.Txtbox_Y8.Location = new System.Drawing.Point(108, 220);
            this.Txtbox_Y8.Name = "Txtbox_Y8";
            this.Txtbox_Y8.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y8.TabIndex = 143;
            this.Txtbox_Y8.Text = "0";
            // 
            // Txtbox_Row8
            // 
            this.Txtbox_Row8.Location = new System.Drawing.Point(176, 220);
            this.Txtbox_Row8.Name = "Txtbox_Row8";
            this.Txtbox_Row8.ReadOnly = true;
            this.Txtbox_Row8.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row8.TabIndex = 144;
            this.Txtbox_Row8.Text = "0";
            // 
            // Txtbox_Col8
            // 
            this.Txtbox_Col8.Location = new System.Drawing.Point(244, 220);
            this.Txtbox_Col8.Name = "Txtbox_Col8";
            this.Txtbox_Col8.ReadOnly = true;
            this.Txtbox_Col8.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col8.TabIndex = 145;
            this.Txtbox_Col8.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 250);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 146;
            this.label14.Text = "9";
            // 
            // Txtbox_X9
            // 
            this.Txtbox_X9.Location = new System.Drawing.Point(40, 246);
            this.Txtbox_X9.Name = "Txtbox_X9";
            this.Txtbox_X9.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_X9.TabIndex = 147;
            this.Txtbox_X9.Text = "0";
            // 
            // Txtbox_Y9
            // 
            this.Txtbox_Y9.Location = new System.Drawing.Point(108, 246);
            this.Txtbox_Y9.Name = "Txtbox_Y9";
            this.Txtbox_Y9.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Y9.TabIndex = 148;
            this.Txtbox_Y9.Text = "0";
            // 
            // Txtbox_Row9
            // 
            this.Txtbox_Row9.Location = new System.Drawing.Point(176, 246);
            this.Txtbox_Row9.Name = "Txtbox_Row9";
            this.Txtbox_Row9.ReadOnly = true;
            this.Txtbox_Row9.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Row9.TabIndex = 149;
            this.Txtbox_Row9.Text = "0";
            // 
            // Txtbox_Col9
            // 
            this.Txtbox_Col9.Location = new System.Drawing.Point(244, 246);
            this.Txtbox_Col9.Name = "Txtbox_Col9";
            this.Txtbox_Col9.ReadOnly = true;
            this.Txtbox_Col9.Size = new System.Drawing.Size(62, 21);
            this.Txtbox_Col9.TabIndex = 150;
            this.Txtbox_Col9.Text = "0";
            // 
            // Btn_Exe
            // 
            this.Btn_Exe.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_Exe.Location = new System.Drawing.Point(241, 276);
            this.Btn_Exe.Name = "Btn_Exe";
            this.Btn_Exe.Size = new System.Drawing.Size(65, 30);
            this.Btn_Exe.TabIndex = 151;
            this.Btn_Exe.Text = "执行";
            this.Btn_Exe.UseVisualStyleBackColor = false;
            this.Btn_Exe.Click += new System.EventHandler(this.Btn_Exe_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Txtbox_X1);
            this.groupBox1.Controls.Add(this.Txtbox_Y1);
            this.groupBox1.Controls.Add(this.Txtbox_Row1);
            this.groupBox1.Controls.Add(this.Txtbox_Col1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Txtbox_X2);
            this.groupBox1.Controls.Add(this.Txtbox_Y2);
            this.groupBox1.Controls.Add(this.Txtbox_Row2);
            this.groupBox1.Controls.Add(this.Txtbox_Col2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Txtbox_X3);
            this.groupBox1.Controls.Add(this.Txtbox_Y3);
            this.groupBox1.Controls.Add(this.Txtbox_Row3);
            this.groupBox1.Controls.Add(this.Txtbox_Col3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Txtbox_X4);
            this.groupBox1.Controls.Add(this.Txtbox_Y4);
            this.groupBox1.Controls.Add(this.Txtbox_Row4);
            this.groupBox1.Controls.Add(this.Txtbox_Col4);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Txtbox_X5);
            this.groupBox1.Controls.Add(this.Txtbox_Y5);
            this.groupBox1.Controls.Add(this.Txtbox_Row5);
            this.groupBox1.Controls.Add(this.Txtbox_Col5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Txtbox_X6);
            this.groupBox1.Controls.Add(this.Txtbox_Y6);
            this.groupBox1.Controls.Add(this.Txtbox_Row6);
            this.groupBox1.Controls.Add(this.Txtbox_Col6);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.Txtbox_X7);
            this.groupBox1.Controls.Add(this.Txtbox_Y7);
            this.groupBox1.Controls.Add(this.Txtbox_Row7);
            this.groupBox1.Controls.Add(this.Txtbox_Col7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.Txtbox_X8);
            this.groupBox1.Controls.Add(this.Txtbox_Y8);
            this.groupBox1.Controls.Add(this.Txtbox_Row8);
            this.groupBox1.Controls.Add(this.Txtbox_Col8);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.Txtbox_X9);
            this.groupBox1.Controls.Add(this.Txtbox_Y9);
            this.groupBox1.Controls.Add(this.Txtbox_Row9);
            this.groupBox1.Controls.Add(this.Txtbox_Col9);
            this.groupBox1.Controls.Add(this.Btn_Exe);
            this.groupBox1.Location = new System.Drawing.Point(4, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 314);
            this.groupBox1.TabIndex = 152;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "九点标定";
            // 
            // CtrlNinePointCalibration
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
            this.Name = "CtrlNinePointCalibration";
            this.Size = new System.Drawing.Size(332, 350);
            this.Load += new System.EventHandler(this.CtrlNinePointCalibration_Load);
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Txtbox_X1;
        private System.Windows.Forms.TextBox Txtbox_Y1;
        private System.Windows.Forms.TextBox Txtbox_Row1;
        private System.Windows.Forms.TextBox Txtbox_Col1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Txtbox_X2;
        private System.Windows.Forms.TextBox Txtbox_Y2;
        private System.Windows.Forms.TextBox Txtbox_Row2;
        private System.Windows.Forms.TextBox Txtbox_Col2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Txtbox_X3;
        private System.Windows.Forms.TextBox Txtbox_Y3;
        private System.Windows.Forms.TextBox Txtbox_Row3;
        private System.Windows.Forms.TextBox Txtbox_Col3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Txtbox_X4;
        private System.Windows.Forms.TextBox Txtbox_Y4;
        private System.Windows.Forms.TextBox Txtbox_Row4;
        private System.Windows.Forms.TextBox Txtbox_Col4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Txtbox_X5;
        private System.Windows.Forms.TextBox Txtbox_Y5;
        private System.Windows.Forms.TextBox Txtbox_Row5;
        private System.Windows.Forms.TextBox Txtbox_Col5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Txtbox_X6;
        private System.Windows.Forms.TextBox Txtbox_Y6;
        private System.Windows.Forms.TextBox Txtbox_Row6;
        private System.Windows.Forms.TextBox Txtbox_Col6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Txtbox_X7;
        private System.Windows.Forms.TextBox Txtbox_Y7;
        private System.Windows.Forms.TextBox Txtbox_Row7;
        private System.Windows.Forms.TextBox Txtbox_Col7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Txtbox_X8;
        private System.Windows.Forms.TextBox Txtbox_Y8;
        private System.Windows.Forms.TextBox Txtbox_Row8;
        private System.Windows.Forms.TextBox Txtbox_Col8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Txtbox_X9;
        private System.Windows.Forms.TextBox Txtbox_Y9;
        private System.Windows.Forms.TextBox Txtbox_Row9;
        private System.Windows.Forms.TextBox Txtbox_Col9;
        private System.Windows.Forms.Button Btn_Exe;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
