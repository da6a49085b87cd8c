namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using quaviVia.DrivePad.Modules.Events;
    using quaviVia.Settings;

    /// <summary>
    /// The log and background run that the events explorer's download, delete and play flyouts share:
    /// once shown, the flyout runs its job on the device files and closes when it is done (the log
    /// stays open when a file failed).
    /// </summary>
    public abstract class UCEventsExplorerRun : UCStandardFlyout
    {
        protected EventsManager eventsManager;
        private MemoEdit memoEditLog;
        private bool running;
        private bool failed;

        public EventsManager EventsManager
        {
            set { eventsManager = value; }
        }

        protected UCEventsExplorerRun()
        {
            memoEditLog = new MemoEdit();
            memoEditLog.Dock = DockStyle.Fill;
            memoEditLog.Name = "memoEditLog";
            memoEditLog.Properties.ReadOnly = true;
            Controls.Add(memoEditLog);
            Size = new System.Drawing.Size(500, 400);
            Controls.SetChildIndex(panelBottom, 0);
            Controls.SetChildIndex(panelTop, 0);
            Controls.SetChildIndex(memoEditLog, 0);
            Height -= panelBottom.Height;
        }

        /// <summary>
        /// The job, run in the background.
        /// </summary>
        protected abstract void Run();

        /// <summary>
        /// Called on the screen's thread once the job is done and the flyout closed.
        /// </summary>
        protected virtual void Finished()
        {
        }

        protected void Log(string line, bool ok)
        {
            failed |= !ok;
            memoEditLog.SafeInvoke(() => memoEditLog.Text += line + Environment.NewLine);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (eventsManager == null)
                return;

            running = true;
            Task.Factory.StartNew(Run).ContinueWith(t =>
            {
                running = false;
                if (t.Exception != null)
                    Log(t.Exception.GetBaseException().Message, false);
                this.SafeInvoke(() =>
                {
                    if (!failed)
                        GoBack();
                    Finished();
                });
            });
        }

        protected override bool CanCloseDialog()
        {
            if (running)
            {
                MessageBox.Show("Please wait until the operation ends.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
