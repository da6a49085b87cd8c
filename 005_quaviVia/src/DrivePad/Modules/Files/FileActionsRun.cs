// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so each action (delete, download, upload) runs through FileManager, which refuses it
// without a session.
using System;
using System.Windows.Forms;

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
            buttonRun.Click += buttonRun_Click;
            textLog = new TextBox();
            textLog.Multiline = true;
            textLog.ReadOnly = true;
            textLog.Dock = DockStyle.Fill;
            this.Controls.Add(textLog);
            this.Controls.Add(buttonRun);
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            if (FileManager == null)
            {
                return;
            }
            IsRunning = true;
            CancelRun = false;
            string error;
            bool done = FileManager.Run(operation, out error);
            textLog.AppendText(operation + ": " + (done ? "OK" : error) + Environment.NewLine);
            IsRunning = false;
        }
    }
}
