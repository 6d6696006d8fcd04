/*
 * Provides a collapsible WinForms panel for one region-loading tool, holding its enable flag,
 * region file path, follow-base options and display flag. The host reads and writes these settings
 * through the properties and SetValue, and learns of user actions through parameterless events:
 * edits raise SetChangeEvent, while the buttons raise delete, move, execute and base events.
 * SetValue detaches the change handlers while it fills the controls, so loading saved values does
 * not raise SetChangeEvent. The panel starts collapsed at height 34, and the Set button toggles it
 * between 34 and 165.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AutoMachineModel;

namespace AutoMachineDAL
{
    public partial class CtrlLoadRegion : UserControl
    {
        /// <summary>
        /// Raised after a user edit to the enable, follow-base or show check boxes, to either combo
        /// box's selection, or after a file is picked in Btn_Load_Click.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;

        public delegate void SetChangeHandler();

        public event RemoveHandler RemoveEvent;

        public delegate void RemoveHandler();

        public event ShiftUPhandler ShiftUPEvent;

        public delegate void ShiftUPhandler();

        public event ShiftDownhandler ShiftDownEvent;

        public delegate void ShiftDownhandler();

        public event Drawhandler DrawEvent;

        public delegate void Drawhandler();

        public event Exehandler ExeEvent;

        public delegate void Exehandler();

        /// <summary>
        /// Raised when either combo box drops down; both share Cmb_ToolList_DropDown, so the host
        /// can fill their items before the list opens.
        /// </summary>
        public event CheckFollowTmpToolListhandler CheckFollowTmpToolListEvent;

        public delegate void CheckFollowTmpToolListhandler();

        public event CheckBasehandler CheckBaseEvent;

        public delegate void CheckBasehandler();

        public CtrlLoadRegion()
        {
            InitializeComponent();

        }

        public string ToolName
        {
            set
            {
                this.Lable_ToolName.Text = value;
            }

            get
            {
                return this.Lable_ToolName.Text;
            }
        }

        public bool ToolEnable
        {
            set
            {
                this.CheckBox_Enable.Checked = value;
            }
            get
            {
                return this.CheckBox_Enable.Checked;
            }
        }

        /// <summary>
        /// Hand out the live combo boxes so the host can reach their items and text; assigning
        /// replaces only this field reference.
        /// </summary>
        public ComboBox Cmb_ToollistFollowTmp { get => Cmb_ToolListFollowTmp; set => Cmb_ToolListFollowTmp = value; }
        public ComboBox Cmb_ToollistFollowAngle { get => Cmb_ToolListFollowAngle; set => Cmb_ToolListFollowAngle = value; }

        public string RegionPath
        {
            set
            {
                this.TxtBox_RegionPath.Text = value;
            }
            get
            {
                return this.TxtBox_RegionPath.Text;
            }
        }

        public bool FollowTemplate
        {
            set
            {
                this.CheckBox_FollowTemplate.Checked = value;
            }
            get
            {
                return this.CheckBox_FollowTemplate.Checked;
            }
        }

        public bool Ckb_Show
        {
            set
            {
                this.CheckBox_Show.Checked = value;
            }
            get
            {
                return this.CheckBox_Show.Checked;
            }
        }

        private void CtrlLoadRegion_Load(object sender, EventArgs e)
        {
            // Collapses the panel to the top row, whose buttons end at y 28, so that groupBox1
            // (which starts at y 33) is hidden until Set is clicked.
            this.Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state, so changing either caption string
            // breaks the toggle; 165 is the designer size, which shows groupBox1 in full (33 + 127
            // = 160).
            if (this.Btn_Set.Text == "设定")
            {
                this.Height = 165;
                this.Btn_Set.Text = "隐藏";
            }
            else
            {
                this.Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Only OK raises RemoveEvent; Cancel or closing the dialog leaves the tool in place.
            if (MessageBox.Show("确定删除工具吗？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
             == DialogResult.OK)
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

        private void Btn_Base_Click(object sender, EventArgs e)
        {
            CheckBaseEvent();
        }

        private void Btn_Load_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDia = new OpenFileDialog();
            // Opens in the vision folder under the application path and lists only .hobj region
            // files.
            openFileDia.InitialDirectory = FolderHelper.AppPath + "\\vision";
            openFileDia.Filter = "Region|*.hobj";
            if (openFileDia.ShowDialog() == DialogResult.OK)
            {
                string strFileName = openFileDia.FileName;
                if (strFileName == "")
                {
                    return;
                }
                // Adding the separator makes the match stop at a folder boundary, so a sibling
                // folder such as C:\App2 is not trimmed. For example, with AppPath C:\App (6
                // chars), C:\App\vision\r.hobj loses 7 chars and becomes vision\r.hobj; files
                // outside the application folder keep their full path.
                if (strFileName.StartsWith(FolderHelper.AppPath + System.IO.Path.DirectorySeparatorChar))
                {
                    this.TxtBox_RegionPath.Text = strFileName.Remove(0, FolderHelper.AppPath.Length + 1);
                }
                else
                {
                    this.TxtBox_RegionPath.Text = strFileName;
                }

                // Typing directly into the path box raises no event; only a file picked here
                // reports the change.
                SetChangeEvent();
            }
        }

        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ExeEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            this.CheckFollowTmpToolListEvent();
        }

        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        private void CheckBox_FollowTemplate_CheckedChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        private void Cmb_ToolListFollowTmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        private void CheckBox_Show_CheckedChanged(object sender, EventArgs e)
        {
            this.SetChangeEvent();
        }

        /// <summary>
        /// Colours the tool name label as a result marker: lime for true and red for false.
        /// </summary>
        public void State(bool state)
        {
            if (state == true)
            {
                this.Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                this.Lable_ToolName.BackColor = Color.Red;
            }
        }

        public void ClearState()
        {
            this.Lable_ToolName.BackColor = Color.White;
        }

        /// <summary>
        /// Loads saved settings into the controls without raising SetChangeEvent. ToolName and
        /// RegionPath have no change handlers, so they are set while the others are detached.
        /// </summary>
        public void SetValue(bool toolenable, string toolname, bool followTmp, string followTmpfromtool, string followAnglefromtool,
                              string RegionPath, bool Show)
        {
            // Detach first, because setting Checked or a combo's Text can fire these handlers and
            // would report loaded values as user edits. The angle combo shares the FollowTmp
            // selection handler, so both combos detach that one method.
            this.CheckBox_Enable.CheckedChanged -= new EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.CheckBox_FollowTemplate.CheckedChanged -= new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            this.Cmb_ToolListFollowAngle.SelectedIndexChanged -= new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            this.CheckBox_Show.CheckedChanged -= new EventHandler(this.CheckBox_Show_CheckedChanged);

            this.CheckBox_Enable.Checked = toolenable;
            this.Lable_ToolName.Text = toolname;
            this.CheckBox_FollowTemplate.Checked = followTmp;
            // Assigning Text may select a matching item or leave the selection empty if no item
            // matches; either way no event fires here.
            this.Cmb_ToolListFollowTmp.Text = followTmpfromtool;
            this.Cmb_ToolListFollowAngle.Text = followAnglefromtool;
            this.RegionPath=RegionPath;
            this.Ckb_Show = Show;
            // Reattach in the same pairing as the designer, so later user edits raise
            // SetChangeEvent again.
            this.CheckBox_Enable.CheckedChanged += new EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.CheckBox_FollowTemplate.CheckedChanged += new EventHandler(this.CheckBox_FollowTemplate_CheckedChanged);
            this.Cmb_ToolListFollowTmp.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            this.Cmb_ToolListFollowAngle.SelectedIndexChanged += new EventHandler(this.Cmb_ToolListFollowTmp_SelectedIndexChanged);
            this.CheckBox_Show.CheckedChanged += new EventHandler(this.CheckBox_Show_CheckedChanged);
        }
    }
}
