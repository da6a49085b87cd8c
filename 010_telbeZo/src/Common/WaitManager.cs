using System;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Common
{
    /// <summary>
    /// "Please wait" notice. The static one covers the form given to Assign (the main window); an
    /// instance covers the control it was created for. Both may be called from any thread.
    /// </summary>
    class WaitManager
    {
        const string defaultCaption = "Please wait...";

        static WaitManager mainWait;

        readonly Control owner;
        Label waitLabel;
        Timer closeTimer;

        public WaitManager(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The main window's notice; ShowForm does nothing before this is called.
        /// </summary>
        public static void Assign(Form owner)
        {
            mainWait = new WaitManager(owner);
        }

        public static void ShowForm()
        {
            ShowForm(defaultCaption, -1);
        }

        public static void ShowForm(int milliseconds)
        {
            ShowForm(defaultCaption, milliseconds);
        }

        /// <summary>
        /// A notice ("... saved !"): it closes by itself, as the notices given a time do.
        /// </summary>
        public static void ShowForm(string caption)
        {
            ShowForm(caption, 3000);
        }

        /// <summary>
        /// A positive time closes the notice by itself after that many milliseconds; -1 keeps it
        /// until CloseForm.
        /// </summary>
        public static void ShowForm(string caption, int milliseconds)
        {
            if (mainWait != null) mainWait.Show(caption, milliseconds, new Size(260, 60));
        }

        public static void CloseForm()
        {
            if (mainWait != null) mainWait.Close();
        }

        public void ShowSmallForm()
        {
            Show(defaultCaption, -1, new Size(150, 30));
        }

        public void CloseSmallForm()
        {
            Close();
        }

        void Show(string caption, int milliseconds, Size size)
        {
            Run(() =>
            {
                if (waitLabel == null)
                {
                    waitLabel = new Label();
                    waitLabel.TextAlign = ContentAlignment.MiddleCenter;
                    waitLabel.BorderStyle = BorderStyle.FixedSingle;
                    waitLabel.BackColor = Color.FromArgb(63, 63, 63);
                    waitLabel.ForeColor = Color.White;
                    waitLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
                    owner.Controls.Add(waitLabel);
                }
                waitLabel.Text = caption;
                waitLabel.Size = size;
                waitLabel.Location = new Point(Math.Max(0, (owner.ClientSize.Width - size.Width) / 2), Math.Max(0, (owner.ClientSize.Height - size.Height) / 2));
                waitLabel.Visible = true;
                waitLabel.BringToFront();
                waitLabel.Update();

                if (closeTimer != null)
                {
                    closeTimer.Dispose();
                    closeTimer = null;
                }
                if (milliseconds > 0)
                {
                    closeTimer = new Timer();
                    closeTimer.Interval = milliseconds;
                    closeTimer.Tick += (s, e) => Close();
                    closeTimer.Start();
                }
            });
        }

        void Close()
        {
            Run(() =>
            {
                if (closeTimer != null)
                {
                    closeTimer.Dispose();
                    closeTimer = null;
                }
                if (waitLabel != null) waitLabel.Visible = false;
            });
        }

        void Run(Action action)
        {
            if (owner.IsDisposed) return;
            if (owner.InvokeRequired && owner.IsHandleCreated)
            {
                owner.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
