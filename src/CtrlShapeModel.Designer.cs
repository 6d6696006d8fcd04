namespace AutoMachineDAL
{
    partial class CtrlShapeModel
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
            this.components = new System.ComponentModel.Container();
            this.CheckBox_Enable = new System.Windows.Forms.CheckBox();
            this.Btn_UP = new System.Windows.Forms.Button();
            this.Btn_Dowm = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Set = new System.Windows.Forms.Button();
            this.Lable_ToolName = new System.Windows.Forms.Label();
            this.设定 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.Btn_CreateShapeModel = new System.Windows.Forms.Button();
            this.Cmb_ToolList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Cmb_JobList = new System.Windows.Forms.ComboBox();
            this.ScrollBar_High = new System.Windows.Forms.HScrollBar();
            this.ScrollBar_Low = new System.Windows.Forms.HScrollBar();
            this.TextBox_ModelPath = new System.Windows.Forms.TextBox();
            this.ScrollBar_Sigma = new System.Windows.Forms.HScrollBar();
            this.Btn_ShowXld = new System.Windows.Forms.Button();
            this.Txtbox_MinScore = new System.Windows.Forms.TextBox();
            this.Btn_DrawRegion = new System.Windows.Forms.Button();
            this.Txtbox_scaleMin_X = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Txtbox_scaleMax_X = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Txtbox_scaleMin_Y = new System.Windows.Forms.TextBox();
            this.TxtBox_NumMatches = new System.Windows.Forms.TextBox();
            this.Txtbox_scaleMax_Y = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_FindShapeModel = new System.Windows.Forms.Button();
            this.TxtBox_angleExtent = new System.Windows.Forms.TextBox();
            this.TxtBox_angleStart = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStrip_AddToModel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_RemoveToModel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_ReSelectionModel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_SaveROI = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_ClearROI = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.设定.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBox_Enable
            // 
            this.CheckBox_Enable.AutoSize = true;
            this.CheckBox_Enable.Location = new System.Drawing.Point(93, 8);
            this.CheckBox_Enable.Name = "CheckBox_Enable";
            this.CheckBox_Enable.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Enable.TabIndex = 69;
            this.CheckBox_Enable.UseVisualStyleBackColor = true;
            this.CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            // 
            // Btn_UP
            // 
            this.Btn_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_UP.Location = new System.Drawing.Point(114, 3);
            this.Btn_UP.Name = "Btn_UP";
            this.Btn_UP.Size = new System.Drawing.Size(48, 25);
            this.Btn_UP.TabIndex = 66;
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
            this.Btn_Dowm.TabIndex = 67;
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
            this.Btn_Delete.TabIndex = 68;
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
            this.Btn_Set.TabIndex = 65;
            this.Btn_Set.Text = "设定";
            this.Btn_Set.UseVisualStyleBackColor = true;
            this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);
            // 
            // Lable_ToolName
            // 
            this.Lable_ToolName.AutoSize = true;
            this.Lable_ToolName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Lable_ToolName.Location = new System.Drawing.Point(6, 8);
            this.Lable_ToolName.Name = "Lable_ToolName";
            this.Lable_ToolName.Size = new System.Drawing.Size(63, 14);
            this.Lable_ToolName.TabIndex = 64;
            this.Lable_ToolName.Text = "模板匹配";
            // 
            // 设定
            // 
            this.设定.Controls.Add(this.TabPage1);
            this.设定.Controls.Add(this.tabPage2);
            this.设定.Location = new System.Drawing.Point(7, 31);
            this.设定.Name = "设定";
            this.设定.SelectedIndex = 0;
            this.设定.Size = new System.Drawing.Size(321, 363);
            this.设定.TabIndex = 70;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.White;
            this.TabPage1.Controls.Add(this.label13);
            this.TabPage1.Controls.Add(this.Btn_CreateShapeModel);
            this.TabPage1.Controls.Add(this.Cmb_ToolList);
            this.TabPage1.Controls.Add(this.label1);
            this.TabPage1.Controls.Add(this.label6);
            this.TabPage1.Controls.Add(this.label5);
            this.TabPage1.Controls.Add(this.Cmb_JobList);
            this.TabPage1.Controls.Add(this.ScrollBar_High);
            this.TabPage1.Controls.Add(this.ScrollBar_Low);
            this.TabPage1.Controls.Add(this.TextBox_ModelPath);
            this.TabPage1.Controls.Add(this.ScrollBar_Sigma);
            this.TabPage1.Controls.Add(this.Btn_ShowXld);
            this.TabPage1.Controls.Add(this.Txtbox_MinScore);
            this.TabPage1.Controls.Add(this.Btn_DrawRegion);
            this.TabPage1.Controls.Add(this.Txtbox_scaleMin_X);
            this.TabPage1.Controls.Add(this.label14);
            this.TabPage1.Controls.Add(this.label12);
            this.TabPage1.Controls.Add(this.Txtbox_scaleMax_X);
            this.TabPage1.Controls.Add(this.label9);
            this.TabPage1.Controls.Add(this.label4);
            this.TabPage1.Controls.Add(this.label10);
            this.TabPage1.Controls.Add(this.Txtbox_scaleMin_Y);
            this.TabPage1.Controls.Add(this.TxtBox_NumMatches);
            this.TabPage1.Controls.Add(this.Txtbox_scaleMax_Y);
            this.TabPage1.Controls.Add(this.label7);
            this.TabPage1.Controls.Add(this.label11);
            this.TabPage1.Controls.Add(this.label8);
            this.TabPage1.Controls.Add(this.Btn_FindShapeModel);
            this.TabPage1.Controls.Add(this.TxtBox_angleExtent);
            this.TabPage1.Controls.Add(this.TxtBox_angleStart);
            this.TabPage1.Controls.Add(this.label3);
            this.TabPage1.Controls.Add(this.label2);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(313, 337);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "设定";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(163, 245);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 46;
            this.label13.Text = "Tool:";
            // 
            // Btn_CreateShapeModel
            // 
            this.Btn_CreateShapeModel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_CreateShapeModel.Location = new System.Drawing.Point(210, 182);
            this.Btn_CreateShapeModel.Name = "Btn_CreateShapeModel";
            this.Btn_CreateShapeModel.Size = new System.Drawing.Size(90, 28);
            this.Btn_CreateShapeModel.TabIndex = 39;
            this.Btn_CreateShapeModel.Text = "CreateModel";
            this.Btn_CreateShapeModel.UseVisualStyleBackColor = false;
            this.Btn_CreateShapeModel.Click += new System.EventHandler(this.Btn_CreateShapeModel_Click);
            // 
            // Cmb_ToolList
            // 
            this.Cmb_ToolList.FormattingEnabled = true;
            this.Cmb_ToolList.Location = new System.Drawing.Point(198, 241);
            this.Cmb_ToolList.Name = "Cmb_ToolList";
            this.Cmb_ToolList.Size = new System.Drawing.Size(102, 20);
            this.Cmb_ToolList.TabIndex = 45;
            this.Cmb_ToolList.DropDown += new System.EventHandler(this.Cmb_ToolList_DropDown);
            this.Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "High";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "Low";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "Smooth";
            // 
            // Cmb_JobList
            // 
            this.Cmb_JobList.FormattingEnabled = true;
            this.Cmb_JobList.Location = new System.Drawing.Point(47, 241);
            this.Cmb_JobList.Name = "Cmb_JobList";
            this.Cmb_JobList.Size = new System.Drawing.Size(96, 20);
            this.Cmb_JobList.TabIndex = 45;
            this.Cmb_JobList.DropDown += new System.EventHandler(this.Cmb_JobList_DropDown);
            this.Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged_1);
            // 
            // ScrollBar_High
            // 
            this.ScrollBar_High.LargeChange = 1;
            this.ScrollBar_High.Location = new System.Drawing.Point(54, 154);
            this.ScrollBar_High.Name = "ScrollBar_High";
            this.ScrollBar_High.Size = new System.Drawing.Size(250, 10);
            this.ScrollBar_High.TabIndex = 32;
            this.ScrollBar_High.Value = 3;
            this.ScrollBar_High.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_High_Scroll);
            // 
            // ScrollBar_Low
            // 
            this.ScrollBar_Low.LargeChange = 1;
            this.ScrollBar_Low.Location = new System.Drawing.Point(54, 128);
            this.ScrollBar_Low.Name = "ScrollBar_Low";
            this.ScrollBar_Low.Size = new System.Drawing.Size(250, 10);
            this.ScrollBar_Low.TabIndex = 33;
            this.ScrollBar_Low.Value = 3;
            this.ScrollBar_Low.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Low_Scroll);
            // 
            // TextBox_ModelPath
            // 
            this.TextBox_ModelPath.Location = new System.Drawing.Point(20, 271);
            this.TextBox_ModelPath.Name = "TextBox_ModelPath";
            this.TextBox_ModelPath.ReadOnly = true;
            this.TextBox_ModelPath.Size = new System.Drawing.Size(280, 21);
            this.TextBox_ModelPath.TabIndex = 44;
            this.TextBox_ModelPath.TextChanged += new System.EventHandler(this.TextBox_ModelPath_TextChanged);
            // 
            // ScrollBar_Sigma
            // 
            this.ScrollBar_Sigma.LargeChange = 1;
            this.ScrollBar_Sigma.Location = new System.Drawing.Point(54, 102);
            this.ScrollBar_Sigma.Name = "ScrollBar_Sigma";
            this.ScrollBar_Sigma.Size = new System.Drawing.Size(250, 10);
            this.ScrollBar_Sigma.TabIndex = 34;
            this.ScrollBar_Sigma.Value = 3;
            this.ScrollBar_Sigma.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Sigma_Scroll);
            // 
            // Btn_ShowXld
            // 
            this.Btn_ShowXld.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_ShowXld.Location = new System.Drawing.Point(114, 182);
            this.Btn_ShowXld.Name = "Btn_ShowXld";
            this.Btn_ShowXld.Size = new System.Drawing.Size(80, 28);
            this.Btn_ShowXld.TabIndex = 31;
            this.Btn_ShowXld.Text = "ShowXld";
            this.Btn_ShowXld.UseVisualStyleBackColor = false;
            this.Btn_ShowXld.Click += new System.EventHandler(this.Btn_ShowXld_Click);
            // 
            // Txtbox_MinScore
            // 
            this.Txtbox_MinScore.Location = new System.Drawing.Point(83, 303);
            this.Txtbox_MinScore.Name = "Txtbox_MinScore";
            this.Txtbox_MinScore.Size = new System.Drawing.Size(36, 21);
            this.Txtbox_MinScore.TabIndex = 43;
            this.Txtbox_MinScore.Text = "0.5";
            this.Txtbox_MinScore.TextChanged += new System.EventHandler(this.Txtbox_MinScore_TextChanged);
            // 
            // Btn_DrawRegion
            // 
            this.Btn_DrawRegion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_DrawRegion.Location = new System.Drawing.Point(21, 182);
            this.Btn_DrawRegion.Name = "Btn_DrawRegion";
            this.Btn_DrawRegion.Size = new System.Drawing.Size(80, 28);
            this.Btn_DrawRegion.TabIndex = 31;
            this.Btn_DrawRegion.Text = "DrawRegion";
            this.Btn_DrawRegion.UseVisualStyleBackColor = false;
            this.Btn_DrawRegion.Click += new System.EventHandler(this.Btn_DrawRegion_Click);
            // 
            // Txtbox_scaleMin_X
            // 
            this.Txtbox_scaleMin_X.Location = new System.Drawing.Point(249, 39);
            this.Txtbox_scaleMin_X.Name = "Txtbox_scaleMin_X";
            this.Txtbox_scaleMin_X.Size = new System.Drawing.Size(52, 21);
            this.Txtbox_scaleMin_X.TabIndex = 28;
            this.Txtbox_scaleMin_X.Text = "1";
            this.Txtbox_scaleMin_X.TextChanged += new System.EventHandler(this.Txtbox_scaleMin_X_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 221);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "ImageInput：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 245);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "Job:";
            // 
            // Txtbox_scaleMax_X
            // 
            this.Txtbox_scaleMax_X.Location = new System.Drawing.Point(249, 68);
            this.Txtbox_scaleMax_X.Name = "Txtbox_scaleMax_X";
            this.Txtbox_scaleMax_X.Size = new System.Drawing.Size(52, 21);
            this.Txtbox_scaleMax_X.TabIndex = 27;
            this.Txtbox_scaleMax_X.Text = "1";
            this.Txtbox_scaleMax_X.TextChanged += new System.EventHandler(this.Txtbox_scaleMax_X_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(180, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "X缩放下限：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 42;
            this.label4.Text = "MinScore：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(180, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "X缩放上限：";
            // 
            // Txtbox_scaleMin_Y
            // 
            this.Txtbox_scaleMin_Y.Location = new System.Drawing.Point(90, 39);
            this.Txtbox_scaleMin_Y.Name = "Txtbox_scaleMin_Y";
            this.Txtbox_scaleMin_Y.Size = new System.Drawing.Size(52, 21);
            this.Txtbox_scaleMin_Y.TabIndex = 24;
            this.Txtbox_scaleMin_Y.Text = "1";
            this.Txtbox_scaleMin_Y.TextChanged += new System.EventHandler(this.Txtbox_scaleMin_Y_TextChanged);
            // 
            // TxtBox_NumMatches
            // 
            this.TxtBox_NumMatches.Location = new System.Drawing.Point(201, 303);
            this.TxtBox_NumMatches.Name = "TxtBox_NumMatches";
            this.TxtBox_NumMatches.Size = new System.Drawing.Size(36, 21);
            this.TxtBox_NumMatches.TabIndex = 41;
            this.TxtBox_NumMatches.Text = "1";
            this.TxtBox_NumMatches.TextChanged += new System.EventHandler(this.TxtBox_NumMatches_TextChanged);
            // 
            // Txtbox_scaleMax_Y
            // 
            this.Txtbox_scaleMax_Y.Location = new System.Drawing.Point(90, 68);
            this.Txtbox_scaleMax_Y.Name = "Txtbox_scaleMax_Y";
            this.Txtbox_scaleMax_Y.Size = new System.Drawing.Size(52, 21);
            this.Txtbox_scaleMax_Y.TabIndex = 23;
            this.Txtbox_scaleMax_Y.Text = "1";
            this.Txtbox_scaleMax_Y.TextChanged += new System.EventHandler(this.Txtbox_scaleMax_Y_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "Y缩放下限：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(131, 307);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 40;
            this.label11.Text = "NumMatches：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "Y缩放上限：";
            // 
            // Btn_FindShapeModel
            // 
            this.Btn_FindShapeModel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Btn_FindShapeModel.Location = new System.Drawing.Point(243, 301);
            this.Btn_FindShapeModel.Name = "Btn_FindShapeModel";
            this.Btn_FindShapeModel.Size = new System.Drawing.Size(57, 25);
            this.Btn_FindShapeModel.TabIndex = 32;
            this.Btn_FindShapeModel.Text = "Find";
            this.Btn_FindShapeModel.UseVisualStyleBackColor = false;
            this.Btn_FindShapeModel.Click += new System.EventHandler(this.Btn_FindShapeModel_Click);
            // 
            // TxtBox_angleExtent
            // 
            this.TxtBox_angleExtent.Location = new System.Drawing.Point(249, 10);
            this.TxtBox_angleExtent.Name = "TxtBox_angleExtent";
            this.TxtBox_angleExtent.Size = new System.Drawing.Size(52, 21);
            this.TxtBox_angleExtent.TabIndex = 20;
            this.TxtBox_angleExtent.Text = "5";
            this.TxtBox_angleExtent.TextChanged += new System.EventHandler(this.TxtBox_angleExtent_TextChanged);
            // 
            // TxtBox_angleStart
            // 
            this.TxtBox_angleStart.Location = new System.Drawing.Point(90, 10);
            this.TxtBox_angleStart.Name = "TxtBox_angleStart";
            this.TxtBox_angleStart.Size = new System.Drawing.Size(52, 21);
            this.TxtBox_angleStart.TabIndex = 19;
            this.TxtBox_angleStart.Text = "-5";
            this.TxtBox_angleStart.TextChanged += new System.EventHandler(this.TxtBox_angleStart_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "起始角度：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "结束角度：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(313, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "结果";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(301, 325);
            this.dataGridView1.TabIndex = 24;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStrip_AddToModel,
            this.ToolStrip_RemoveToModel,
            this.ToolStrip_ReSelectionModel,
            this.ToolStrip_SaveROI,
            this.ToolStrip_ClearROI,
            this.ToolStrip_Refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(148, 136);
            // 
            // ToolStrip_AddToModel
            // 
            this.ToolStrip_AddToModel.Name = "ToolStrip_AddToModel";
            this.ToolStrip_AddToModel.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_AddToModel.Text = "添加到模板";
            this.ToolStrip_AddToModel.Click += new System.EventHandler(this.ToolStrip_AddToModel_Click);
            // 
            // ToolStrip_RemoveToModel
            // 
            this.ToolStrip_RemoveToModel.Name = "ToolStrip_RemoveToModel";
            this.ToolStrip_RemoveToModel.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_RemoveToModel.Text = "从模板移除";
            this.ToolStrip_RemoveToModel.Click += new System.EventHandler(this.ToolStrip_RemoveToModel_Click);
            // 
            // ToolStrip_ReSelectionModel
            // 
            this.ToolStrip_ReSelectionModel.Name = "ToolStrip_ReSelectionModel";
            this.ToolStrip_ReSelectionModel.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_ReSelectionModel.Text = "重新选择XLD";
            this.ToolStrip_ReSelectionModel.Click += new System.EventHandler(this.ToolStrip_ReSelectionModel_Click);
            // 
            // ToolStrip_SaveROI
            // 
            this.ToolStrip_SaveROI.Name = "ToolStrip_SaveROI";
            this.ToolStrip_SaveROI.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_SaveROI.Text = "保存ROI";
            this.ToolStrip_SaveROI.Click += new System.EventHandler(this.ToolStrip_SaveROI_Click);
            // 
            // ToolStrip_ClearROI
            // 
            this.ToolStrip_ClearROI.Name = "ToolStrip_ClearROI";
            this.ToolStrip_ClearROI.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_ClearROI.Text = "清除ROI";
            this.ToolStrip_ClearROI.Click += new System.EventHandler(this.ToolStrip_ClearROI_Click);
            // 
            // ToolStrip_Refresh
            // 
            this.ToolStrip_Refresh.Name = "ToolStrip_Refresh";
            this.ToolStrip_Refresh.Size = new System.Drawing.Size(147, 22);
            this.ToolStrip_Refresh.Text = "刷新";
            this.ToolStrip_Refresh.Click += new System.EventHandler(this.ToolStrip_Refresh_Click);
            // 
            // CtrlShapeModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.设定);
            this.Controls.Add(this.CheckBox_Enable);
            this.Controls.Add(this.Btn_UP);
            this.Controls.Add(this.Btn_Dowm);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Set);
            this.Controls.Add(this.Lable_ToolName);
            this.Name = "CtrlShapeModel";
            this.Size = new System.Drawing.Size(332, 397);
            this.Load += new System.EventHandler(this.CtrlShapeModel_Load);
            this.设定.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip menuStrip1;
        private System.Windows.Forms.CheckBox CheckBox_Enable;
        private System.Windows.Forms.Button Btn_UP;
        private System.Windows.Forms.Button Btn_Dowm;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Set;
        private System.Windows.Forms.Label Lable_ToolName;
        private System.Windows.Forms.TabControl 设定;
        private System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.TextBox Txtbox_scaleMin_X;
        private System.Windows.Forms.TextBox Txtbox_scaleMax_X;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Txtbox_scaleMin_Y;
        private System.Windows.Forms.TextBox Txtbox_scaleMax_Y;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TxtBox_angleExtent;
        private System.Windows.Forms.TextBox TxtBox_angleStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.HScrollBar ScrollBar_High;
        private System.Windows.Forms.HScrollBar ScrollBar_Low;
        private System.Windows.Forms.HScrollBar ScrollBar_Sigma;
        private System.Windows.Forms.Button Btn_ShowXld;
        private System.Windows.Forms.Button Btn_DrawRegion;
        private System.Windows.Forms.Button Btn_CreateShapeModel;
        private System.Windows.Forms.TextBox TextBox_ModelPath;
        private System.Windows.Forms.TextBox Txtbox_MinScore;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtBox_NumMatches;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Btn_FindShapeModel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_AddToModel;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_RemoveToModel;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_ReSelectionModel;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_SaveROI;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_ClearROI;
        private System.Windows.Forms.ToolStripMenuItem ToolStrip_Refresh;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Cmb_ToolList;
        private System.Windows.Forms.ComboBox Cmb_JobList;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
    }
}
