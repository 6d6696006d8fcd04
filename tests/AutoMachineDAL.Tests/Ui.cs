using HalconDotNet;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AutoMachineDAL.Tests
{
    /// <summary>
    /// Drives panels as a user would: finds controls by caption or name and clicks them.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t && match(t))
                    return t;
                T inner = Find(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static T Named<T>(Control root, string name) where T : Control
        {
            return Find<T>(root, c => c.Name == name);
        }

        public static void Click(Control root, string caption)
        {
            Find<Button>(root, b => b.Text == caption).PerformClick();
        }

        /// <summary>Clicks the OK (or Cancel) button of the next message box, from a timer.</summary>
        public static void AnswerMessageBox(DialogResult answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                timer.Stop();
                Button button = Find<Button>(box, b => b.DialogResult == answer)
                    ?? Find<Button>(box, b => b.Text == (answer == DialogResult.OK ? "OK" : "Cancel"));
                button.PerformClick();
            };
            timer.Start();
        }
    
        /// <summary>
        /// From a timer, presses the left button at image point (row1, col1) of the window, drags
        /// and releases at (row2, col2), while the caller's Draw waits for it.
        /// </summary>
        public static void DragNext(HWindowControl window, HObject image, double row1, double col1, double row2, double col2)
        {
            HOperatorSet.GetImageSize(image, out HTuple width, out HTuple height);
            MouseEventArgs At(double row, double col) => new MouseEventArgs(MouseButtons.Left, 1,
                (int)((col + 0.5) * window.ClientSize.Width / width.D), (int)((row + 0.5) * window.ClientSize.Height / height.D), 0);
            void Raise(string name, MouseEventArgs e) => typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, new object[] { e });
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Raise("OnMouseDown", At(row1, col1));
                Raise("OnMouseMove", At(row2, col2));
                Raise("OnMouseUp", At(row2, col2));
            };
            timer.Start();
        }
    }
}
