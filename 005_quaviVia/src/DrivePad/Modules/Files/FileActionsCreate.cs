// Part of the DrivePad file explorer: creates a folder in the camera folder shown.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsCreate : UserControl
    {
        private TextBox textName;
        private Button buttonCreate;
        private Label labelResult;

        public FileManager FileManager { get; set; }

        public FileActionsCreate()
        {
            textName = new TextBox();
            textName.Dock = DockStyle.Top;
            buttonCreate = new Button();
            buttonCreate.Text = "Create directory";
            buttonCreate.Dock = DockStyle.Top;
            buttonCreate.Click += buttonCreate_Click;
            labelResult = new Label();
            labelResult.Dock = DockStyle.Fill;
            this.Controls.Add(labelResult);
            this.Controls.Add(buttonCreate);
            this.Controls.Add(textName);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            if (FileManager == null || textName.Text.Trim() == string.Empty)
            {
                return;
            }
            string error;
            labelResult.Text = FileManager.CreateDirectory(textName.Text.Trim(), out error) ? "OK" : error;
        }
    }
}
