/*
 * A flyout that hosts a FileActionsDownload control, with FileManager passed through to it.
 * CanCloseDialog stops the flyout from closing while a download is running unless the user
 * confirms. On confirmation, it sets the control's cancel flag before allowing the close. The
 * constructor trims the height so the bottom panel area is not shown.
 */
namespace telbeZo.Modules.DrivePad.FileExplorer
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    using quaviVia.DrivePad.Modules.Files;

    using telbeZo.Modules.DrivePad.Base;
    using telbeZo.Models.DrivePad.FaceUpload;
    
    public class UCFileExplorerDownload : UCStandardFlyout
    {
        #region Fields
        private IContainer components;

        private FileActionsDownload fileDownloadControl;
        #endregion

        #region Properties
        public FileManager FileManager
        {
            // This property can only be set. The manager is stored only on the hosted download
            // control.
            set { fileDownloadControl.FileManager = value; }
        }
        #endregion

        #region Constructor
        public UCFileExplorerDownload()
        {
            InitializeComponent();

            // The designer height is 400 and the bottom panel is 50 high, giving 350. That matches
            // the panel's top at Y 350 and the 30 + 320 above it.
            Height -= panelBottom.Height;
            Caption = "Download";
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Returns false only when a download is running and the user answers No. In every other
        /// case it returns true.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (fileDownloadControl.IsDownloading)
            {
                string str = "The download is not completed !" + Environment.NewLine;
                str += "Are you sure you want to cancel the download ?";

                DialogResult result = MessageBox.Show(str, "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    // Sets a flag on the control and then allows the close. No wait for the
                    // download to stop happens here.
                    fileDownloadControl.CancelDownload = true;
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
            this.fileDownloadControl = new quaviVia.DrivePad.Modules.Files.FileActionsDownload();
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
            // fileDownloadControl
            //
            this.fileDownloadControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDownloadControl.Location = new System.Drawing.Point(0, 30);
            this.fileDownloadControl.Name = "fileDownloadControl";
            this.fileDownloadControl.Size = new System.Drawing.Size(500, 320);
            this.fileDownloadControl.TabIndex = 3;
            //
            // UCFileExplorerDownload
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileDownloadControl);
            this.Name = "UCFileExplorerDownload";
            this.Size = new System.Drawing.Size(500, 400);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.fileDownloadControl, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
