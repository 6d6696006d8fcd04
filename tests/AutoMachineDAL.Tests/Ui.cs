using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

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
            OnNextDialog(box => (Find<Button>(box, b => b.DialogResult == answer)
                ?? Find<Button>(box, b => b.Text == (answer == DialogResult.OK ? "OK" : "Cancel"))).PerformClick());
        }

        /// <summary>Types the path as the file name of the next file dialog and presses Open, from a timer.</summary>
        public static void AnswerFileDialog(string path)
        {
            OnNextDialog(dialog =>
            {
                Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                Find<Button>(dialog, b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>Runs the action and tells whether it showed a modal box, which is closed.</summary>
        public static bool ShowsABox(Action action)
        {
            bool shown = false;
            using (OnNextDialog(box => { shown = true; box.Close(); }))
                action();
            return shown;
        }

        private static Timer OnNextDialog(Action<Form> answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Puts the item in the list if it is missing and selects it, as a panel's own list would.</summary>
        public static void Choose(ComboBox box, string item)
        {
            if (!box.Items.Contains(item))
                box.Items.Add(item);
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        /// <summary>Opens the drop-down (the panel refills it) and picks the item, as a user would.</summary>
        public static void Pick(ComboBox box, string item)
        {
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            var items = box.Items.Cast<object>().Select(o => o.ToString()).ToList();
            Assert.Contains(item, items);
            box.SelectedIndex = items.IndexOf(item);
        }

        /// <summary>
        /// Raises the mouse event (OnMouseDown, OnMouseMove, OnMouseUp) of the left button on the
        /// display at the control pixel whose centre shows image point (row, col) of its image.
        /// </summary>
        public static void Mouse(HWindowDisplay display, string method, double row, double col)
        {
            HOperatorSet.GetImageSize(display.Image, out HTuple width, out HTuple height);
            Size size = display.ClientSize;
            var e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round((col + 0.5) * size.Width / width.D - 0.5),
                (int)Math.Round((row + 0.5) * size.Height / height.D - 0.5), 0);
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(display, new object[] { e });
        }

        /// <summary>True while a Draw* operator waits for its press in the display, as a user sees the window waiting.</summary>
        private static bool WaitingForDraw(HWindowDisplay display)
        {
            object drag = typeof(HWindow).GetField("drag", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(display.HalconWindow);
            return drag != null && !(bool)drag.GetType().GetField("Started", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(drag);
        }

        /// <summary>
        /// Presses the panel's button (a Draw) while a timer makes one left press-drag-release per
        /// gesture on the display, through image points (row, col), each once a Draw* operator waits.
        /// </summary>
        public static void DrawWithMouse(HWindowDisplay display, Control panel, string button, params double[][] gestures)
        {
            var queue = new Queue<double[]>(gestures);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (queue.Count == 0 || !WaitingForDraw(display))
                        return;
                    double[] g = queue.Dequeue();
                    Mouse(display, "OnMouseDown", g[0], g[1]);
                    for (int i = 2; i < g.Length; i += 2)
                        Mouse(display, "OnMouseMove", g[i], g[i + 1]);
                    Mouse(display, "OnMouseUp", g[g.Length - 2], g[g.Length - 1]);
                };
                timer.Start();
                Click(panel, button);
            }
            Assert.Empty(queue);
        }
    }
}
