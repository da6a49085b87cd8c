/*
 * A larger flyout that hosts a FileActionsTerminal control, with FileManager forwarded to it.
 * Going back first calls the control's Diconnect and then hands off to the base navigation.
 */
namespace telbeZo.Modules.DrivePad.FileExplorer
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using quaviVia.DrivePad.Modules.Files;

    using telbeZo.Modules.DrivePad.Base;

    public class UCFileExplorerTerminal : UCStandardFlyout
    {
        #region Fields
        private IContainer components;

        private FileActionsTerminal fileTerminalControl;
        #endregion

        #region Properties
        public FileManager FileManager
        {
            // This property can only be set. The value is kept only by the terminal control.
            set { fileTerminalControl.FileManager = value; }
        }
        #endregion

        #region Constructor
        public UCFileExplorerTerminal()
        {
            InitializeComponent();

            // Here the designer height is 600, so 600 − 50 = 550. That is the bottom panel's Y and
            // equals 30 + 520 for the top panel and the terminal.
            Height -= panelBottom.Height;
            Caption = "Terminal";
        }
        #endregion

        #region Event handlers
        protected override void GoBack()
        {
            // Diconnect runs before base.GoBack, so it is called while the terminal control is
            // still on the flyout.
            fileTerminalControl.Diconnect();
            base.GoBack();
        }
        #endregion

        #region Private methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fileTerminalControl = new quaviVia.DrivePad.Modules.Files.FileActionsTerminal();
            this.SuspendLayout();
            //
            // panelBottom
            //
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 550);
            this.panelBottom.Size = new System.Drawing.Size(900, 50);
            //
            // panelTop
            //
            this.panelTop.Size = new System.Drawing.Size(900, 30);
            //
            // fileTerminalControl
            //
            this.fileTerminalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileTerminalControl.Location = new System.Drawing.Point(0, 30);
            this.fileTerminalControl.Name = "fileTerminalControl";
            this.fileTerminalControl.Size = new System.Drawing.Size(900, 520);
            this.fileTerminalControl.TabIndex = 3;
            //
            // UCFileExplorerTerminal
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileTerminalControl);
            this.Name = "UCFileExplorerTerminal";
            this.Size = new System.Drawing.Size(900, 600);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.fileTerminalControl, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
