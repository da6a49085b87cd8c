// Part of the DrivePad file explorer:
// the folder where downloads go on this computer.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileOptions : UserControl
    {
        private TextBox textLocalFolder;

        public FileOptions()
        {
            Label label = new Label();
            label.Text = "Local folder";
            label.Dock = DockStyle.Left;
            label.AutoSize = true;
            textLocalFolder = new TextBox();
            textLocalFolder.Dock = DockStyle.Fill;
            textLocalFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            this.Controls.Add(textLocalFolder);
            this.Controls.Add(label);
            this.Height = 24;
        }

        internal string LocalFolder
        {
            get { return textLocalFolder.Text; }
        }
    }
}
