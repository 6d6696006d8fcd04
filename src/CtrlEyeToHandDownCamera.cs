/*
 * A collapsible settings panel for one downward-camera tool: it shows the tool's name and enable
 * box, a calibration file path, two sets of row/col/angle inputs with read-only results beside
 * them, a job and tool picker, and result boxes. It holds no tool logic itself; every button,
 * checkbox, path and picker change is forwarded as a parameterless event, and the host reads or
 * writes the values back through the properties. Numeric getters parse the text boxes on each
 * read, and display-only values are write-only properties with four decimals. SetValue is the bulk
 * loader, and it mutes the change handlers while it fills the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlEyeToHandDownCamera : UserControl
    {
        #region 事件

        public delegate void SetChangeHandler();
        public event SetChangeHandler SetChangeEvent;

        public delegate void RemoveHandler();
        public event RemoveHandler RemoveEvent;

        public delegate void ShiftUPhandler();
        public event ShiftUPhandler ShiftUPEvent;

        public delegate void ShiftDownhandler();
        public event ShiftDownhandler ShiftDownEvent;

        public delegate void Trainhandler();
        public event Trainhandler TrainEvent;

        public delegate void Exehandler();
        public event Exehandler ExeEvent;

        public delegate void CheckJobListhandler();
        public event CheckJobListhandler CheckJobListEvent;

        public delegate void CheckToolListhandler();
        public event CheckToolListhandler CheckToolListEvent;

        #endregion
        #region 属性

        /// <summary>
        /// Reads and writes the header label directly, so the name shown is the only copy this
        /// control keeps.
        /// </summary>
        public String ToolName {
            get { return this.Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }

        public String CalibraionFile
        {
            get { return TextBox_CalibrationPath.Text; }
            set { TextBox_CalibrationPath.Text = value; }
        }


        public double Row1
        {
            get { 
              try
              {
                  return Convert.ToDouble(this.Txtbox_row1.Text);
              }
              catch
              {
                  Txtbox_row1.Text = "1";
                  return Convert.ToDouble(Txtbox_row1.Text);
              }
            }
            set { Txtbox_row1.Text = value.ToString(); }
        }
        public double Col1
        {
            get {
                try
                {
                    return Convert.ToDouble(this.Txtbox_col1.Text);
                }
                catch
                {
                    Txtbox_col1.Text = "1";
                    return Convert.ToDouble(Txtbox_col1.Text);
                }
            }
            set { Txtbox_col1.Text = value.ToString(); }
        }
        public double Angle1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_Angle1.Text);
                }
                catch
                {
                    Txtbox_Angle1.Text = "1";
                    return Convert.ToDouble(Txtbox_Angle1.Text);
                }
            }
            set { Txtbox_Angle1.Text = value.ToString(); }
        }
        /// <summary>
        /// The XVM, YVM and UVM boxes are read-only in the designer, so they change only through
        /// these setters or the "1" fallback in the getters.
        /// </summary>
        public double XVM1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_XVM1.Text);
                }
                catch
                {
                    Txtbox_XVM1.Text = "1";
                    return Convert.ToDouble(Txtbox_XVM1.Text);
                }
            }
            set { Txtbox_XVM1.Text = value.ToString(); }
        }
        public double YVM1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_YVM1.Text);
                }
                catch
                {
                    Txtbox_YVM1.Text = "1";
                    return Convert.ToDouble(Txtbox_YVM1.Text);
                }
            }
            set { Txtbox_YVM1.Text = value.ToString(); }
        }
        public double UVM1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_UVM1.Text);
                }
                catch
                {
                    Txtbox_UVM1.Text = "1";
                    return Convert.ToDouble(Txtbox_UVM1.Text);
                }
            }
            set { Txtbox_UVM1.Text = value.ToString(); }
        }
        public double Row2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_row2.Text);
                }
                catch
                {
                    Txtbox_row2.Text = "1";
                    return Convert.ToDouble(Txtbox_row2.Text);
                }
            }
            set { Txtbox_row2.Text = value.ToString(); }
        }
        public double Col2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_col2.Text);
                }
                catch
                {
                    Txtbox_col2.Text = "1";
                    return Convert.ToDouble(Txtbox_col2.Text);
                }
            }
            set { Txtbox_col2.Text = value.ToString(); }
        }
        public double Angle2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_Angle2.Text);
                }
                catch
                {
                    Txtbox_Angle2.Text = "1";
                    return Convert.ToDouble(Txtbox_Angle2.Text);
                }
            }
            set { Txtbox_Angle2.Text = value.ToString(); }
        }
        public double XVM2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_XVM2.Text);
                }
                catch
                {
                    Txtbox_XVM2.Text = "1";
                    return Convert.ToDouble(Txtbox_XVM2.Text);
                }
            }
            set { Txtbox_XVM2.Text = value.ToString(); }
        }
        public double YVM2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_YVM2.Text);
                }
                catch
                {
                    Txtbox_YVM2.Text = "1";
                    return Convert.ToDouble(Txtbox_YVM2.Text);
                }
            }
            set { Txtbox_YVM2.Text = value.ToString(); }
        }
        public double UVM2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_UVM2.Text);
                }
                catch
                {
                    Txtbox_UVM2.Text = "1";
                    return Convert.ToDouble(Txtbox_UVM2.Text);
                }
            }
            set { Txtbox_UVM2.Text = value.ToString(); }
        }


        /// <summary>
        /// A getter that falls back to "1" writes into the read-only XVC box; code can set Text
        /// even when ReadOnly is true.
        /// </summary>
        public double XVC
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_XVC.Text);
                }
                catch
                {
                    Txtbox_XVC.Text = "1";
                    return Convert.ToDouble(Txtbox_XVC.Text);
                }
            }
            set { Txtbox_XVC.Text = value.ToString(); }
        }
        public double YVC
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_YVC.Text);
                }
                catch
                {
                    Txtbox_YVC.Text = "1";
                    return Convert.ToDouble(Txtbox_YVC.Text);
                }
            }
            set { Txtbox_YVC.Text = value.ToString(); }
        }
        
        
        /// <summary>
        /// Exposes the combo box itself, so the host can fill its Items, for example from
        /// CheckJobListEvent.
        /// </summary>
        public ComboBox Joblist
        {
            get { return this.Cmb_JobList; }
            set { this.Cmb_JobList = value; }
        }
        public ComboBox Toollist
        {
            get { return this.Cmb_ToolList; }
            set { this.Cmb_ToolList = value; }
        }


        /// <summary>
        /// Write-only, like the other values down to CDU: each is formatted with "0.0000", so
        /// 12.3456789 shows as "12.3457" and 2 shows as "2.0000".
        /// </summary>
        public double NewMarkRow
        {
            
            set { Lable_NewMarkRow.Text = value.ToString("0.0000"); }
        }
        public double NewMarkCol
        {
            
            set { Lable_NewMarkCol.Text = value.ToString("0.0000"); }
        }
        public double NewMarkAngle
        {
            
            set { Lable_NewMarkAngle.Text = value.ToString("0.0000"); }
        }

        public double XVM3
        {
            
            set { Lable_XVM3.Text = value.ToString("0.0000"); }
        }
        public double YVM3
        {
            set { Lable_YVM3.Text = value.ToString("0.0000"); }
        }
        public double UVM3
        {
            
            set { Lable_UVM3.Text = value.ToString("0.0000"); }
        }


        /// <summary>
        /// The CD results go into read-only text boxes rather than labels, so the user can select
        /// and copy them, but cannot edit them.
        /// </summary>
        public double CDX
        {
            set { Txtbox_CDX.Text = value.ToString("0.0000"); }
        }
        public double CDY
        {
            set { Txtbox_CDY.Text = value.ToString("0.0000"); }
        }
        public double CDU
        {
            set { Txtbox_CDU.Text = value.ToString("0.0000");}
        }
        #endregion
        public CtrlEyeToHandDownCamera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 34 pixels keeps only the header row visible, where the buttons sit from y 4 to 29. The
        /// designer height of 487 holds the full panel, so the control starts collapsed.
        /// </summary>
        private void CtrlEyeToHandDownCamera_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        /// <summary>
        /// The button caption doubles as the expand state. The first caption is the designer's, and
        /// the other shows while expanded. Any other caption counts as expanded, so the next click
        /// collapses the panel.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "设定" )
            { 
                this.Height = 487;
                Btn_Set.Text = "隐藏";
            }
            else 
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // RemoveEvent is raised only when the user confirms with OK; Cancel or closing the box
            // does nothing.
            if(MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
           {
               this.RemoveEvent();
           }
        }

        /// <summary>
        /// Moving the tool in a list is left to the host; the control only reports the request.
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            this.ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            this.ShiftDownEvent();
        }

        private void Btn_Train_Click(object sender, EventArgs e)
        {
            this.TrainEvent();
        }

        /// <summary>
        /// Raised as the list opens, so a handler can refill Items before the user sees them.
        /// </summary>
        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
            this.CheckJobListEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            this.CheckToolListEvent();
        }

        /// <summary>
        /// Unlike Train, the Test button does not raise SetChangeEvent first, so it works with
        /// whatever the host already holds.
        /// </summary>
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            this.ExeEvent();
        }
        #region 修改属性
        /// <summary>
        /// Fires on user clicks and on ToolEnable writes, but not during SetValue, which detaches
        /// this handler.
        /// </summary>
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        /// <summary>
        /// The path box is read-only, so this fires only when Load or code sets CalibraionFile.
        /// Outside SetValue, SetChangeEvent comes first, so that TrainEvent trains with the new file.
        /// </summary>
        private void TextBox_CalibrationPath_TextChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
            this.TrainEvent();
        }

        /// <summary>
        /// Only a chosen, non-empty file name changes the path. For example, with AppPath C:\App,
        /// the file C:\App\vision\a.tup is stored as vision\a.tup, because the Remove call also
        /// drops the separator. Setting CalibraionFile then raises TextChanged, which saves and
        /// trains.
        /// </summary>
        private void Btn_LoadCalibrationFile_Click(object sender, EventArgs e)
        {
            // As in CtrlPixelToWorld, a file under the application folder is kept relative to it.
            OpenFileDialog O = new OpenFileDialog() { InitialDirectory = FolderHelper.AppPath + @"\vision", Filter = "标定文件|*.tup" };
            if (O.ShowDialog() == DialogResult.OK && O.FileName != "")
            {
                CalibraionFile = O.FileName.Contains(FolderHelper.AppPath) ? O.FileName.Remove(0, FolderHelper.AppPath.Length + 1) : O.FileName;
            }
        }

        /// <summary>
        /// Also raised when code changes the selection outside SetValue, not only when the user
        /// picks an item.
        /// </summary>
        private void Cmb_JobList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }
        #endregion


        /// <summary>
        /// Colours the name label green for true and red for false, so the header shows the last
        /// run's result even when the panel is collapsed.
        /// </summary>
        public void State(bool state)
        { 
            if(state)
                Lable_ToolName.BackColor= Color.Lime;
            else
                Lable_ToolName.BackColor = Color.Red;
        }
        /// <summary>
        /// White matches the control's background, so the label looks unmarked again.
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
        }
        /// <summary>
        /// Loads a saved tool into the controls without echoing it back. The four handlers are
        /// detached first, so the assignments below raise no SetChangeEvent or TrainEvent. Removing
        /// with a new delegate works because delegates with the same target and method compare
        /// equal.
        /// </summary>
        public void SetValue(bool toolTnable, string toolName, string calibraionFile, double row1, double col1, double angle1, double row2, double col2, double angle2, string fromjobname, string fromftoolname)
        {
            // The name is set before the handlers are detached because the header label has no
            // change handler.
            Lable_ToolName.Text = toolName;
            CheckBox_Enable.CheckedChanged -= new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            TextBox_CalibrationPath.TextChanged -= new System.EventHandler(this.TextBox_CalibrationPath_TextChanged);
            Cmb_ToolList.SelectedIndexChanged -= new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            Cmb_JobList.SelectedIndexChanged -= new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
            this.CheckBox_Enable.Checked = toolTnable;
            // With its TextChanged handler detached, a new path here does not start training.
            CalibraionFile = calibraionFile;
            Row1 = row1;
            Col1 = col1;
            Angle1 = angle1;
            Row2 = row2;
            Col2 = col2;
            Angle2 = angle2;
            // Setting Text, not SelectedIndex, so a name missing from Items is still shown. Any
            // selection change that results is not forwarded while the handler is off.
            Joblist.Text = fromjobname;
            Toollist.Text = fromftoolname;
            // Reattached in pairs with the removals above, so each handler stays attached once
            // after any number of SetValue calls.
            CheckBox_Enable.CheckedChanged += new System.EventHandler(this.CheckBox_Enable_CheckedChanged);
            TextBox_CalibrationPath.TextChanged += new System.EventHandler(this.TextBox_CalibrationPath_TextChanged);
            Cmb_ToolList.SelectedIndexChanged += new System.EventHandler(this.Cmb_ToolList_SelectedIndexChanged);
            Cmb_JobList.SelectedIndexChanged += new System.EventHandler(this.Cmb_JobList_SelectedIndexChanged);
        }
        


    }
}
