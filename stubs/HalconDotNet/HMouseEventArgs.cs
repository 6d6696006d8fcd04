// Stand-in for HALCON's HalconDotNet (HMouseEventArgs, HMouseEventHandler): the mouse events of
// HWindowControl, in image coordinates.
using System;
using System.Windows.Forms;

namespace HalconDotNet
{
    public delegate void HMouseEventHandler(object sender, HMouseEventArgs e);

    /// <summary>X is the image column and Y the image row under the mouse.</summary>
    public class HMouseEventArgs : EventArgs
    {
        public HMouseEventArgs(MouseButtons button, int clicks, double x, double y)
        {
            Button = button;
            Clicks = clicks;
            X = x;
            Y = y;
        }

        public MouseButtons Button { get; }

        public int Clicks { get; }

        public double X { get; }

        public double Y { get; }
    }
}
