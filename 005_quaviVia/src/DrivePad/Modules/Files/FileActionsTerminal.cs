// The file explorer's terminal: each command typed runs on the camera over the device session, in
// the folder shown, and its output follows it.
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
            string output;
            textOutput.AppendText("> " + textCommand.Text + Environment.NewLine);
            FileManager.Terminal(textCommand.Text, out output);
            textOutput.AppendText(output.Replace("\n", Environment.NewLine) + Environment.NewLine);
            textCommand.Clear();
        }
    }
}
