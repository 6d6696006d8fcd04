using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 相机采集工具设定
    /// </summary>
    public partial class CtrlGrab : UserControl
    {
        #region 委托
        public delegate void SetChangeHandler();
        public delegate void RemoveHandler();
        public delegate void ShiftUPhandler();
        public delegate void ShiftDownhandler();
        public delegate void CheckCameraListhandler();
        public delegate void OpenCameraChangehandler();
        public delegate void GrapImageChangehandler();
        public delegate void ImgChangehandler();

        /// <summary>
        /// None of these events is null-checked before it is raised, so the owner must attach a
        /// handler to each one.
        /// </summary>
        //参数变化事件
        public event SetChangeHandler SetChangeEvent;
        //删除事件
        public event RemoveHandler RemoveEvent;
        //上移事件
        public event ShiftUPhandler ShiftUPEvent;
        //下移事件
        public event ShiftDownhandler ShiftDownEvent;
        //查找相机列表
        public event CheckCameraListhandler CheckCameraListEvent;
        //打开/关闭相机
        public event OpenCameraChangehandler OpenCameraChangeEvent;
        //连续采集/停止采集
        public event GrapImageChangehandler GrapImageChangeEvent;
        //执行采集
        public event ImgChangehandler ImgChangeEvent;
        #endregion

        /// <summary>
        /// 本地图片的扩展名
        /// </summary>
        private static readonly string[] ImageExtensions = { ".bmp", ".png", ".jpg", ".jpeg", ".tif", ".tiff" };

        /// <summary>
        /// The image files of the folder last listed by GetImagePath, in name order, and the
        /// index of the next one to read.
        /// </summary>
        private string[] imageFiles = new string[0];
        private int imageIndex = 0;
        /// <summary>
        /// The folder the index belongs to. Null means the next GetImagePath starts again from
        /// the first image.
        /// </summary>
        private string imageFolder = null;
        /// <summary>
        /// The expanded height: 186 as designed, with groupBox1 running from y 32 to y 182. A
        /// derived panel with a taller group sets its own.
        /// </summary>
        protected int ExpandedHeight = 186;

        #region 属性
        //工具名称
        public string ToolName
        {
            get { return Lable_ToolName.Text; }
            set { Lable_ToolName.Text = value; }
        }
        //工具状态
        public bool ToolEnable
        {
            get { return CheckBox_Enable.Checked; }
            set { CheckBox_Enable.Checked = value; }
        }
        /// <summary>
        /// 相机列表，项为ConfigCamera中的相机名称
        /// </summary>
        public ComboBox CameraInterface
        {
            get { return Cmb_CameraInterface; }
            set { Cmb_CameraInterface = value; }
        }
        /// <summary>
        /// 打开相机按钮的文字：打开相机/关闭相机
        /// </summary>
        public string OpenCamera
        {
            get { return Btn_OpenCamera.Text; }
            set { Btn_OpenCamera.Text = value; }
        }
        /// <summary>
        /// 连续采集按钮的文字：连续采集/停止采集
        /// </summary>
        public string GrapImage
        {
            get { return Btn_GrapImage.Text; }
            set { Btn_GrapImage.Text = value; }
        }
        /// <summary>
        /// 读取本地图片代替相机
        /// </summary>
        public bool Check_mode
        {
            get { return CheckBox_CheckMode.Checked; }
            set { CheckBox_CheckMode.Checked = value; }
        }
        /// <summary>
        /// 本地图片文件夹
        /// </summary>
        public string ImgFolder
        {
            get { return TxtBox_ImgPath.Text; }
            set { TxtBox_ImgPath.Text = value; }
        }
        /// <summary>
        /// 是否设置曝光时间
        /// </summary>
        public bool SetExposureTime
        {
            get { return CheckBox_SetExposureTime.Checked; }
            set { CheckBox_SetExposureTime.Checked = value; }
        }
        /// <summary>
        /// 曝光时间
        /// </summary>
        public double ExposureTime
        {
            get
            {
                try
                {
                    return Convert.ToDouble(TxtBox_ExposureTime.Text);
                }
                catch
                {
                    // Writing the fallback back raises TextChanged, so reading bad text also
                    // raises SetChangeEvent.
                    TxtBox_ExposureTime.Text = "10000";
                    return Convert.ToDouble(TxtBox_ExposureTime.Text);
                }
            }
            set { TxtBox_ExposureTime.Text = value.ToString(); }
        }
        /// <summary>
        /// 当前序号的本地图片，序号越过最后一张后为null
        /// </summary>
        public string ImgPath
        {
            get
            {
                if (imageIndex >= 0 && imageIndex < imageFiles.Length)
                {
                    return imageFiles[imageIndex];
                }
                return null;
            }
        }
        #endregion

        public CtrlGrab()
        {
            InitializeComponent();
        }

        #region 本地图片
        /// <summary>
        /// Lists the image files of ImgFolder (bmp, png, jpg, jpeg, tif, tiff) in name order. The
        /// index goes back to the first image only when the folder differs from the one listed
        /// last time (or a folder was picked with 浏览), so calling this before every read walks
        /// through the folder one image per call. A missing or empty folder gives an empty list.
        /// </summary>
        public void GetImagePath()
        {
            string folder = ImgFolder;
            if (folder != imageFolder)
            {
                imageFolder = folder;
                imageIndex = 0;
            }
            List<string> files = new List<string>();
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    if (Array.IndexOf(ImageExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                    {
                        files.Add(file);
                    }
                }
            }
            files.Sort((a, b) => string.CompareOrdinal(Path.GetFileName(a), Path.GetFileName(b)));
            imageFiles = files.ToArray();
        }
        /// <summary>
        /// 移到下一张本地图片
        /// </summary>
        public void ImageIndexAdd()
        {
            imageIndex++;
        }
        #endregion

        #region 控件设置
        //控件加载事件
        private void CtrlGrab_Load(object sender, EventArgs e)
        {
            // 34 px keeps only the header row and hides groupBox1, which starts at y 32.
            this.Height = 34;
        }
        //参数设置按钮
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            // The caption holds the expanded state, so both captions must stay "设定" and "隐藏".
            if (Btn_Set.Text == "设定")
            {
                this.Height = ExpandedHeight;
                Btn_Set.Text = "隐藏";
            }
            else
            {
                Btn_Set.Text = "设定";
                this.Height = 34;
            }
        }
        //删除按钮
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除工具吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                RemoveEvent();
            }
        }
        //上移按钮
        private void Btn_UP_Click(object sender, EventArgs e)
        {
            ShiftUPEvent();
        }
        //下移按钮
        private void Btn_Dowm_Click(object sender, EventArgs e)
        {
            ShiftDownEvent();
        }
        //查找相机列表
        protected void Cmb_CameraInterface_DropDown(object sender, EventArgs e)
        {
            // Raised as the list opens, so the owner can fill the camera names at that moment.
            CheckCameraListEvent();
        }
        //打开/关闭相机
        private void Btn_OpenCamera_Click(object sender, EventArgs e)
        {
            OpenCameraChangeEvent();
        }
        //连续采集/停止采集
        private void Btn_GrapImage_Click(object sender, EventArgs e)
        {
            GrapImageChangeEvent();
        }
        //执行
        private void Btn_Exe_Click(object sender, EventArgs e)
        {
            ImgChangeEvent();
        }
        //选择本地图片文件夹
        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                // A folder picked here always starts from its first image, even when it is the
                // folder already shown.
                imageFolder = null;
                TxtBox_ImgPath.Text = folderDialog.SelectedPath;
            }
        }
        #endregion

        #region 参数
        //派生面板的参数变化
        protected void SetChange(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void Cmb_CameraInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_SetExposureTime_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void TxtBox_ExposureTime_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void CheckBox_CheckMode_CheckedChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        private void TxtBox_ImgPath_TextChanged(object sender, EventArgs e)
        {
            SetChangeEvent();
        }
        #endregion

        //设置状态显示
        public void State(bool state)
        {
            if (state)
            {
                Lable_ToolName.BackColor = Color.Lime;
            }
            else
            {
                Lable_ToolName.BackColor = Color.Red;
            }
        }
        //清除状态
        public void ClearState()
        {
            Lable_ToolName.BackColor = Color.White;
        }
        /// <summary>
        /// 填充属性值，不触发事件
        /// </summary>
        public void SetValue(string camerainterface, bool check_mode, bool toolenable, string toolname, string ImagePath, bool SetExposureTime, double ExposureTime)
        {
            this.CheckBox_Enable.CheckedChanged -= new EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_CameraInterface.SelectedIndexChanged -= new EventHandler(this.Cmb_CameraInterface_SelectedIndexChanged);
            this.CheckBox_CheckMode.CheckedChanged -= new EventHandler(this.CheckBox_CheckMode_CheckedChanged);
            this.TxtBox_ImgPath.TextChanged -= new EventHandler(this.TxtBox_ImgPath_TextChanged);
            this.CheckBox_SetExposureTime.CheckedChanged -= new EventHandler(this.CheckBox_SetExposureTime_CheckedChanged);
            this.TxtBox_ExposureTime.TextChanged -= new EventHandler(this.TxtBox_ExposureTime_TextChanged);

            // Text is assigned, not an index, so the saved camera shows before the list is filled.
            this.Cmb_CameraInterface.Text = camerainterface;
            this.CheckBox_CheckMode.Checked = check_mode;
            this.CheckBox_Enable.Checked = toolenable;
            this.Lable_ToolName.Text = toolname;
            this.TxtBox_ImgPath.Text = ImagePath;
            this.CheckBox_SetExposureTime.Checked = SetExposureTime;
            this.TxtBox_ExposureTime.Text = ExposureTime.ToString();

            this.CheckBox_Enable.CheckedChanged += new EventHandler(this.CheckBox_Enable_CheckedChanged);
            this.Cmb_CameraInterface.SelectedIndexChanged += new EventHandler(this.Cmb_CameraInterface_SelectedIndexChanged);
            this.CheckBox_CheckMode.CheckedChanged += new EventHandler(this.CheckBox_CheckMode_CheckedChanged);
            this.TxtBox_ImgPath.TextChanged += new EventHandler(this.TxtBox_ImgPath_TextChanged);
            this.CheckBox_SetExposureTime.CheckedChanged += new EventHandler(this.CheckBox_SetExposureTime_CheckedChanged);
            this.TxtBox_ExposureTime.TextChanged += new EventHandler(this.TxtBox_ExposureTime_TextChanged);
        }
    }
}
