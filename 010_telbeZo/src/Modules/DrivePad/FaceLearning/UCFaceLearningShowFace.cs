namespace telbeZo.Modules.DrivePad.FaceLearning
{
    using quaviVia.Biometrics.FacesOld;
    using quaviVia.DrivePad.Modules.FaceLearning;
    using telbeZo.Modules.Biometrics.FaceTraining;

    /// <summary>
    /// Dialog that shows one face captured during face learning: its image and its quality, as
    /// the face training's flyout shows a template.
    /// </summary>
    public class UCFaceLearningShowFace : UCShowFaceTemplate
    {
        #region Fields
        internal FaceManager faceManager;
        internal bool allowDelete;
        #endregion

        #region Properties
        internal FaceTemplate faceTemplate
        {
            set { FaceTemplate = value; }
        }
        #endregion
    }
}
