/*
 * A collapsible settings panel for one pixel-to-world tool step, which holds its settings in its
 * own controls and reports every user action to the host through parameterless events. The host
 * loads saved values with SetValue, reads them back through the properties, and fills the job and
 * tool combo boxes when their DropDown events ask for it. Edits raise SetChangeEvent, while the
 * move, delete and execute buttons each raise their own event. The two mode flags mirror the two
 * radio-button pairs.
 */
using System;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public partial class CtrlPixelToWorld : UserControl
    {
        /// <summary>
        /// Each of these events is invoked directly with no subscriber check, so the host must
        /// subscribe to all of them before the user can touch the panel.
        /// </summary>
        public delegate void SetChangeHandler();
        public event SetChangeHandler SetChangeEvent;
        public delegate void RemoveHandler();
        public event RemoveHandler RemoveEvent;
        public delegate void ShiftUPhandler();
        public event ShiftUPhandler ShiftUPEvent;
        public delegate void ShiftDownhandler();
        public event ShiftDownhandler ShiftDownEvent;
        public delegate void Exehandler();
        public event Exehandler ExeEvent;
        public delegate void CheckJobListhandler();
        public event CheckJobListhandler CheckJobListEvent;
        public delegate void CheckToolListhandler();
        public event CheckToolListhandler CheckToolListEvent;
        /// <summary>
        /// Raised when the second tool combo drops down; both tool combos' SelectedIndexChanged go
        /// to the same handler and raise SetChangeEvent.
        /// </summary>
        public event CheckToolListhandler CheckToolListEvent2;

        /// <summary>
        /// True while the "转测量数据" radio is checked and false for "转XLD";
        /// Rbtn_ConversionData_CheckedChanged and SetValue write it.
        /// </summary>
        public bool OneCameraCalibMode = true;
        /// <summary>
        /// True while the single-camera calibration radio is checked and false for nine-point
        /// calibration.
        /// </summary>
        public bool CalibMode = true;

        public string ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }
        /// <summary>
        /// Exposes the control itself so the host can fill Items when CheckJobListEvent fires.
        /// </summary>
        public ComboBox Cmb_Joblist
        {
            get { return Cmb_JobList; }
            set { Cmb_JobList = value; }
        }
        public ComboBox Cmb_Toollist
        {
            get { return Cmb_ToolList; }
            set { Cmb_ToolList = value; }
        }
        public ComboBox Cmb_Toollist2
        {
            get { return Cmb_ToolList2; }
            set { Cmb_ToolList2 = value; }
        }
        public string CaltabPath
        {
            get { return Txtbox_CaltabCamparPath.Text; }
            set { Txtbox_CaltabCamparPath.Text = value; }
        }
        public string CaltabPosePath
        {
            get { return Txtbox_CaltabPosePath.Text; }
            set { Txtbox_CaltabPosePath.Text = value; }
        }
        public string HomMat2DPath
        {
            get { return Txtbox_HomMat2DPath.Text; }
            set { Txtbox_HomMat2DPath.Text = value; }
        }

        public double OffSetX
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_OffSetX.Text);
                }
                catch
                {
                    Txtbox_OffSetX.Text = "0";
                    return Convert.ToDouble(Txtbox_OffSetX.Text);
                }
            }
            // Writing the text raises SetChangeEvent through TextChanged, except inside SetValue
            // where that handler is detached.
            set
            {
                Txtbox_OffSetX.Text = value.ToString();
            }
        }
        public double OffSetY
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_OffSetY.Text);
                }
                catch
                {
                    Txtbox_OffSetY.Text = "0";
                    return Convert.ToDouble(Txtbox_OffSetY.Text);
                }
            }
            set
            {
                Txtbox_OffSetY.Text = value.ToString();
            }
        }
        /// <summary>
        /// Write-only result display rounded to four decimals; for example, 1.23456 shows as
        /// "1.2346".
        /// </summary>
        public double OutSize
        {
            set
            {
                Label_Size.Text = value.ToString("0.0000");
            }
        }
        public double OutQx
        {
            set
            {
                Label_Qx.Text = value.ToString("0.0000");
            }
        }
        public double OutQy
        {
            set
            {
                Label_Qy.Text = value.ToString("0.0000");
            }
        }
        public CtrlPixelToWorld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts collapsed to the 34-pixel header row that holds the name label, the enable box
        /// and the four top buttons.
        /// </summary>
        private void CtrlPixelToWorld_Load(object sender, EventArgs e)
        {
            this.Height = 34;
        }

        /// <summary>
        /// The button caption doubles as the expanded/collapsed state. 34 + 416 = 450 restores the
        /// full height set in the designer.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "设定")
            {
                this.Height = 34+416;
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
            // The host's RemoveEvent runs only after the user confirms with OK.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)== DialogResult.OK)
            {
                RemoveEvent();
            }
        }

        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
            CheckJobListEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent();
        }
        private void Cmb_ToolList2_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent2();
        }

        /// <summary>
        /// The dialog opens in the application's Calib folder and lists *.dat files. Changing the
        /// path raises SetChangeEvent so the host can store it.
        /// </summary>
        private void Btn_LoadCaltab_Click(object sender, EventArgs e)
        {
            OpenFileDialog O = new OpenFileDialog() { InitialDirectory = FolderHelper.AppPath + @"\Calib", Filter = "标定文件|*.dat" };
            if (O.ShowDialog() == DialogResult.OK)
            {
                string Pathdir = O.FileName;
                if (Pathdir == "")
                {
                    return;
                }
                // A path under the application folder is stored as a relative path: dropping
                // AppPath plus one separator turns AppPath\Calib\a.dat into Calib\a.dat. Any other
                // path is kept whole.
                if(Pathdir.Contains(FolderHelper.AppPath))
                {
                    Txtbox_CaltabCamparPath.Text = Pathdir.Remove(0, FolderHelper.AppPath.Length + 1);
                }
                else
                {
                    Txtbox_CaltabCamparPath.Text = Pathdir;
                }
                SetChangeEvent();
            }
        }

        private void Btn_LoadPoseCaltab_Click(object sender, EventArgs e)
        {
            OpenFileDialog O = new OpenFileDialog() { InitialDirectory = FolderHelper.AppPath + @"\Calib", Filter = "标定文件|*.dat" };
            if (O.ShowDialog() == DialogResult.OK)
            {
                string Pathdir = O.FileName;
                if (Pathdir == "")
                {
                    return;
                }
                if (Pathdir.Contains(FolderHelper.AppPath))
                {
                    Txtbox_CaltabPosePath.Text = Pathdir.Remove(0, FolderHelper.AppPath.Length + 1);
                }
                else
                {
                    Txtbox_CaltabPosePath.Text = Pathdir;
                }
                SetChangeEvent();
            }
        }

        /// <summary>
        /// Same flow as the calibration loaders, but it starts in the vision folder and lists *.tup
        /// files.
        /// </summary>
        private void Btn_LoadHomMat2D_Click(object sender, EventArgs e)
        {
            OpenFileDialog O = new OpenFileDialog() { InitialDirectory = FolderHelper.AppPath + @"\vision", Filter = "标定文件|*.tup" };
            if (O.ShowDialog() == DialogResult.OK)
            {
                string Pathdir = O.FileName;
                if (Pathdir == "")
                {
                    return;
                }
                if (Pathdir.Contains(FolderHelper.AppPath))
                {
                    Txtbox_HomMat2DPath.Text = Pathdir.Remove(0, FolderHelper.AppPath.Length + 1);
                }
                else
                {
                    Txtbox_HomMat2DPath.Text = Pathdir;
                }
                SetChangeEvent();
            }
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_JobList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// Runs for both radios of the pair, because checking one unchecks the other. The flag then
        /// simply copies the data radio's state.
        /// </summary>
        private void Rbtn_ConversionData_CheckedChanged(object sender, EventArgs e)
        {
            OneCameraCalibMode = Rbtn_ConversionData.Checked;
            SetChangeEvent();
        }

        /// <summary>
        /// Only the single-camera radio has a handler, and it fires both when that radio is checked
        /// and when it is unchecked by the nine-point radio.
        /// </summary>
        private void Rbtn_OneCameraCalib_CheckedChanged(object sender, EventArgs e)
        {
            CalibMode = Rbtn_OneCameraCalib.Checked;
            SetChangeEvent();
        }

        private void CheckBox_OffSet_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_OffSetX_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_OffSetY_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        /// <summary>
        /// Marks the last result on the name label: lime for true, red for false.
        /// </summary>
        public void State(bool state)
        {
            if(state)
            {
                Lable_ToolName.BackColor = System.Drawing.Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Resets the name colour and the size label; the QX and QY labels keep their last values.
        /// </summary>
        public void ClearState()
        {
            Lable_ToolName.BackColor = System.Drawing.Color.White;
            Label_Size.Text = "0.000";
        }
        /// <summary>
        /// Loads saved settings into the panel without telling the host. The change handlers are
        /// detached first so that no assignment raises SetChangeEvent, and they are reattached at
        /// the end.
        /// </summary>
        public void SetValue(bool toolTnable, string toolName, string fromjobname, string fromtoolname, string fromtoolname2, string caltabPath, string caltabPosePath, string homMat2DPath, bool oneCameraCalibMode,bool calibMode, double offsetx,double offsety)
        {
            Lable_ToolName.Text = toolName;

            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;
            Rbtn_ConversionData.CheckedChanged -= Rbtn_ConversionData_CheckedChanged;
            Rbtn_OneCameraCalib.CheckedChanged -= Rbtn_OneCameraCalib_CheckedChanged;
            Txtbox_OffSetX.TextChanged -= Txtbox_OffSetX_TextChanged;
            Txtbox_OffSetY.TextChanged -= Txtbox_OffSetY_TextChanged;

            // The path properties have no change handlers, so setting them raises no events even
            // with the handlers attached.
            CheckBox_Enable.Checked = toolTnable;
            Cmb_JobList.Text = fromjobname;
            Cmb_ToolList.Text = fromtoolname;
            Cmb_ToolList2.Text = fromtoolname2;
            CaltabPath = caltabPath;
            CaltabPosePath = caltabPosePath;
            HomMat2DPath = homMat2DPath;
            // The flags are assigned directly because the radio handlers that would normally copy
            // them are detached at this point.
            OneCameraCalibMode = oneCameraCalibMode;
            CalibMode = calibMode;
            // Both radios of each pair are set explicitly, because setting Checked to false on one
            // radio does not check its partner.
            Rbtn_OneCameraCalib.Checked = calibMode;
            Rbtn_NinePointCalib.Checked = !calibMode;
            Rbtn_ConversionData.Checked = oneCameraCalibMode;
            Rbtn_ConversionXld.Checked = !oneCameraCalibMode;

            // Goes through the setter, which formats the value with double.ToString; the detached
            // TextChanged handler keeps this step quiet.
            OffSetX = offsetx;
            OffSetY = offsety;

            // Reattached in the same order they were removed, so each handler is subscribed
            // exactly once again.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged;
            Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
            Rbtn_ConversionData.CheckedChanged += Rbtn_ConversionData_CheckedChanged;
            Rbtn_OneCameraCalib.CheckedChanged += Rbtn_OneCameraCalib_CheckedChanged;
            Txtbox_OffSetX.TextChanged += Txtbox_OffSetX_TextChanged;
            Txtbox_OffSetY.TextChanged += Txtbox_OffSetY_TextChanged;
        }
    }
}
