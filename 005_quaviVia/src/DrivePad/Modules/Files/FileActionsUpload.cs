// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the upload runs through FileManager, which refuses it without a session.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsUpload : UserControl
    {
        private Button buttonRun;
        private TextBox textLog;

        public FileManager FileManager { get; set; }

        public bool IsUploading { get; private set; }

        /// <summary>
        /// Asks the running upload to stop after the file in progress.
        /// </summary>
        public bool CancelUpload { get; set; }

        public FileActionsUpload()
        {
            buttonRun = new Button();
            buttonRun.Text = "Upload";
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
            IsUploading = true;
            CancelUpload = false;
            string error;
            bool done = FileManager.Run("Upload", out error);
            textLog.AppendText("Upload: " + (done ? "OK" : error) + Environment.NewLine);
            IsUploading = false;
        }
    }
}
