// Part of the DrivePad file explorer: uploads local files into the camera folder shown (see
// FileActionsRun); the files are named in the box (several split by ';') or picked with "...".
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsUpload : FileActionsRun
    {
        private TextBox textLocalFiles;

        public bool IsUploading
        {
            get { return IsRunning; }
        }

        /// <summary>
        /// Asks the running upload to stop after the file in progress.
        /// </summary>
        public bool CancelUpload
        {
            get { return CancelRun; }
            set { CancelRun = value; }
        }

        public FileActionsUpload()
            : base("Upload")
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Top;
            panel.Height = 24;
            textLocalFiles = new TextBox();
            textLocalFiles.Dock = DockStyle.Fill;
            Button buttonBrowse = new Button();
            buttonBrowse.Text = "...";
            buttonBrowse.Width = 30;
            buttonBrowse.Dock = DockStyle.Right;
            buttonBrowse.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Multiselect = true;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        textLocalFiles.Text = string.Join(";", dialog.FileNames);
                    }
                }
            };
            panel.Controls.Add(textLocalFiles);
            panel.Controls.Add(buttonBrowse);
            this.Controls.Add(panel);
        }

        protected override List<string> Items()
        {
            return textLocalFiles.Text.Split(';').Select(f => f.Trim()).Where(f => f != string.Empty).ToList();
        }

        protected override bool RunItem(string item, out string error)
        {
            return FileManager.Upload(item, out error);
        }
    }
}
