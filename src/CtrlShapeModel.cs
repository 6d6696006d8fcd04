/*
 * Shows the settings and results of one shape-matching tool and passes every user action to its
 * host through parameterless events. The control does no image work itself: buttons, menu items,
 * scroll bars and combo boxes each raise an event, and the host then reads the parameter
 * properties, which parse the text boxes and scroll bars at the time they are read. SetValue loads
 * saved settings with change handlers detached, Result fills the results grid, and State or
 * ClearState colour the name label. The panel starts collapsed to its header row, and the Set
 * button opens or closes the tab area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HalconDotNet;
using Newtonsoft.Json;

namespace AutoMachineDAL
{
    /// <summary>
    ///     形状匹配检测
    /// </summary>
    public partial class CtrlShapeModel : UserControl
    {
        /// <summary>
        /// Each of these fields is written by the setter of the matching property, but the getters
        /// read the controls instead. After a user edit, the control's text or value is what the
        /// properties return, not these fields.
        /// </summary>
        private double angleExtent;
        private double angleStart;
        private double minScore;
        private double num_Matches;
        private double scaleMax_X;
        private double scaleMax_Y;
        private double scaleMin_X;
        private double scaleMin_Y;
        private int xldHigh;
        private int xldLow;
        private int xldSmooth;
        private string modelPath;

        public CtrlShapeModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised whenever the enable box, an angle, scale, count or score text box, either combo
        /// box's selection or the model path changes. That includes changes made through the
        /// property setters, because they write to the same controls. SetValue detaches these
        /// handlers while it loads values. The XLD scroll bars raise GenXldEvent instead.
        /// </summary>
        public event SetChangeHandler SetChangeEvent;
        public event DrawHandler DrawEvent;
        public event RemoveHandler RemoveEvent;
        /// <summary>
        /// Raised by the ShowXld button and by every Scroll event of the three XLD scroll bars. A
        /// single drag can therefore raise it many times.
        /// </summary>
        public event ShowXldHandler GenXldEvent;
        public event AddXldHandler AddXldEvent;
        public event RemoveXldHandler RemoveXldEvent;
        public event RemoveAllXldHandler RemoveAllXldEvent;
        public event CreateModelHandler CreateModelEvent;
        public event FindModelHanler FindModelEvent;
        public event CheckJobListhandler CheckJobListEvent;
        public event CheckToolListhandler CheckToolListEvent;
        /// <summary>
        /// These events take no arguments, so a handler must read this control's properties, or its
        /// combo boxes through Cmb_Joblist and Cmb_Toollist, to get the current values.
        /// </summary>
        public event ShiftUPhandler ShiftUPEvent;
        public event ShiftDownhandler ShiftDownEvent;

        /// <summary>
        ///     显示名
        /// </summary>
        public string ToolName
        {
            get
            {
                return Lable_ToolName.Text;
            }
            set
            {
                Lable_ToolName.Text = value;
            }
        }
        /// <summary>
        ///     是否启用
        /// </summary>
        public bool ToolEnable
        {
            get
            {
                return CheckBox_Enable.Checked;
            }
            set
            {
                CheckBox_Enable.Checked = value;
            }
        }
        #region
        public double MinScore
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_MinScore.Text);
                }
                catch
                {
                    // The fallback is written back into the box, so reading a bad value corrects
                    // it. That write raises TextChanged, so SetChangeEvent fires during a read.
                    // For example, "abc" becomes "0.6" and the getter returns 0.6. This fallback
                    // differs from the initial text "0.5".
                    Txtbox_MinScore.Text = "0.6";
                    return 0.6;
                }
            }
            set
            {
                // Setting Text raises TextChanged, which raises SetChangeEvent. Only SetValue
                // avoids that, by detaching the handlers first.
                minScore = value;
                Txtbox_MinScore.Text = value.ToString();
            }
        }
        public double ScaleMin_X
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_scaleMin_X.Text);
                }
                catch
                {
                    // On a parse failure the box is reset to "0.9" and 0.9 is returned, for
                    // example when the text is "". The initial text is "1", so the fallback
                    // differs from the starting value.
                    Txtbox_scaleMin_X.Text = "0.9";
                    return 0.9;
                }
            }
            set
            {
                scaleMin_X = value;
                Txtbox_scaleMin_X.Text = value.ToString();
            }
        }

        public double ScaleMax_X
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_scaleMax_X.Text);
                }
                catch
                {
                    // On a parse failure the box is reset to "1.1" and 1.1 is returned. No check
                    // keeps the X maximum at or above ScaleMin_X.
                    Txtbox_scaleMax_X.Text = "1.1";
                    return 1.1;
                }
            }
            set
            {
                scaleMax_X = value;
                Txtbox_scaleMax_X.Text = value.ToString();
            }
        }

        public double ScaleMin_Y
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_scaleMin_Y.Text);
                }
                catch
                {
                    Txtbox_scaleMin_Y.Text = "0.9";
                    return 0.9;
                }
            }
            set
            {
                scaleMin_Y = value;
                Txtbox_scaleMin_Y.Text = value.ToString();
            }
        }

        public double ScaleMax_Y
        {
            get
            {
                try
                {
                    return Convert.ToDouble(Txtbox_scaleMax_Y.Text);
                }
                catch
                {
                    Txtbox_scaleMax_Y.Text = "1.1";
                    return 1.1;
                }
            }
            set
            {
                scaleMax_Y = value;
                Txtbox_scaleMax_Y.Text = value.ToString();
            }
        }

        /// <summary>
        /// The count is returned as a double even though it comes from a text box holding a whole
        /// number. Text such as "2.5" parses to 2.5 and is returned without rounding.
        /// </summary>
        public double Num_Matches
        {
            get
            {
                try
                {
                    return Convert.ToDouble(TxtBox_NumMatches.Text);
                }
                catch
                {
                    TxtBox_NumMatches.Text = "1";
                    return 1;
                }
            }
            set
            {
                num_Matches = value;
                TxtBox_NumMatches.Text = value.ToString();
            }
        }

        public double AngleStart
        {
            get
            {
                try
                {
                    return Convert.ToDouble(TxtBox_angleStart.Text);
                }
                catch
                {
                    // On a parse failure the start angle falls back to 0, and AngleExtent falls
                    // back to 360, so a double failure yields a full turn starting at 0. The
                    // initial texts are "-5" and "5".
                    TxtBox_angleStart.Text = "0";
                    return 0;
                }
            }
            set
            {
                angleStart = value;
                TxtBox_angleStart.Text = value.ToString();
            }
        }

        public double AngleExtent
        {
            get
            {
                try
                {
                    return Convert.ToDouble(TxtBox_angleExtent.Text);
                }
                catch
                {
                    TxtBox_angleExtent.Text = "360";
                    return 360;
                }
            }
            set
            {
                angleExtent = value;
                TxtBox_angleExtent.Text = value.ToString();
            }
        }

        /// <summary>
        /// The value comes straight from the scroll bar. The designer leaves Minimum and Maximum at
        /// their defaults, and with LargeChange 1 the user can reach values from 0 to 100.
        /// </summary>
        public int XldSmooth
        {
            get
            {
                return ScrollBar_Sigma.Value;
            }
            set
            {
                xldSmooth = value;
                // Assigning a value outside the scroll bar's Minimum–Maximum range throws
                // ArgumentOutOfRangeException. Setting Value from code does not raise Scroll, so
                // GenXldEvent is not raised here. XldLow and XldHigh behave the same way.
                ScrollBar_Sigma.Value = value;
            }
        }

        public int XldLow
        {
            get
            {
                return ScrollBar_Low.Value;
            }
            set
            {
                xldLow = value;
                ScrollBar_Low.Value = value;
            }
        }

        public int XldHigh
        {
            get
            {
                return ScrollBar_High.Value;
            }
            set
            {
                xldHigh = value;
                ScrollBar_High.Value = value;
            }
        }

        /// <summary>
        /// This is the text of a read-only box, so a path changes only through this setter or
        /// SetValue. Each change raises SetChangeEvent, unless it comes through SetValue.
        /// </summary>
        public string ModelPath
        {
            get
            {
                return TextBox_ModelPath.Text;
            }
            set
            {
                modelPath = value;
                TextBox_ModelPath.Text = value;
            }
        }

        /// <summary>
        /// The getter gives the host direct access to the job combo box so it can fill the items
        /// when CheckJobListEvent fires. The setter replaces only the field; the combo box already
        /// placed on the tab page stays there.
        /// </summary>
        public ComboBox Cmb_Joblist
        {
            get
            {
                return Cmb_JobList;
            }
            set
            {
                Cmb_JobList = value;
            }
        }

        public ComboBox Cmb_Toollist
        {
            get
            {
                return Cmb_ToolList;
            }
            set
            {
                Cmb_ToolList = value;
            }
        }
        #endregion



        #region
        /// <summary>
        ///     菜单
        /// </summary>
        public ContextMenuStrip MenuStrip1
        {
            // The setter replaces only the field. The menu items created by the designer, and
            // their click handlers, stay on the original strip.
            get
            {
                return contextMenuStrip1;
            }
            set
            {
                contextMenuStrip1 = value;
            }
        }
        #endregion

        private void CtrlShapeModel_Load(object sender, EventArgs e)
        {
            // 34 pixels shows just the header row: the name, the enable box and the four buttons
            // end at y 28, and the tab control starts at y 31.
            Height = 34;
        }

        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as the open/closed state. "设定" means collapsed, so the
            // panel grows to its designer height of 397 and the caption changes to "隐藏". Any other
            // caption collapses it back to 34.
            if (Btn_Set.Text == "设定")
            {
                Height = 397;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                Height = 34;
            }
        }

        /// <summary>
        ///     删除置顶工具
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // RemoveEvent is raised only after the user confirms with OK. Cancel or closing the
            // dialog leaves the tool in place.
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==
                DialogResult.OK)
            {
                RemoveEvent();
            }
        }
        /// <summary>
        /// 工具上移
        /// </summary>
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            // The control does not move itself. The host handles ShiftUPEvent and ShiftDownEvent
            // and reorders the tool panels.
            ShiftUPEvent();
        }

        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }

        private void Btn_FindShapeModel_Click(object sender, EventArgs e)
        {
            FindModelEvent();
        }
        private void Cmb_JobList_DropDown(object sender, EventArgs e)
        {
            // Raised just before the list opens, so the host can refill the items with current
            // jobs. CheckToolListEvent does the same for the tool list.
            CheckJobListEvent();
        }

        private void Cmb_ToolList_DropDown(object sender, EventArgs e)
        {
            CheckToolListEvent();
        }
        #region
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box through the ToolEnable setter also lands here, because Checked
            // raises CheckedChanged whatever the source.
            SetChangeEvent();
        }

        private void Cmb_JobList_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Cmb_ToolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void TextBox_ModelPath_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void TxtBox_angleStart_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void TxtBox_angleExtent_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_scaleMin_Y_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_scaleMin_X_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_scaleMax_Y_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_scaleMax_X_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void Txtbox_MinScore_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }

        private void TxtBox_NumMatches_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }


        private void ToolStrip_AddToModel_Click(object sender, EventArgs e)
        {
            // Context-menu items only raise events: add, remove, and "重新选择XLD", which raises
            // RemoveAllXldEvent. The host decides which XLD contours are affected.
            AddXldEvent();
        }

        private void ToolStrip_RemoveToModel_Click(object sender, EventArgs e)
        {
            RemoveXldEvent();
        }

        private void ToolStrip_ReSelectionModel_Click(object sender, EventArgs e)
        {
            RemoveAllXldEvent();
        }

        private void ToolStrip_SaveROI_Click(object sender, EventArgs e)
        { }

        private void ToolStrip_ClearROI_Click(object sender, EventArgs e)
        {
        }

        private void ToolStrip_Refresh_Click(object sender, EventArgs e)
        { }

        #endregion
        #region
        private void ScrollBar_Sigma_Scroll(object sender, ScrollEventArgs e)
        {
            // Scroll also fires with EndScroll when a drag finishes, so releasing the thumb raises
            // GenXldEvent one more time.
            GenXldEvent();
        }

        private void ScrollBar_Low_Scroll(object sender, ScrollEventArgs e)
        {
            GenXldEvent();
        }

        private void ScrollBar_High_Scroll(object sender, ScrollEventArgs e)
        {
            GenXldEvent();
        }
        #endregion
        private void Btn_DrawRegion_Click(object sender, EventArgs e)
        {
            // Region drawing happens in the host. This control only signals that the user asked
            // for it.
            DrawEvent();
        }

        private void Btn_ShowXld_Click(object sender, EventArgs e)
        {
            GenXldEvent();
        }

        private void Btn_CreateShapeModel_Click(object sender, EventArgs e)
        {
            // CreateModelEvent and FindModelEvent carry no parameters. The host is expected to
            // read AngleStart, the scale limits, MinScore, Num_Matches and the XLD values from
            // this control when handling them.
            CreateModelEvent();
        }

        public delegate void SetChangeHandler();

        public delegate void DrawHandler();

        public delegate void RemoveHandler();

        public delegate void ShowXldHandler();

        public delegate void AddXldHandler();

        public delegate void RemoveXldHandler();

        public delegate void RemoveAllXldHandler();

        public delegate void CreateModelHandler();

        public delegate void FindModelHanler();

        public delegate void CheckJobListhandler();

        public delegate void CheckToolListhandler();

        public delegate void ShiftUPhandler();

        public delegate void ShiftDownhandler();
        /// <summary>
        /// 绘制执行状态,成功或失败
        /// </summary>
        /// <param name="state">真为成功,假为失败</param>
        public void State(bool state)
        {
            // Lime marks a run that succeeded and red one that failed. ClearState returns the
            // label to white, the panel's background.
            if (state)
            {
                Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red;
            }
        }
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
        }
        /// <summary>
        /// Forwards to Str_Result. The six tuples are read in parallel, one element per match.
        /// </summary>
        public void Result(HTuple result_row, HTuple result_col, HTuple result_angle, HTuple result_socre, HTuple result_Y, HTuple result_X)
        {
            Str_Result(result_row, result_col, result_angle, result_socre, result_Y, result_X);
        }

        private void Str_Result(HTuple result_row, HTuple result_col, HTuple result_angle, HTuple result_socre, HTuple result_Y, HTuple result_X)
        {
            // Clearing the columns also removes every row, so each call rebuilds the grid from
            // scratch and no rows from an earlier result remain.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add("", "Row");
            dataGridView1.Columns.Add("", "Col");
            dataGridView1.Columns.Add("", "Phi");
            dataGridView1.Columns.Add("", "Socre");
            dataGridView1.Columns.Add("", "Sale_Y");
            dataGridView1.Columns.Add("", "Sale_X");


            // result_row's length sets the row count. The other five tuples are indexed with the
            // same i and must hold at least that many elements. An empty result leaves only the
            // six headers.
            for (int i = 0; i < result_row.Length; i++)
            {
                // AllowUserToAddRows is false, so no blank new-row sits at the end. The row just
                // added therefore always has index i.
                dataGridView1.Rows.Add(1);

                // Row headers read ID0, ID1 and so on, so they line up with the tuple index.
                dataGridView1.Rows[i].HeaderCell.Value = "ID" + i;

                // The "0.3f" format gives three decimals. For example, 123.45678 becomes "123.457"
                // and 0.5 becomes "0.500".
                string result_Row = result_row.TupleSelect(i).TupleString("0.3f");

                string result_Col = result_col.TupleSelect(i).TupleString("0.3f");

                string result_Angle = result_angle.TupleSelect(i).TupleString("0.3f");

                string result_Socre = result_socre.TupleSelect(i).TupleString("0.3f");

                string result_Y1 = result_Y.TupleSelect(i).TupleString("0.3f");

                string result_X1 = result_X.TupleSelect(i).TupleString("0.3f");

                dataGridView1.Rows[i].Cells[0].Value = result_Row;
                dataGridView1.Rows[i].Cells[1].Value = result_Col;
                dataGridView1.Rows[i].Cells[2].Value = result_Angle;
                dataGridView1.Rows[i].Cells[3].Value = result_Socre;
                dataGridView1.Rows[i].Cells[4].Value = result_Y1;
                dataGridView1.Rows[i].Cells[5].Value = result_X1;

            }
            // Mono's grid doesn't widen AllCells columns when their values change.
            dataGridView1.AutoResizeColumns();
        }























        /// <summary>
        /// 设置工具值
        /// </summary>
        /// <param name="_toolName"> 工具名称</param>
        /// <param name="toolTnable"> 工具启用</param>
        /// <param name="_angleStart"></param>
        /// <param name="_angleExtent"></param>
        /// <param name="_scaleMin_Y"></param>
        /// <param name="_scaleMax_Y"></param>
        /// <param name="_scaleMin_X"></param>
        /// <param name="_scaleMax_X"></param>
        /// <param name="_num_Matches"></param>
        /// <param name="_minSocre"></param>
        /// <param name="_fromJobName"></param>
        /// <param name="_fromToolName"></param>
        /// <param name="_modelPath"></param>
        public void SetValue(string _toolName, bool toolTnable, double _angleStart, double _angleExtent, double _scaleMin_Y,
            double _scaleMax_Y, double _scaleMin_X, double _scaleMax_X, double _num_Matches, double _minSocre,
            string _fromJobName, string _fromToolName, string _modelPath)
        {
            #region 事件解绑
            // Every handler that raises SetChangeEvent is detached first, so loading thirteen
            // values does not notify the host once per control. Lable_ToolName has no handler and
            // needs none.
            CheckBox_Enable.CheckedChanged -= CheckBox_Enable_CheckedChanged;
            TxtBox_angleStart.TextChanged -= TxtBox_angleStart_TextChanged;
            TxtBox_angleExtent.TextChanged -= TxtBox_angleExtent_TextChanged;
            Txtbox_scaleMin_Y.TextChanged -= Txtbox_scaleMin_Y_TextChanged;
            Txtbox_scaleMax_Y.TextChanged -= Txtbox_scaleMax_Y_TextChanged;
            Txtbox_scaleMin_X.TextChanged -= Txtbox_scaleMin_X_TextChanged;
            Txtbox_scaleMax_X.TextChanged -= Txtbox_scaleMax_X_TextChanged;
            TxtBox_NumMatches.TextChanged -= TxtBox_NumMatches_TextChanged;
            Txtbox_MinScore.TextChanged -= Txtbox_MinScore_TextChanged;
            Cmb_JobList.SelectedIndexChanged -= Cmb_JobList_SelectedIndexChanged_1;
            Cmb_ToolList.SelectedIndexChanged -= Cmb_ToolList_SelectedIndexChanged;
            TextBox_ModelPath.TextChanged -= TextBox_ModelPath_TextChanged;
            #endregion
            #region 值赋予
            Lable_ToolName.Text = _toolName;
            // The XLD scroll bar values are not set by this method. They are loaded through
            // XldSmooth, XldLow and XldHigh, which do not raise change events either.
            CheckBox_Enable.Checked = toolTnable;
            TxtBox_angleStart.Text = _angleStart.ToString();
            TxtBox_angleExtent.Text = _angleExtent.ToString();
            Txtbox_scaleMin_Y.Text = _scaleMin_Y.ToString();
            Txtbox_scaleMax_Y.Text = _scaleMax_Y.ToString();
            Txtbox_scaleMin_X.Text = _scaleMin_X.ToString();
            Txtbox_scaleMax_X.Text = _scaleMax_X.ToString();
            TxtBox_NumMatches.Text = _num_Matches.ToString();
            Txtbox_MinScore.Text = _minSocre.ToString();
            // Setting Text on these combo boxes can also change SelectedIndex when an item
            // matches. That SelectedIndexChanged is silenced because its handler was removed
            // above.
            Cmb_JobList.Text = _fromJobName;
            Cmb_ToolList.Text = _fromToolName;
            TextBox_ModelPath.Text = _modelPath;
            #endregion
            #region 事件绑定
            // Handlers are re-attached in the same set that was removed, so later user edits raise
            // SetChangeEvent again. Each handler is attached once after each SetValue call.
            CheckBox_Enable.CheckedChanged += CheckBox_Enable_CheckedChanged;
            TxtBox_angleStart.TextChanged += TxtBox_angleStart_TextChanged;
            TxtBox_angleExtent.TextChanged += TxtBox_angleExtent_TextChanged;
            Txtbox_scaleMin_Y.TextChanged += Txtbox_scaleMin_Y_TextChanged;
            Txtbox_scaleMax_Y.TextChanged += Txtbox_scaleMax_Y_TextChanged;
            Txtbox_scaleMin_X.TextChanged += Txtbox_scaleMin_X_TextChanged;
            Txtbox_scaleMax_X.TextChanged += Txtbox_scaleMax_X_TextChanged;
            TxtBox_NumMatches.TextChanged += TxtBox_NumMatches_TextChanged;
            Txtbox_MinScore.TextChanged += Txtbox_MinScore_TextChanged;
            Cmb_JobList.SelectedIndexChanged += Cmb_JobList_SelectedIndexChanged_1;
            Cmb_ToolList.SelectedIndexChanged += Cmb_ToolList_SelectedIndexChanged;
            TextBox_ModelPath.TextChanged += TextBox_ModelPath_TextChanged;
            #endregion
        }
    }
}
