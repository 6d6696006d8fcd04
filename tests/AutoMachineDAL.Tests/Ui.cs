using System;
using System.Linq;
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
    }
}
