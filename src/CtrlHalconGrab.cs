using System;
using System.Drawing;
using System.Windows.Forms;
using HalconDotNet;

namespace AutoMachineDAL
{
    /// <summary>
    /// Halcon采集工具设定：与相机采集的设定相同，只是相机列表换成HALCON的接口列表，并多了设备列表和Dalsa SDK
    /// </summary>
    public partial class CtrlHalconGrab : CtrlGrab
    {
        public delegate void CameraIDChangehandler();
        /// <summary>
        /// 查找设备列表，与基类的事件一样触发前不判空
        /// </summary>
        public event CameraIDChangehandler CameraIDChangeEvent;

        #region 属性
        /// <summary>
        /// 相机接口，HALCON的采集接口名称（GigEVision2、USB3Vision、DirectShow、File）
        /// </summary>
        public new string CameraInterface
        {
            get { return Cmb_CameraInterface.Text; }
            set { Cmb_CameraInterface.Text = value; }
        }
        /// <summary>
        /// 相机设备
        /// </summary>
        public string CameraID
        {
            get { return Cmb_CameraID.Text; }
            set { Cmb_CameraID.Text = value; }
        }
        /// <summary>
        /// 设备列表，赋值时填充设备下拉列表，已选的设备文字保留
        /// </summary>
        public HTuple CameraIDlist
        {
            set
            {
                Cmb_CameraID.SelectedIndexChanged -= SetChange;
                string cameraID = Cmb_CameraID.Text;
                Cmb_CameraID.Items.Clear();
                if (value != null)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        Cmb_CameraID.Items.Add(value[i].ToString());
                    }
                }
                Cmb_CameraID.Text = cameraID;
                Cmb_CameraID.SelectedIndexChanged += SetChange;
            }
        }
        /// <summary>
        /// 使用Dalsa SDK（SaperaLT采集卡）
        /// </summary>
        public bool DalsaSdk
        {
            get { return CheckBox_DalsaSdk.Checked; }
            set { CheckBox_DalsaSdk.Checked = value; }
        }
        #endregion

        public CtrlHalconGrab()
        {
            // The base panel's camera list serves as the interface list, which the owner never fills.
            Cmb_CameraInterface.DropDown -= Cmb_CameraInterface_DropDown;
            Cmb_CameraInterface.Items.AddRange(new object[] { "GigEVision2", "USB3Vision", "DirectShow", "File" });
            label1.Text = "接口";
            groupBox1.Text = ToolName = "Halcon采集";
            ExpandedHeight = 212;
            // The base layout may already be scaled to the font, so the designed numbers here get
            // the same factor. The device row goes under the interface row and every row below
            // moves down 26 designed px (the designed 186 grows to 212).
            SizeF f = new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 12F);
            int shift = (int)Math.Round(26 * f.Height);
            foreach (Control c in groupBox1.Controls)
            {
                if (c.Top > Cmb_CameraInterface.Bottom) c.Top += shift;
            }
            groupBox1.Height += shift;
            Height += shift;
            Cmb_CameraInterface.Width = (int)Math.Round(116 * f.Width);
            InitializeComponent();
            foreach (Control c in new Control[] { CheckBox_DalsaSdk, label4, Cmb_CameraID })
            {
                c.Scale(f);
            }
        }

        /// <summary>
        /// Raised as the list opens, so the owner can list the devices of the chosen interface and
        /// hand them back through CameraIDlist.
        /// </summary>
        private void Cmb_CameraID_DropDown(object sender, EventArgs e)
        {
            CameraIDChangeEvent();
        }

        /// <summary>
        /// 填充属性值，不触发事件
        /// </summary>
        public void SetValue(string camerainterface, string cameraID, bool check_mode, bool toolenable, string toolname, string ImagePath, bool SetExposureTime, double ExposureTime, bool dalsaSdk)
        {
            Cmb_CameraID.SelectedIndexChanged -= SetChange;
            CheckBox_DalsaSdk.CheckedChanged -= SetChange;
            base.SetValue(camerainterface, check_mode, toolenable, toolname, ImagePath, SetExposureTime, ExposureTime);
            // Text is assigned, not an index, so the saved device shows before the list is filled.
            Cmb_CameraID.Text = cameraID;
            CheckBox_DalsaSdk.Checked = dalsaSdk;
            Cmb_CameraID.SelectedIndexChanged += SetChange;
            CheckBox_DalsaSdk.CheckedChanged += SetChange;
        }
    }
}
