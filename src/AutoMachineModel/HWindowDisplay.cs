/*
 * Halcon window control used as the one shared display for every tool. DispImage resets the view
 * to the whole image and remembers it; DispObj and the DispMessage overloads then draw regions and
 * text on top. Colors are turned into Halcon hex strings.
 */
using HalconDotNet;
using System.Drawing;

namespace AutoMachineModel
{
    /// <summary>
    /// 图像显示窗口：记住当前图像，通过Halcon窗口算子显示图像、区域、轮廓和文字。
    /// </summary>
    public class HWindowDisplay : HWindowControl
    {
        //当前显示的图像
        public HObject Image { get; set; }
        //绘制ROI中，绘制期间不响应其它操作
        public bool DrawModel { get; set; }

        public HWindowDisplay()
        {
            //区域显示轮廓，不遮挡图像
            HOperatorSet.SetDraw(HalconID, "margin");
        }

        /// <summary>
        /// 显示图像并把它设为当前图像，窗口按图像大小显示
        /// </summary>
        public void DispImage(HObject image)
        {
            // Stored even when null, so Image always reflects the last call; the window is cleared
            // in either case.
            Image = image;
            HOperatorSet.ClearWindow(HalconID);
            if (image == null || !image.IsInitialized())
                return;
            HOperatorSet.GetImageSize(image, out HTuple width, out HTuple height);
            // Maps the whole image onto the window. Example: a 640×480 image gives a part from
            // (0,0) to (479,639).
            HOperatorSet.SetPart(HalconID, 0, 0, height - 1, width - 1);
            HOperatorSet.DispObj(image, HalconID);
        }

        /// <summary>
        /// 以指定颜色显示区域或轮廓
        /// </summary>
        public void DispObj(HObject obj, Color color)
        {
            if (obj == null || !obj.IsInitialized())
                return;
            SetColor(color);
            HOperatorSet.DispObj(obj, HalconID);
        }

        public void SetColor(Color color)
        {
            HOperatorSet.SetColor(HalconID, ToHalconColor(color));
        }

        /// <summary>
        /// 在图像坐标处显示文字
        /// </summary>
        public void DispMessage(HTuple message, HTuple row, HTuple column, int fontSize, Color color, bool box)
        {
            // Example: a fontSize of 16 selects the font "default-16".
            HOperatorSet.SetFont(HalconID, "default-" + fontSize);
            // Row and column are image coordinates; the bool is sent as "true" or "false".
            HOperatorSet.DispText(HalconID, message, "image", row, column, ToHalconColor(color), "box", box ? "true" : "false");
        }

        /// <summary>
        /// 与Halcon的disp_message过程同序：文字、坐标系("image"/"window")、行、列、颜色、是否带框
        /// </summary>
        public void DispMessage(HTuple message, HTuple coordSystem, HTuple row, HTuple column, HTuple color, HTuple box)
        {
            HOperatorSet.DispText(HalconID, message, coordSystem, row, column, color, "box", box);
        }

        private static string ToHalconColor(Color color)
        {
            // Example: Color.Red becomes "#ff0000"; the alpha channel is dropped.
            return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
        }
    }
}
