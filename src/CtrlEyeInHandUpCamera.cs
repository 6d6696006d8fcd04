using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 上相机（眼在手上）标定设定：下相机的设定加上两个Mark点拍照时的转轴位置
    /// </summary>
    public partial class CtrlEyeInHandUpCamera : CtrlEyeToHandDownCamera
    {
        #region 属性
        /// <summary>
        /// Like the base panel's mark boxes, these raise no event while typed; the owner reads
        /// them when another setting changes. Unparsable text falls back to 1, as there.
        /// </summary>
        //第一个Mark点的转轴X
        public double XRC1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_XRC1.Text);
                }
                catch
                {
                    Txtbox_XRC1.Text = "1";
                    return Convert.ToDouble(Txtbox_XRC1.Text);
                }
            }
            set { Txtbox_XRC1.Text = value.ToString(); }
        }
        //第一个Mark点的转轴Y
        public double YRC1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_YRC1.Text);
                }
                catch
                {
                    Txtbox_YRC1.Text = "1";
                    return Convert.ToDouble(Txtbox_YRC1.Text);
                }
            }
            set { Txtbox_YRC1.Text = value.ToString(); }
        }
        //第一个Mark点的转轴U
        public double RU1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_RU1.Text);
                }
                catch
                {
                    Txtbox_RU1.Text = "1";
                    return Convert.ToDouble(Txtbox_RU1.Text);
                }
            }
            set { Txtbox_RU1.Text = value.ToString(); }
        }
        //第二个Mark点的转轴X
        public double XRC2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_XRC2.Text);
                }
                catch
                {
                    Txtbox_XRC2.Text = "1";
                    return Convert.ToDouble(Txtbox_XRC2.Text);
                }
            }
            set { Txtbox_XRC2.Text = value.ToString(); }
        }
        //第二个Mark点的转轴Y
        public double YRC2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_YRC2.Text);
                }
                catch
                {
                    Txtbox_YRC2.Text = "1";
                    return Convert.ToDouble(Txtbox_YRC2.Text);
                }
            }
            set { Txtbox_YRC2.Text = value.ToString(); }
        }
        //第二个Mark点的转轴U
        public double RU2
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this.Txtbox_RU2.Text);
                }
                catch
                {
                    Txtbox_RU2.Text = "1";
                    return Convert.ToDouble(Txtbox_RU2.Text);
                }
            }
            set { Txtbox_RU2.Text = value.ToString(); }
        }
        #endregion

        public CtrlEyeInHandUpCamera()
        {
            InitializeComponent();
            // The base InitializeComponent has already scaled its 6x12 layout to the panel's font;
            // the rotation-centre group is scaled the same way before anything is placed by it.
            groupBox4.Scale(new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 12F));
            // The group goes right under SecondTrain, and every base control below SecondTrain
            // moves down by the group's height plus a 6 px gap.
            int shift = groupBox4.Height + 6;
            int secondTrainBottom = groupBox2.Bottom;
            foreach (Control control in this.Controls)
            {
                if (control != groupBox4 && control.Top > secondTrainBottom)
                {
                    control.Top += shift;
                }
            }
            groupBox4.Top = secondTrainBottom + 6;
        }

        /// <summary>
        /// Runs after the base panel's own handler has toggled the caption and set its fixed
        /// expanded height, and lengthens the expanded panel by the rotation-centre group.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Btn_Set.Text == "隐藏")
            {
                this.Height += groupBox4.Height + 6;
            }
        }

        /// <summary>
        /// 填充属性值，不触发事件：基类的SetValue先摘下再挂回基类面板的改动事件，转轴位置框没有事件
        /// </summary>
        public void SetValue(bool toolTnable, string toolName, string calibraionFile,
            double row1, double col1, double angle1, double xrc1, double yrc1, double ru1,
            double row2, double col2, double angle2, double xrc2, double yrc2, double ru2,
            string fromjobname, string fromftoolname)
        {
            base.SetValue(toolTnable, toolName, calibraionFile, row1, col1, angle1, row2, col2, angle2, fromjobname, fromftoolname);
            XRC1 = xrc1;
            YRC1 = yrc1;
            RU1 = ru1;
            XRC2 = xrc2;
            YRC2 = yrc2;
            RU2 = ru2;
        }
    }
}
