/*
 * A flyout that hosts a FileActionsDelete control, with FileManager forwarded to it. Before the
 * flyout closes, CanCloseDialog checks whether a delete is still running. If one is, it asks the
 * user. No keeps the flyout open. Yes raises the control's cancel flag and lets the flyout close.
 */
namespace telbeZo.Modules.DrivePad.FileExplorer
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    using quaviVia.DrivePad.Modules.Files;

    using telbeZo.Modules.DrivePad.Base;
    using telbeZo.Models.DrivePad.FaceUpload;
    
    public class UCFileExplorerDelete : UCStandardFlyout
    {
        #region Fields
        private IContainer components;

        private FileActionsDelete fileDeleteControl;
        #endregion

        #region Properties
        public FileManager FileManager
        {
            // This property can only be set. The manager is stored only on the hosted delete
            // control.
            set { fileDeleteControl.FileManager = value; }
        }
        #endregion

        #region Constructor
        public UCFileExplorerDelete()
        {
            InitializeComponent();

            // 400 − 50 = 350, so the flyout height ends where the bottom panel begins, below the
            // 30-high top panel and 320-high content.
            Height -= panelBottom.Height;
            Caption = "Delete";
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Returning false keeps the dialog open. If no delete is running, it returns true without
        /// asking.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (fileDeleteControl.IsDeleting)
            {
                string str = "The delete is not completed !" + Environment.NewLine;
                str += "Are you sure you want to cancel the operation ?";

                DialogResult result = MessageBox.Show(str, "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    // Only a flag is set here. The method returns true right after it, and nothing
                    // here waits for the delete to stop.
                    fileDeleteControl.CancelDelete = true;
                }
            }

            return true;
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
            this.fileDeleteControl = new quaviVia.DrivePad.Modules.Files.FileActionsDelete();
            this.SuspendLayout();
            //
            // panelBottom
            //
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 350);
            this.panelBottom.Size = new System.Drawing.Size(500, 50);
            //
            // panelTop
            //
            this.panelTop.Size = new System.Drawing.Size(500, 30);
            //
            // fileDeleteControl
            //
            this.fileDeleteControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDeleteControl.Location = new System.Drawing.Point(0, 30);
            this.fileDeleteControl.Name = "fileDeleteControl";
            this.fileDeleteControl.Size = new System.Drawing.Size(500, 320);
            this.fileDeleteControl.TabIndex = 3;
            //
            // UCFileExplorerDelete
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileDeleteControl);
            this.Name = "UCFileExplorerDelete";
            this.Size = new System.Drawing.Size(500, 400);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.fileDeleteControl, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
