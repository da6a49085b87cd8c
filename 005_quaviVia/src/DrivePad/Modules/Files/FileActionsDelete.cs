// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the delete runs through FileManager, which refuses it without a session.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsDelete : UserControl
    {
        private Button buttonRun;
        private TextBox textLog;

        public FileManager FileManager { get; set; }

        public bool IsDeleting { get; private set; }

        /// <summary>
        /// Asks the running delete to stop after the file in progress.
        /// </summary>
        public bool CancelDelete { get; set; }

        public FileActionsDelete()
        {
            buttonRun = new Button();
            buttonRun.Text = "Delete";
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
            IsDeleting = true;
            CancelDelete = false;
            string error;
            bool done = FileManager.Run("Delete", out error);
            textLog.AppendText("Delete: " + (done ? "OK" : error) + Environment.NewLine);
            IsDeleting = false;
        }
    }
}
