/*
 * A fixed-size flyout that hosts a FileActionsCreate control for making a directory. Setting
 * FileManager forwards the manager straight to that control, so it must be set before the control
 * can act on files.
 */
namespace telbeZo.Modules.DrivePad.FileExplorer
{
    using System.ComponentModel;
    using System.Windows.Forms;


    using quaviVia.DrivePad.Modules.Files;

    using telbeZo.Modules.DrivePad.Base;
    using telbeZo.Models.DrivePad.FaceUpload;
    
    public class UCFileExplorerCreateDirectory : UCStandardFlyout
    {
        #region Fields
        private IContainer components;

        private FileActionsCreate fileCreateDirectory;
        #endregion

        #region Properties
        public FileManager FileManager
        {
            // This property can only be set, and it keeps no copy here. The value lives only in
            // the hosted control.
            set { fileCreateDirectory.FileManager = value; }
        }
        #endregion

        #region Constructor
        public UCFileExplorerCreateDirectory()
        {
            InitializeComponent();

            // With the designer size of 400 and a bottom panel 50 high, the flyout becomes 350
            // high. That equals the bottom panel's top edge and the content's 30 + 320.
            Height -= panelBottom.Height;
            Caption = "Create Directory";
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
            this.fileCreateDirectory = new quaviVia.DrivePad.Modules.Files.FileActionsCreate();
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
            // fileCreateDirectory
            //
            this.fileCreateDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileCreateDirectory.Location = new System.Drawing.Point(0, 30);
            this.fileCreateDirectory.Name = "fileCreateDirectory";
            this.fileCreateDirectory.Size = new System.Drawing.Size(500, 320);
            this.fileCreateDirectory.TabIndex = 3;
            //
            // UCFileExplorerCreateDirectory
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileCreateDirectory);
            this.Name = "UCFileExplorerCreateDirectory";
            this.Size = new System.Drawing.Size(500, 400);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.fileCreateDirectory, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
