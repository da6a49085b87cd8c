namespace telbeZo.Modules.Biometrics.FaceTraining
{
    using System.Drawing;
    using DevExpress.XtraEditors;
    using quaviVia.Biometrics.FacesOld;

    /// <summary>
    /// Flyout that shows one captured face template: its image and its quality.
    /// </summary>
    public class UCShowFaceTemplate : UCStandardFlyout
    {
        #region Fields
        private PictureEdit pictureEdit;
        private LabelControl labelQuality;
        #endregion

        #region Properties
        public FaceTemplate FaceTemplate
        {
            set
            {
                pictureEdit.Image = value?.Image;
                labelQuality.Text = value == null ? string.Empty : "Quality: " + value.Quality;
            }
        }
        #endregion

        #region Constructor
        public UCShowFaceTemplate()
        {
            InitializeComponent();

            Height -= panelBottom.Height;
            Caption = "Face";
        }
        #endregion

        #region Private methods
        private void InitializeComponent()
        {
            this.pictureEdit = new PictureEdit();
            this.labelQuality = new LabelControl();
            this.SuspendLayout();
            //
            // panelTop
            //
            this.panelTop.Size = new Size(400, 30);
            //
            // pictureEdit
            //
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            //
            // labelQuality
            //
            this.labelQuality.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelQuality.Name = "labelQuality";
            //
            // UCShowFaceTemplate
            //
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.labelQuality);
            this.Name = "UCShowFaceTemplate";
            this.Size = new Size(400, 380);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.labelQuality, 0);
            this.Controls.SetChildIndex(this.pictureEdit, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
