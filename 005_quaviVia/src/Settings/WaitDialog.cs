using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace quaviVia.Settings
{
    /// <summary>
    /// A small window with a wait message, and a wait that keeps the window painted.
    /// </summary>
    public static class WaitDialog
    {
        private static Form form;
        private static Label label;

        public static void Show(string text)
        {
            if (form == null || form.IsDisposed)
            {
                form = new Form();
                form.FormBorderStyle = FormBorderStyle.FixedSingle;
                form.ControlBox = false;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = new Size(320, 90);
                form.Text = "Please wait";
                label = new Label();
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                form.Controls.Add(label);
            }

            label.Text = text;
            if (!form.Visible)
                form.Show();
            form.Refresh();
        }

        /// <summary>
        /// Shows the text for the given milliseconds, then hides the window.
        /// </summary>
        public static void Show(string text, int milliseconds)
        {
            Show(text);
            Wait(milliseconds / 1000.0);
            Hide();
        }

        public static void Hide()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
            form = null;
            label = null;
        }

        /// <summary>
        /// Waits the given seconds; while the window is shown its messages are processed.
        /// </summary>
        public static void Wait(double seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                if (form != null)
                    Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
