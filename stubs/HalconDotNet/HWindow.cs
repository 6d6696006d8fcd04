// Stand-in for HALCON's HalconDotNet (HWindow): the window behind an HWindowControl. It keeps the
// drawing state (colour, line width, part, font), paints images, region outlines, contours and
// text into a Bitmap the control shows, maps between image and window coordinates, and
// runs the mouse drags of the Draw* operators. Window operators find it by its handle.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace HalconDotNet
{
    internal enum MouseAction
    {
        Down,
        Move,
        Up
    }

    /// <summary>The shape a Draw* operator shows while the mouse is dragged.</summary>
    internal enum DragShape
    {
        Rectangle,
        Line,
        Circle
    }

    /// <summary>
    /// Window state and picture. Image coordinates map to the window through the part: the one
    /// set by SetPart, else the size of the last image displayed, else the window size (1:1).
    /// Pixel (r, c) covers window x from (c - col1) * sx to (c + 1 - col1) * sx with
    /// sx = window width / (col2 - col1 + 1), likewise for y. All drawing goes into the picture under
    /// a lock, so the operators may be called from any thread.
    /// </summary>
    public class HWindow
    {
        private static readonly Dictionary<long, HWindow> Windows = new Dictionary<long, HWindow>();
        private static long lastHandle = 0x1000;

        private readonly HWindowControl control;
        private readonly int uiThreadId;
        private readonly long handle;
        private readonly object sync = new object();

        private Bitmap picture;
        private Color color = Color.White;
        private float lineWidth = 1;
        private float fontSize = 16;
        private bool partSet;
        private double partRow1, partCol1, partRow2, partCol2;
        private int lastImageWidth, lastImageHeight;
        private DragState drag;
        private bool closed;

        private sealed class DragState
        {
            internal DragShape Shape;
            internal bool Started;
            internal volatile bool Done;
            internal double Row1, Col1, Row2, Col2;
        }

        internal HWindow(HWindowControl control, int uiThreadId)
        {
            this.control = control;
            this.uiThreadId = uiThreadId;
            Size size = control.ClientSize;
            picture = NewPicture(size.Width, size.Height);
            lock (Windows)
            {
                handle = ++lastHandle;
                Windows[handle] = this;
            }
        }

        internal IntPtr Handle
        {
            get { return new IntPtr(handle); }
        }

        /// <summary>The window whose handle is the single value of the tuple; throws if there is none.</summary>
        internal static HWindow Find(HTuple windowHandle, string op)
        {
            if (windowHandle == null || windowHandle.Length != 1 || !windowHandle.IsNumber(0))
                throw new HalconException(op + ": invalid window handle");
            HWindow w;
            lock (Windows)
                Windows.TryGetValue((long)windowHandle.GetDouble(0), out w);
            if (w == null || w.closed)
                throw new HalconException(op + ": no window with handle " + windowHandle);
            return w;
        }

        // ---- public members the project calls --------------------------------------------------

        public void SetColor(string color)
        {
            SetColorName(color);
        }

        /// <summary>Waits for a left press-drag-release and returns the axis-parallel rectangle it spans.</summary>
        public void DrawRectangle1(out double row1, out double column1, out double row2, out double column2)
        {
            Drag(DragShape.Rectangle, "DrawRectangle1", out double r1, out double c1, out double r2, out double c2);
            row1 = Math.Min(r1, r2);
            column1 = Math.Min(c1, c2);
            row2 = Math.Max(r1, r2);
            column2 = Math.Max(c1, c2);
        }

        // ---- state ------------------------------------------------------------------------------

        internal void SetColorName(string name)
        {
            Color c = ParseColor(name);
            lock (sync)
                color = c;
        }

        internal void SetLineWidth(double width)
        {
            if (width <= 0)
                throw new HalconException("SetLineWidth: width must be positive");
            lock (sync)
                lineWidth = (float)width;
        }

        /// <summary>Only "margin", the mode the code sets: regions are always drawn as outlines.</summary>
        internal void SetDraw(string mode)
        {
            if (mode != "margin")
                throw new HalconException("SetDraw: mode must be 'margin'");
        }

        /// <summary>Sets the part; a reversed part (e.g. -1 for row2 and col2) goes back to following the last image.</summary>
        internal void SetPart(double row1, double col1, double row2, double col2)
        {
            lock (sync)
            {
                partSet = row2 >= row1 && col2 >= col1;
                partRow1 = row1;
                partCol1 = col1;
                partRow2 = row2;
                partCol2 = col2;
            }
        }

        /// <summary>Takes the first number in the font name as the size in pixels ("mono-16", "-Arial-12-*-...").</summary>
        internal void SetFont(string font)
        {
            Match m = Regex.Match(font ?? "", @"\d+");
            if (m.Success)
            {
                float size = float.Parse(m.Value, CultureInfo.InvariantCulture);
                if (size > 0)
                    lock (sync)
                        fontSize = size;
            }
        }

        /// <summary>The colours the code passes: "#rrggbb" (HWindowDisplay), "red", "green" and "blue".</summary>
        internal static Color ParseColor(string name)
        {
            string n = (name ?? "").Trim();
            Match hex = Regex.Match(n, "^#([0-9a-fA-F]{6})$");
            if (hex.Success)
                return Color.FromArgb(int.Parse(hex.Groups[1].Value, NumberStyles.HexNumber) | unchecked((int)0xFF000000));
            switch (n)
            {
                case "red": return Color.FromArgb(255, 0, 0);
                case "green": return Color.FromArgb(0, 255, 0);
                case "blue": return Color.FromArgb(0, 0, 255);
            }
            throw new HalconException("unknown color '" + name + "'");
        }

        // ---- coordinates ------------------------------------------------------------------------

        private void GetPart(out double row1, out double col1, out double row2, out double col2)
        {
            if (partSet)
            {
                row1 = partRow1;
                col1 = partCol1;
                row2 = partRow2;
                col2 = partCol2;
            }
            else if (lastImageWidth > 0)
            {
                row1 = 0;
                col1 = 0;
                row2 = lastImageHeight - 1;
                col2 = lastImageWidth - 1;
            }
            else
            {
                row1 = 0;
                col1 = 0;
                row2 = picture.Height - 1;
                col2 = picture.Width - 1;
            }
        }

        /// <summary>Window pixel (x, y) to image (row, col), taking the centre of the window pixel.</summary>
        internal void WindowToImage(int x, int y, out double row, out double col)
        {
            lock (sync)
            {
                GetPart(out double r1, out double c1, out double r2, out double c2);
                col = (x + 0.5) * (c2 - c1 + 1) / picture.Width + c1 - 0.5;
                row = (y + 0.5) * (r2 - r1 + 1) / picture.Height + r1 - 0.5;
            }
        }

        /// <summary>The window point of image point (row, col); pixel centres map to window pixel centres.</summary>
        private PointF ImageToWindow(double row, double col)
        {
            GetPart(out double r1, out double c1, out double r2, out double c2);
            double sx = picture.Width / (c2 - c1 + 1);
            double sy = picture.Height / (r2 - r1 + 1);
            return new PointF((float)((col - c1 + 0.5) * sx), (float)((row - r1 + 0.5) * sy));
        }

        private void Scale(out double sx, out double sy, out double r1, out double c1)
        {
            GetPart(out r1, out c1, out double r2, out double c2);
            sx = picture.Width / (c2 - c1 + 1);
            sy = picture.Height / (r2 - r1 + 1);
        }

        // ---- painting ---------------------------------------------------------------------------

        private static Bitmap NewPicture(int width, int height)
        {
            Bitmap b = new Bitmap(Math.Max(1, width), Math.Max(1, height), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.Black);
            return b;
        }

        /// <summary>Keeps the picture, stretched to the new size.</summary>
        internal void Resize(int width, int height)
        {
            lock (sync)
            {
                if (width == picture.Width && height == picture.Height)
                    return;
                Bitmap b = NewPicture(width, height);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.DrawImage(picture, new Rectangle(0, 0, b.Width, b.Height));
                }
                picture.Dispose();
                picture = b;
            }
            Repaint();
        }

        /// <summary>Shows the picture and, while a Draw* operator is dragged, its shape.</summary>
        internal void Paint(Graphics g)
        {
            lock (sync)
            {
                g.DrawImageUnscaled(picture, 0, 0);
                DragState d = drag;
                if (d != null && d.Started)
                {
                    using (Pen pen = new Pen(color, lineWidth))
                    {
                        PointF a = ImageToWindow(d.Row1, d.Col1);
                        PointF b = ImageToWindow(d.Row2, d.Col2);
                        switch (d.Shape)
                        {
                            case DragShape.Rectangle:
                                g.DrawRectangle(pen, Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y));
                                break;
                            case DragShape.Line:
                                g.DrawLine(pen, a, b);
                                break;
                            default:
                                float rx = Math.Abs(b.X - a.X), ry = Math.Abs(b.Y - a.Y);
                                float r = (float)Math.Sqrt(rx * rx + ry * ry);
                                g.DrawEllipse(pen, a.X - r, a.Y - r, 2 * r, 2 * r);
                                break;
                        }
                    }
                }
            }
        }

        private void Repaint()
        {
            if (control.IsDisposed)
                return;
            try
            {
                if (control.IsHandleCreated && control.InvokeRequired)
                    control.BeginInvoke(new Action(control.Invalidate));
                else
                    control.Invalidate();
            }
            catch (InvalidOperationException)
            {
                // The handle went away between the checks: nothing to repaint.
            }
        }

        internal void Close()
        {
            closed = true;
            lock (Windows)
                Windows.Remove(handle);
        }

        /// <summary>Fills the window with black.</summary>
        internal void Clear()
        {
            lock (sync)
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(Color.Black);
            }
            Repaint();
        }

        /// <summary>Draws every element: images within their domain, regions as outlines, contours as polylines.</summary>
        internal void Display(IReadOnlyList<IconicObject> items)
        {
            lock (sync)
            {
                foreach (IconicObject item in items)
                {
                    if (item is ImageObject image)
                    {
                        DrawImage(image);
                        continue;
                    }
                    using (Graphics g = Graphics.FromImage(picture))
                    {
                        if (item is RegionObject region)
                            DrawRegion(g, region.Region);
                        else if (item is ContourObject contour)
                            DrawContour(g, contour);
                    }
                }
            }
            Repaint();
        }

        /// <summary>
        /// Writes the image into the picture pixel by pixel: each window pixel takes the image
        /// pixel nearest to its centre, if that pixel is in the domain.
        /// </summary>
        private void DrawImage(ImageObject image)
        {
            lastImageWidth = image.Width;
            lastImageHeight = image.Height;
            int w = image.Width, h = image.Height;
            bool[] inDomain = new bool[w * h];
            foreach (Run run in image.Domain.Runs)
            {
                if (run.Row < 0 || run.Row >= h)
                    continue;
                for (int c = Math.Max(run.ColStart, 0); c <= Math.Min(run.ColEnd, w - 1); c++)
                    inDomain[run.Row * w + c] = true;
            }
            byte[] red = image.Channels[0];
            byte[] green = image.ChannelCount == 3 ? image.Channels[1] : red;
            byte[] blue = image.ChannelCount == 3 ? image.Channels[2] : red;
            Scale(out double sx, out double sy, out double r1, out double c1);
            int pw = picture.Width, ph = picture.Height;
            int[] srcCol = new int[pw];
            for (int x = 0; x < pw; x++)
                srcCol[x] = (int)Math.Floor((x + 0.5) / sx + c1);
            int[] line = new int[pw];
            BitmapData data = picture.LockBits(new Rectangle(0, 0, pw, ph), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < ph; y++)
                {
                    int row = (int)Math.Floor((y + 0.5) / sy + r1);
                    if (row < 0 || row >= h)
                        continue;
                    IntPtr scan = data.Scan0 + y * data.Stride;
                    Marshal.Copy(scan, line, 0, pw);
                    bool changed = false;
                    for (int x = 0; x < pw; x++)
                    {
                        int col = srcCol[x];
                        if (col < 0 || col >= w)
                            continue;
                        int i = row * w + col;
                        if (!inDomain[i])
                            continue;
                        line[x] = (255 << 24) | (red[i] << 16) | (green[i] << 8) | blue[i];
                        changed = true;
                    }
                    if (changed)
                        Marshal.Copy(line, 0, scan, pw);
                }
            }
            finally
            {
                picture.UnlockBits(data);
            }
        }

        private void DrawRegion(Graphics g, RegionData region)
        {
            Scale(out double sx, out double sy, out double r1, out double c1);
            // Outline: the pixel edges between region and background.
            using (Pen pen = new Pen(color, lineWidth))
            {
                Dictionary<int, List<Run>> byRow = new Dictionary<int, List<Run>>();
                foreach (Run run in region.Runs)
                {
                    if (!byRow.TryGetValue(run.Row, out List<Run> list))
                        byRow[run.Row] = list = new List<Run>();
                    list.Add(run);
                }
                foreach (Run run in region.Runs)
                {
                    float top = (float)((run.Row - r1) * sy), bottom = (float)((run.Row + 1 - r1) * sy);
                    float left = (float)((run.ColStart - c1) * sx), right = (float)((run.ColEnd + 1 - c1) * sx);
                    g.DrawLine(pen, left, top, left, bottom);
                    g.DrawLine(pen, right, top, right, bottom);
                    foreach (int[] seg in Uncovered(run, byRow, run.Row - 1))
                        g.DrawLine(pen, (float)((seg[0] - c1) * sx), top, (float)((seg[1] + 1 - c1) * sx), top);
                    foreach (int[] seg in Uncovered(run, byRow, run.Row + 1))
                        g.DrawLine(pen, (float)((seg[0] - c1) * sx), bottom, (float)((seg[1] + 1 - c1) * sx), bottom);
                }
            }
        }

        /// <summary>The column ranges of run that no run of the given row covers.</summary>
        private static List<int[]> Uncovered(Run run, Dictionary<int, List<Run>> byRow, int row)
        {
            List<int[]> result = new List<int[]>();
            int from = run.ColStart;
            if (byRow.TryGetValue(row, out List<Run> others))
            {
                foreach (Run o in others)
                {
                    if (o.ColEnd < from || o.ColStart > run.ColEnd)
                        continue;
                    if (o.ColStart > from)
                        result.Add(new[] { from, o.ColStart - 1 });
                    from = Math.Max(from, o.ColEnd + 1);
                }
            }
            if (from <= run.ColEnd)
                result.Add(new[] { from, run.ColEnd });
            return result;
        }

        private void DrawContour(Graphics g, ContourObject contour)
        {
            if (contour.Count == 0)
                return;
            PointF[] points = new PointF[contour.Count];
            for (int i = 0; i < points.Length; i++)
                points[i] = ImageToWindow(contour.Rows[i], contour.Cols[i]);
            if (points.Length == 1)
            {
                using (Brush brush = new SolidBrush(color))
                    g.FillRectangle(brush, points[0].X - lineWidth / 2, points[0].Y - lineWidth / 2, lineWidth, lineWidth);
                return;
            }
            using (Pen pen = new Pen(color, lineWidth))
                g.DrawLines(pen, points);
        }

        /// <summary>
        /// Writes the lines one below the other, the first with its top-left corner at (row, col):
        /// image coordinates when imageCoordinates, else window pixels. colors (may be empty for
        /// the current colour) are used line by line in turn; box puts a light box behind the text.
        /// </summary>
        internal void Text(IList<string> lines, bool imageCoordinates, double row, double col, IList<string> colors, bool box)
        {
            List<Color> textColors = new List<Color>();
            foreach (string c in colors)
                textColors.Add(ParseColor(c));
            lock (sync)
            {
                PointF at = imageCoordinates ? ImageToWindow(row, col) : new PointF((float)col, (float)row);
                using (Graphics g = Graphics.FromImage(picture))
                using (Font font = new Font(FontFamily.GenericSansSerif, fontSize, GraphicsUnit.Pixel))
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                    float y = at.Y;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        Color c = textColors.Count == 0 ? color : textColors[i % textColors.Count];
                        SizeF size = g.MeasureString(lines[i], font);
                        if (box)
                            using (Brush back = new SolidBrush(Color.FromArgb(230, 230, 230)))
                                g.FillRectangle(back, at.X, y, size.Width, size.Height);
                        using (Brush brush = new SolidBrush(c))
                            g.DrawString(lines[i], font, brush, at.X, y);
                        y += size.Height;
                    }
                }
            }
            Repaint();
        }

        // ---- mouse drawing ----------------------------------------------------------------------

        /// <summary>
        /// Blocks until a left press, drag and release in the window and returns the image points
        /// of the press (row1, col1) and the release (row2, col2). On the control's own thread it
        /// pumps messages meanwhile (so timers and mouse input keep running); on another thread it
        /// only waits.
        /// </summary>
        internal void Drag(DragShape shape, string op, out double row1, out double col1, out double row2, out double col2)
        {
            DragState d = new DragState { Shape = shape };
            lock (sync)
            {
                if (drag != null)
                    throw new HalconException(op + ": another draw operator is running in this window");
                drag = d;
            }
            try
            {
                bool pump = Thread.CurrentThread.ManagedThreadId == uiThreadId;
                while (!d.Done)
                {
                    if (closed || control.IsDisposed)
                        throw new HalconException(op + ": the window was closed");
                    if (pump)
                        Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                lock (sync)
                    drag = null;
                Repaint();
            }
            row1 = d.Row1;
            col1 = d.Col1;
            row2 = d.Row2;
            col2 = d.Col2;
        }

        /// <summary>Feeds the control's mouse input to a running Draw* operator.</summary>
        internal void DragMouse(MouseAction action, MouseButtons button, double row, double col)
        {
            bool changed = false;
            lock (sync)
            {
                DragState d = drag;
                if (d == null || d.Done)
                    return;
                if (action == MouseAction.Down && button == MouseButtons.Left && !d.Started)
                {
                    d.Started = true;
                    d.Row1 = d.Row2 = row;
                    d.Col1 = d.Col2 = col;
                    changed = true;
                }
                else if (d.Started && action != MouseAction.Down)
                {
                    d.Row2 = row;
                    d.Col2 = col;
                    changed = true;
                    if (action == MouseAction.Up)
                        d.Done = true;
                }
            }
            if (changed)
                Repaint();
        }
    }
}
