/*
 * A flyout that hosts a FileActionsUpload control, with FileManager passed through to it.
 * CanCloseDialog checks whether an upload is running. If so, it asks the user, keeps the flyout
 * open on No, and sets the control's cancel flag on Yes before letting it close.
 */
namespace telbeZo.Modules.DrivePad.FileExplorer
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    using quaviVia.DrivePad.Modules.Files;

    using telbeZo.Modules.DrivePad.Base;
    using telbeZo.Models.DrivePad.FaceUpload;
    
    public class UCFileExplorerUpload : UCStandardFlyout
    {
        #region Fields
        private IContainer components;

        private FileActionsUpload fileUploadControl;
        #endregion

        #region Properties
        public FileManager FileManager
        {
            // This property can only be set. The manager is held only by the hosted upload
            // control.
            set { fileUploadControl.FileManager = value; }
        }
        #endregion

        #region Constructor
        public UCFileExplorerUpload()
        {
            InitializeComponent();

            // 400 − 50 = 350, so the flyout height ends where the bottom panel starts, after the
            // 30-high top panel and 320-high content.
            Height -= panelBottom.Height;
            Caption = "Upload";
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// The prompt appears only while IsUploading is true. When no upload is running, the method
        /// returns true at once.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (fileUploadControl.IsUploading)
            {
                string str = "The upload is not completed !" + Environment.NewLine;
                str += "Are you sure you want to cancel the upload ?";

                DialogResult result = MessageBox.Show(str, "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    // The cancel request is only a flag. The method returns true straight after it
                    // without waiting for the upload to stop.
                    fileUploadControl.CancelUpload = true;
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
            this.fileUploadControl = new quaviVia.DrivePad.Modules.Files.FileActionsUpload();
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
            // fileUploadControl
            //
            this.fileUploadControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileUploadControl.Location = new System.Drawing.Point(0, 30);
            this.fileUploadControl.Name = "fileUploadControl";
            this.fileUploadControl.Size = new System.Drawing.Size(500, 320);
            this.fileUploadControl.TabIndex = 3;
            //
            // UCFileExplorerUpload
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileUploadControl);
            this.Name = "UCFileExplorerUpload";
            this.Size = new System.Drawing.Size(500, 400);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.fileUploadControl, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
