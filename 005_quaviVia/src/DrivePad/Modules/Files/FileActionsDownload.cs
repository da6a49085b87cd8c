// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the download runs through FileManager, which refuses it without a session.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsDownload : UserControl
    {
        private Button buttonRun;
        private TextBox textLog;

        public FileManager FileManager { get; set; }

        public bool IsDownloading { get; private set; }

        /// <summary>
        /// Asks the running download to stop after the file in progress.
        /// </summary>
        public bool CancelDownload { get; set; }

        public FileActionsDownload()
        {
            buttonRun = new Button();
            buttonRun.Text = "Download";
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
            IsDownloading = true;
            CancelDownload = false;
            string error;
            bool done = FileManager.Run("Download", out error);
            textLog.AppendText("Download: " + (done ? "OK" : error) + Environment.NewLine);
            IsDownloading = false;
        }
    }
}
