// Stand-in for HALCON's HalconDotNet (HWindowControl): the WinForms control that shows a HALCON
// window, paints the picture its HWindow keeps and reports the mouse in image coordinates.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace HalconDotNet
{
    /// <summary>
    /// HalconWindow is the window drawn into by the window operators; HalconID is its handle
    /// (pass it as the WindowHandle tuple). HMouseUp carries image coordinates (X column, Y row)
    /// through the window's part; while a Draw* operator waits, a left press-drag-release
    /// on the control gives its shape.
    /// </summary>
    public class HWindowControl : UserControl
    {
        private readonly HWindow window;

        public HWindowControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            window = new HWindow(this, Thread.CurrentThread.ManagedThreadId);
        }

        public HWindow HalconWindow
        {
            get { return window; }
        }

        public IntPtr HalconID
        {
            get { return window.Handle; }
        }

        public event HMouseEventHandler HMouseUp;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            window.WindowToImage(e.X, e.Y, out double row, out double col);
            window.DragMouse(MouseAction.Down, e.Button, row, col);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            window.WindowToImage(e.X, e.Y, out double row, out double col);
            window.DragMouse(MouseAction.Move, e.Button, row, col);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            window.WindowToImage(e.X, e.Y, out double row, out double col);
            window.DragMouse(MouseAction.Up, e.Button, row, col);
            HMouseUp?.Invoke(this, new HMouseEventArgs(e.Button, e.Clicks, col, row));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            window.Resize(ClientSize.Width, ClientSize.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            window.Paint(e.Graphics);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                window.Close();
            base.Dispose(disposing);
        }
    }
}
