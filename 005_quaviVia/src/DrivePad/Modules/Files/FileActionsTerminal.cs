// Stand-in: the terminal ran commands on the camera over SSH; a device is not rebuilt here, so each
// command goes through FileManager, which refuses it without a session.
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsTerminal : UserControl
    {
        private TextBox textOutput;
        private TextBox textCommand;

        public FileManager FileManager { get; set; }

        public FileActionsTerminal()
        {
            textOutput = new TextBox();
            textOutput.Multiline = true;
            textOutput.ReadOnly = true;
            textOutput.Dock = DockStyle.Fill;
            textCommand = new TextBox();
            textCommand.Dock = DockStyle.Bottom;
            textCommand.KeyDown += textCommand_KeyDown;
            this.Controls.Add(textOutput);
            this.Controls.Add(textCommand);
        }

        /// <summary>
        /// Leaves the terminal: no command is sent anymore.
        /// </summary>
        public void Diconnect()
        {
            FileManager = null;
            textCommand.Enabled = false;
        }

        private void textCommand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || FileManager == null)
            {
                return;
            }
            string error;
            textOutput.AppendText("> " + textCommand.Text + Environment.NewLine);
            if (!FileManager.Run(textCommand.Text, out error))
            {
                textOutput.AppendText(error + Environment.NewLine);
            }
            textCommand.Clear();
        }
    }
}
