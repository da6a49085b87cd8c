// The run button and log that the file explorer's delete, download and upload share: each runs its
// action on the files picked, one after the other, in the background, over the device session.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Files
{
    /// <summary>
    /// The run button and log that FileActionsDelete, FileActionsDownload and FileActionsUpload share.
    /// </summary>
    public abstract class FileActionsRun : UserControl
    {
        private readonly string operation;
        private Button buttonRun;
        private TextBox textLog;

        public FileManager FileManager { get; set; }

        protected bool IsRunning { get; private set; }

        /// <summary>
        /// Asks the running action to stop after the file in progress.
        /// </summary>
        protected bool CancelRun { get; set; }

        protected FileActionsRun(string operation)
        {
            this.operation = operation;
            buttonRun = new Button();
            buttonRun.Text = operation;
            buttonRun.Dock = DockStyle.Top;
            buttonRun.Height = 30;
            buttonRun.Click += buttonRun_Click;
            textLog = new TextBox();
            textLog.Multiline = true;
            textLog.ReadOnly = true;
            textLog.ScrollBars = ScrollBars.Vertical;
            textLog.Dock = DockStyle.Fill;
            this.Controls.Add(textLog);
            this.Controls.Add(buttonRun);
        }

        /// <summary>
        /// The files the action runs on: by default the ones picked in the explorer.
        /// </summary>
        protected virtual List<string> Items()
        {
            return FileManager.SelectedFiles;
        }

        /// <summary>
        /// Runs the action on one file.
        /// </summary>
        protected abstract bool RunItem(string item, out string error);

        private void buttonRun_Click(object sender, EventArgs e)
        {
            if (FileManager == null || IsRunning)
            {
                return;
            }
            List<string> items = Items();
            IsRunning = true;
            CancelRun = false;
            buttonRun.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                foreach (string item in items)
                {
                    if (CancelRun)
                    {
                        break;
                    }
                    string error;
                    bool done = RunItem(item, out error);
                    this.SafeInvoke(() => textLog.AppendText(operation + " " + item + ": " + (done ? "OK" : error) + Environment.NewLine));
                }
                IsRunning = false;
                this.SafeInvoke(() => buttonRun.Enabled = true);
            });
        }
    }
}
