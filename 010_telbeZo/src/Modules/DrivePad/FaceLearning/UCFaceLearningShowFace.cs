namespace telbeZo.Modules.DrivePad.FaceLearning
{
    using System.Drawing;
    using DevExpress.XtraEditors;
    using quaviVia.Biometrics.FacesOld;
    using quaviVia.DrivePad.Modules.FaceLearning;

    /// <summary>
    /// Dialog that shows one face captured during face learning: its image and its quality.
    /// </summary>
    public class UCFaceLearningShowFace : UCStandardFlyout
    {
        #region Fields
        internal FaceManager faceManager;
        internal bool allowDelete;

        private PictureEdit pictureEdit;
        private LabelControl labelQuality;
        #endregion

        #region Properties
        internal FaceTemplate faceTemplate
        {
            set
            {
                pictureEdit.Image = value?.Image;
                labelQuality.Text = value == null ? string.Empty : "Quality: " + value.Quality;
            }
        }
        #endregion

        #region Constructor
        public UCFaceLearningShowFace()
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
            // UCFaceLearningShowFace
            //
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.labelQuality);
            this.Name = "UCFaceLearningShowFace";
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
